/*
 * Lets the player pick one of six vehicles by tapping it, and keeps that vehicle as the one being
 * driven. Start looks the vehicles up by name. It also builds two screen rectangles whose
 * placement depends on a stored layout choice, and turns on one of two tracking targets from a
 * stored camera choice. Each Update checks whether the latest touch falls outside both rectangles,
 * then raycasts it to set kontrol. It then reapplies the state for kontrol: the chosen vehicle
 * gets its driving script, arrow and audio, and collision handling runs on the other five.
 */
using UnityEngine;

public class Level46_Kontrol : MonoBehaviour {
	
	public Texture2D foreground;
	public GameObject butonlar;
	public GameObject otobus1;
	public GameObject otobus2;
	public GameObject otobus3;
	public GameObject tir1;
	public GameObject tir2;
	public GameObject kamyon1;
	string mesaj;
	bool ignoreRaycast;
	public GameObject otobus1_ok;
	public GameObject otobus2_ok;
	public GameObject otobus3_ok;
	public GameObject tir1_ok;
	public GameObject tir2_ok;
	public GameObject kamyon1_ok;
	public GUISkin yukleniyorSkin;
	/// <summary>
	/// Selected vehicle: 0 means none, 1 to 3 are otobus1 to otobus3, 4 and 5 are tir1 and tir2,
	/// and 6 is kamyon1. Any other value matches no case in Update, so every component keeps
	/// whatever state it already had.
	/// </summary>
	public int kontrol  ;
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	/// <summary>
	/// Copied from the kamsecimi preference in Start; only the values 1 and 2 change anything.
	/// </summary>
	public int kamera;
	
	/// <summary>
	/// Touches inside either rectangle never select a vehicle. When konsecimi is neither 1 nor 2,
	/// both rectangles stay zero-sized, so no touch is excluded.
	/// </summary>
	Rect sagalan;
	Rect solalan;
	/// <summary>
	/// Holds whether the last processed touch lay outside both areas. It is kept between frames,
	/// which is why Update also checks touchCount before using it.
	/// </summary>
	private bool degissinmi;
	// Use this for initialization
	void Start () {
		// These lookups by name replace whatever the inspector assigned, so the scene objects must
		// carry exactly these names. Update compares raycast hits against the same names.
		otobus1 = GameObject.Find ("otobus1");
		otobus2 = GameObject.Find ("otobus2");
		otobus3 = GameObject.Find ("otobus3");
		tir1 = GameObject.Find ("tir1");
		tir2 = GameObject.Find ("tir2");
		kamyon1 = GameObject.Find ("kamyon1");
		

		// Screen.width is an int, so the division is integer division done before the float
		// conversion: a 1280-pixel screen gives 51, not 51.2.
		float bosluk = (Screen.width/25);
		
		// GetInt returns 0 when the key is missing, and 0 matches neither layout branch below.
		int konsecimi = PlayerPrefs.GetInt ("konsecimi");


		
		// Layout 2 puts sagalan on the right edge and solalan on the left. Touch y counts up from
		// the bottom, so both rectangles cover the bottom of the screen. At 1280 wide, sagalan
		// starts at x = 1280 - 400 - 51 = 829 and is 451 wide, so it ends exactly at the right
		// edge.
		if (konsecimi == 2) {
			
			if(Screen.width<1900){
				sagalan = new Rect (Screen.width-400-bosluk, 0, 400+bosluk, 200);
				solalan = new Rect (0, 0, 180, 330);
			} else {
				// Screens 1900 pixels wide or more get both areas at double size.
				sagalan = new Rect (Screen.width-800-bosluk, 0, 800+bosluk, 400);
				solalan = new Rect (0, 0, 360, 660);
			}
			
		}
		// Layout 1 mirrors layout 2: sagalan sits on the left edge and solalan on the right.
		if (konsecimi == 1) {
			
			if(Screen.width<1900){
				sagalan = new Rect (0, 0, 400+bosluk, 200);
				solalan = new Rect (Screen.width-180, 0, 180, 330);
			} else {
				sagalan = new Rect (0, 0, 800+bosluk, 400);
				solalan = new Rect (Screen.width-360, 0, 360, 660);
			}
			
		}

		// Both targets start inactive, so a kamsecimi value other than 1 or 2 leaves neither of
		// them on.
		UsrDfnTrg.SetActive(false);
		ImgTrg.SetActive(false);
		
		kamera = PlayerPrefs.GetInt("kamsecimi");
		
		if (kamera== 2) {
			
			UsrDfnTrg.SetActive(true);
			ImgTrg.SetActive(false);
			
		}
		if (kamera== 1) {
			
			UsrDfnTrg.SetActive(false);
			ImgTrg.SetActive(true);
		}
	}
	
