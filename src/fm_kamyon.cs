/*
 * Lets the player choose which of three vehicles to drive by tapping it. Start reads stored
 * choices from PlayerPrefs to retexture ten parts, set up two screen zones where taps are ignored,
 * and switch on one of two tracking objects. Update casts a ray from the last touch when that
 * touch is outside both zones and the time scale is neither 0 nor 0.5, and records the vehicle it
 * hits in kontrol. In the same frame, a switch on kontrol enables the chosen vehicle's driving
 * script, marker and sound, and turns on fm_carpismalar for the other two.
 */
using UnityEngine;

public class fm_kamyon : MonoBehaviour {
	public Texture2D foreground;
	public GameObject butonlar;
	public GameObject midibus1;
	public GameObject kamyon1;
	public GameObject kamyon2;
	private string mesaj;
	private bool ignoreRaycast;
	public GameObject midibus1_ok;
	public GameObject kamyon1_ok;
	public GameObject kamyon2_ok;
	public GUISkin yukleniyorSkin;
	/// <summary>
	/// Selection state: 0 means nothing is selected, and 1 to 3 mean midibus1, kamyon1 and kamyon2.
	/// It persists across frames, so Update reapplies the same selection each frame until a new hit
	/// changes it. A value outside 0 to 3 matches no case.
	/// </summary>
	public int kontrol;
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	public Texture texkamyon1;
	public Texture texkamyon2;
	public Texture texkamyon3;
	public Texture texkamyon4;
	public Texture texkamyon5;
	public GameObject kamyon_P1;
	public GameObject kamyon_P2;
	public GameObject kamyon_P3;
	public GameObject kamyon_P4;
	public GameObject kamyon_P5;
	public GameObject kamyon_P6;
	public GameObject kamyon_P7;
	public GameObject kamyon_P8;
	public GameObject kamyon_P9;
	public GameObject kamyon_P10;
	
	public int kamera;
	
	/// <summary>
	/// Screen-pixel zones with the origin at the bottom-left, as touch positions use. A tap inside
	/// either zone never starts a selection raycast.
	/// </summary>
	private Rect sagalan;
	private Rect solalan;
	private int renkney;
	
	/// <summary>
	/// Holds the result for the last touch Update checked: true when that touch is outside both
	/// zones. It keeps its old value on frames with no touches, so Update also checks touchCount.
	/// </summary>
	private bool degissinmi;
		
