/*
 * Handles tap-to-select among four scene vehicles, here including a pickup, and keeps at most one
 * of them driven, audible and marked. Start looks up the vehicles by name and places two
 * touch-blocking screen regions from a saved preference and the screen width. It also activates
 * one of two target objects from a saved camera choice. Each Update tests the latest touch against
 * those regions, raycasts from it to pick a kontrol index, and then applies that index's component
 * states on every frame.
 */
using UnityEngine;

public class Level18_Kontrol : MonoBehaviour {
	public Texture2D foreground;
	public GameObject butonlar;
	public GameObject minikamyon1;
	public GameObject hback;
	public GameObject sedan;
	public GameObject pickup;
	string mesaj;
	bool ignoreRaycast = false;
	public GameObject minikamyon1_ok;
	public GameObject hback_ok;
	public GameObject sedan_ok;
	public GameObject pickup_ok;
	public GUISkin yukleniyorSkin;
	public int kontrol;
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	public int kamera;
	/// <summary>
	/// Touches inside either rectangle never change the selection. Both rectangles keep their
	/// default zero size when the saved preference is neither 1 nor 2, and then no touch is
	/// blocked.
	/// </summary>
	private Rect sagalan;
	private Rect solalan;
	/// <summary>
	/// Holds the result of the last processed touch across frames, so it is only read when at least
	/// one touch is present.
	/// </summary>
	bool degissinmi;

