/*
 * Lets the player pick one of seven vehicles by tapping it, then switches which vehicle is active.
 * Start looks up the vehicles by name and builds two excluded screen rectangles from the saved
 * layout choice. It also turns on one of two target objects according to the saved camera choice.
 * Each Update raycasts from the last touch, unless that touch falls in either rectangle, and maps
 * the name of the object hit to a selection number in kontrol. A switch on kontrol then enables
 * the chosen vehicle's arac_1_* component, arrow object and AudioSource, and enables carpismalar
 * on every other vehicle.
 */
using System;
using Vuforia;
using UnityEngine;
 
public class Level40_Kontrol : MonoBehaviour
{
	public Texture2D foreground  = null;
	public GameObject butonlar;
	/// <summary>
	/// These seven public fields are overwritten in Start by GameObject.Find, so the scene must
	/// contain active objects with exactly these names. Find returns null otherwise, and the
	/// GetComponent calls in Update then throw NullReferenceException every frame.
	/// </summary>
	public GameObject minikamyon1;
	public GameObject sedan1;
	public GameObject sedan2;
	public GameObject kamyon1;
	public GameObject kamyon2;
	public GameObject kamyon3;
	public GameObject kamyon4;
	
	string mesaj;
	bool ignoreRaycast = false;
	/// <summary>
	/// Unlike the vehicles, these marker objects are not looked up by name and must be assigned in
	/// the inspector. The switch in Update shows only the one that matches the selected vehicle.
	/// </summary>
	public GameObject minikamyon1_ok;
	public GameObject sedan1_ok;
	public GameObject sedan2_ok;
	public GameObject kamyon1_ok;
	public GameObject kamyon2_ok;
	public GameObject kamyon3_ok;
	public GameObject kamyon4_ok;
	
	public GUISkin yukleniyorSkin;
	
	/// <summary>
	/// Selection number: 1 minikamyon1, 2 sedan1, 3 kamyon1, 4 kamyon2, 5 kamyon3, 6 sedan2, 7
	/// kamyon4, 0 nothing driven. Any other value matches no case, so nothing is changed that
	/// frame.
	/// </summary>
	public int kontrol;
	/// <summary>
	/// Start activates exactly one of these two targets when kamsecimi is 1 or 2, and leaves both
	/// inactive for any other value.
	/// </summary>
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	public int kamera;
	
	/// <summary>
	/// Pixel rectangles that are tested against Touch.position, whose origin is the bottom-left
	/// corner, so a rectangle at y 0 with height 200 covers the bottom 200 pixels. Touches inside
	/// either rectangle do not select a vehicle.
	/// </summary>
	Rect sagalan;
	Rect solalan;
	/// <summary>
	/// Set only while there are touches, which is why Update also checks touchCount before using
	/// it.
	/// </summary>
	bool degissinmi;
	void Start ()
	{
		minikamyon1 = GameObject.Find("minikamyon1");
		sedan1 = GameObject.Find("sedan1");
		sedan2 = GameObject.Find("sedan2");
		kamyon1 = GameObject.Find("kamyon1");
		kamyon2 = GameObject.Find("kamyon2");
		kamyon3 = GameObject.Find("kamyon3");
		kamyon4 = GameObject.Find("kamyon4");
		
		// Screen.width is an int, so this is integer division before the conversion to float: a
		// width of 1280 gives 51, not 51.2.
		float bosluk = Screen.width/25;
		// GetInt returns 0 when the key was never saved. In that case neither branch runs and both
		// rectangles keep zero size, so Contains is false for every point and every touch can
		// select a vehicle.
		int konsecimi = PlayerPrefs.GetInt("konsecimi");
		//SAĞ
		if(konsecimi==2){
		//menü butonu
		if(Screen.width<1900){
			// For a 1280-wide screen this gives x 1280-400-51 = 829 and width 451. The rectangle
			// reaches exactly to the right edge with a height of 200, and the narrow one sits at
			// the left.
			sagalan = new Rect(Screen.width-400-bosluk,0,400+bosluk,200);
			solalan = new Rect(0,0,180,330);
		}
		else{
			sagalan = new Rect(Screen.width-800-bosluk,0,800+bosluk,400);
			solalan = new Rect(0,0,360,660);
		}
		}
		//SOL
		if(konsecimi==1){
		// Mirror image of the layout above: the wide rectangle starts at x 0 and the narrow one
		// hugs the right edge. For a 2560-wide screen, bosluk is 102, which gives 0,0,902,400 and
		// 2200,0,360,660.
		if(Screen.width<1900){
			sagalan = new Rect(0,0,400+bosluk,200);
			solalan = new Rect(Screen.width-180,0,180,330);
		}
		else{
			sagalan = new Rect(0,0,800+bosluk,400);
			solalan = new Rect(Screen.width-360,0,360,660);
		}
		}
		// Starting selection is 5, so kamyon3 is the active vehicle before any tap.
		kontrol=5;
		// Both targets are switched off first so that a kamsecimi value other than 1 or 2 leaves
		// neither one active.
		UsrDfnTrg.SetActive(false);
		ImgTrg.SetActive(false);
		kamera = PlayerPrefs.GetInt("kamsecimi");
		if(kamera==2){
			UsrDfnTrg.SetActive(true);
			ImgTrg.SetActive(false);
		}
		if(kamera==1){
			UsrDfnTrg.SetActive(false);
			ImgTrg.SetActive(true);
		}
		
	}
	
