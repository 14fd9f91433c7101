/*
 * Sets up a vehicle-selection scene from saved choices and lets the player pick one of four
 * vehicles by touch. Start reads PlayerPrefs to retexture three midibus parts, find the four
 * vehicles by name, size two touch areas that block selection, and activate one of two target
 * objects. Update turns a touch outside both areas into a raycast that stores the hit vehicle's
 * index in kontrol. The switch then gives that vehicle its driving component, marker and audio,
 * and moves fm_carpismalar to the other three.
 */
using UnityEngine;

public class fm_midibus : MonoBehaviour
{
	public Texture2D foreground;
	public GameObject butonlar;
	public GameObject minibus1;
	public GameObject klasik1;
	public GameObject midibus1;
	public GameObject midibus2;
	
	public Texture texmidibus1;
	public Texture texmidibus2;
	public Texture texmidibus3;
	public GameObject midibus_P1;
	public GameObject midibus_P2;
	public GameObject midibus_P3;
	
	private string mesaj;
    private bool ignoreRaycast;
    
    public GameObject minibus1_ok;
    public GameObject klasik1_ok;
    public GameObject midibus1_ok;
    public GameObject midibus2_ok;
    
    public GUISkin yukleniyorSkin;
	
	/// <summary>
	/// Selected vehicle index, written by the raycast and read by the switch in Update. It persists
	/// across frames, so a selection holds until another vehicle is hit; 0, the default, selects
	/// the all-off case.
	/// </summary>
	public int kontrol;
	
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	
	public int kamera;	
	
	/// <summary>
	/// Touch positions count y upward from the bottom edge, so y 0 puts both areas along the bottom
	/// of the screen and touches inside them never select a vehicle. When konsecimi is neither 1
	/// nor 2 they stay zero-sized and contain no point.
	/// </summary>
	Rect sagalan;
	Rect solalan;
	
	int renkney;
	
	/// <summary>
	/// Keeps its value on frames without touches, which is harmless because the raycast also
	/// requires touchCount above 0.
	/// </summary>
	bool degissinmi;

