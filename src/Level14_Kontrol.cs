/*
 * A Unity component that lets the player pick one of seven vehicles by touching it, then keeps
 * only that vehicle's drive script, marker object and AudioSource switched on. Start looks the
 * vehicles up by name, builds two screen rectangles from a saved preference so that touches on
 * them are not taken as picks, and shows one of two target objects from another preference. Each
 * Update checks the touches against those rectangles, raycasts from the main camera through the
 * last touch to set kontrol from the hit object's name, and then applies kontrol through a switch.
 * kontrol starts at 1, so the first hatchback is active until another vehicle is touched.
 */
using UnityEngine;

	public class Level14_Kontrol : MonoBehaviour
	{
	
	public Texture2D foreground;
	public GameObject butonlar;
	public GameObject hback1;
	public GameObject hback2;
	/// <summary>
	/// Start overwrites these vehicle references with GameObject.Find results, which match only
	/// active objects by exact name. If a vehicle is missing or inactive, the reference is null and
	/// the GetComponent calls in Update throw.
	/// </summary>
	public GameObject pickup1;
	public GameObject pickup2;
	public GameObject sedan1;
	public GameObject sedan2;
	public GameObject sedan3;
	string mesaj;
	bool ignoreRaycast = false;
	/// <summary>
	/// Marker objects, one per vehicle, set only through the Inspector. Each switch case activates
	/// exactly one of them.
	/// </summary>
	public GameObject hback1_ok;
	public GameObject hback2_ok;
	public GameObject pickup1_ok;
	public GameObject pickup2_ok;
	public GameObject sedan1_ok;
	public GameObject sedan2_ok;
	public GameObject sedan3_ok;
	public GUISkin yukleniyorSkin;
	/// <summary>
	/// Selection index. Values 1 to 7 map, in order, to hback1, hback2, pickup1, pickup2, sedan1,
	/// sedan2 and sedan3. The value 0 disables every vehicle, but nothing in this class assigns 0.
	/// </summary>
	public int kontrol;
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	public int kamera;
	/// <summary>
	/// Screen-pixel rectangles where a touch is not treated as a vehicle pick. Touch positions have
	/// their origin at the bottom-left, so y = 0 places both rectangles along the bottom edge.
	/// </summary>
	Rect sagalan;
	Rect solalan;
	/// <summary>
	/// This is a field, so it keeps its last value on frames with no touches. Update therefore also
	/// checks touchCount before raycasting.
	/// </summary>
	bool degissinmi;
	
	// Use this for initialization
	void  Start ()
	{
		sedan1 = GameObject.Find ("sedan1");
		sedan2 = GameObject.Find ("sedan2");
		sedan3 = GameObject.Find ("sedan3");
		pickup1 = GameObject.Find ("pickup1");
		pickup2 = GameObject.Find ("pickup2");
		hback1 = GameObject.Find ("hback1");
		hback2 = GameObject.Find ("hback2");
		
		// Screen.width is an int, so the division truncates before the result becomes a float. For
		// example, 1280 / 25 gives 51.
		float bosluk = Screen.width/25;
		// GetInt returns 0 for a missing key. If the value is neither 1 nor 2, both rectangles
		// stay zero-sized, Contains never matches, and every touch can pick a vehicle.
		int konsecimi = PlayerPrefs.GetInt ("konsecimi");
		if (konsecimi == 2) {
			// Screens 1900 pixels wide or wider get rectangles twice as large. Example at width
			// 1280: the wide rectangle starts at x = 1280 - 400 - 51 = 829 and is 451 wide, so it
			// reaches the right edge. The tall rectangle covers 180 by 330 at the left edge.
			if (Screen.width < 1900) {
				sagalan = new Rect (Screen.width - 400 - (bosluk), 0, 400 + (bosluk), 200);//sağdaki	
			
				solalan = new Rect (0, 0, 180, 330);//soldaki
			} else {
				sagalan = new Rect (Screen.width - 800 - (bosluk), 0, 800 + (bosluk), 400);//sağdaki		
				
				solalan = new Rect (0, 0, 360, 660);//soldaki
			}
		}
		// This layout mirrors the one above: the wide rectangle sits at the left edge and the 180
		// or 360 wide one ends at the right edge.
		if (konsecimi == 1) {
			if (Screen.width < 1900) {
				sagalan = new Rect (0, 0, 400 + (bosluk), 200);
			
				solalan = new Rect (Screen.width - 180, 0, 180, 330);
			} else {
				sagalan = new Rect (0, 0, 800 + (bosluk), 400);
				
				solalan = new Rect (Screen.width - 360, 0, 360, 660);
			}
		}
		
		
		kontrol = 1;
		// Both target objects are turned off first, so any kamsecimi value other than 1 or 2
		// leaves both hidden.
		UsrDfnTrg.SetActive (false);
		ImgTrg.SetActive (false);
		kamera = PlayerPrefs.GetInt ("kamsecimi");
		if (kamera == 2) {
			UsrDfnTrg.SetActive (true);
			ImgTrg.SetActive (false);
		}
		if (kamera == 1) {
			UsrDfnTrg.SetActive (false);
			ImgTrg.SetActive (true);
		}
	}
	
	void  Update ()
	{
		// The flag ends up holding the result for the last touch in the array. The raycast below
		// uses that same touch.
		foreach (Touch t in Input.touches) {
			
			// Only the two rectangles are tested. A touch anywhere else sets the flag to true.
			if (sagalan.Contains (t.position) || solalan.Contains (t.position)) {
				
				degissinmi = false;
				
			} else {
				
				degissinmi = true;
			}
		}
		
		// The touchCount check stops a flag left over from an earlier frame from triggering a
		// raycast with no touch present.
		if (degissinmi && Input.touchCount > 0) {
			// Picking is blocked only when timeScale is exactly 0 or exactly 0.5. Any other value,
			// including other slow-motion values, still allows a pick.
			if (Time.timeScale != 0 && Time.timeScale != 0.5f) {
				
				// Index touchCount - 1 is the last touch in the array, the same one whose position
				// decided the flag.
				Ray ray = Camera.main.ScreenPointToRay (Input.GetTouch (Input.touchCount - 1).position);
				RaycastHit hit;
				// RaycastHit.transform belongs to the hit collider's rigidbody if it has one,
				// otherwise to the collider. That object's name must match one of the seven names
				// exactly. A hit on anything else leaves kontrol unchanged.
				if (Physics.Raycast (ray, out hit)) {
				
					if (hit.transform.name == "hback1") {
						kontrol = 1;
					}
					if (hit.transform.name == "hback2") {
						kontrol = 2;
					}
					if (hit.transform.name == "pickup1") {
						kontrol = 3;
					}
					if (hit.transform.name == "pickup2") {
						kontrol = 4;
					}
					if (hit.transform.name == "sedan1") {
						kontrol = 5;
					}
					if (hit.transform.name == "sedan2") {
						kontrol = 6;
					}
					if (hit.transform.name == "sedan3") {
						kontrol = 7;
					}		
				}
			}
		}
		
		// The selected state is applied every frame, not only when kontrol changes, so any
		// component another script toggles here gets reset on the next frame. A value outside 0 to
		// 7 matches no case and leaves every component as it was last set.
		switch (kontrol) {
		// Turns off the drive script, marker and audio of all seven vehicles. The carpismalar
		// components keep whatever state the last selection gave them.
		case 0:
			// Hatchbacks carry arac_1_hback, pickups arac_1_pickup and sedans arac_1_sedan. If a
			// vehicle lacks its expected component, GetComponent returns null and this line
			// throws.
			hback1.GetComponent<arac_1_hback> ().enabled = false;
			hback2.GetComponent<arac_1_hback> ().enabled = false;
			pickup1.GetComponent<arac_1_pickup> ().enabled = false;
			pickup2.GetComponent<arac_1_pickup> ().enabled = false;
			sedan1.GetComponent<arac_1_sedan> ().enabled = false;
			sedan2.GetComponent<arac_1_sedan> ().enabled = false;
			sedan3.GetComponent<arac_1_sedan> ().enabled = false;
			
			hback1_ok.SetActive (false);
			hback2_ok.SetActive (false);
			pickup1_ok.SetActive (false);
			pickup2_ok.SetActive (false);
			sedan1_ok.SetActive (false);
			sedan2_ok.SetActive (false);
			sedan3_ok.SetActive (false);
			
			hback1.GetComponent<AudioSource> ().enabled=false;
			hback2.GetComponent<AudioSource> ().enabled=false;
			pickup1.GetComponent<AudioSource> ().enabled=false;
			pickup2.GetComponent<AudioSource> ().enabled=false;
			sedan1.GetComponent<AudioSource> ().enabled=false;
			sedan2.GetComponent<AudioSource> ().enabled=false;
			sedan3.GetComponent<AudioSource> ().enabled=false;
			break;
		
		// Each case from 1 to 7 follows the same pattern: the chosen vehicle gets its drive script
		// and AudioSource enabled and its marker shown, and the other six get all three turned
		// off.
		case 1:
			hback1.GetComponent<arac_1_hback> ().enabled = true;
			hback2.GetComponent<arac_1_hback> ().enabled = false;
			pickup1.GetComponent<arac_1_pickup> ().enabled = false;
			pickup2.GetComponent<arac_1_pickup> ().enabled = false;
			sedan1.GetComponent<arac_1_sedan> ().enabled = false;
			sedan2.GetComponent<arac_1_sedan> ().enabled = false;
			sedan3.GetComponent<arac_1_sedan> ().enabled = false;
			
			hback1_ok.SetActive (true);
			hback2_ok.SetActive (false);
			pickup1_ok.SetActive (false);
			pickup2_ok.SetActive (false);
			sedan1_ok.SetActive (false);
			sedan2_ok.SetActive (false);
			sedan3_ok.SetActive (false);
			
			hback1.GetComponent<AudioSource> ().enabled=true;
			hback2.GetComponent<AudioSource> ().enabled=false;
			pickup1.GetComponent<AudioSource> ().enabled=false;
			pickup2.GetComponent<AudioSource> ().enabled=false;
			sedan1.GetComponent<AudioSource> ().enabled=false;
			sedan2.GetComponent<AudioSource> ().enabled=false;
			sedan3.GetComponent<AudioSource> ().enabled=false;
			
			// carpismalar is set the opposite way from the selection: off on the chosen vehicle
			// and on for the other six.
			hback1.GetComponent<carpismalar> ().enabled=false;
			hback2.GetComponent<carpismalar> ().enabled=true;
			pickup1.GetComponent<carpismalar> ().enabled=true;
			pickup2.GetComponent<carpismalar> ().enabled=true;
			sedan1.GetComponent<carpismalar> ().enabled=true;
			sedan2.GetComponent<carpismalar> ().enabled=true;
			sedan3.GetComponent<carpismalar> ().enabled=true;
			break;
		
		// Selection 2, the second hatchback. Its carpismalar is off and the first hatchback's is
		// turned back on.
		case 2:
			hback1.GetComponent<arac_1_hback> ().enabled = false;
			hback2.GetComponent<arac_1_hback> ().enabled = true;
			pickup1.GetComponent<arac_1_pickup> ().enabled = false;
			pickup2.GetComponent<arac_1_pickup> ().enabled = false;
			sedan1.GetComponent<arac_1_sedan> ().enabled = false;
			sedan2.GetComponent<arac_1_sedan> ().enabled = false;
			sedan3.GetComponent<arac_1_sedan> ().enabled = false;
			
			hback1_ok.SetActive (false);
			hback2_ok.SetActive (true);
			pickup1_ok.SetActive (false);
			pickup2_ok.SetActive (false);
			sedan1_ok.SetActive (false);
			sedan2_ok.SetActive (false);
			sedan3_ok.SetActive (false);
			
			hback1.GetComponent<AudioSource> ().enabled=false;
			hback2.GetComponent<AudioSource> ().enabled=true;
			pickup1.GetComponent<AudioSource> ().enabled=false;
			pickup2.GetComponent<AudioSource> ().enabled=false;
			sedan1.GetComponent<AudioSource> ().enabled=false;
			sedan2.GetComponent<AudioSource> ().enabled=false;
			sedan3.GetComponent<AudioSource> ().enabled=false;
			
			hback1.GetComponent<carpismalar> ().enabled=true;
			hback2.GetComponent<carpismalar> ().enabled=false;
			pickup1.GetComponent<carpismalar> ().enabled=true;
			pickup2.GetComponent<carpismalar> ().enabled=true;
			sedan1.GetComponent<carpismalar> ().enabled=true;
			sedan2.GetComponent<carpismalar> ().enabled=true;
			sedan3.GetComponent<carpismalar> ().enabled=true;
			
			break;
		
		// Selection 3, the first pickup. It uses the pickup drive script.
		case 3:
			hback1.GetComponent<arac_1_hback> ().enabled = false;
			hback2.GetComponent<arac_1_hback> ().enabled = false;
			pickup1.GetComponent<arac_1_pickup> ().enabled = true;
			pickup2.GetComponent<arac_1_pickup> ().enabled = false;
			sedan1.GetComponent<arac_1_sedan> ().enabled = false;
			sedan2.GetComponent<arac_1_sedan> ().enabled = false;
			sedan3.GetComponent<arac_1_sedan> ().enabled = false;
			
			hback1_ok.SetActive (false);
			hback2_ok.SetActive (false);
			pickup1_ok.SetActive (true);
			pickup2_ok.SetActive (false);
			sedan1_ok.SetActive (false);
			sedan2_ok.SetActive (false);
			sedan3_ok.SetActive (false);
			
			hback1.GetComponent<AudioSource> ().enabled=false;
			hback2.GetComponent<AudioSource> ().enabled=false;
			pickup1.GetComponent<AudioSource> ().enabled=true;
			pickup2.GetComponent<AudioSource> ().enabled=false;
			sedan1.GetComponent<AudioSource> ().enabled=false;
			sedan2.GetComponent<AudioSource> ().enabled=false;
			sedan3.GetComponent<AudioSource> ().enabled=false;
			
			
			
			// Both hatchbacks get carpismalar enabled here, so whichever was selected before
			// regains it.
			hback1.GetComponent<carpismalar> ().enabled=true;
			hback2.GetComponent<carpismalar> ().enabled=true;
			pickup1.GetComponent<carpismalar> ().enabled=false;
			pickup2.GetComponent<carpismalar> ().enabled=true;
			sedan1.GetComponent<carpismalar> ().enabled=true;
			sedan2.GetComponent<carpismalar> ().enabled=true;
			sedan3.GetComponent<carpismalar> ().enabled=true;
			
			break;
		
		// Selection 4, the second pickup, which mirrors case 3.
		case 4:
			hback1.GetComponent<arac_1_hback> ().enabled = false;
			hback2.GetComponent<arac_1_hback> ().enabled = false;
			pickup1.GetComponent<arac_1_pickup> ().enabled = false;
			pickup2.GetComponent<arac_1_pickup> ().enabled = true;
			sedan1.GetComponent<arac_1_sedan> ().enabled = false;
			sedan2.GetComponent<arac_1_sedan> ().enabled = false;
			sedan3.GetComponent<arac_1_sedan> ().enabled = false;
			
			hback1_ok.SetActive (false);
			hback2_ok.SetActive (false);
			pickup1_ok.SetActive (false);
			pickup2_ok.SetActive (true);
			sedan1_ok.SetActive (false);
			sedan2_ok.SetActive (false);
			sedan3_ok.SetActive (false);
			
			hback1.GetComponent<AudioSource> ().enabled=false;
			hback2.GetComponent<AudioSource> ().enabled=false;
			pickup1.GetComponent<AudioSource> ().enabled=false;
			pickup2.GetComponent<AudioSource> ().enabled=true;
			sedan1.GetComponent<AudioSource> ().enabled=false;
			sedan2.GetComponent<AudioSource> ().enabled=false;
			sedan3.GetComponent<AudioSource> ().enabled=false;
			
			hback1.GetComponent<carpismalar> ().enabled=true;
			hback2.GetComponent<carpismalar> ().enabled=true;
			pickup1.GetComponent<carpismalar> ().enabled=true;
			pickup2.GetComponent<carpismalar> ().enabled=false;
			sedan1.GetComponent<carpismalar> ().enabled=true;
			sedan2.GetComponent<carpismalar> ().enabled=true;
			sedan3.GetComponent<carpismalar> ().enabled=true;
			
			break;
		
		// Selection 5, the first sedan, driven by the sedan script.
		case 5:
			hback1.GetComponent<arac_1_hback> ().enabled = false;
			hback2.GetComponent<arac_1_hback> ().enabled = false;
			pickup1.GetComponent<arac_1_pickup> ().enabled = false;
			pickup2.GetComponent<arac_1_pickup> ().enabled = false;
			sedan1.GetComponent<arac_1_sedan> ().enabled = true;
			sedan2.GetComponent<arac_1_sedan> ().enabled = false;
			sedan3.GetComponent<arac_1_sedan> ().enabled = false;
			
			hback1_ok.SetActive (false);
			hback2_ok.SetActive (false);
			pickup1_ok.SetActive (false);
			pickup2_ok.SetActive (false);
			sedan1_ok.SetActive (true);
			sedan2_ok.SetActive (false);
			sedan3_ok.SetActive (false);
			
			hback1.GetComponent<AudioSource> ().enabled=false;
			hback2.GetComponent<AudioSource> ().enabled=false;
			pickup1.GetComponent<AudioSource> ().enabled=false;
			pickup2.GetComponent<AudioSource> ().enabled=false;
			sedan1.GetComponent<AudioSource> ().enabled=true;
			sedan2.GetComponent<AudioSource> ().enabled=false;
			sedan3.GetComponent<AudioSource> ().enabled=false;
			
			hback1.GetComponent<carpismalar> ().enabled=true;
			hback2.GetComponent<carpismalar> ().enabled=true;
			pickup1.GetComponent<carpismalar> ().enabled=true;
			pickup2.GetComponent<carpismalar> ().enabled=true;
			sedan1.GetComponent<carpismalar> ().enabled=false;
			sedan2.GetComponent<carpismalar> ().enabled=true;
			sedan3.GetComponent<carpismalar> ().enabled=true;
			break;
		
		// Selection 6, the second sedan. Only sedan2 loses carpismalar.
		case 6:
			hback1.GetComponent<arac_1_hback> ().enabled = false;
			hback2.GetComponent<arac_1_hback> ().enabled = false;
			pickup1.GetComponent<arac_1_pickup> ().enabled = false;
			pickup2.GetComponent<arac_1_pickup> ().enabled = false;
			sedan1.GetComponent<arac_1_sedan> ().enabled = false;
			sedan2.GetComponent<arac_1_sedan> ().enabled = true;
			sedan3.GetComponent<arac_1_sedan> ().enabled = false;
			
			hback1_ok.SetActive (false);
			hback2_ok.SetActive (false);
			pickup1_ok.SetActive (false);
			pickup2_ok.SetActive (false);
			sedan1_ok.SetActive (false);
			sedan2_ok.SetActive (true);
			sedan3_ok.SetActive (false);
			
			hback1.GetComponent<AudioSource> ().enabled=false;
			hback2.GetComponent<AudioSource> ().enabled=false;
			pickup1.GetComponent<AudioSource> ().enabled=false;
			pickup2.GetComponent<AudioSource> ().enabled=false;
			sedan1.GetComponent<AudioSource> ().enabled=false;
			sedan2.GetComponent<AudioSource> ().enabled=true;
			sedan3.GetComponent<AudioSource> ().enabled=false;
			
			hback1.GetComponent<carpismalar> ().enabled=true;
			hback2.GetComponent<carpismalar> ().enabled=true;
			pickup1.GetComponent<carpismalar> ().enabled=true;
			pickup2.GetComponent<carpismalar> ().enabled=true;
			sedan1.GetComponent<carpismalar> ().enabled=true;
			sedan2.GetComponent<carpismalar> ().enabled=false;
			sedan3.GetComponent<carpismalar> ().enabled=true;
			
			break;
		
		// Selection 7, the third sedan, the last name the raycast maps.
		case 7:
			hback1.GetComponent<arac_1_hback> ().enabled = false;
			hback2.GetComponent<arac_1_hback> ().enabled = false;
			pickup1.GetComponent<arac_1_pickup> ().enabled = false;
			pickup2.GetComponent<arac_1_pickup> ().enabled = false;
			sedan1.GetComponent<arac_1_sedan> ().enabled = false;
			sedan2.GetComponent<arac_1_sedan> ().enabled = false;
			sedan3.GetComponent<arac_1_sedan> ().enabled = true;
			
			hback1_ok.SetActive (false);
			hback2_ok.SetActive (false);
			pickup1_ok.SetActive (false);
			pickup2_ok.SetActive (false);
			sedan1_ok.SetActive (false);
			sedan2_ok.SetActive (false);
			sedan3_ok.SetActive (true);
			
			hback1.GetComponent<AudioSource> ().enabled=false;
			hback2.GetComponent<AudioSource> ().enabled=false;
			pickup1.GetComponent<AudioSource> ().enabled=false;
			pickup2.GetComponent<AudioSource> ().enabled=false;
			sedan1.GetComponent<AudioSource> ().enabled=false;
			sedan2.GetComponent<AudioSource> ().enabled=false;
			sedan3.GetComponent<AudioSource> ().enabled=true;
			
			hback1.GetComponent<carpismalar> ().enabled=true;
			hback2.GetComponent<carpismalar> ().enabled=true;
			pickup1.GetComponent<carpismalar> ().enabled=true;
			pickup2.GetComponent<carpismalar> ().enabled=true;
			sedan1.GetComponent<carpismalar> ().enabled=true;
			sedan2.GetComponent<carpismalar> ().enabled=true;
			// This is the only line in case 7 that disables carpismalar, and it targets the
			// selected sedan.
			sedan3.GetComponent<carpismalar> ().enabled=false;
			
			break;
		}
	}
}
