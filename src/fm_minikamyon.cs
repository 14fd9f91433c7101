/*
 * Runs tap-to-select among four vehicles in one scene. Start applies a saved colour choice to two
 * parts' textures, looks the four vehicles up by name, builds two screen rectangles from a saved
 * layout choice and turns on one of two tracking objects from a saved camera choice. Update turns
 * a touch that lands outside those rectangles into a raycast and maps the name of the hit object
 * to kontrol. Then, on every frame, it applies the switch for kontrol. kontrol is the only state
 * shared between the tap handling and the switch, and Start seeds it with 1.
 */
using System;
using UnityEngine;

public class fm_minikamyon : MonoBehaviour
{
	public Texture2D foreground;
 
		public GameObject butonlar;
 
			private string mesaj = "";
			
			bool ignoreRaycast= false;
			
			public GameObject minikamyon1;
			public GameObject hback;
			public GameObject sedan;
			public GameObject pickup;
			
			public GameObject minikamyon1_ok;
			public GameObject hback_ok;
			public GameObject sedan_ok;
			public GameObject pickup_ok;
			public GUISkin yukleniyorSkin;
	/// <summary>
	/// 0 means no vehicle is selected, and 1 to 4 select minikamyon1, hback, pickup and sedan. Any
	/// other value matches no case and leaves every component as it was. The inspector value is
	/// overwritten by Start.
	/// </summary>
	public int kontrol= 0;
	
	public Texture texminikam1;
public Texture texminikam2;
public Texture texminikam3;
public Texture texminikam4;
	public GameObject minikam_P1;
public GameObject minikam_P2;
int renkney;

public GameObject ImgTrg;
public GameObject UsrDfnTrg;

public int kamera;

Rect sagalan;
Rect solalan;


//oOo-------------------------------------oOo
// oOo BU ALTTAKİ DEĞİŞKENİ SİLMEYİN. oOo
// oOo------------------------------------oOo
bool degissinmi=new bool();
	void Start ()
	{
		// A "renksecimi" value of 1 to 4 picks one of the four textures for both parts.
		// PlayerPrefs.GetInt returns 0 for a missing key, and 0 or any value outside 1 to 4 leaves
		// both materials' textures untouched.
		renkney=PlayerPrefs.GetInt("renksecimi");
		if (renkney == 1) {
		minikam_P1.renderer.material.mainTexture = texminikam1;
		minikam_P2.renderer.material.mainTexture = texminikam1;
		}
		if (renkney == 2) {
			minikam_P1.renderer.material.mainTexture = texminikam2;
			minikam_P2.renderer.material.mainTexture = texminikam2;
		}
		if (renkney == 3) {
			minikam_P1.renderer.material.mainTexture = texminikam3;
			minikam_P2.renderer.material.mainTexture = texminikam3;
		}
		if (renkney == 4) {
		minikam_P1.renderer.material.mainTexture = texminikam4;
		minikam_P2.renderer.material.mainTexture = texminikam4;
		}
		// These lookups replace any inspector references. GameObject.Find returns null when no
		// active object has that exact name, and the switch in Update calls GetComponent on all
		// four every frame. So all four must be active at start, named exactly so, and carry their
		// arac_1_ script, an AudioSource and an fm_carpismalar.
		sedan = GameObject.Find("sedan");
		pickup = GameObject.Find("pickup");
		hback = GameObject.Find("hback");
		minikamyon1 = GameObject.Find("minikamyon1");
		
		// Screen.width is an int, so the division is done in integers before the result becomes a
		// float. A width of 1280 gives 51, not 51.2. With konsecimi 2, sagalan then starts at x =
		// 1280 - 400 - 51 = 829 with width 451, so it reaches the right edge.
		float bosluk = Screen.width / 25; 
			int konsecimi=PlayerPrefs.GetInt("konsecimi");
		// A "konsecimi" value of 2 puts sagalan at the bottom right and solalan at the left, and 1
		// mirrors them. Any other value leaves both rects empty, so every touch counts as a tap.
		// Screens 1900 px or wider get double-size areas.
		if(konsecimi==2) {
			if(Screen.width <1900) {
				sagalan =  new Rect (Screen.width-400-bosluk, 0f, 400+bosluk, 200f);
				solalan =  new Rect (0f, 0f, 180, 330);
			}
			else {
				sagalan =  new Rect (Screen.width-800-bosluk, 0f, 800+bosluk, 400f);
				solalan =  new Rect (0f, 0f, 360, 660);
			}
		}
		
		if(konsecimi==1) {
			if(Screen.width <1900) {
				sagalan =  new Rect (0f, 0f, 400+bosluk, 200f);
				solalan =  new Rect (Screen.width-180, 0f, 180, 330);
			}
			else {
				sagalan =  new Rect (0f, 0f, 800+bosluk, 400f);
				solalan =  new Rect (Screen.width-360, 0f, 360, 660);
			}
		}
		
		
		// Seeding kontrol with 1 makes the first Update select minikamyon1 before any tap.
		kontrol =1;
		
		// Both tracking objects are switched off first, so a "kamsecimi" of anything but 1 or 2
		// leaves both off. That includes a missing key, which reads as 0.
		UsrDfnTrg.SetActive(false);
		ImgTrg.SetActive(false);
		
		kamera=PlayerPrefs.GetInt("kamsecimi");
		if(kamera==2) {
		UsrDfnTrg.SetActive(true);
		ImgTrg.SetActive(false);
		}
		if(kamera==1) {
		UsrDfnTrg.SetActive(false);
		ImgTrg.SetActive(true);
		}
	}
	