	// Use this for initialization
	void Start () {
	 
	 // GetInt gives 0 for a missing key, and 0 or any value other than 1 to 3 leaves the three
	 // parts with their current texture.
	 renkney = PlayerPrefs.GetInt("renksecimi");
	if (renkney == 1)
	{
		midibus_P1.renderer.material.mainTexture = texmidibus1;
		midibus_P2.renderer.material.mainTexture = texmidibus1;
		midibus_P3.renderer.material.mainTexture = texmidibus1;
	}
	if (renkney == 2)
	{
		midibus_P1.renderer.material.mainTexture = texmidibus2;
		midibus_P2.renderer.material.mainTexture = texmidibus2;
		midibus_P3.renderer.material.mainTexture = texmidibus2;
	
	}
	if (renkney == 3)
	{
		midibus_P1.renderer.material.mainTexture = texmidibus3;
		midibus_P2.renderer.material.mainTexture = texmidibus3;
		midibus_P3.renderer.material.mainTexture = texmidibus3;
	}
		
		// Overrides any inspector assignment with the scene objects of these exact names, the same
		// names the raycast compares.
		minibus1 = GameObject.Find("minibus1");
		klasik1 = GameObject.Find("klasik1");
		midibus1 = GameObject.Find("midibus1");
		midibus2 = GameObject.Find("midibus2");
		
		// Screen.width is an int, so this divides without remainder: a 1280-pixel screen gives 51,
		// and layout 2 then makes the wide area 451 wide, starting at x 829.
		float bosluk = (Screen.width/25);
		
		int kon = PlayerPrefs.GetInt("konsecimi");
		
		
		// Layout 2 puts the wide area at the right edge and the tall one at the left; layout 1
		// mirrors them. From 1900 pixels up, every size doubles except bosluk.
		if(kon == 2)
		{
			if(Screen.width < 1900)
			{
				sagalan = new Rect (Screen.width-400-bosluk, 0, 400+bosluk, 200);
				solalan = new Rect (0, 0, 180, 330);
		
			}else 
			{
				sagalan = new Rect (Screen.width-800-bosluk, 0, 800+bosluk, 400);
				solalan = new Rect (0, 0, 360, 660);
		
			}
		}
		
		if(kon == 1)
		{
			if(Screen.width < 1900)
			{
				sagalan = new Rect (0, 0, 400+bosluk, 200);
				solalan = new Rect (Screen.width-180, 0, 180, 330);
			}else 
			{
				sagalan = new Rect (0, 0, 800+bosluk, 400);
				solalan = new Rect (Screen.width-360, 0, 360, 660);
		
			}	
		}
		
		// Both start off, so a kamsecimi other than 1 or 2 leaves neither target active.
		UsrDfnTrg.SetActive(false);
		ImgTrg.SetActive(false);
		
		kamera = PlayerPrefs.GetInt("kamsecimi");
		
		if(kamera == 2)
		{
			UsrDfnTrg.SetActive(true);
			ImgTrg.SetActive(false);
		}
		if(kamera == 1)
		{
			UsrDfnTrg.SetActive(false);
			ImgTrg.SetActive(true);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
		foreach(Touch touch in Input.touches)
		{
			// Each touch overwrites the flag, so with several touches only the last one decides
			// whether a tap may select.
			if(sagalan.Contains(touch.position) == true || solalan.Contains(touch.position) == true)
			degissinmi = false;
			else degissinmi = true;
		}
		
		if(degissinmi == true && Input.touchCount > 0)
		{
			// No selection happens while Time.timeScale is 0 or exactly 0.5.
			if(Time.timeScale != 0 && Time.timeScale != .5f)
			{
			// The ray uses the last touch, the same one that set the flag above.
			Ray ray = Camera.main.ScreenPointToRay (Input.GetTouch(Input.touchCount - 1).position);
			  RaycastHit hit = new RaycastHit ();
		 	  // A miss, or a hit on any object without one of the four names, leaves kontrol
		 	  // unchanged.
		 	  if (Physics.Raycast (ray, out hit))
		  		{
		    		if(hit.transform.name == "minibus1")
					{
						kontrol = 1;
					}
					if(hit.transform.name == "klasik1")
					{
						kontrol = 2;
					}			    
					if(hit.transform.name == "midibus1")
					{
						kontrol = 3;
					}
					if(hit.transform.name == "midibus2")
					{
						kontrol = 4;
					}
					}
					}
				}
				
		// Runs every frame, reapplying the state for kontrol each time. Case 0 turns off only the
		// driving components and markers, leaving audio sources and fm_carpismalar as they were;
		// values outside 0 to 4 change nothing.
		switch(kontrol)
		{
			case 0:
				minibus1.GetComponent<arac_1_minibus>().enabled = false;
				klasik1.GetComponent<arac_1_klasik>().enabled = false;
				midibus1.GetComponent<arac_1_midibus>().enabled = false;
				midibus2.GetComponent<arac_1_midibus>().enabled = false;
				
				minibus1_ok.SetActive(false);
				klasik1_ok.SetActive(false);
				midibus1_ok.SetActive(false);
				midibus2_ok.SetActive(false);
			break;
			
			case 1:
				minibus1.GetComponent<arac_1_minibus>().enabled = true;
				klasik1.GetComponent<arac_1_klasik>().enabled = false;
				midibus1.GetComponent<arac_1_midibus>().enabled = false;
				midibus2.GetComponent<arac_1_midibus>().enabled = false;
				
				minibus1_ok.SetActive(true);
				klasik1_ok.SetActive(false);
				midibus1_ok.SetActive(false);
				midibus2_ok.SetActive(false);
				
				
				minibus1.GetComponent<AudioSource>().enabled = true;
				klasik1.GetComponent<AudioSource>().enabled = false;
				midibus1.GetComponent<AudioSource>().enabled = false;
				midibus2.GetComponent<AudioSource>().enabled = false;
				
				// The selected vehicle's fm_carpismalar is off and the other three are on; cases 2
				// to 4 repeat this for their own vehicle.
				minibus1.GetComponent<fm_carpismalar>().enabled = false;
				klasik1.GetComponent<fm_carpismalar>().enabled = true;
				midibus1.GetComponent<fm_carpismalar>().enabled = true;
				midibus2.GetComponent<fm_carpismalar>().enabled = true;
				
			break;
			
			case 2:
				minibus1.GetComponent<arac_1_minibus>().enabled = false;
				klasik1.GetComponent<arac_1_klasik>().enabled = true;
				midibus1.GetComponent<arac_1_midibus>().enabled = false;
				midibus2.GetComponent<arac_1_midibus>().enabled = false;
				
				
				minibus1_ok.SetActive(false);
				klasik1_ok.SetActive(true);
				midibus1_ok.SetActive(false);
				midibus2_ok.SetActive(false);
				
				
				minibus1.GetComponent<AudioSource>().enabled = false;
				klasik1.GetComponent<AudioSource>().enabled = true;
				midibus1.GetComponent<AudioSource>().enabled = false;
				midibus2.GetComponent<AudioSource>().enabled = false;
				
				minibus1.GetComponent<fm_carpismalar>().enabled = true;
				klasik1.GetComponent<fm_carpismalar>().enabled = false;
				midibus1.GetComponent<fm_carpismalar>().enabled = true;
				midibus2.GetComponent<fm_carpismalar>().enabled = true;
			break;
			
			case 3:
				minibus1.GetComponent<arac_1_minibus>().enabled = false;
				klasik1.GetComponent<arac_1_klasik>().enabled = false;
				midibus1.GetComponent<arac_1_midibus>().enabled = true;
				midibus2.GetComponent<arac_1_midibus>().enabled = false;
				
				
				minibus1_ok.SetActive(false);
				klasik1_ok.SetActive(false);
				midibus1_ok.SetActive(true);
				midibus2_ok.SetActive(false);
				
				
				minibus1.GetComponent<AudioSource>().enabled = false;
				klasik1.GetComponent<AudioSource>().enabled = false;
				midibus1.GetComponent<AudioSource>().enabled = true;
				midibus2.GetComponent<AudioSource>().enabled = false;
				
				minibus1.GetComponent<fm_carpismalar>().enabled = true;
				klasik1.GetComponent<fm_carpismalar>().enabled = true;
				midibus1.GetComponent<fm_carpismalar>().enabled = false;
				midibus2.GetComponent<fm_carpismalar>().enabled = true;
			break;
			
			case 4:
				minibus1.GetComponent<arac_1_minibus>().enabled = false;
				klasik1.GetComponent<arac_1_klasik>().enabled = false;
				midibus1.GetComponent<arac_1_midibus>().enabled = false;
				midibus2.GetComponent<arac_1_midibus>().enabled = true;
				
				
				minibus1_ok.SetActive(false);
				klasik1_ok.SetActive(false);
				midibus1_ok.SetActive(false);
				midibus2_ok.SetActive(true);
				
				
				minibus1.GetComponent<AudioSource>().enabled = false;
				klasik1.GetComponent<AudioSource>().enabled = false;
				midibus1.GetComponent<AudioSource>().enabled = false;
				midibus2.GetComponent<AudioSource>().enabled = true;
				
				minibus1.GetComponent<fm_carpismalar>().enabled = true;
				klasik1.GetComponent<fm_carpismalar>().enabled = true;
				midibus1.GetComponent<fm_carpismalar>().enabled = true;
				midibus2.GetComponent<fm_carpismalar>().enabled = false;
			break;
		}
	
				
	}
}
