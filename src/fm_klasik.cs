/*
 * Manages a scene with four selectable vehicles, of which the player drives the one last tapped.
 * Start applies a stored colour choice to three parts, builds two screen zones where taps are
 * ignored, and activates one tracking object based on saved settings. Each frame, Update may
 * raycast from the last touch to update kontrol. It then runs a switch that enables the chosen
 * vehicle's driving script, marker and sound and turns on fm_carpismalar for the other three.
 */
using UnityEngine;

public class fm_klasik : MonoBehaviour {
	public Texture2D foreground;
	public GameObject butonlar;
	public GameObject minikamyon1;
	public GameObject sedan;
	public GameObject klasik;
	public GameObject minibus;
	private string mesaj;
	private bool ignoreRaycast;
	public GameObject minikamyon1_ok;
	public GameObject sedan_ok;
	public GameObject klasik_ok;
	public GameObject minibus_ok;
	public Texture texklasik1;
	public Texture texklasik2;
	public Texture texklasik3;
	public Texture texklasik4;
	public GameObject klasik_P1;
	public GameObject klasik_P2;
	public GameObject klasik_P3;
	public GUISkin yukleniyorSkin;
	/// <summary>
	/// 0 means no vehicle is selected, and 1 to 4 mean minikamyon1, sedan, minibus and klasik. Only
	/// a raycast hit changes it, and the switch in Update reapplies it every frame.
	/// </summary>
	public int kontrol;
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	
	public int kamera;
	
	
	private Rect sagalan;
	private Rect solalan;
	private int renkney;
	
