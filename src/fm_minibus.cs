/*
 * Lets the player pick one of four vehicles by touch, each with its own driving component type:
 * minikamyon1, hback, minibus and sedan. Start applies one of four textures, chosen by the saved
 * renksecimi value, to the single minibus_P1 part. It then finds the vehicles, sizes the two
 * blocking touch areas and chooses the active target object. Update raycasts from a qualifying
 * touch to set kontrol. The switch enables the chosen vehicle's driving component, marker and
 * audio, disables its fm_carpismalar, and enables fm_carpismalar on the rest.
 */
using UnityEngine;

public class fm_minibus : MonoBehaviour
{
	public Texture2D foreground;
	public GameObject butonlar;
	public GameObject minikamyon1;
	public GameObject hback;
	public GameObject sedan;
	public GameObject minibus;
	
	private string mesaj;
    private bool ignoreRaycast;
    
    public GameObject minikamyon1_ok;
    public GameObject hback_ok;
    public GameObject sedan_ok;
    public GameObject minibus_ok;
    
    public GUISkin yukleniyorSkin;
	
	/// <summary>
	/// Shared between the raycast, which sets it to 1 to 4, and the switch, which reads it every
	/// frame. It keeps its value until a different named vehicle is hit.
	/// </summary>
	public int kontrol;
	
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	
	public int kamera;	
	
	/// <summary>
	/// Blocking touch areas anchored at y 0, which for touch positions is the bottom edge of the
	/// screen. They stay zero-sized, and so block nothing, unless konsecimi is 1 or 2.
	/// </summary>
	Rect sagalan;
	Rect solalan;
	
	public Texture texminibus1;
	public Texture texminibus2;
	public Texture texminibus3;
	public Texture texminibus4;
	public GameObject minibus_P1;
	int renkney;
	
	/// <summary>
	/// Only meaningful on frames with touches: it is rewritten for every touch, and the raycast
	/// checks touchCount before using it.
	/// </summary>
	bool degissinmi;

	// Use this for initialization
	void Start () {
	 
		// A missing key reads as 0, and 0 or any value outside 1 to 4 keeps the texture minibus_P1
		// already has.
		renkney = PlayerPrefs.GetInt("renksecimi");
	if (renkney == 1)
	{
		minibus_P1.renderer.material.mainTexture = texminibus1;
	}
	if (renkney == 2)
	{
		minibus_P1.renderer.material.mainTexture = texminibus2;
	
	}
	if (renkney == 3)
	{
		minibus_P1.renderer.material.mainTexture = texminibus3;
	
	}
	if (renkney == 4)
	{
		minibus_P1.renderer.material.mainTexture = texminibus4;
	
	}
		
		// Replaces inspector references with the objects found by these exact names, which must
		// match the names the raycast tests.
		sedan = GameObject.Find("sedan");
		minibus = GameObject.Find("minibus");
		hback = GameObject.Find("hback");
		minikamyon1 = GameObject.Find("minikamyon1");
		
		// Integer division of the int width: a 1920-pixel screen gives 76, so in layout 2 the wide
		// area takes the else branch and spans 876 pixels from x 1044.
		float bosluk = (Screen.width/25);
		
		int kon = PlayerPrefs.GetInt("konsecimi");
		
		
		// Layout 2 anchors the wide area to the right edge and the tall one to the left edge;
		// layout 1 swaps the sides. Widths of 1900 or more use doubled sizes.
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
		
		// Reset first so that only kamsecimi 1 or 2 activates a target; other values leave both
		// off.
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
			// Tapping inside either area blocks selection, and since the loop overwrites the flag,
			// the last touch is the one that counts.
			if(sagalan.Contains(touch.position) == true || solalan.Contains(touch.position) == true)
			degissinmi = false;
			else degissinmi = true;
		}
		
		if(degissinmi == true && Input.touchCount > 0)
		{
			// A timescale of 0 or exactly 0.5 blocks selection; the ray is cast from the last
			// touch, matching the flag.
			if(Time.timeScale != 0 && Time.timeScale != .5f)
			{
			Ray ray = Camera.main.ScreenPointToRay (Input.GetTouch(Input.touchCount - 1).position);
			  RaycastHit hit = new RaycastHit ();
		 	  // Hits on other objects, and misses, keep the current kontrol.
		 	  if (Physics.Raycast (ray, out hit))
		  		{
		    		if(hit.transform.name == "minikamyon1")
					{
						kontrol = 1;
					}
					if(hit.transform.name == "hback")
					{
						kontrol = 2;
					}			    
					if(hit.transform.name == "minibus")
					{
						kontrol = 3;
					}
					if(hit.transform.name == "sedan")
					{
						kontrol = 4;
					}
					}
					}
				}
				