	void Start () {
	
	// PlayerPrefs.GetInt returns 0 for a missing key, so with no stored choice, or any value
	// outside 1 to 5, no block below runs and the parts keep their scene textures.
	renkney = PlayerPrefs.GetInt("renksecimi");
	
	if(renkney==1)
	{
	kamyon_P1.renderer.material.mainTexture = texkamyon1;
	kamyon_P2.renderer.material.mainTexture = texkamyon1;
	kamyon_P3.renderer.material.mainTexture = texkamyon1;
	kamyon_P4.renderer.material.mainTexture = texkamyon1;
	kamyon_P5.renderer.material.mainTexture = texkamyon1;
	kamyon_P6.renderer.material.mainTexture = texkamyon1;
	kamyon_P7.renderer.material.mainTexture = texkamyon1;
	kamyon_P8.renderer.material.mainTexture = texkamyon1;
	kamyon_P9.renderer.material.mainTexture = texkamyon1;
	kamyon_P10.renderer.material.mainTexture = texkamyon1;
	}
	
	if(renkney==2)
	{
	kamyon_P1.renderer.material.mainTexture = texkamyon2;
	kamyon_P2.renderer.material.mainTexture = texkamyon2;
	kamyon_P3.renderer.material.mainTexture = texkamyon2;
	kamyon_P4.renderer.material.mainTexture = texkamyon2;
	kamyon_P5.renderer.material.mainTexture = texkamyon2;
	kamyon_P6.renderer.material.mainTexture = texkamyon2;
	kamyon_P7.renderer.material.mainTexture = texkamyon2;
	kamyon_P8.renderer.material.mainTexture = texkamyon2;
	kamyon_P9.renderer.material.mainTexture = texkamyon2;
	kamyon_P10.renderer.material.mainTexture = texkamyon2;
	}
	
	if(renkney==3)
	{
	kamyon_P1.renderer.material.mainTexture = texkamyon3;
	kamyon_P2.renderer.material.mainTexture = texkamyon3;
	kamyon_P3.renderer.material.mainTexture = texkamyon3;
	kamyon_P4.renderer.material.mainTexture = texkamyon3;
	kamyon_P5.renderer.material.mainTexture = texkamyon3;
	kamyon_P6.renderer.material.mainTexture = texkamyon3;
	kamyon_P7.renderer.material.mainTexture = texkamyon3;
	kamyon_P8.renderer.material.mainTexture = texkamyon3;
	kamyon_P9.renderer.material.mainTexture = texkamyon3;
	kamyon_P10.renderer.material.mainTexture = texkamyon3;
	}
	
	if(renkney==4)
	{
	kamyon_P1.renderer.material.mainTexture = texkamyon4;
	kamyon_P2.renderer.material.mainTexture = texkamyon4;
	kamyon_P3.renderer.material.mainTexture = texkamyon4;
	kamyon_P4.renderer.material.mainTexture = texkamyon4;
	kamyon_P5.renderer.material.mainTexture = texkamyon4;
	kamyon_P6.renderer.material.mainTexture = texkamyon4;
	kamyon_P7.renderer.material.mainTexture = texkamyon4;
	kamyon_P8.renderer.material.mainTexture = texkamyon4;
	kamyon_P9.renderer.material.mainTexture = texkamyon4;
	kamyon_P10.renderer.material.mainTexture = texkamyon4;
	}
  	
	if(renkney==5)
	{
	kamyon_P1.renderer.material.mainTexture = texkamyon5;
	kamyon_P2.renderer.material.mainTexture = texkamyon5;
	kamyon_P3.renderer.material.mainTexture = texkamyon5;
	kamyon_P4.renderer.material.mainTexture = texkamyon5;
	kamyon_P5.renderer.material.mainTexture = texkamyon5;
	kamyon_P6.renderer.material.mainTexture = texkamyon5;
	kamyon_P7.renderer.material.mainTexture = texkamyon5;
	kamyon_P8.renderer.material.mainTexture = texkamyon5;
	kamyon_P9.renderer.material.mainTexture = texkamyon5;
	kamyon_P10.renderer.material.mainTexture = texkamyon5;
	}
	
	// These lookups replace any Inspector assignment. GameObject.Find returns only active objects
	// with exactly this name, and the switch in Update relies on all three being found.
	midibus1 = GameObject.Find("midibus1");
	kamyon1 = GameObject.Find("kamyon1");
	kamyon2 = GameObject.Find("kamyon2");
	
	
	
	
	
	// Screen.width is an int, so the division is done on integers before the result becomes a
	// float: at 1280 pixels wide this gives 51, not 51.2.
	float bosluk = Screen.width/25;
	
	int konsecimi = PlayerPrefs.GetInt("konsecimi");

	
	// With value 2, the wide zone sits at the bottom right and the narrow one at the bottom left; value
	// 1 mirrors them. Any other value leaves both Rects empty, so every touch counts as outside
	// the zones.
	if(konsecimi==2)
	{
	// Below 1900 pixels wide the zones use fixed pixel sizes, and at 1900 or more every size
	// doubles. At 1280 wide, sagalan starts at x = 1280 - 400 - 51 = 829 and is 451 by 200, so it
	// ends at the right edge.
	if(Screen.width < 1900)
	{
	sagalan = new Rect(Screen.width-400-bosluk,0,400+bosluk,200);
   	solalan = new Rect(0,0,180,330);
	}
	else
	{
	sagalan = new Rect(Screen.width-800-bosluk,0,800+bosluk,400);
   	solalan = new Rect(0,0,360,660);
	}

		
	}
	
	if(konsecimi ==1)
	{
	
		if(Screen.width < 1900)
	{
	sagalan = new Rect(0,0,400+bosluk,200);
   	solalan = new Rect(Screen.width-180,0,180,330);
	}
	else
	{
	sagalan = new Rect(0,0,800+bosluk,400);
   	solalan = new Rect(Screen.width-360,0,360,660);
	}
	
	}
	
	// Both tracking objects are switched off first, so a kamsecimi value other than 1 or 2,
	// including the default 0, leaves both inactive.
	UsrDfnTrg.SetActive(false);
	ImgTrg.SetActive(false);
	
	kamera = PlayerPrefs.GetInt("kamsecimi");
		
	if(kamera == 2)
	{
	UsrDfnTrg.SetActive(true);
	ImgTrg.SetActive(false);
	}
	else if(kamera==1)
	{
	UsrDfnTrg.SetActive(false);
	ImgTrg.SetActive(true);
	}
	
	}
	