	void Update ()
		{
		// Only the last touch in the list decides the flag. The raycast below uses that same touch.
		foreach (Touch touch in Input.touches) {
    		if (sagalan.Contains(touch.position) || solalan.Contains(touch.position))
			    {
			        degissinmi = false;
			    }
			else 
			    {
			        degissinmi = true;
			    }
		}

		// degissinmi keeps its value between frames while no finger is down. The touchCount check
		// stops that stale value from firing a raycast.
		if(degissinmi && Input.touchCount > 0) {
		
			// Taps are ignored while Time.timeScale is exactly 0 or 0.5. Any other scale, for
			// example 1, lets the raycast run.
			if (Time.timeScale!=0.0f && Time.timeScale!=0.5f) {
	 
			Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position );

			RaycastHit hit;

			// Only the hit transform's own name counts: minikamyon1 gives 1, hback 2, pickup 3 and
			// sedan 4. A hit on a child with another name, or on anything else, leaves kontrol
			// unchanged.
			if (Physics.Raycast(ray, out hit)){

        		if(hit.transform.name=="minikamyon1")
					{
						kontrol=1;
			 		}
		 		if(hit.transform.name=="hback")
					{
						kontrol=2;
			 		}
		 		if(hit.transform.name=="pickup")
					{
						kontrol=3;
			 		}
				if(hit.transform.name=="sedan")
					{
						kontrol=4;
			 		}
				}
			 
			}
		}
		
