/*
 * Lets the player pick one of six vehicles by tapping it, then keeps only that vehicle active. The
 * integer kontrol holds the selection. Start runs first: it looks up the six vehicles by name,
 * builds two screen rectangles from the saved "konsecimi" preference, and switches on one of two
 * target objects from "kamsecimi". Each Update checks whether the touch fell outside both
 * rectangles, raycasts it to change kontrol, and then applies kontrol. Applying it turns on the
 * chosen vehicle's driving script, marker and AudioSource, turns those off for the others, and
 * turns on carpismalar for every other vehicle.
 */
using UnityEngine;

public class Level25_Kontrol : MonoBehaviour {
	public Texture2D foreground;
	/// <summary>
	/// Start overwrites the six vehicle references with GameObject.Find results, so values set in
	/// the Inspector are replaced; a missing name gives null, and Update's GetComponent calls on it
	/// then throw.
	/// </summary>
	public GameObject butonlar,minikamyon1,minikamyon2,hback1,hback2,minibus1,minibus2;
	string mesaj;
	bool ignoreRaycast;
	/// <summary>
	/// Markers are set in the Inspector only, and Update shows exactly one for selections 1 to 6.
	/// </summary>
	public GameObject minikamyon1_ok,minikamyon2_ok,hback1_ok,hback2_ok,minibus1_ok,minibus2_ok;
	public GUISkin yukleniyorSkin;
	/// <summary>
	/// 1 to 6 match the vehicle names tested in Update, and 0 clears drivers and markers; any other
	/// value matches no case and leaves every component as last set.
	/// </summary>
	public int kontrol;
	public GameObject ImgTrg,UsrDfnTrg;
	public int kamera;
	/// <summary>
	/// Touch-space rectangles (origin bottom-left) where a tap does not change the selection; if
	/// konsecimi is neither 1 nor 2 they stay zero-sized, contain no point, and every tap can
	/// select.
	/// </summary>
	private Rect sagalan;
	private Rect solalan;
	/// <summary>
	/// Starts false and is only written while touches exist, so with no touches it keeps the
	/// previous frame's value.
	/// </summary>
	bool degissinmi;


	void Start() {
		minibus1 = GameObject.Find("minibus1");
		minibus2 = GameObject.Find("minibus2");
		hback1 = GameObject.Find("hback1");
		hback2 = GameObject.Find("hback2");
		minikamyon1 = GameObject.Find("minikamyon1");
		minikamyon2 = GameObject.Find("minikamyon2");
		// Screen.width / 25 is integer division before the float conversion: 1290 gives 51, not
		// 51.6.
		float bosluk = Screen.width / 25;
		int konsecimi = PlayerPrefs.GetInt("konsecimi");
		// Layout 2 puts sagalan at the bottom right and solalan at the bottom left; at width 1280,
		// sagalan spans x 829 to 1280 and y 0 to 200.
		if (konsecimi == 2) {
			// At 1900 pixels wide or more, every size is doubled.
			if (Screen.width<1900) {
				sagalan = new Rect(Screen.width-400-bosluk,0,400+bosluk,200);
				solalan = new Rect(0,0,180,330);
			}else{
				sagalan = new Rect(Screen.width-800-bosluk,0,800+bosluk,400);
				solalan = new Rect(0,0,360,660);
			}
		}
		// Layout 1 mirrors layout 2. GetInt returns 0 for a missing key, and 0 matches neither
		// branch.
		if (konsecimi == 1) {
			if (Screen.width<1900) {
				sagalan = new Rect(0,0,400+bosluk,200);
				solalan = new Rect(Screen.width-180,0,180,330);
			}else{
				sagalan = new Rect(0,0,800+bosluk,400);
				solalan = new Rect(Screen.width-360,0,360,660);
			}
		}
		// Starts on minibus1, so the first Update already applies case 5.
		kontrol = 5;
		// Both are switched off first, so a kamsecimi other than 1 or 2 leaves both inactive.
		UsrDfnTrg.SetActive(false);
		ImgTrg.SetActive(false);
		kamera = PlayerPrefs.GetInt("kamsecimi");
		if (kamera == 2) {
			UsrDfnTrg.SetActive(true);
			ImgTrg.SetActive(false);
		}
		if (kamera == 1) {
			UsrDfnTrg.SetActive(false);
			ImgTrg.SetActive(true);
		}
	}

