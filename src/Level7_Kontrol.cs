/*
 * Lets the player pick which of four vehicles to drive by tapping it, while taps on the two
 * on-screen control areas are ignored. Start finds the vehicles by name, lays out those areas from
 * the saved handedness choice and the screen width, and shows one of two camera-target objects
 * from the saved camera choice. Each frame, Update may change kontrol from a raycast under the
 * last touch, and the switch then applies kontrol. For 1 to 4, the chosen vehicle gets its
 * controller, marker and sound on and its carpismalar off, and the others get the reverse; 0 turns
 * every controller and marker off.
 */
using UnityEngine;

public class Level7_Kontrol : MonoBehaviour {
	
	public Texture2D foreground;
	public GameObject butonlar;
	public GameObject sedan1, pickup2, sedan2, pickup4;
	string mesaj;
	bool ignoreRaycast;
	public GameObject sedan1_ok, pickup2_ok, sedan2_ok, pickup4_ok;
	public GUISkin yukleniyorSkin;
	/// <summary>
	/// Vehicle being driven: 1 sedan1, 2 pickup2, 3 sedan2, 4 pickup4, 0 none. Start does not set
	/// it, so it begins at the Inspector value. Values outside 0 to 4 match no case and change
	/// nothing.
	/// </summary>
	public int kontrol;
	public GameObject ImgTrg, UsrDfnTrg;
	public int kamera;
	
	/// <summary>
	/// Screen rectangles where taps never select a vehicle, in touch coordinates with the origin at
	/// the bottom-left. They stay zero-sized when konsecimi is neither 1 nor 2, and a zero-sized
	/// Rect contains no point, so then every touch can select.
	/// </summary>
	Rect sagalan, solalan;
	/// <summary>
	/// Area-test result for the last touch seen. It keeps its value across frames, but the
	/// touchCount check keeps it from acting when no finger is down.
	/// </summary>
	bool degissinmi;

	// Use this for initialization
	void Start () {

		// The public vehicle fields are overwritten by name lookup, so the scene objects must be
		// named exactly sedan1, pickup2, sedan2 and pickup4.
		sedan1 = GameObject.Find ("sedan1");
		pickup2 = GameObject.Find ("pickup2");
		sedan2 = GameObject.Find ("sedan2");
		pickup4 = GameObject.Find ("pickup4");
		
		// Integer division happens before the float conversion. On a 1280-wide screen this gives
		// 51, so in right-hand mode sagalan starts at x 1280 - 400 - 51 = 829 and spans 451 by 200
		// pixels to the right edge.
		float bosluk = Screen.width / 25;
		// PlayerPrefs.GetInt returns 0 for a missing key, which matches neither branch below.
		int konSecimi = PlayerPrefs.GetInt ("konsecimi");
		if (konSecimi == 2) {//sağeli kon. sec
			// Below 1900 px of width the control areas use base sizes. From 1900 up they are
			// doubled, e.g. a 400 + bosluk wide, 200 high area becomes 800 + bosluk by 400.
			if (Screen.width < 1900) {
				sagalan = new Rect (Screen.width - 400 - bosluk, 0, 400 + bosluk, 200);
				solalan = new Rect (0, 0, 180, 330);
			} else {
				sagalan = new Rect (Screen.width - 800 - bosluk, 0, 800 + bosluk, 400);
				solalan = new Rect (0, 0, 360, 660);
			}
		}
		// Mirror of the right-hand layout, e.g. solalan at x 1280 - 180 = 1100 on a 1280-wide
		// screen.
		if (konSecimi == 1) {//solaeli kon. sec
			if (Screen.width < 1900) {
				sagalan = new Rect (0, 0, 400 + bosluk, 200);
				solalan = new Rect (Screen.width - 180, 0, 180, 330);
			} else {
				sagalan = new Rect (0, 0, 800 + bosluk, 400);
				solalan = new Rect (Screen.width - 360, 0, 360, 660);
			}
		}
		
		// Both targets are switched off first, so any kamsecimi other than 1 or 2 leaves neither
		// active.
		UsrDfnTrg.SetActive (false);
		ImgTrg.SetActive (false);
		kamera = PlayerPrefs.GetInt ("kamsecimi");
		
		if (kamera == 2) {//ucuncu sec
			UsrDfnTrg.SetActive (true);
			ImgTrg.SetActive (false);
		} 
		
		if (kamera == 1) {//image sec
			UsrDfnTrg.SetActive (false);
			ImgTrg.SetActive (true);
			
		}
	}
	
