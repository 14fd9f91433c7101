/*
 * Lets the player choose which of five vehicles to drive by tapping it, ignoring taps that land on
 * two control areas placed from the saved handedness choice and the screen width. Start finds the
 * vehicles by name, lays out those areas, starts with sedan2 selected and shows one of two
 * camera-target objects from the saved camera choice. Each frame, Update tests every touch against
 * the areas, raycasts from the last touch if it fell outside them, and may change kontrol. The
 * switch then turns on the chosen vehicle's controller, marker and sound, turns off its
 * carpismalar, and sets the other vehicles the opposite way.
 */
using UnityEngine;

public class Level8_Kontrol : MonoBehaviour {
	
	public Texture2D foreground;
	public GameObject butonlar;
	public GameObject pickup1, pickup2, sedan1, sedan2, sedan3;
	string mesaj;
	bool ignoreRaycast;
	public GameObject pickup1_ok, pickup2_ok, sedan1_ok, sedan2_ok, sedan3_ok;
	public GUISkin yukleniyorSkin;
	/// <summary>
	/// Selected vehicle: 1 sedan1, 2 sedan2, 3 sedan3, 4 pickup1, 5 pickup2, 0 none. Values outside
	/// 0 to 5 match no case and leave every component as it was.
	/// </summary>
	public int kontrol;
	public GameObject ImgTrg, UsrDfnTrg;
	public int kamera;
	
	/// <summary>
	/// Screen rectangles, with a bottom-left origin, where taps never select a vehicle. They stay
	/// zero-sized, and so contain no point, when konsecimi is neither 1 nor 2.
	/// </summary>
	Rect sagalan, solalan;
	/// <summary>
	/// Area-test result for the last touch. It persists across frames but acts only while a finger
	/// is down.
	/// </summary>
	bool degissinmi;

