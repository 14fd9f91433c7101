/*
 * Lets the player choose which of four scene vehicles is active by tapping it. At most one vehicle
 * has its controls, sound and marker switched on at a time. Start finds the vehicles by name and
 * sizes two screen regions from a saved preference and the screen width. It also switches on one
 * of two target objects according to a saved camera choice. Each Update decides whether the latest
 * touch lies outside both regions, then raycasts from that touch to update the kontrol index, and
 * finally reapplies the component states for that index.
 */
using UnityEngine;

public class Level17_Kontrol : MonoBehaviour {
	public Texture2D foreground;
	public GameObject butonlar;
	public GameObject minikamyon1;
	public GameObject minikamyon2;
	public GameObject hback;
	public GameObject sedan;
	string mesaj;
	bool ignoreRaycast = false;
	public GameObject minikamyon1_ok;
	public GameObject minikamyon2_ok;
	public GameObject sedan_ok;
	public GameObject hback_ok;
	public GUISkin yukleniyorSkin;
	public int kontrol;
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	public int kamera;
	/// <summary>
	/// Regions where touches must not change the selection, in touch coordinates whose origin is
	/// the bottom-left corner. Both stay zero-sized, and so contain no point, when the saved
	/// preference is neither 1 nor 2.
	/// </summary>
	Rect sagalan;
	Rect solalan;
	/// <summary>
	/// Set by the touch loop in Update and kept between frames; true means the most recent touch
	/// fell outside both regions.
	/// </summary>
	bool degissinmi;

	void Start () {
		// These lookups by name overwrite whatever was assigned in the Inspector, so each vehicle
		// must exist in the scene under exactly this name.
		sedan = GameObject.Find ("sedan");
		hback = GameObject.Find ("hback");
		minikamyon1 = GameObject.Find ("minikamyon1");
		minikamyon2 = GameObject.Find ("minikamyon2");
		// Extra width for the wider region, one twenty-fifth of the screen in whole pixels. At
		// 1280 pixels this is 51, so with preference 2 sagalan spans x 829 to 1280 and is 200
		// high.
		int sagkenar = (int)(Screen.width/25);
		// Preference 2 puts the wider region at the right edge and the narrow one at the left, and
		// preference 1 mirrors them. Screens 1900 pixels wide or more get both regions doubled.
		int konsecimi = PlayerPrefs.GetInt("konsecimi");
		if (konsecimi == 2){
			if (Screen.width < 1900){
				sagalan = new Rect(Screen.width-400-sagkenar, 0, 400+sagkenar, 200);
				solalan = new Rect(0, 0, 180, 330);
			}else{
				sagalan = new Rect(Screen.width-800-sagkenar, 0, 800+sagkenar, 400);
				solalan = new Rect(0, 0, 360, 660);
			}
		}
		if (konsecimi == 1){
			if (Screen.width < 1900){
				sagalan = new Rect(0, 0, 400+sagkenar, 200);
				solalan = new Rect(Screen.width-180, 0, 180, 330);
			}else{
				sagalan = new Rect(0, 0, 800+sagkenar, 400);
				solalan = new Rect(Screen.width-360, 0, 360, 660);
			}
		}
		// Selection starts on minikamyon1 before any touch arrives.
		kontrol = 1;
		// Both targets are switched off first, so a saved camera choice other than 1 or 2 leaves
		// neither active.
		UsrDfnTrg.SetActive(false);
		ImgTrg.SetActive(false);
		kamera = PlayerPrefs.GetInt ("kamsecimi");
		if (kamera == 2){
			UsrDfnTrg.SetActive(true);
			ImgTrg.SetActive(false);
		}
		if (kamera == 1){
			UsrDfnTrg.SetActive(false);
			ImgTrg.SetActive(true);
		}
	}