	void Update () {
		foreach(Touch touch in Input.touches) 
		{
			// Each touch overwrites degissinmi, so only the last touch in the list decides whether
			// vehicle selection runs, and the raycast below uses that same touch.
			if ((sagalan.Contains(touch.position))||(solalan.Contains(touch.position))) {
				degissinmi = false;
			}else{
				degissinmi = true;
			}
		}

		// The touchCount check is needed because degissinmi can stay true from an earlier frame;
		// GetTouch would fail with no touches.
		if (degissinmi && Input.touchCount > 0) {
			// Selection is blocked while timeScale is exactly 0 or 0.5.
			if ((Time.timeScale != 0) && (Time.timeScale != 0.5f)) {
				// Reads the last touch, the same one that set degissinmi; z stays 0.
				Vector3 touch_position = new Vector3(Input.GetTouch(Input.touchCount - 1).position.x, Input.GetTouch(Input.touchCount - 1).position.y);
				Ray ray = Camera.main.ScreenPointToRay(touch_position);
				RaycastHit hit;
				// Only the name of the transform that was hit is compared, so a collider on a
				// child with another name, or any other object, leaves kontrol unchanged.
				if (Physics.Raycast(ray, out hit)) {
					if (hit.transform.name == "minikamyon1") {
						kontrol = 1;
					}
					if (hit.transform.name == "minikamyon2") {
						kontrol = 2;
					}
					if (hit.transform.name == "hback1") {
						kontrol = 3;
					}
					if (hit.transform.name == "hback2") {
						kontrol = 4;
					}
					if (hit.transform.name == "minibus1") {
						kontrol = 5;
					}
					if (hit.transform.name == "minibus2") {
						kontrol = 6;
					}
				}
			}
		}

		// The full state is reapplied every frame, not only when kontrol changes, so any other
		// change to these components is overwritten on the next frame.
		switch(kontrol) {
		// Raycast selection never yields 0. This case disables drivers and markers but leaves
		// carpismalar and AudioSource as they were.
		case 0:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
			hback1.GetComponent<arac_1_hback>().enabled = false;
			hback2.GetComponent<arac_1_hback>().enabled = false;
			minibus1.GetComponent<arac_1_minibus>().enabled = false;
			minibus2.GetComponent<arac_1_minibus>().enabled = false;
			minikamyon1_ok.SetActive(false);
			minikamyon2_ok.SetActive(false);
			hback1_ok.SetActive(false);
			hback2_ok.SetActive(false);
			minibus1_ok.SetActive(false);
			minibus2_ok.SetActive(false);
			break;
		// Each minikamyon object needs an arac_1_minikamyon component, each hback an arac_1_hback
		// and each minibus an arac_1_minibus; a missing one makes GetComponent return null and the
		// assignment throw.
		case 1:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = true;
			minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
			hback1.GetComponent<arac_1_hback>().enabled = false;
			hback2.GetComponent<arac_1_hback>().enabled = false;
			minibus1.GetComponent<arac_1_minibus>().enabled = false;
			minibus2.GetComponent<arac_1_minibus>().enabled = false;
			minikamyon1_ok.SetActive(true);
			minikamyon2_ok.SetActive(false);
			hback1_ok.SetActive(false);
			hback2_ok.SetActive(false);
			minibus1_ok.SetActive(false);
			minibus2_ok.SetActive(false);
			// carpismalar is off only on the selected vehicle and on for the other five.
			minikamyon1.GetComponent<carpismalar>().enabled = false;
			minikamyon2.GetComponent<carpismalar>().enabled = true;
			hback1.GetComponent<carpismalar>().enabled = true;
			hback2.GetComponent<carpismalar>().enabled = true;
			minibus1.GetComponent<carpismalar>().enabled = true;
			minibus2.GetComponent<carpismalar>().enabled = true;
			// Only the selected vehicle's AudioSource stays enabled.
			minikamyon1.GetComponent<AudioSource>().enabled = true;
			minikamyon2.GetComponent<AudioSource>().enabled = false;
			hback1.GetComponent<AudioSource>().enabled = false;
			hback2.GetComponent<AudioSource>().enabled = false;
			minibus1.GetComponent<AudioSource>().enabled = false;
			minibus2.GetComponent<AudioSource>().enabled = false;
			break;
		// Same pattern as case 1, for minikamyon2.
		case 2:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			minikamyon2.GetComponent<arac_1_minikamyon>().enabled = true;
			hback1.GetComponent<arac_1_hback>().enabled = false;
			hback2.GetComponent<arac_1_hback>().enabled = false;
			minibus1.GetComponent<arac_1_minibus>().enabled = false;
			minibus2.GetComponent<arac_1_minibus>().enabled = false;
			minikamyon1_ok.SetActive(false);
			minikamyon2_ok.SetActive(true);
			hback1_ok.SetActive(false);
			hback2_ok.SetActive(false);
			minibus1_ok.SetActive(false);
			minibus2_ok.SetActive(false);
			minikamyon1.GetComponent<carpismalar>().enabled = true;
			minikamyon2.GetComponent<carpismalar>().enabled = false;
			hback1.GetComponent<carpismalar>().enabled = true;
			hback2.GetComponent<carpismalar>().enabled = true;
			minibus1.GetComponent<carpismalar>().enabled = true;
			minibus2.GetComponent<carpismalar>().enabled = true;
			minikamyon1.GetComponent<AudioSource>().enabled = false;
			minikamyon2.GetComponent<AudioSource>().enabled = true;
			hback1.GetComponent<AudioSource>().enabled = false;
			hback2.GetComponent<AudioSource>().enabled = false;
			minibus1.GetComponent<AudioSource>().enabled = false;
			minibus2.GetComponent<AudioSource>().enabled = false;
			break;
		// Same pattern for hback1: its arac_1_hback, marker and audio on, its carpismalar off.
		case 3:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
			hback1.GetComponent<arac_1_hback>().enabled = true;
			hback2.GetComponent<arac_1_hback>().enabled = false;
			minibus1.GetComponent<arac_1_minibus>().enabled = false;
			minibus2.GetComponent<arac_1_minibus>().enabled = false;
			minikamyon1_ok.SetActive(false);
			minikamyon2_ok.SetActive(false);
			hback1_ok.SetActive(true);
			hback2_ok.SetActive(false);
			minibus1_ok.SetActive(false);
			minibus2_ok.SetActive(false);
			minikamyon1.GetComponent<carpismalar>().enabled = true;
			minikamyon2.GetComponent<carpismalar>().enabled = true;
			hback1.GetComponent<carpismalar>().enabled = false;
			hback2.GetComponent<carpismalar>().enabled = true;
			minibus1.GetComponent<carpismalar>().enabled = true;
			minibus2.GetComponent<carpismalar>().enabled = true;
			minikamyon1.GetComponent<AudioSource>().enabled = false;
			minikamyon2.GetComponent<AudioSource>().enabled = false;
			hback1.GetComponent<AudioSource>().enabled = true;
			hback2.GetComponent<AudioSource>().enabled = false;
			minibus1.GetComponent<AudioSource>().enabled = false;
			minibus2.GetComponent<AudioSource>().enabled = false;
			break;
		// Same pattern for hback2.
		case 4:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
			hback1.GetComponent<arac_1_hback>().enabled = false;
			hback2.GetComponent<arac_1_hback>().enabled = true;
			minibus1.GetComponent<arac_1_minibus>().enabled = false;
			minibus2.GetComponent<arac_1_minibus>().enabled = false;
			minikamyon1_ok.SetActive(false);
			minikamyon2_ok.SetActive(false);
			hback1_ok.SetActive(false);
			hback2_ok.SetActive(true);
			minibus1_ok.SetActive(false);
			minibus2_ok.SetActive(false);
			minikamyon1.GetComponent<carpismalar>().enabled = true;
			minikamyon2.GetComponent<carpismalar>().enabled = true;
			hback1.GetComponent<carpismalar>().enabled = true;
			hback2.GetComponent<carpismalar>().enabled = false;
			minibus1.GetComponent<carpismalar>().enabled = true;
			minibus2.GetComponent<carpismalar>().enabled = true;
			minikamyon1.GetComponent<AudioSource>().enabled = false;
			minikamyon2.GetComponent<AudioSource>().enabled = false;
			hback1.GetComponent<AudioSource>().enabled = false;
			hback2.GetComponent<AudioSource>().enabled = true;
			minibus1.GetComponent<AudioSource>().enabled = false;
			minibus2.GetComponent<AudioSource>().enabled = false;
			break;
		// Same pattern for minibus1, which is also the selection set in Start.
		case 5:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
			hback1.GetComponent<arac_1_hback>().enabled = false;
			hback2.GetComponent<arac_1_hback>().enabled = false;
			minibus1.GetComponent<arac_1_minibus>().enabled = true;
			minibus2.GetComponent<arac_1_minibus>().enabled = false;
			minikamyon1_ok.SetActive(false);
			minikamyon2_ok.SetActive(false);
			hback1_ok.SetActive(false);
			hback2_ok.SetActive(false);
			minibus1_ok.SetActive(true);
			minibus2_ok.SetActive(false);
			minikamyon1.GetComponent<carpismalar>().enabled = true;
			minikamyon2.GetComponent<carpismalar>().enabled = true;
			hback1.GetComponent<carpismalar>().enabled = true;
			hback2.GetComponent<carpismalar>().enabled = true;
			minibus1.GetComponent<carpismalar>().enabled = false;
			minibus2.GetComponent<carpismalar>().enabled = true;
			minikamyon1.GetComponent<AudioSource>().enabled = false;
			minikamyon2.GetComponent<AudioSource>().enabled = false;
			hback1.GetComponent<AudioSource>().enabled = false;
			hback2.GetComponent<AudioSource>().enabled = false;
			minibus1.GetComponent<AudioSource>().enabled = true;
			minibus2.GetComponent<AudioSource>().enabled = false;
			break;
		// Same pattern for minibus2, the highest index the raycast can set.
		case 6:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
			hback1.GetComponent<arac_1_hback>().enabled = false;
			hback2.GetComponent<arac_1_hback>().enabled = false;
			minibus1.GetComponent<arac_1_minibus>().enabled = false;
			minibus2.GetComponent<arac_1_minibus>().enabled = true;
			minikamyon1_ok.SetActive(false);
			minikamyon2_ok.SetActive(false);
			hback1_ok.SetActive(false);
			hback2_ok.SetActive(false);
			minibus1_ok.SetActive(false);
			minibus2_ok.SetActive(true);
			minikamyon1.GetComponent<carpismalar>().enabled = true;
			minikamyon2.GetComponent<carpismalar>().enabled = true;
			hback1.GetComponent<carpismalar>().enabled = true;
			hback2.GetComponent<carpismalar>().enabled = true;
			minibus1.GetComponent<carpismalar>().enabled = true;
			minibus2.GetComponent<carpismalar>().enabled = false;
			minikamyon1.GetComponent<AudioSource>().enabled = false;
			minikamyon2.GetComponent<AudioSource>().enabled = false;
			hback1.GetComponent<AudioSource>().enabled = false;
			hback2.GetComponent<AudioSource>().enabled = false;
			minibus1.GetComponent<AudioSource>().enabled = false;
			minibus2.GetComponent<AudioSource>().enabled = true;
			break;
		}
	}
}