	// Use this for initialization
	void Start () {
		
		// Scene objects must carry exactly these names, because the Inspector values are replaced
		// here.
		sedan1 = GameObject.Find ("sedan1");
		pickup1 = GameObject.Find ("pickup1");
		pickup2 = GameObject.Find ("pickup2");
		sedan2 = GameObject.Find ("sedan2");
		sedan3 = GameObject.Find ("sedan3");
		
		// Integer division before the float conversion: 1920 / 25 gives 76. Since 1920 is not
		// below 1900, right-hand mode puts sagalan at x 1920 - 800 - 76 = 1044, 876 wide and 400
		// high, with solalan 360 by 660 at the left.
		float bosluk = Screen.width / 25;
		// A missing key reads as 0, which matches neither branch.
		int konSecimi = PlayerPrefs.GetInt ("konsecimi");
		if (konSecimi == 2) {//sağeli kon. sec
			if (Screen.width < 1900) {
				sagalan = new Rect (Screen.width - 400 - bosluk, 0, 400 + bosluk, 200);
				solalan = new Rect (0, 0, 180, 330);
			} else {
				sagalan = new Rect (Screen.width - 800 - bosluk, 0, 800 + bosluk, 400);
				solalan = new Rect (0, 0, 360, 660);
			}
		}
		// Mirrored layout: the wide area sits at the bottom-left and the narrow one at the
		// bottom-right edge.
		if (konSecimi == 1) {//solaeli kon. sec
			if (Screen.width < 1900) {
				sagalan = new Rect (0, 0, 400 + bosluk, 200);
				solalan = new Rect (Screen.width - 180, 0, 180, 330);
			} else {
				sagalan = new Rect (0, 0, 800 + bosluk, 400);
				solalan = new Rect (Screen.width - 360, 0, 360, 660);
			}
		}
		
		// Overrides any Inspector value, so the level opens driving sedan2.
		kontrol = 2;
		
		// Both targets start off, so a kamsecimi other than 1 or 2 shows neither.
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
		
		// Holds the last touch found outside both areas. It stays at zero when the last touch is
		// inside one, but then degissinmi is false and no ray is cast.
		Vector2 secimNoktasi = Vector2.zero;
		// Each pass overwrites degissinmi, so the last touch decides. If a finger on a control
		// area comes after a tap elsewhere, degissinmi ends false and nothing is selected, even
		// though secimNoktasi holds that tap.
		foreach (Touch dokunus in Input.touches) {
			if (sagalan.Contains (dokunus.position) || solalan.Contains (dokunus.position)) {
				degissinmi = false;
			} else {
				degissinmi = true;
				secimNoktasi = dokunus.position;
			}
		}
		
		if (degissinmi && Input.touchCount > 0) {
			// Selection is skipped while the time scale is exactly 0 or 0.5.
			if (Time.timeScale != 0 && Time.timeScale != 0.5f) {
				// The raycast uses the same touch the area check evaluated last.
				Ray ray = Camera.main.ScreenPointToRay (secimNoktasi);
				RaycastHit hit;
				// kontrol changes only when the hit transform's name equals one of the five names;
				// any other hit, or none, keeps the current vehicle.
				if (Physics.Raycast (ray, out hit) == true) {
					if (hit.transform.name == "sedan1") {
						kontrol = 1;
					}
					
					if (hit.transform.name == "sedan2") {
						kontrol = 2;
						
					}
					
					if (hit.transform.name == "sedan3") {
						kontrol = 3;
						
					}
					
					if (hit.transform.name == "pickup1") {
						kontrol = 4;
						
					}

					if (hit.transform.name == "pickup2") {
						kontrol = 5;
					}
				}
			}
		}
		
		// Runs every frame, so component states are reapplied from kontrol continuously.
		switch (kontrol) {
		
		// Turns off every controller, sound and marker but leaves carpismalar states unchanged.
		case 0:
			sedan1.GetComponent<arac_1_sedan> ().enabled = false;
			sedan2.GetComponent<arac_1_sedan> ().enabled = false;
			sedan3.GetComponent<arac_1_sedan> ().enabled = false;
			pickup1.GetComponent<arac_1_pickup> ().enabled = false;
			pickup2.GetComponent<arac_1_pickup> ().enabled = false;
			sedan1.GetComponent<AudioSource> ().enabled = false;
			sedan2.GetComponent<AudioSource> ().enabled = false;
			sedan3.GetComponent<AudioSource> ().enabled = false;
			pickup1.GetComponent<AudioSource> ().enabled = false;
			pickup2.GetComponent<AudioSource> ().enabled = false;
			sedan1_ok.SetActive (false);
			sedan2_ok.SetActive (false);
			sedan3_ok.SetActive (false);
			pickup1_ok.SetActive (false);
			pickup2_ok.SetActive (false);
			break;

		case 1:
			// Sedans are driven through arac_1_sedan and pickups through arac_1_pickup, so each
			// object found in Start must carry the component type its case asks for.
			sedan1.GetComponent<arac_1_sedan> ().enabled = true;
			sedan2.GetComponent<arac_1_sedan> ().enabled = false;
			sedan3.GetComponent<arac_1_sedan> ().enabled = false;
			pickup1.GetComponent<arac_1_pickup> ().enabled = false;
			pickup2.GetComponent<arac_1_pickup> ().enabled = false;
			sedan1_ok.SetActive (true);
			sedan2_ok.SetActive (false);
			sedan3_ok.SetActive (false);
			pickup1_ok.SetActive (false);
			pickup2_ok.SetActive (false);



			sedan1.GetComponent<AudioSource> ().enabled = true;
			sedan2.GetComponent<AudioSource> ().enabled = false;
			sedan3.GetComponent<AudioSource> ().enabled = false;
			pickup1.GetComponent<AudioSource> ().enabled = false;
			pickup2.GetComponent<AudioSource> ().enabled = false;

			// Only the driven vehicle has carpismalar off. Cases 2 to 5 repeat this for their own
			// vehicle.
			sedan1.GetComponent<carpismalar> ().enabled = false;
			sedan2.GetComponent<carpismalar> ().enabled = true;
			sedan3.GetComponent<carpismalar> ().enabled = true;
			pickup1.GetComponent<carpismalar> ().enabled = true;
			pickup2.GetComponent<carpismalar> ().enabled = true;
			
			
			break;
		
		case 2:
			sedan1.GetComponent<arac_1_sedan> ().enabled = false;
			sedan2.GetComponent<arac_1_sedan> ().enabled = true;
			sedan3.GetComponent<arac_1_sedan> ().enabled = false;
			pickup1.GetComponent<arac_1_pickup> ().enabled = false;
			pickup2.GetComponent<arac_1_pickup> ().enabled = false;
			sedan1_ok.SetActive (false);
			sedan2_ok.SetActive (true);
			sedan3_ok.SetActive (false);
			pickup1_ok.SetActive (false);
			pickup2_ok.SetActive (false);


			// Exactly one AudioSource is enabled per case, the one on the driven vehicle.
			sedan1.GetComponent<AudioSource> ().enabled = false;
			sedan2.GetComponent<AudioSource> ().enabled = true;
			sedan3.GetComponent<AudioSource> ().enabled = false;
			pickup1.GetComponent<AudioSource> ().enabled = false;
			pickup2.GetComponent<AudioSource> ().enabled = false;

			sedan1.GetComponent<carpismalar> ().enabled = true;
			sedan2.GetComponent<carpismalar> ().enabled = false;
			sedan3.GetComponent<carpismalar> ().enabled = true;
			pickup1.GetComponent<carpismalar> ().enabled = true;
			pickup2.GetComponent<carpismalar> ().enabled = true;
			

			break;
		
		case 3:
			sedan1.GetComponent<arac_1_sedan> ().enabled = false;
			sedan2.GetComponent<arac_1_sedan> ().enabled = false;
			sedan3.GetComponent<arac_1_sedan> ().enabled = true;
			pickup1.GetComponent<arac_1_pickup> ().enabled = false;
			pickup2.GetComponent<arac_1_pickup> ().enabled = false;
			sedan1_ok.SetActive (false);
			sedan2_ok.SetActive (false);
			sedan3_ok.SetActive (true);
			pickup1_ok.SetActive (false);
			pickup2_ok.SetActive (false);


			sedan1.GetComponent<AudioSource> ().enabled = false;
			sedan2.GetComponent<AudioSource> ().enabled = false;
			sedan3.GetComponent<AudioSource> ().enabled = true;
			pickup1.GetComponent<AudioSource> ().enabled = false;
			pickup2.GetComponent<AudioSource> ().enabled = false;

			sedan1.GetComponent<carpismalar> ().enabled = true;
			sedan2.GetComponent<carpismalar> ().enabled = true;
			sedan3.GetComponent<carpismalar> ().enabled = false;
			pickup1.GetComponent<carpismalar> ().enabled = true;
			pickup2.GetComponent<carpismalar> ().enabled = true;
			

			break;
		
		case 4:
			sedan1.GetComponent<arac_1_sedan> ().enabled = false;
			sedan2.GetComponent<arac_1_sedan> ().enabled = false;
			sedan3.GetComponent<arac_1_sedan> ().enabled = false;
			pickup1.GetComponent<arac_1_pickup> ().enabled = true;
			pickup2.GetComponent<arac_1_pickup> ().enabled = false;
			sedan1_ok.SetActive (false);
			sedan2_ok.SetActive (false);
			sedan3_ok.SetActive (false);
			pickup1_ok.SetActive (true);
			pickup2_ok.SetActive (false);


			sedan1.GetComponent<AudioSource> ().enabled = false;
			sedan2.GetComponent<AudioSource> ().enabled = false;
			sedan3.GetComponent<AudioSource> ().enabled = false;
			pickup1.GetComponent<AudioSource> ().enabled = true;
			pickup2.GetComponent<AudioSource> ().enabled = false;
			
			sedan1.GetComponent<carpismalar> ().enabled = true;
			sedan2.GetComponent<carpismalar> ().enabled = true;
			sedan3.GetComponent<carpismalar> ().enabled = true;
			pickup1.GetComponent<carpismalar> ().enabled = false;
			pickup2.GetComponent<carpismalar> ().enabled = true;

			break;

		case 5:
			sedan1.GetComponent<arac_1_sedan> ().enabled = false;
			sedan2.GetComponent<arac_1_sedan> ().enabled = false;
			sedan3.GetComponent<arac_1_sedan> ().enabled = false;
			pickup1.GetComponent<arac_1_pickup> ().enabled = false;
			pickup2.GetComponent<arac_1_pickup> ().enabled = true;
			sedan1_ok.SetActive (false);
			sedan2_ok.SetActive (false);
			sedan3_ok.SetActive (false);
			pickup1_ok.SetActive (false);
			pickup2_ok.SetActive (true);


			sedan1.GetComponent<AudioSource> ().enabled = false;
			sedan2.GetComponent<AudioSource> ().enabled = false;
			sedan3.GetComponent<AudioSource> ().enabled = false;
			pickup1.GetComponent<AudioSource> ().enabled = false;
			pickup2.GetComponent<AudioSource> ().enabled = true;

			sedan1.GetComponent<carpismalar> ().enabled = true;
			sedan2.GetComponent<carpismalar> ().enabled = true;
			sedan3.GetComponent<carpismalar> ().enabled = true;
			pickup1.GetComponent<carpismalar> ().enabled = true;
			pickup2.GetComponent<carpismalar> ().enabled = false;
			

			break;
		}
	}   
}