		// The switch runs every frame, not only after a tap. While kontrol stays the same, it
		// keeps resetting these components to the pattern below, whatever other scripts set on
		// them.
		switch (kontrol) {
		// Case 0 turns off every drive script and marker but leaves the AudioSource and
		// fm_carpismalar components as they were.
		case 0:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled=false;
			hback.GetComponent<arac_1_hback>().enabled=false;
			pickup.GetComponent<arac_1_pickup>().enabled=false;
			sedan.GetComponent<arac_1_sedan>().enabled=false;
			
			minikamyon1_ok.SetActive(false);
			hback_ok.SetActive(false);
			pickup_ok.SetActive(false);
			sedan_ok.SetActive(false);
			break;
		// Cases 1 to 4 share one pattern. The chosen vehicle gets its arac_1_ script, its _ok
		// marker and its AudioSource turned on and its fm_carpismalar turned off, and the other
		// three get the opposite. Adding a vehicle means a new case plus a line for it in every
		// existing case.
		case 1:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled=true;
			hback.GetComponent<arac_1_hback>().enabled=false;
			pickup.GetComponent<arac_1_pickup>().enabled=false;
			sedan.GetComponent<arac_1_sedan>().enabled=false;
			
			minikamyon1_ok.SetActive(true);
			hback_ok.SetActive(false);
			pickup_ok.SetActive(false);
			sedan_ok.SetActive(false);
		
		//cekilen araçlarda ses efektini kapatmak
			minikamyon1.GetComponent<AudioSource>().enabled =true;
		hback.GetComponent<AudioSource>().enabled =false;
		pickup.GetComponent<AudioSource>().enabled =false;
		sedan.GetComponent<AudioSource>().enabled =false;
		//seçilen araçlarda ki animasyonları kapatmak.
		minikamyon1.GetComponent<fm_carpismalar>().enabled =false;
		hback.GetComponent<fm_carpismalar>().enabled =true;
		pickup.GetComponent<fm_carpismalar>().enabled =true;
		sedan.GetComponent<fm_carpismalar>().enabled =true;
			break;
		case 2:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled=false;
			hback.GetComponent<arac_1_hback>().enabled=true;
			pickup.GetComponent<arac_1_pickup>().enabled=false;
			sedan.GetComponent<arac_1_sedan>().enabled=false;
			
			minikamyon1_ok.SetActive(false);
			hback_ok.SetActive(true);
			pickup_ok.SetActive(false);
			sedan_ok.SetActive(false);
		
		//cekilen araçlarda ses efektini kapatmak
			minikamyon1.GetComponent<AudioSource>().enabled =false;
		hback.GetComponent<AudioSource>().enabled =true;
		pickup.GetComponent<AudioSource>().enabled =false;
		sedan.GetComponent<AudioSource>().enabled =false;
		//seçilen araçlarda ki animasyonları kapatmak.
		minikamyon1.GetComponent<fm_carpismalar>().enabled =true;
		hback.GetComponent<fm_carpismalar>().enabled =false;
		pickup.GetComponent<fm_carpismalar>().enabled =true;
		sedan.GetComponent<fm_carpismalar>().enabled =true;
			break;
		case 3:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled=false;
			hback.GetComponent<arac_1_hback>().enabled=false;
			pickup.GetComponent<arac_1_pickup>().enabled=true;
			sedan.GetComponent<arac_1_sedan>().enabled=false;
			
			minikamyon1_ok.SetActive(false);
			hback_ok.SetActive(false);
			pickup_ok.SetActive(true);
			sedan_ok.SetActive(false);
		
		//cekilen araçlarda ses efektini kapatmak
		minikamyon1.GetComponent<AudioSource>().enabled =false;
		hback.GetComponent<AudioSource>().enabled =false;
		pickup.GetComponent<AudioSource>().enabled =true;
		sedan.GetComponent<AudioSource>().enabled =false;
		//seçilen araçlarda ki animasyonları kapatmak.
		minikamyon1.GetComponent<fm_carpismalar>().enabled =true;
		hback.GetComponent<fm_carpismalar>().enabled =true;
		pickup.GetComponent<fm_carpismalar>().enabled =false;
		sedan.GetComponent<fm_carpismalar>().enabled =true;
			break;
		case 4:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled=false;
			hback.GetComponent<arac_1_hback>().enabled=false;
			pickup.GetComponent<arac_1_pickup>().enabled=false;
			sedan.GetComponent<arac_1_sedan>().enabled=true;
			
			minikamyon1_ok.SetActive(false);
			hback_ok.SetActive(false);
			pickup_ok.SetActive(false);
			sedan_ok.SetActive(true);
		
		//cekilen araçlarda ses efektini kapatmak
		minikamyon1.GetComponent<AudioSource>().enabled =false;
		hback.GetComponent<AudioSource>().enabled =false;
		pickup.GetComponent<AudioSource>().enabled =false;
		sedan.GetComponent<AudioSource>().enabled =true;
		//seçilen araçlarda ki animasyonları kapatmak.
		minikamyon1.GetComponent<fm_carpismalar>().enabled =true;
		hback.GetComponent<fm_carpismalar>().enabled =true;
		pickup.GetComponent<fm_carpismalar>().enabled =true;
		sedan.GetComponent<fm_carpismalar>().enabled =false;
			break;	
		}
		
	}
}