	void Start () {
		// Each object must exist in the scene under exactly this name, because the lookup replaces
		// any Inspector assignment.
		sedan = GameObject.Find ("sedan");
		pickup = GameObject.Find ("pickup");
		hback = GameObject.Find ("hback");
		minikamyon1 = GameObject.Find ("minikamyon1");
		// One twenty-fifth of the screen width in whole pixels. At 800 pixels this is 32, so
		// preference 1 gives sagalan x 0 to 432, and solalan starts at x 620 and is 180 wide.
		int sagkenar = (int)(Screen.width/25);
		// The two branches mirror each other horizontally, and widths of 1900 pixels or more
		// double every region size.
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
		kontrol = 1;
		// Clearing both targets first means any saved camera choice other than 1 or 2 leaves both
		// inactive.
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
		// The flag reflects only the final touch in the array, since every pass overwrites it.
		foreach (Touch dokunma in Input.touches){
			if (sagalan.Contains(dokunma.position) || solalan.Contains(dokunma.position)){
				degissinmi = false;
			}else{
				degissinmi = true;
			}
		}
		if (degissinmi && Input.touchCount > 0){
			// A scale of exactly 0 or 0.5 blocks selection; every other value lets the raycast
			// run.
			if (Time.timeScale != 0 && Time.timeScale != 0.5f){
				if (true){
					RaycastHit hit;
					// The last touch is projected through the MainCamera-tagged camera into the
					// scene.
					var ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);
					if (Physics.Raycast (ray,out hit)){
						// Index mapping here is minikamyon1 1, hback 2, pickup 3, sedan 4. A hit
						// on any other name keeps the previous index.
						if (hit.transform.name == ("minikamyon1")){
							kontrol = 1;
						}
						if (hit.transform.name == ("hback")){
							kontrol = 2;
						}
						if (hit.transform.name == ("pickup")){
							kontrol = 3;
						}
						if (hit.transform.name == ("sedan")){
							kontrol = 4;
						}
					}
				}
			}
		}
		// This runs every frame whatever the input, so component changes made elsewhere are
		// overwritten while kontrol stays in 1 to 4.
		switch (kontrol) {
			// Case 0 clears the driver scripts and markers only; sounds and carpismalar stay in
			// their last state.
			case 0:
				minikamyon1.GetComponent<arac_1_minikamyon> ().enabled = false;
				hback.GetComponent<arac_1_hback> ().enabled = false;		
				pickup.GetComponent<arac_1_pickup> ().enabled = false;
				sedan.GetComponent<arac_1_sedan> ().enabled = false;
				minikamyon1_ok.SetActive(false);
				hback_ok.SetActive(false);
				pickup_ok.SetActive(false);
				sedan_ok.SetActive(false);
			break;
			// For the chosen vehicle, the driver script, marker and AudioSource go on, and for the
			// other three they go off.
			case 1:
				minikamyon1.GetComponent<arac_1_minikamyon> ().enabled = true;
				hback.GetComponent<arac_1_hback> ().enabled = false;		
				pickup.GetComponent<arac_1_pickup> ().enabled = false;
				sedan.GetComponent<arac_1_sedan> ().enabled = false;
				minikamyon1_ok.SetActive(true);
				hback_ok.SetActive(false);
				pickup_ok.SetActive(false);
				sedan_ok.SetActive(false);
				minikamyon1.GetComponent<AudioSource> ().enabled = true;
				hback.GetComponent<AudioSource> ().enabled = false;		
				pickup.GetComponent<AudioSource> ().enabled = false;
				sedan.GetComponent<AudioSource> ().enabled = false;
				// carpismalar is the reverse: disabled only on the selected vehicle and enabled on
				// the rest.
				minikamyon1.GetComponent<carpismalar> ().enabled = false;
				hback.GetComponent<carpismalar> ().enabled = true;		
				pickup.GetComponent<carpismalar> ().enabled = true;
				sedan.GetComponent<carpismalar> ().enabled = true;
			break;
			case 2:
				minikamyon1.GetComponent<arac_1_minikamyon> ().enabled = false;
				hback.GetComponent<arac_1_hback> ().enabled = true;	
				pickup.GetComponent<arac_1_pickup> ().enabled = false;
				sedan.GetComponent<arac_1_sedan> ().enabled = false;
				minikamyon1_ok.SetActive(false);
				hback_ok.SetActive(true);
				pickup_ok.SetActive(false);
				sedan_ok.SetActive(false);
				minikamyon1.GetComponent<AudioSource> ().enabled = false;
				hback.GetComponent<AudioSource> ().enabled = true;		
				pickup.GetComponent<AudioSource> ().enabled = false;
				sedan.GetComponent<AudioSource> ().enabled = false;
				minikamyon1.GetComponent<carpismalar> ().enabled = true;
				hback.GetComponent<carpismalar> ().enabled = false;		
				pickup.GetComponent<carpismalar> ().enabled = true;
				sedan.GetComponent<carpismalar> ().enabled = true;
			break;
			case 3:
				minikamyon1.GetComponent<arac_1_minikamyon> ().enabled = false;
				hback.GetComponent<arac_1_hback> ().enabled = false;
				pickup.GetComponent<arac_1_pickup> ().enabled = true;	
				sedan.GetComponent<arac_1_sedan> ().enabled = false;
				minikamyon1_ok.SetActive(false);
				hback_ok.SetActive(false);
				pickup_ok.SetActive(true);
				sedan_ok.SetActive(false);
				minikamyon1.GetComponent<AudioSource> ().enabled = false;
				hback.GetComponent<AudioSource> ().enabled = false;		
				pickup.GetComponent<AudioSource> ().enabled = true;
				sedan.GetComponent<AudioSource> ().enabled = false;
				minikamyon1.GetComponent<carpismalar> ().enabled = true;
				hback.GetComponent<carpismalar> ().enabled = true;		
				pickup.GetComponent<carpismalar> ().enabled = false;	
				sedan.GetComponent<carpismalar> ().enabled = true;
			break;
			case 4:
				minikamyon1.GetComponent<arac_1_minikamyon> ().enabled = false;
				hback.GetComponent<arac_1_hback> ().enabled = false;		
				pickup.GetComponent<arac_1_pickup> ().enabled = false;
				sedan.GetComponent<arac_1_sedan> ().enabled = true;
				minikamyon1_ok.SetActive(false);
				hback_ok.SetActive(false);
				pickup_ok.SetActive(false);
				sedan_ok.SetActive(true);
				minikamyon1.GetComponent<AudioSource> ().enabled = false;
				hback.GetComponent<AudioSource> ().enabled = false;		
				pickup.GetComponent<AudioSource> ().enabled = false;
				sedan.GetComponent<AudioSource> ().enabled = true;
				minikamyon1.GetComponent<carpismalar> ().enabled = true;
				hback.GetComponent<carpismalar> ().enabled = true;		
				pickup.GetComponent<carpismalar> ().enabled = true;
				sedan.GetComponent<carpismalar> ().enabled = false;
			break;
		}
	}
}