	void Update () {
		// Only the last touch in the array decides the flag, since each pass overwrites it.
		foreach (Touch dokunma in Input.touches){
			if (sagalan.Contains(dokunma.position) || solalan.Contains(dokunma.position)){
				degissinmi = false;
			}else{
				degissinmi = true;
			}
		}
		// The ray uses the last touch, the same one that decided the panel test.
		if (degissinmi && Input.touchCount > 0){
			// Selection is skipped while Time.timeScale is exactly 0 or exactly 0.5; any other
			// scale allows it.
			if (Time.timeScale != 0 && Time.timeScale != 0.5f){
				if (true){
					RaycastHit hit;
					// Camera.main is the camera tagged MainCamera; the ray runs from it through
					// the touch point into the scene.
					var ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);
					if (Physics.Raycast (ray,out hit)){
						// Matching uses the hit object's own name, so a hit on an unlisted object,
						// or on a child collider with another name, leaves kontrol unchanged.
						if (hit.transform.name == ("minikamyon1")){
							kontrol = 1;
						}
						if (hit.transform.name == ("minikamyon2")){
							kontrol = 2;
						}
						if (hit.transform.name == ("hback")){
							kontrol = 3;
						}
						if (hit.transform.name == ("sedan")){
							kontrol = 4;
						}
					}
				}
			}
		}
		// The states are reapplied every frame, not only when kontrol changes. Values outside 0 to
		// 4 match no case and leave the components as they are.
		switch (kontrol) {
			// Case 0 turns off every driver script and marker but leaves the AudioSource and
			// carpismalar components as they were.
			case 0:
				minikamyon1.GetComponent<arac_1_minikamyon> ().enabled = false;
				minikamyon2.GetComponent<arac_1_minikamyon> ().enabled = false;
				hback.GetComponent<arac_1_hback> ().enabled = false;		
				sedan.GetComponent<arac_1_sedan> ().enabled = false;
				minikamyon1_ok.SetActive(false);
				minikamyon2_ok.SetActive(false);
				hback_ok.SetActive(false);
				sedan_ok.SetActive(false);
			break;
			// Each of cases 1 to 4 enables the chosen vehicle's driver script, AudioSource and
			// marker, and disables those of the other three.
			case 1:
				minikamyon1.GetComponent<arac_1_minikamyon> ().enabled = true;
				minikamyon2.GetComponent<arac_1_minikamyon> ().enabled = false;
				hback.GetComponent<arac_1_hback> ().enabled = false;		
				sedan.GetComponent<arac_1_sedan> ().enabled = false;
				minikamyon1.GetComponent<AudioSource> ().enabled = true;
				minikamyon2.GetComponent<AudioSource> ().enabled = false;
				hback.GetComponent<AudioSource> ().enabled = false;		
				sedan.GetComponent<AudioSource> ().enabled = false;
				minikamyon1_ok.SetActive(true);
				minikamyon2_ok.SetActive(false);
				hback_ok.SetActive(false);
				sedan_ok.SetActive(false);
				// carpismalar is set the opposite way: off on the selected vehicle and on for the
				// other three.
				minikamyon1.GetComponent<carpismalar> ().enabled = false;
				minikamyon2.GetComponent<carpismalar> ().enabled = true;
				hback.GetComponent<carpismalar> ().enabled = true;		
				sedan.GetComponent<carpismalar> ().enabled = true;
			break;
			case 2:
				minikamyon1.GetComponent<arac_1_minikamyon> ().enabled = false;
				minikamyon2.GetComponent<arac_1_minikamyon> ().enabled = true;
				hback.GetComponent<arac_1_hback> ().enabled = false;	
				sedan.GetComponent<arac_1_sedan> ().enabled = false;
				minikamyon1.GetComponent<AudioSource> ().enabled = false;
				minikamyon2.GetComponent<AudioSource> ().enabled = true;
				hback.GetComponent<AudioSource> ().enabled = false;	
				sedan.GetComponent<AudioSource> ().enabled = false;
				minikamyon1_ok.SetActive(false);
				minikamyon2_ok.SetActive(true);
				hback_ok.SetActive(false);
				sedan_ok.SetActive(false);
				minikamyon1.GetComponent<carpismalar> ().enabled = true;
				minikamyon2.GetComponent<carpismalar> ().enabled = false;
				hback.GetComponent<carpismalar> ().enabled = true;		
				sedan.GetComponent<carpismalar> ().enabled = true;
			break;
			case 3:
				minikamyon1.GetComponent<arac_1_minikamyon> ().enabled = false;
				minikamyon2.GetComponent<arac_1_minikamyon> ().enabled = false;
				hback.GetComponent<arac_1_hback> ().enabled = true;
				sedan.GetComponent<arac_1_sedan> ().enabled = false;
				minikamyon1.GetComponent<AudioSource> ().enabled = false;
				minikamyon2.GetComponent<AudioSource> ().enabled = false;
				hback.GetComponent<AudioSource> ().enabled = true;		
				sedan.GetComponent<AudioSource> ().enabled = false;
				minikamyon1_ok.SetActive(false);
				minikamyon2_ok.SetActive(false);
				hback_ok.SetActive(true);
				sedan_ok.SetActive(false);
				minikamyon1.GetComponent<carpismalar> ().enabled = true;
				minikamyon2.GetComponent<carpismalar> ().enabled = true;
				hback.GetComponent<carpismalar> ().enabled = false;		
				sedan.GetComponent<carpismalar> ().enabled = true;
			break;
			case 4:
				minikamyon1.GetComponent<arac_1_minikamyon> ().enabled = false;
				minikamyon2.GetComponent<arac_1_minikamyon> ().enabled = false;
				hback.GetComponent<arac_1_hback> ().enabled = false;		
				sedan.GetComponent<arac_1_sedan> ().enabled = true;
				minikamyon1.GetComponent<AudioSource> ().enabled = false;
				minikamyon2.GetComponent<AudioSource> ().enabled = false;
				hback.GetComponent<AudioSource> ().enabled = false;		
				sedan.GetComponent<AudioSource> ().enabled = true;
				minikamyon1_ok.SetActive(false);
				minikamyon2_ok.SetActive(false);
				hback_ok.SetActive(false);
				sedan_ok.SetActive(true);
				minikamyon1.GetComponent<carpismalar> ().enabled = true;
				minikamyon2.GetComponent<carpismalar> ().enabled = true;
				hback.GetComponent<carpismalar> ().enabled = true;		
				sedan.GetComponent<carpismalar> ().enabled = false;
			break;
		}
	}
}