	private bool degissinmi;
	
	
	void Start () {
	
	
	// Only values 1 to 4 have a texture here. A stored 5, or the default 0 for a missing key,
	// leaves the three parts unchanged.
	renkney = PlayerPrefs.GetInt("renksecimi");
	
	if(renkney==1)
	{
	klasik_P1.renderer.material.mainTexture = texklasik1;
	klasik_P2.renderer.material.mainTexture = texklasik1;
	klasik_P3.renderer.material.mainTexture = texklasik1;
	}
	
	if(renkney==2)
	{
	klasik_P1.renderer.material.mainTexture = texklasik2;
	klasik_P2.renderer.material.mainTexture = texklasik2;
	klasik_P3.renderer.material.mainTexture = texklasik2;
	}
	
	if(renkney==3)
	{
	klasik_P1.renderer.material.mainTexture = texklasik3;
	klasik_P2.renderer.material.mainTexture = texklasik3;
	klasik_P3.renderer.material.mainTexture = texklasik3;
	}
	
	if(renkney==4)
	{
	klasik_P1.renderer.material.mainTexture = texklasik4;
	klasik_P2.renderer.material.mainTexture = texklasik4;
	klasik_P3.renderer.material.mainTexture = texklasik4;
	}
  
		
		// These names must match both the scene objects and the strings the raycast compares
		// against. Find returns only active objects.
		klasik = GameObject.Find("klasik");
		minibus = GameObject.Find("minibus");
		sedan = GameObject.Find("sedan");
		minikamyon1 = GameObject.Find("minikamyon1");
		
		
		
		
		// This is integer division, converted to float afterwards: a 1000-pixel-wide screen gives
		// 40.
		float bosluk = Screen.width/25;
		
		int konsecimi = PlayerPrefs.GetInt("konsecimi");
		
		
		// A value of 1 swaps the sides. At 1280 wide, solalan starts at x = 1280 - 180 = 1100 and
		// reaches the right edge. Any other value leaves both Rects at zero size.
		if(konsecimi==2)
		{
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

	// Resetting both first means only a kamsecimi of 1 or 2 activates a tracking object.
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
	
		
		// Later touches overwrite earlier ones, so the zone test reflects only the last touch in
		// the list.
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
	
		// The touchCount check is needed because degissinmi carries over from earlier frames when
		// no finger is down.
		if(degissinmi==true && Input.touchCount>0)
		{
		if(Time.timeScale!=0&&Time.timeScale!= 0.5f)
		{
		// The ray uses the last touch, the same one that passed the zone test.
		Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);               /*objelerin seçimi*/
        RaycastHit rayhit;
		// Each name check is independent. A hit on an object with an unlisted name, or no hit,
		// leaves kontrol as it was.
		if(Physics.Raycast(ray, out rayhit))
        	{
			
			if(rayhit.transform.name == "minikamyon1")
           	{
           		kontrol=1;
           	}
			
			if(rayhit.transform.name == "sedan")
           	{
           		kontrol=2;
           	}
			
			if(rayhit.transform.name == "minibus")
           	{
           		kontrol=3;
           	}
			
			if(rayhit.transform.name == "klasik")
           	{
           		kontrol=4;
           	}
			

          }
          }
		}
		// Every vehicle case enables exactly one driving script, marker and AudioSource. It
		// disables fm_carpismalar on the selected vehicle only and enables it on the other three.
		switch(kontrol){
		
			// Only driving scripts and markers are disabled here. Sound and fm_carpismalar keep
			// their current enabled state.
			case 0:
				minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
				sedan.GetComponent<arac_1_sedan>().enabled = false;
				minibus.GetComponent<arac_1_minibus>().enabled = false;
				klasik.GetComponent<arac_1_klasik>().enabled = false;
				
				minikamyon1_ok.SetActive(false);
				sedan_ok.SetActive(false);
				minibus_ok.SetActive(false);
				klasik_ok.SetActive(false);
				break;
				
			case 1:
				minikamyon1.GetComponent<arac_1_minikamyon>().enabled = true;
				sedan.GetComponent<arac_1_sedan>().enabled = false;
				minibus.GetComponent<arac_1_minibus>().enabled = false;
				klasik.GetComponent<arac_1_klasik>().enabled = false;
				
				minikamyon1_ok.SetActive(true);
				sedan_ok.SetActive(false);
				minibus_ok.SetActive(false);
				klasik_ok.SetActive(false);
				
				minikamyon1.GetComponent<AudioSource>().enabled = true;
				sedan.GetComponent<AudioSource>().enabled = false;
				minibus.GetComponent<AudioSource>().enabled = false;
				klasik.GetComponent<AudioSource>().enabled = false;


				minikamyon1.GetComponent<fm_carpismalar>().enabled = false;
				sedan.GetComponent<fm_carpismalar>().enabled = true;
				minibus.GetComponent<fm_carpismalar>().enabled = true;
				klasik.GetComponent<fm_carpismalar>().enabled = true;
				
				break;
				
				
			case 2:
				minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
				sedan.GetComponent<arac_1_sedan>().enabled = true;
				minibus.GetComponent<arac_1_minibus>().enabled = false;
				klasik.GetComponent<arac_1_klasik>().enabled = false;
				
				minikamyon1_ok.SetActive(false);
				sedan_ok.SetActive(true);
				minibus_ok.SetActive(false);
				klasik_ok.SetActive(false);
				
				minikamyon1.GetComponent<AudioSource>().enabled = false;
				sedan.GetComponent<AudioSource>().enabled = true;
				minibus.GetComponent<AudioSource>().enabled = false;
				klasik.GetComponent<AudioSource>().enabled = false;
				
				minikamyon1.GetComponent<fm_carpismalar>().enabled = true;
				sedan.GetComponent<fm_carpismalar>().enabled = false;
				minibus.GetComponent<fm_carpismalar>().enabled = true;
				klasik.GetComponent<fm_carpismalar>().enabled = true;
				break;
				
			case 3:
				minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
				sedan.GetComponent<arac_1_sedan>().enabled = false;
				minibus.GetComponent<arac_1_minibus>().enabled = true;
				klasik.GetComponent<arac_1_klasik>().enabled = false;
				
				minikamyon1_ok.SetActive(false);
				sedan_ok.SetActive(false);
				minibus_ok.SetActive(true);
				klasik_ok.SetActive(false);
				
				minikamyon1.GetComponent<AudioSource>().enabled = false;
				sedan.GetComponent<AudioSource>().enabled = false;
				minibus.GetComponent<AudioSource>().enabled = true;
				klasik.GetComponent<AudioSource>().enabled = false;
				
				minikamyon1.GetComponent<fm_carpismalar>().enabled = true;
				sedan.GetComponent<fm_carpismalar>().enabled = true;
				minibus.GetComponent<fm_carpismalar>().enabled = false;
				klasik.GetComponent<fm_carpismalar>().enabled = true;
				break;
				
			case 4:
				minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
				sedan.GetComponent<arac_1_sedan>().enabled = false;
				minibus.GetComponent<arac_1_minibus>().enabled = false;
				klasik.GetComponent<arac_1_klasik>().enabled = true;
				
				minikamyon1_ok.SetActive(false);
				sedan_ok.SetActive(false);
				minibus_ok.SetActive(false);
				klasik_ok.SetActive(true);
				
				minikamyon1.GetComponent<AudioSource>().enabled = false;
				sedan.GetComponent<AudioSource>().enabled = false;
				minibus.GetComponent<AudioSource>().enabled = false;
				klasik.GetComponent<AudioSource>().enabled = true;
				
				minikamyon1.GetComponent<fm_carpismalar>().enabled = true;
				sedan.GetComponent<fm_carpismalar>().enabled = true;
				minibus.GetComponent<fm_carpismalar>().enabled = true;
				klasik.GetComponent<fm_carpismalar>().enabled = false;
				break;
				
		}
	
	}
}