	// Update is called once per frame
	void Update () {

		// Each touch overwrites the flag, so only the last touch in the list decides it.
		foreach (Touch touch in Input.touches) 
		{
			if (sagalan.Contains (touch.position) || solalan.Contains (touch.position)) {
				
				degissinmi = false;
			}
			else 
			{
				degissinmi = true;
				
			}
		}
		// The touchCount check stops a stale true value from an earlier frame from triggering a
		// raycast when no finger is down.
		if (degissinmi && Input.touchCount > 0) {

			
			// No selection happens while timeScale is exactly 0 or exactly 0.5.
			if(Time.timeScale != 0 && Time.timeScale != 0.5f){
				
				
				// Only the last touch is raycast, the same touch the loop above judged. A hit on
				// any object whose name is not one of the six vehicle names leaves
				// the current selection unchanged.
				Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);
				RaycastHit hit;
				// Physics.Raycast reports only the nearest collider, so a vehicle behind another
				// collider cannot be picked.
				if (Physics.Raycast(ray,out hit)){
					if (hit.transform.name=="otobus1"){
						kontrol=1;
					}
					if (hit.transform.name=="otobus2"){
						kontrol=2;
					}
					if (hit.transform.name=="otobus3"){
						kontrol=3;
					}
					if (hit.transform.name=="tir1"){
						kontrol=4;
					}
					if (hit.transform.name=="tir2"){
						kontrol=5;
					}
					if (hit.transform.name=="kamyon1"){
						kontrol=6;
					}
					
				}
			}
		}
		// The state is reapplied every frame, not only when kontrol changes. Anything else that
		// toggles the components a case sets is overridden on the next frame.
		switch(kontrol)
		{
		// With no selection, only the driving scripts and arrows are turned off; AudioSource and
		// carpismalar keep their current state.
		case 0: //hiçbir araç seçili değilken

			otobus1.GetComponent<arac_1_otobus>().enabled=false;
			otobus2.GetComponent<arac_1_otobus>().enabled=false;
			otobus3.GetComponent<arac_1_otobus>().enabled=false;
			tir1.GetComponent<arac_1_tir>().enabled=false;
			tir2.GetComponent<arac_1_tir>().enabled=false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;

			otobus1_ok.SetActive (false);
			otobus2_ok.SetActive (false);
			otobus3_ok.SetActive (false);
			tir1_ok.SetActive (false);
			tir2_ok.SetActive (false);
			kamyon1_ok.SetActive (false);
			
			break;
		// Cases 1 to 6 follow one pattern. The chosen vehicle gets its driving script, arrow and
		// AudioSource enabled and its carpismalar disabled, and the other five get the opposite.
		// The three otobus objects share arac_1_otobus.
		case 1:				 			//otobüs1 seçiliyken
			otobus1.GetComponent<arac_1_otobus>().enabled=true;
			otobus2.GetComponent<arac_1_otobus>().enabled=false;
			otobus3.GetComponent<arac_1_otobus>().enabled=false;
			tir1.GetComponent<arac_1_tir>().enabled=false;
			tir2.GetComponent<arac_1_tir>().enabled=false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;

			otobus1_ok.SetActive (true);
			otobus2_ok.SetActive (false);
			otobus3_ok.SetActive (false);
			tir1_ok.SetActive (false);
			tir2_ok.SetActive (false);
			kamyon1_ok.SetActive (false);

			// Only the selected vehicle's AudioSource stays enabled.
			otobus1.GetComponent<AudioSource>().enabled=true;
			otobus2.GetComponent<AudioSource>().enabled=false;
			otobus3.GetComponent<AudioSource>().enabled=false;
			tir1.GetComponent<AudioSource>().enabled=false;
			tir2.GetComponent<AudioSource>().enabled=false;
			kamyon1.GetComponent<AudioSource>().enabled=false;

			// carpismalar stays on for every vehicle except the one being driven.
			otobus1.GetComponent<carpismalar>().enabled=false;
			otobus2.GetComponent<carpismalar>().enabled=true;
			otobus3.GetComponent<carpismalar>().enabled=true;
			tir1.GetComponent<carpismalar>().enabled=true;
			tir2.GetComponent<carpismalar>().enabled=true;
			kamyon1.GetComponent<carpismalar>().enabled=true;
			
			break;
		case 2: //otobüs2 seçiliyken

			otobus1.GetComponent<arac_1_otobus>().enabled=false;
			otobus2.GetComponent<arac_1_otobus>().enabled=true;
			otobus3.GetComponent<arac_1_otobus>().enabled=false;
			tir1.GetComponent<arac_1_tir>().enabled=false;
			tir2.GetComponent<arac_1_tir>().enabled=false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;

			otobus1_ok.SetActive (false);
			otobus2_ok.SetActive (true);
			otobus3_ok.SetActive (false);
			tir1_ok.SetActive (false);
			tir2_ok.SetActive (false);
			kamyon1_ok.SetActive (false);

			otobus1.GetComponent<AudioSource>().enabled=false;
			otobus2.GetComponent<AudioSource>().enabled=true;
			otobus3.GetComponent<AudioSource>().enabled=false;
			tir1.GetComponent<AudioSource>().enabled=false;
			tir2.GetComponent<AudioSource>().enabled=false;
			kamyon1.GetComponent<AudioSource>().enabled=false;

			otobus1.GetComponent<carpismalar>().enabled=true;
			otobus2.GetComponent<carpismalar>().enabled=false;
			otobus3.GetComponent<carpismalar>().enabled=true;
			tir1.GetComponent<carpismalar>().enabled=true;
			tir2.GetComponent<carpismalar>().enabled=true;
			kamyon1.GetComponent<carpismalar>().enabled=true;
			
			// Case 3 begins on this line after case 2's break, and it selects otobus3.
			break;		case 3: //otobüs3 seçiliyken

			otobus1.GetComponent<arac_1_otobus>().enabled=false;
			otobus2.GetComponent<arac_1_otobus>().enabled=false;
			otobus3.GetComponent<arac_1_otobus>().enabled=true;
			tir1.GetComponent<arac_1_tir>().enabled=false;
			tir2.GetComponent<arac_1_tir>().enabled=false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;

			otobus1_ok.SetActive (false);
			otobus2_ok.SetActive (false);
			otobus3_ok.SetActive (true);
			tir1_ok.SetActive (false);
			tir2_ok.SetActive (false);
			kamyon1_ok.SetActive (false);

			otobus1.GetComponent<AudioSource>().enabled=false;
			otobus2.GetComponent<AudioSource>().enabled=false;
			otobus3.GetComponent<AudioSource>().enabled=true;
			tir1.GetComponent<AudioSource>().enabled=false;
			tir2.GetComponent<AudioSource>().enabled=false;
			kamyon1.GetComponent<AudioSource>().enabled=false;


			otobus1.GetComponent<carpismalar>().enabled=true;
			otobus2.GetComponent<carpismalar>().enabled=true;
			otobus3.GetComponent<carpismalar>().enabled=false;
			tir1.GetComponent<carpismalar>().enabled=true;
			tir2.GetComponent<carpismalar>().enabled=true;
			kamyon1.GetComponent<carpismalar>().enabled=true;
			
			break;
		// tir1 and tir2 both use arac_1_tir, so cases 4 and 5 differ only in which of the two
		// objects is turned on.
		case 4: //tir1 seçiliyken

			otobus1.GetComponent<arac_1_otobus>().enabled=false;
			otobus2.GetComponent<arac_1_otobus>().enabled=false;
			otobus3.GetComponent<arac_1_otobus>().enabled=false;
			tir1.GetComponent<arac_1_tir>().enabled=true;
			tir2.GetComponent<arac_1_tir>().enabled=false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;

			otobus1_ok.SetActive (false);
			otobus2_ok.SetActive (false);
			otobus3_ok.SetActive (false);
			tir1_ok.SetActive (true);
			tir2_ok.SetActive (false);
			kamyon1_ok.SetActive (false);


			otobus1.GetComponent<AudioSource>().enabled=false;
			otobus2.GetComponent<AudioSource>().enabled=false;
			otobus3.GetComponent<AudioSource>().enabled=false;
			tir1.GetComponent<AudioSource>().enabled=true;
			tir2.GetComponent<AudioSource>().enabled=false;
			kamyon1.GetComponent<AudioSource>().enabled=false;

			otobus1.GetComponent<carpismalar>().enabled=true;
			otobus2.GetComponent<carpismalar>().enabled=true;
			otobus3.GetComponent<carpismalar>().enabled=true;
			tir1.GetComponent<carpismalar>().enabled=false;
			tir2.GetComponent<carpismalar>().enabled=true;
			kamyon1.GetComponent<carpismalar>().enabled=true;

			break;
		case 5: //tir2 seçiliyken

			otobus1.GetComponent<arac_1_otobus>().enabled=false;
			otobus2.GetComponent<arac_1_otobus>().enabled=false;
			otobus3.GetComponent<arac_1_otobus>().enabled=false;
			tir1.GetComponent<arac_1_tir>().enabled=false;
			tir2.GetComponent<arac_1_tir>().enabled=true;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;

			otobus1_ok.SetActive (false);
			otobus2_ok.SetActive (false);
			otobus3_ok.SetActive (false);
			tir1_ok.SetActive (false);
			tir2_ok.SetActive (true);
			kamyon1_ok.SetActive (false);


			otobus1.GetComponent<AudioSource>().enabled=false;
			otobus2.GetComponent<AudioSource>().enabled=false;
			otobus3.GetComponent<AudioSource>().enabled=false;
			tir1.GetComponent<AudioSource>().enabled=false;
			tir2.GetComponent<AudioSource>().enabled=true;
			kamyon1.GetComponent<AudioSource>().enabled=false;

			otobus1.GetComponent<carpismalar>().enabled=true;
			otobus2.GetComponent<carpismalar>().enabled=true;
			otobus3.GetComponent<carpismalar>().enabled=true;
			tir1.GetComponent<carpismalar>().enabled=true;
			tir2.GetComponent<carpismalar>().enabled=false;
			kamyon1.GetComponent<carpismalar>().enabled=true;
			
			break;
		// This is the only case that enables arac_1_kamyon.
		case 6: //kamyon1 seçiliyken

			otobus1.GetComponent<arac_1_otobus>().enabled=false;
			otobus2.GetComponent<arac_1_otobus>().enabled=false;
			otobus3.GetComponent<arac_1_otobus>().enabled=false;
			tir1.GetComponent<arac_1_tir>().enabled=false;
			tir2.GetComponent<arac_1_tir>().enabled=false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=true;

			otobus1_ok.SetActive (false);
			otobus2_ok.SetActive (false);
			otobus3_ok.SetActive (false);
			tir1_ok.SetActive (false);
			tir2_ok.SetActive (false);
			kamyon1_ok.SetActive (true);


			otobus1.GetComponent<AudioSource>().enabled=false;
			otobus2.GetComponent<AudioSource>().enabled=false;
			otobus3.GetComponent<AudioSource>().enabled=false;
			tir1.GetComponent<AudioSource>().enabled=false;
			tir2.GetComponent<AudioSource>().enabled=false;
			kamyon1.GetComponent<AudioSource>().enabled=true;

			otobus1.GetComponent<carpismalar>().enabled=true;
			otobus2.GetComponent<carpismalar>().enabled=true;
			otobus3.GetComponent<carpismalar>().enabled=true;
			tir1.GetComponent<carpismalar>().enabled=true;
			tir2.GetComponent<carpismalar>().enabled=true;
			kamyon1.GetComponent<carpismalar>().enabled=false;
			
			break;
		}
	}
}