	void Update ()
	{
		
		foreach(Touch touch in Input.touches){
			 // Only the last touch in Input.touches decides degissinmi, and the raycast below uses
			 // that same touch.
			 if(sagalan.Contains(touch.position) || solalan.Contains(touch.position)){
			 	degissinmi = false;
			 }
			 else{
			 	degissinmi = true;
			 }
		}
		
		// When touchCount is above zero, the loop above ran this frame, so degissinmi reflects the
		// current last touch rather than an earlier frame.
		if(degissinmi && Input.touchCount > 0){
		// The comparison is exact, so selection is blocked only when timeScale is precisely 0 or
		// 0.5; a value such as 0.49 still allows taps.
		if(Time.timeScale!=0 && Time.timeScale!=0.5f){
		// Camera.main must exist, which means a camera tagged MainCamera is present. The ray uses
		// the same last touch that the loop above tested against the rectangles.
		Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);
		RaycastHit hit;
		// Only the first collider hit counts, and its transform name must match exactly. A hit on
		// any other object, or a miss, leaves kontrol unchanged, so the previous selection stays.
		if(Physics.Raycast(ray,out hit)){
			if(hit.transform.name == "minikamyon1"){
				kontrol = 1;
			}
			if(hit.transform.name == "sedan1"){
				kontrol = 2;
			}
			if(hit.transform.name == "kamyon1"){
				kontrol = 3;
			}
			if(hit.transform.name == "kamyon2"){
				kontrol = 4;
			}
			if(hit.transform.name == "kamyon3"){
				kontrol = 5;
			}
			if(hit.transform.name == "sedan2"){
				kontrol = 6;
			}
			if(hit.transform.name == "kamyon4"){
				kontrol = 7;
			}
		}
		}
		}
		// Runs every frame, not only when kontrol changes, so the whole set of enabled flags is
		// reapplied each frame. Any change that other code makes to these components is
		// overwritten while kontrol keeps its value.
		switch(kontrol){
		// This case turns off every arac_1_* component and every arrow, but leaves AudioSource and
		// carpismalar as they were. Nothing in this class sets kontrol to 0.
		case 0:
			
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
			kamyon3.GetComponent<arac_1_kamyon>().enabled = false;
			sedan2.GetComponent<arac_1_sedan>().enabled = false;
			kamyon4.GetComponent<arac_1_kamyon>().enabled = false;
			
			minikamyon1_ok.SetActive(false);
			sedan1_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			kamyon2_ok.SetActive(false);
			kamyon3_ok.SetActive(false);
			sedan2_ok.SetActive(false);
			kamyon4_ok.SetActive(false);
			break;
		// Cases 1 to 7 follow one pattern: the chosen vehicle gets its arac_1_* component, arrow
		// and AudioSource on and carpismalar off. The other six vehicles get the reverse.
		case 1:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = true;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
			kamyon3.GetComponent<arac_1_kamyon>().enabled = false;
			sedan2.GetComponent<arac_1_sedan>().enabled = false;
			kamyon4.GetComponent<arac_1_kamyon>().enabled = false;
			
			minikamyon1_ok.SetActive(true);
			sedan1_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			kamyon2_ok.SetActive(false);
			kamyon3_ok.SetActive(false);
			sedan2_ok.SetActive(false);
			kamyon4_ok.SetActive(false);
			
			minikamyon1.GetComponent<AudioSource>().enabled =true;
			sedan1.GetComponent<AudioSource>().enabled = false;
			kamyon1.GetComponent<AudioSource>().enabled = false;
			kamyon2.GetComponent<AudioSource>().enabled = false;
			kamyon3.GetComponent<AudioSource>().enabled = false;
			sedan2.GetComponent<AudioSource>().enabled = false;
			kamyon4.GetComponent<AudioSource>().enabled = false;
			// carpismalar is always the inverse of the selection, so only the six vehicles that
			// are not selected have it enabled.
			minikamyon1.GetComponent<carpismalar>().enabled = false;
			sedan1.GetComponent<carpismalar>().enabled = true;
			kamyon1.GetComponent<carpismalar>().enabled = true;
			kamyon2.GetComponent<carpismalar>().enabled = true;
			kamyon3.GetComponent<carpismalar>().enabled = true;
			sedan2.GetComponent<carpismalar>().enabled = true;
			kamyon4.GetComponent<carpismalar>().enabled = true;
			break;
		case 2:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			// sedan1 and sedan2 share the arac_1_sedan type, and kamyon1 to kamyon4 share
			// arac_1_kamyon. Each GetComponent call reaches the instance on its own object, so
			// only the named vehicle is affected.
			sedan1.GetComponent<arac_1_sedan>().enabled = true;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
			kamyon3.GetComponent<arac_1_kamyon>().enabled = false;
			sedan2.GetComponent<arac_1_sedan>().enabled = false;
			kamyon4.GetComponent<arac_1_kamyon>().enabled = false;

			minikamyon1_ok.SetActive(false);
			sedan1_ok.SetActive(true);
			kamyon1_ok.SetActive(false);
			kamyon2_ok.SetActive(false);
			kamyon3_ok.SetActive(false);
			sedan2_ok.SetActive(false);
			kamyon4_ok.SetActive(false);
			
			minikamyon1.GetComponent<AudioSource>().enabled =false;
			sedan1.GetComponent<AudioSource>().enabled = true;
			kamyon1.GetComponent<AudioSource>().enabled = false;
			kamyon2.GetComponent<AudioSource>().enabled = false;
			kamyon3.GetComponent<AudioSource>().enabled = false;
			sedan2.GetComponent<AudioSource>().enabled = false;
			kamyon4.GetComponent<AudioSource>().enabled = false;
			
			minikamyon1.GetComponent<carpismalar>().enabled = true;
			sedan1.GetComponent<carpismalar>().enabled = false;
			kamyon1.GetComponent<carpismalar>().enabled = true;
			kamyon2.GetComponent<carpismalar>().enabled = true;
			kamyon3.GetComponent<carpismalar>().enabled = true;
			sedan2.GetComponent<carpismalar>().enabled = true;
			kamyon4.GetComponent<carpismalar>().enabled = true;
			break;
		case 3:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = true;
			kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
			kamyon3.GetComponent<arac_1_kamyon>().enabled = false;
			sedan2.GetComponent<arac_1_sedan>().enabled = false;
			kamyon4.GetComponent<arac_1_kamyon>().enabled = false;
			
			minikamyon1_ok.SetActive(false);
			sedan1_ok.SetActive(false);
			kamyon1_ok.SetActive(true);
			kamyon2_ok.SetActive(false);
			kamyon3_ok.SetActive(false);
			sedan2_ok.SetActive(false);
			kamyon4_ok.SetActive(false);
			
			minikamyon1.GetComponent<AudioSource>().enabled =false;
			sedan1.GetComponent<AudioSource>().enabled = false;
			kamyon1.GetComponent<AudioSource>().enabled = true;
			kamyon2.GetComponent<AudioSource>().enabled = false;
			kamyon3.GetComponent<AudioSource>().enabled = false;
			sedan2.GetComponent<AudioSource>().enabled = false;
			kamyon4.GetComponent<AudioSource>().enabled = false;
			
			minikamyon1.GetComponent<carpismalar>().enabled = true;
			sedan1.GetComponent<carpismalar>().enabled = true;
			kamyon1.GetComponent<carpismalar>().enabled = false;
			kamyon2.GetComponent<carpismalar>().enabled = true;
			kamyon3.GetComponent<carpismalar>().enabled = true;
			sedan2.GetComponent<carpismalar>().enabled = true;
			kamyon4.GetComponent<carpismalar>().enabled = true;
			break;
		// Same pattern with kamyon2 as the selected vehicle; only the kamyon2 lines differ from
		// the other cases.
		case 4:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			kamyon2.GetComponent<arac_1_kamyon>().enabled = true;
			kamyon3.GetComponent<arac_1_kamyon>().enabled = false;
			sedan2.GetComponent<arac_1_sedan>().enabled = false;
			kamyon4.GetComponent<arac_1_kamyon>().enabled = false;
			
			minikamyon1_ok.SetActive(false);
			sedan1_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			kamyon2_ok.SetActive(true);
			kamyon3_ok.SetActive(false);
			sedan2_ok.SetActive(false);
			kamyon4_ok.SetActive(false);
			
			minikamyon1.GetComponent<AudioSource>().enabled =false;
			sedan1.GetComponent<AudioSource>().enabled = false;
			kamyon1.GetComponent<AudioSource>().enabled = false;
			kamyon2.GetComponent<AudioSource>().enabled = true;
			kamyon3.GetComponent<AudioSource>().enabled = false;
			sedan2.GetComponent<AudioSource>().enabled = false;
			kamyon4.GetComponent<AudioSource>().enabled = false;
			
			minikamyon1.GetComponent<carpismalar>().enabled = true;
			sedan1.GetComponent<carpismalar>().enabled = true;
			kamyon1.GetComponent<carpismalar>().enabled = true;
			kamyon2.GetComponent<carpismalar>().enabled = false;
			kamyon3.GetComponent<carpismalar>().enabled = true;
			sedan2.GetComponent<carpismalar>().enabled = true;
			kamyon4.GetComponent<carpismalar>().enabled = true;
			break;
			// The default selection from Start lands here, so kamyon3 plays its AudioSource and
			// has carpismalar off until another vehicle is tapped.
			case 5:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
			kamyon3.GetComponent<arac_1_kamyon>().enabled = true;
			sedan2.GetComponent<arac_1_sedan>().enabled = false;
			kamyon4.GetComponent<arac_1_kamyon>().enabled = false;
			
			minikamyon1_ok.SetActive(false);
			sedan1_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			kamyon2_ok.SetActive(false);
			kamyon3_ok.SetActive(true);
			sedan2_ok.SetActive(false);
			kamyon4_ok.SetActive(false);
			
			minikamyon1.GetComponent<AudioSource>().enabled =false;
			sedan1.GetComponent<AudioSource>().enabled = false;
			kamyon1.GetComponent<AudioSource>().enabled = false;
			kamyon2.GetComponent<AudioSource>().enabled = false;
			kamyon3.GetComponent<AudioSource>().enabled = true;
			sedan2.GetComponent<AudioSource>().enabled = false;
			kamyon4.GetComponent<AudioSource>().enabled = false;
			
			minikamyon1.GetComponent<carpismalar>().enabled = true;
			sedan1.GetComponent<carpismalar>().enabled = true;
			kamyon1.GetComponent<carpismalar>().enabled = true;
			kamyon2.GetComponent<carpismalar>().enabled = true;
			kamyon3.GetComponent<carpismalar>().enabled = false;
			sedan2.GetComponent<carpismalar>().enabled = true;
			kamyon4.GetComponent<carpismalar>().enabled = true;
			break;
		// Same pattern with sedan2 selected; a tap on sedan2 maps to 6 even though sedan1 maps to
		// 2.
		case 6:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
			kamyon3.GetComponent<arac_1_kamyon>().enabled = false;
			sedan2.GetComponent<arac_1_sedan>().enabled = true;
			kamyon4.GetComponent<arac_1_kamyon>().enabled = false;
			
			minikamyon1_ok.SetActive(false);
			sedan1_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			kamyon2_ok.SetActive(false);
			kamyon3_ok.SetActive(false);
			sedan2_ok.SetActive(true);
			kamyon4_ok.SetActive(false);
			
			minikamyon1.GetComponent<AudioSource>().enabled =false;
			sedan1.GetComponent<AudioSource>().enabled = false;
			kamyon1.GetComponent<AudioSource>().enabled = false;
			kamyon2.GetComponent<AudioSource>().enabled = false;
			kamyon3.GetComponent<AudioSource>().enabled = false;
			sedan2.GetComponent<AudioSource>().enabled = true;
			kamyon4.GetComponent<AudioSource>().enabled = false;
			
			minikamyon1.GetComponent<carpismalar>().enabled = true;
			sedan1.GetComponent<carpismalar>().enabled = true;
			kamyon1.GetComponent<carpismalar>().enabled = true;
			kamyon2.GetComponent<carpismalar>().enabled = true;
			kamyon3.GetComponent<carpismalar>().enabled = true;
			sedan2.GetComponent<carpismalar>().enabled = false;
			kamyon4.GetComponent<carpismalar>().enabled = true;
			break;
		// Same pattern with kamyon4 selected, mapped from a hit on the object named kamyon4.
		case 7:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
			kamyon3.GetComponent<arac_1_kamyon>().enabled = false;
			sedan2.GetComponent<arac_1_sedan>().enabled = false;
			kamyon4.GetComponent<arac_1_kamyon>().enabled = true;
			
			minikamyon1_ok.SetActive(false);
			sedan1_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			kamyon2_ok.SetActive(false);
			kamyon3_ok.SetActive(false);
			sedan2_ok.SetActive(false);
			kamyon4_ok.SetActive(true);
			
			minikamyon1.GetComponent<AudioSource>().enabled =false;
			sedan1.GetComponent<AudioSource>().enabled = false;
			kamyon1.GetComponent<AudioSource>().enabled = false;
			kamyon2.GetComponent<AudioSource>().enabled = false;
			kamyon3.GetComponent<AudioSource>().enabled = false;
			sedan2.GetComponent<AudioSource>().enabled = false;
			kamyon4.GetComponent<AudioSource>().enabled = true;
			
			minikamyon1.GetComponent<carpismalar>().enabled = true;
			sedan1.GetComponent<carpismalar>().enabled = true;
			kamyon1.GetComponent<carpismalar>().enabled = true;
			kamyon2.GetComponent<carpismalar>().enabled = true;
			kamyon3.GetComponent<carpismalar>().enabled = true;
			sedan2.GetComponent<carpismalar>().enabled = true;
			// Dropping any one of these lines would leave that component in whatever state the
			// previous selection set, because each case writes every flag explicitly.
			kamyon4.GetComponent<carpismalar>().enabled = false;
			break;

		}
	}

   
}