	void Update () {
	
	// Each touch overwrites degissinmi, so only the last touch in the list decides whether a
	// raycast is made.
	foreach(Touch t in Input.touches)
	{
	if(sagalan.Contains(t.position)|| solalan.Contains(t.position))
	{
	degissinmi=false;
	}
	else{	
	degissinmi = true;	
	}
	}	
		
		
		if(degissinmi==true && Input.touchCount>0)
		{

	
	if(Time.timeScale!=0&&Time.timeScale!= 0.5f)
	{
// The ray uses the last touch, the same one the zone test used.
Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);               /*objelerin seçimi*/
        RaycastHit rayhit;
// Only an exact name match on the hit transform changes kontrol. A hit on any other object, or no
// hit, keeps the current selection.
if(Physics.Raycast(ray, out rayhit))
           {
			
			if(rayhit.transform.name == "midibus1")
           	{
           		kontrol=1;
           	}
			
			if(rayhit.transform.name == "kamyon1")
           	{
           		kontrol=2;
           	}
			
			if(rayhit.transform.name == "kamyon2")
           	{
           		kontrol=3;
           	}
			

          }
          }
		}
		// Runs every frame, whether or not a tap happened. For a selection it enables that
		// vehicle's driving script, marker and AudioSource, and disables the other two of each. It
		// turns fm_carpismalar off on the chosen vehicle and on for the others. kamyon1 and
		// kamyon2 both use arac_1_kamyon.
		switch(kontrol){
		
		// Only driving scripts and markers are turned off here. AudioSource and fm_carpismalar
		// components keep whatever state they already had.
		case 0:
				midibus1.GetComponent<arac_1_midibus>().enabled = false;
				kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
				kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
				
				midibus1_ok.SetActive(false);
				kamyon1_ok.SetActive(false);
				kamyon2_ok.SetActive(false);
				break;
				
			case 1:
				midibus1.GetComponent<arac_1_midibus>().enabled = true;
				kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
				kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
				
				midibus1_ok.SetActive(true);
				kamyon1_ok.SetActive(false);
				kamyon2_ok.SetActive(false);
				
				midibus1.GetComponent<AudioSource>().enabled = true;
				kamyon1.GetComponent<AudioSource>().enabled = false;
				kamyon2.GetComponent<AudioSource>().enabled = false;


				midibus1.GetComponent<fm_carpismalar>().enabled = false;
				kamyon1.GetComponent<fm_carpismalar>().enabled = true;
				kamyon2.GetComponent<fm_carpismalar>().enabled = true;
				
				break;
				
				
			case 2:
				midibus1.GetComponent<arac_1_midibus>().enabled = false;
				kamyon1.GetComponent<arac_1_kamyon>().enabled = true;
				kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
				
				midibus1_ok.SetActive(false);
				kamyon1_ok.SetActive(true);
				kamyon2_ok.SetActive(false);
				
				midibus1.GetComponent<AudioSource>().enabled = false;
				kamyon1.GetComponent<AudioSource>().enabled = true;
				kamyon2.GetComponent<AudioSource>().enabled = false;
				
				midibus1.GetComponent<fm_carpismalar>().enabled = true;
				kamyon1.GetComponent<fm_carpismalar>().enabled = false;
				kamyon2.GetComponent<fm_carpismalar>().enabled = true;
				break;
				
			case 3:
				midibus1.GetComponent<arac_1_midibus>().enabled = false;
				kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
				kamyon2.GetComponent<arac_1_kamyon>().enabled = true;
				
				midibus1_ok.SetActive(false);
				kamyon1_ok.SetActive(false);
				kamyon2_ok.SetActive(true);
				
				midibus1.GetComponent<AudioSource>().enabled = false;
				kamyon1.GetComponent<AudioSource>().enabled = false;
				kamyon2.GetComponent<AudioSource>().enabled = true;
				
				midibus1.GetComponent<fm_carpismalar>().enabled = true;
				kamyon1.GetComponent<fm_carpismalar>().enabled = true;
				kamyon2.GetComponent<fm_carpismalar>().enabled = false;
				break;
				
		
			}
	
	}
}