		// Reapplies the chosen configuration every frame. Case 0 disables the driving components
		// and markers but leaves audio sources and fm_carpismalar untouched; any value other than
		// 0 to 4 matches no case and changes nothing.
		switch(kontrol)
		{
			case 0:
				minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
				hback.GetComponent<arac_1_hback>().enabled = false;
				minibus.GetComponent<arac_1_minibus>().enabled = false;
				sedan.GetComponent<arac_1_sedan>().enabled = false;
				
				minikamyon1_ok.SetActive(false);
				hback_ok.SetActive(false);
				minibus_ok.SetActive(false);
				sedan_ok.SetActive(false);
			break;
			
			case 1:
				minikamyon1.GetComponent<arac_1_minikamyon>().enabled = true;
				hback.GetComponent<arac_1_hback>().enabled = false;
				minibus.GetComponent<arac_1_minibus>().enabled = false;
				sedan.GetComponent<arac_1_sedan>().enabled = false;
				
				minikamyon1_ok.SetActive(true);
				hback_ok.SetActive(false);
				minibus_ok.SetActive(false);
				sedan_ok.SetActive(false);
				
				
				minikamyon1.GetComponent<AudioSource>().enabled = true;
				hback.GetComponent<AudioSource>().enabled = false;
				minibus.GetComponent<AudioSource>().enabled = false;
				sedan.GetComponent<AudioSource>().enabled = false;
				
				
				// fm_carpismalar is disabled on the selected vehicle only and enabled on the other
				// three; each later case follows the same rule.
				minikamyon1.GetComponent<fm_carpismalar>().enabled = false;
				hback.GetComponent<fm_carpismalar>().enabled = true;
				minibus.GetComponent<fm_carpismalar>().enabled = true;
				sedan.GetComponent<fm_carpismalar>().enabled = true;
				
			break;
			
			case 2:
				minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
				hback.GetComponent<arac_1_hback>().enabled = true;
				minibus.GetComponent<arac_1_minibus>().enabled = false;
				sedan.GetComponent<arac_1_sedan>().enabled = false;
				
				
				minikamyon1_ok.SetActive(false);
				hback_ok.SetActive(true);
				minibus_ok.SetActive(false);
				sedan_ok.SetActive(false);
				
				minikamyon1.GetComponent<AudioSource>().enabled = false;
				hback.GetComponent<AudioSource>().enabled = true;
				minibus.GetComponent<AudioSource>().enabled = false;
				sedan.GetComponent<AudioSource>().enabled = false;
				
				minikamyon1.GetComponent<fm_carpismalar>().enabled = true;
				hback.GetComponent<fm_carpismalar>().enabled = false;
				minibus.GetComponent<fm_carpismalar>().enabled = true;
				sedan.GetComponent<fm_carpismalar>().enabled = true;
			break;
			
			case 3:
				minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
				hback.GetComponent<arac_1_hback>().enabled = false;
				minibus.GetComponent<arac_1_minibus>().enabled = true;
				sedan.GetComponent<arac_1_sedan>().enabled = false;
				
				
				minikamyon1_ok.SetActive(false);
				hback_ok.SetActive(false);
				minibus_ok.SetActive(true);
				sedan_ok.SetActive(false);
				
				
				minikamyon1.GetComponent<AudioSource>().enabled = false;
				hback.GetComponent<AudioSource>().enabled = false;
				minibus.GetComponent<AudioSource>().enabled = true;
				sedan.GetComponent<AudioSource>().enabled = false;
				
				minikamyon1.GetComponent<fm_carpismalar>().enabled = true;
				hback.GetComponent<fm_carpismalar>().enabled = true;
				minibus.GetComponent<fm_carpismalar>().enabled = false;
				sedan.GetComponent<fm_carpismalar>().enabled = true;
			break;
			
			case 4:
				minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
				hback.GetComponent<arac_1_hback>().enabled = false;
				minibus.GetComponent<arac_1_minibus>().enabled = false;
				sedan.GetComponent<arac_1_sedan>().enabled = true;
				
				
				minikamyon1_ok.SetActive(false);
				hback_ok.SetActive(false);
				minibus_ok.SetActive(false);
				sedan_ok.SetActive(true);
				
				
				minikamyon1.GetComponent<AudioSource>().enabled = false;
				hback.GetComponent<AudioSource>().enabled = false;
				minibus.GetComponent<AudioSource>().enabled = false;
				sedan.GetComponent<AudioSource>().enabled = true;
				
				minikamyon1.GetComponent<fm_carpismalar>().enabled = true;
				hback.GetComponent<fm_carpismalar>().enabled = true;
				minibus.GetComponent<fm_carpismalar>().enabled = true;
				sedan.GetComponent<fm_carpismalar>().enabled = false;
			break;
		}
	
				
	}
}