	// Update is called once per frame
	void Update () {
		
		// Each touch overwrites degissinmi, so only the last touch in the array decides. A finger
		// resting on a control area can hide a tap elsewhere, and the reverse.
		foreach (Touch dokunus in Input.touches) {
			if (sagalan.Contains (dokunus.position) || solalan.Contains (dokunus.position)) {
				degissinmi = false;
			} else {
				degissinmi = true;
			}
		}
		
		if (degissinmi && Input.touchCount > 0) {
			// Selection is skipped while the time scale is exactly 0 or 0.5.
			if (Time.timeScale != 0 && Time.timeScale != 0.5f) {
				// The ray uses the last touch, the same one the area check above ended on.
				Ray ray = Camera.main.ScreenPointToRay (Input.GetTouch (Input.touchCount - 1).position);
				RaycastHit hit;
				// Only a hit whose transform name equals one of the four names changes kontrol.
				// Hitting anything else, or nothing, keeps the current choice.
				if (Physics.Raycast (ray, out hit) == true) {
					if (hit.transform.name == "sedan1") {
						kontrol = 1;
					}
					
					if (hit.transform.name == "pickup2") {
						kontrol = 2;
						
					}
					
					if (hit.transform.name == "sedan2") {
						kontrol = 3;
						
					}
					
					if (hit.transform.name == "pickup4") {
						kontrol = 4;
						
					}
				}
			}
		}
		
		// Runs every frame, so component states are reapplied from kontrol each time, not just
		// when it changes.
		switch (kontrol) {
		
		// Turns off every controller and marker but leaves carpismalar and AudioSource states as
		// they were.
		case 0:
			sedan1.GetComponent<arac_1_sedan> ().enabled = false;
			pickup2.GetComponent<arac_1_pickup> ().enabled = false;
			sedan2.GetComponent<arac_1_sedan> ().enabled = false;
			pickup4.GetComponent<arac_1_pickup> ().enabled = false;
			sedan1_ok.SetActive (false);
			pickup2_ok.SetActive (false);
			sedan2_ok.SetActive (false);
			pickup4_ok.SetActive (false);

			break;
		
		case 1:
			sedan1.GetComponent<arac_1_sedan> ().enabled = true;
			pickup2.GetComponent<arac_1_pickup> ().enabled = false;
			sedan2.GetComponent<arac_1_sedan> ().enabled = false;
			pickup4.GetComponent<arac_1_pickup> ().enabled = false;
			sedan1_ok.SetActive (true);
			pickup2_ok.SetActive (false);
			sedan2_ok.SetActive (false);
			pickup4_ok.SetActive (false);

			
			// The driven vehicle has carpismalar off while the other three have it on. Cases 2 to
			// 4 follow the same pattern for their own vehicle.
			sedan1.GetComponent<carpismalar> ().enabled = false;
			pickup2.GetComponent<carpismalar> ().enabled = true;
			sedan2.GetComponent<carpismalar> ().enabled = true;
			pickup4.GetComponent<carpismalar> ().enabled = true;

			
			sedan1.GetComponent<AudioSource> ().enabled = true;
			pickup2.GetComponent<AudioSource> ().enabled = false;
			sedan2.GetComponent<AudioSource> ().enabled = false;
			pickup4.GetComponent<AudioSource> ().enabled = false;
			break;
		
		case 2:
			sedan1.GetComponent<arac_1_sedan> ().enabled = false;
			pickup2.GetComponent<arac_1_pickup> ().enabled = true;
			sedan2.GetComponent<arac_1_sedan> ().enabled = false;
			pickup4.GetComponent<arac_1_pickup> ().enabled = false;
			
			sedan1.GetComponent<carpismalar> ().enabled = true;
			pickup2.GetComponent<carpismalar> ().enabled = false;
			sedan2.GetComponent<carpismalar> ().enabled = true;
			pickup4.GetComponent<carpismalar> ().enabled = true;
			sedan1_ok.SetActive (false);
			pickup2_ok.SetActive (true);
			sedan2_ok.SetActive (false);
			pickup4_ok.SetActive (false);
			
			sedan1.GetComponent<AudioSource> ().enabled = false;
			pickup2.GetComponent<AudioSource> ().enabled = true;
			sedan2.GetComponent<AudioSource> ().enabled = false;
			pickup4.GetComponent<AudioSource> ().enabled = false;
			break;
		
		case 3:
			sedan1.GetComponent<arac_1_sedan> ().enabled = false;
			pickup2.GetComponent<arac_1_pickup> ().enabled = false;
			sedan2.GetComponent<arac_1_sedan> ().enabled = true;
			pickup4.GetComponent<arac_1_pickup> ().enabled = false;
			
			sedan1.GetComponent<carpismalar> ().enabled = true;
			pickup2.GetComponent<carpismalar> ().enabled = true;
			sedan2.GetComponent<carpismalar> ().enabled = false;
			pickup4.GetComponent<carpismalar> ().enabled = true;
			sedan1_ok.SetActive (false);
			pickup2_ok.SetActive (false);
			sedan2_ok.SetActive (true);
			pickup4_ok.SetActive (false);
			
			sedan1.GetComponent<AudioSource> ().enabled = false;
			pickup2.GetComponent<AudioSource> ().enabled = false;
			sedan2.GetComponent<AudioSource> ().enabled = true;
			pickup4.GetComponent<AudioSource> ().enabled = false;
			break;
		
		case 4:
			sedan1.GetComponent<arac_1_sedan> ().enabled = false;
			pickup2.GetComponent<arac_1_pickup> ().enabled = false;
			sedan2.GetComponent<arac_1_sedan> ().enabled = false;
			pickup4.GetComponent<arac_1_pickup> ().enabled = true;
			
			sedan1.GetComponent<carpismalar> ().enabled = true;
			pickup2.GetComponent<carpismalar> ().enabled = true;
			sedan2.GetComponent<carpismalar> ().enabled = true;
			pickup4.GetComponent<carpismalar> ().enabled = false;
			sedan1_ok.SetActive (false);
			pickup2_ok.SetActive (false);
			sedan2_ok.SetActive (false);
			pickup4_ok.SetActive (true);

			
			sedan1.GetComponent<AudioSource> ().enabled = false;
			pickup2.GetComponent<AudioSource> ().enabled = false;
			sedan2.GetComponent<AudioSource> ().enabled = false;
			pickup4.GetComponent<AudioSource> ().enabled = true;
			break;
		}
	}   
}
