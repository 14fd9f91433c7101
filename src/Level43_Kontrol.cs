/*
 * Lets the player pick one of seven named vehicles by touching it, then every frame enables only
 * that vehicle's driving component, marker object and AudioSource, turns off its carpismalar
 * component and turns it on for the other six. Start looks the vehicles up by name, builds two
 * screen rectangles from the saved konsecimi setting, and activates one of two target objects from
 * the saved kamsecimi setting. Update first decides from the current touches whether a tap lies
 * outside both rectangles. If so, it raycasts that touch into the scene to update kontrol, and
 * then applies the state for kontrol through a switch.
 */
using UnityEngine;

public class Level43_Kontrol : MonoBehaviour {
	
	public Texture2D foreground;
		public GameObject butonlar;
	/// <summary>
	/// Start overwrites these seven vehicle fields by searching the scene by name, so any Inspector
	/// value is replaced. Update needs each one non-null and carrying the driving, AudioSource and
	/// carpismalar components its case uses.
	/// </summary>
	public GameObject tir1;
	public GameObject tir2;
	public GameObject kamyon1;
	public GameObject kamyon2;
	public GameObject midibus1;
	public GameObject midibus2;
	public GameObject minikamyon1;
	
		string mesaj;
		bool ignoreRaycast;
	/// <summary>
	/// Marker objects, one per vehicle, assigned in the Inspector. Update shows exactly the one
	/// that matches kontrol and hides the rest, or hides all of them when kontrol is 0.
	/// </summary>
	public GameObject tir1_ok;
	public GameObject tir2_ok;
	public GameObject kamyon1_ok;
	public GameObject kamyon2_ok;
	public GameObject midibus1_ok;
	public GameObject midibus2_ok;
	public GameObject minikamyon1_ok;
	public GUISkin yukleniyorSkin;
	/// <summary>
	/// Selected vehicle: 0 means none, and 1 to 7 map to tir1, tir2, kamyon1, kamyon2, midibus1,
	/// midibus2 and minikamyon1 in that order. Its Inspector value is the starting selection.
	/// Values outside 0 to 7 match no case, so Update then changes nothing.
	/// </summary>
	public int kontrol;

		/// <summary>
		/// Start leaves at most one of these two objects active, chosen by the saved kamsecimi
		/// value.
		/// </summary>
		public GameObject ImgTrg;
		public GameObject UsrDfnTrg;
		/// <summary>
		/// Copy of the saved kamsecimi value, read once in Start.
		/// </summary>
		public int kamera;
	
	void Start () {
				// GameObject.Find returns only active objects with this exact name, so each
				// vehicle must be active in the scene when Start runs or the field becomes null.
				tir1 = GameObject.Find("tir1");
				tir2 = GameObject.Find("tir2");
				kamyon1 = GameObject.Find("kamyon1");
				kamyon2 = GameObject.Find("kamyon2");
				midibus1 = GameObject.Find("midibus1");
				midibus2 = GameObject.Find("midibus2");
				minikamyon1 = GameObject.Find("minikamyon1");

		// Screen.width / 25 is integer division done before the float conversion: at 1280 pixels
		// wide it gives 51, not 51.2.
		float bosluk = Screen.width / 25;
				
		// PlayerPrefs.GetInt returns 0 for a missing key. Any value other than 1 or 2 leaves both
		// rectangles at their default empty size, and an empty Rect contains no point, so every
		// touch then counts as a selection tap.
		int konsecimi = PlayerPrefs.GetInt("konsecimi");
				if (konsecimi == 2) {
			// Below 1900 pixels wide the rectangles use base sizes, and at 1900 or wider every
			// size is doubled. Example at 1280 wide: sagalan starts at x = 1280 - 400 - 51 = 829
			// and spans 451 by 200, reaching the right edge, while solalan covers 180 by 330 at
			// the left.
			if(Screen.width < 1900)
			{
						sagalan = new Rect (Screen.width - 400-bosluk, 0f, 400f + bosluk , 200f); // gui tıklamaları engelleme.
						solalan = new Rect (0, 0, 180, 330);
			}
			else
			{
				sagalan = new Rect (Screen.width - 800-bosluk, 0f, 800f + bosluk , 400f); // gui tıklamaları engelleme.
				solalan = new Rect (0, 0, 360, 660);
			}
				} else if (konsecimi == 1) {
			// Setting 1 mirrors setting 2: sagalan moves to the left edge and solalan to the right
			// edge, with the same sizes.
			if(Screen.width < 1900)
			{
				sagalan = new Rect (0f, 0f, 400f + bosluk , 200f); // gui tıklamaları engelleme.
				solalan = new Rect (Screen.width - 180, 0, 180, 330);
			}
			else
			{
				sagalan = new Rect (0f, 0f, 800f + bosluk , 400f); // gui tıklamaları engelleme.
				solalan = new Rect (Screen.width - 360, 0, 360, 660);
			}
				}
		// Both targets are switched off first, so a kamsecimi value other than 1 or 2 leaves
		// neither active.
		UsrDfnTrg.SetActive (false);
		ImgTrg.SetActive (false);
		kamera = PlayerPrefs.GetInt ("kamsecimi");
		if (kamera == 2) {
			UsrDfnTrg.SetActive (true);
			ImgTrg.SetActive (false);
		} else if (kamera == 1) {
			UsrDfnTrg.SetActive (false);
			ImgTrg.SetActive (true);
		}
			}
	/// <summary>
	/// Screen regions, in pixels, where touches do not select a vehicle. Both sit at y = 0, and
	/// Unity touch positions measure y from the bottom of the screen, so they cover areas at the
	/// bottom corners.
	/// </summary>
	Rect solalan;
	Rect sagalan;
	/// <summary>
	/// Set from the touches of the current frame. It keeps its last value on frames with no
	/// touches, which is why Update also checks touchCount before using it.
	/// </summary>
	bool degissinmi;
	void Update () {
		
				// Each touch overwrites the flag, so only the last touch in the array decides it.
				// An earlier touch outside the regions does not count if the last one lies inside.
				foreach (Touch touch in Input.touches) {
						if (sagalan.Contains(touch.position)||solalan.Contains(touch.position)) {
								degissinmi = false;
						} else {
				
								degissinmi = true;
						}
			
				}
		if (degissinmi == true && Input.touchCount > 0) {


								// At a time scale of 0 or exactly 0.5 no new selection is made,
								// though the switch below still reapplies the current one every
								// frame. Other values, such as 0.25, still allow selection.
								if (Time.timeScale == 0f || Time.timeScale == 0.5f) {
                
                
								} else {
										// The last touch is raycast, the one that set the flag.
										Ray ray = Camera.main.ScreenPointToRay (Input.GetTouch (Input.touchCount - 1).position);
										RaycastHit hit;
										// A ray that hits no collider, or hits an object with any
										// other name, leaves kontrol unchanged, so tapping
										// elsewhere keeps the current vehicle.
										if (Physics.Raycast (ray, out hit)) {
												// Names are compared exactly against the same
												// strings Start searched for. The checks are
												// independent ifs, but a hit has one name, so at
												// most one of them matches.
												if (hit.transform.name == "tir1") {
														kontrol = 1;
												}
												if (hit.transform.name == "tir2") {
														kontrol = 2;
												}
												if (hit.transform.name == "kamyon1") {
														kontrol = 3;
												}
												if (hit.transform.name == "kamyon2") {
														kontrol = 4;
												}
												if (hit.transform.name == "midibus1") {
														kontrol = 5;
												}
												if (hit.transform.name == "midibus2") {
														kontrol = 6;
												}
												if (hit.transform.name == "minikamyon1") {
														kontrol = 7;
												}
										}
						}
		} 
		// Runs every frame, not only when kontrol changes, so the component states are forced back
		// to match kontrol even if something else toggles them in between.
		switch (kontrol) {
				// Case 0 turns off every driving component and marker but leaves the AudioSource
				// and carpismalar components alone, so they keep whatever state they last had.
				case 0:
										tir1.GetComponent<arac_1_tir> ().enabled = false;
										tir2.GetComponent<arac_1_tir> ().enabled = false;
										kamyon1.GetComponent<arac_1_kamyon> ().enabled = false;
										kamyon2.GetComponent<arac_1_kamyon> ().enabled = false;
										midibus1.GetComponent<arac_1_midibus> ().enabled = false;
										midibus2.GetComponent<arac_1_midibus> ().enabled = false;
										minikamyon1.GetComponent<arac_1_minikamyon> ().enabled = false;
										tir1_ok.SetActive (false);
										tir2_ok.SetActive (false);
										kamyon1_ok.SetActive (false);
										kamyon2_ok.SetActive (false);
										midibus1_ok.SetActive (false);
										midibus2_ok.SetActive (false);
										minikamyon1_ok.SetActive (false);
                        
										break;
				// Each case from 1 to 7 follows the same pattern for its vehicle. Its driving
				// component, marker and AudioSource are on and those of the other six are off,
				// while its carpismalar is off and the other six have it on. Vehicles of the same
				// type share a component class, so tir1 and tir2 both use arac_1_tir.
				case 1:
										tir1.GetComponent<arac_1_tir> ().enabled = true;
										tir2.GetComponent<arac_1_tir> ().enabled = false;
										kamyon1.GetComponent<arac_1_kamyon> ().enabled = false;
										kamyon2.GetComponent<arac_1_kamyon> ().enabled = false;
										midibus1.GetComponent<arac_1_midibus> ().enabled = false;
										midibus2.GetComponent<arac_1_midibus> ().enabled = false;
										minikamyon1.GetComponent<arac_1_minikamyon> ().enabled = false;
										tir1_ok.SetActive (true);
										tir2_ok.SetActive (false);
										kamyon1_ok.SetActive (false);
										kamyon2_ok.SetActive (false);
										midibus1_ok.SetActive (false);
										midibus2_ok.SetActive (false);
										minikamyon1_ok.SetActive (false);



										// Among these seven vehicles, only the selected one keeps
										// its AudioSource enabled.
										tir1.GetComponent<AudioSource> ().enabled = true;
										tir2.GetComponent<AudioSource> ().enabled = false;
										kamyon1.GetComponent<AudioSource> ().enabled = false;
										kamyon2.GetComponent<AudioSource> ().enabled = false;
										midibus1.GetComponent<AudioSource> ().enabled = false;
										midibus2.GetComponent<AudioSource> ().enabled = false;
										minikamyon1.GetComponent<AudioSource> ().enabled = false;
										// carpismalar is disabled on the selected vehicle alone
										// and enabled on the rest; here tir1 is the one left
										// without it.
										tir1.GetComponent<carpismalar> ().enabled = false;
										tir2.GetComponent<carpismalar> ().enabled = true;
										kamyon1.GetComponent<carpismalar> ().enabled = true;
										kamyon2.GetComponent<carpismalar> ().enabled = true;
										midibus1.GetComponent<carpismalar> ().enabled = true;
										midibus2.GetComponent<carpismalar> ().enabled = true;
										minikamyon1.GetComponent<carpismalar> ().enabled = true;
										break;

				case 2:
										tir1.GetComponent<arac_1_tir> ().enabled = false;
										tir2.GetComponent<arac_1_tir> ().enabled = true;
										kamyon1.GetComponent<arac_1_kamyon> ().enabled = false;
										kamyon2.GetComponent<arac_1_kamyon> ().enabled = false;
										midibus1.GetComponent<arac_1_midibus> ().enabled = false;
										midibus2.GetComponent<arac_1_midibus> ().enabled = false;
										minikamyon1.GetComponent<arac_1_minikamyon> ().enabled = false;
										tir1_ok.SetActive (false);
										tir2_ok.SetActive (true);
										kamyon1_ok.SetActive (false);
										kamyon2_ok.SetActive (false);
										midibus1_ok.SetActive (false);
										midibus2_ok.SetActive (false);
										minikamyon1_ok.SetActive (false);

										tir1.GetComponent<AudioSource> ().enabled = false;
										tir2.GetComponent<AudioSource> ().enabled = true;
										kamyon1.GetComponent<AudioSource> ().enabled = false;
										kamyon2.GetComponent<AudioSource> ().enabled = false;
										midibus1.GetComponent<AudioSource> ().enabled = false;
										midibus2.GetComponent<AudioSource> ().enabled = false;
										minikamyon1.GetComponent<AudioSource> ().enabled = false;
										tir1.GetComponent<carpismalar> ().enabled = true;
										tir2.GetComponent<carpismalar> ().enabled = false;
										kamyon1.GetComponent<carpismalar> ().enabled = true;
										kamyon2.GetComponent<carpismalar> ().enabled = true;
										midibus1.GetComponent<carpismalar> ().enabled = true;
										midibus2.GetComponent<carpismalar> ().enabled = true;
										minikamyon1.GetComponent<carpismalar> ().enabled = true;

										break;

				case 3:
										tir1.GetComponent<arac_1_tir> ().enabled = false;
										tir2.GetComponent<arac_1_tir> ().enabled = false;
										kamyon1.GetComponent<arac_1_kamyon> ().enabled = true;
										kamyon2.GetComponent<arac_1_kamyon> ().enabled = false;
										midibus1.GetComponent<arac_1_midibus> ().enabled = false;
										midibus2.GetComponent<arac_1_midibus> ().enabled = false;
										minikamyon1.GetComponent<arac_1_minikamyon> ().enabled = false;
										tir1_ok.SetActive (false);
										tir2_ok.SetActive (false);
										kamyon1_ok.SetActive (true);
										kamyon2_ok.SetActive (false);
										midibus1_ok.SetActive (false);
										midibus2_ok.SetActive (false);
										minikamyon1_ok.SetActive (false);

										tir1.GetComponent<AudioSource> ().enabled = false;
										tir2.GetComponent<AudioSource> ().enabled = false;
										kamyon1.GetComponent<AudioSource> ().enabled = true;
										kamyon2.GetComponent<AudioSource> ().enabled = false;
										midibus1.GetComponent<AudioSource> ().enabled = false;
										midibus2.GetComponent<AudioSource> ().enabled = false;
										minikamyon1.GetComponent<AudioSource> ().enabled = false;
										tir1.GetComponent<carpismalar> ().enabled = true;
										tir2.GetComponent<carpismalar> ().enabled = true;
										kamyon1.GetComponent<carpismalar> ().enabled = false;
										kamyon2.GetComponent<carpismalar> ().enabled = true;
										midibus1.GetComponent<carpismalar> ().enabled = true;
										midibus2.GetComponent<carpismalar> ().enabled = true;
										minikamyon1.GetComponent<carpismalar> ().enabled = true;
										break;

				case 4:
										tir1.GetComponent<arac_1_tir> ().enabled = false;
										tir2.GetComponent<arac_1_tir> ().enabled = false;
										kamyon1.GetComponent<arac_1_kamyon> ().enabled = false;
										kamyon2.GetComponent<arac_1_kamyon> ().enabled = true;
										midibus1.GetComponent<arac_1_midibus> ().enabled = false;
										midibus2.GetComponent<arac_1_midibus> ().enabled = false;
										minikamyon1.GetComponent<arac_1_minikamyon> ().enabled = false;
										tir1_ok.SetActive (false);
										tir2_ok.SetActive (false);
										kamyon1_ok.SetActive (false);
										kamyon2_ok.SetActive (true);
										midibus1_ok.SetActive (false);
										midibus2_ok.SetActive (false);
										minikamyon1_ok.SetActive (false);

										tir1.GetComponent<AudioSource> ().enabled = false;
										tir2.GetComponent<AudioSource> ().enabled = false;
										kamyon1.GetComponent<AudioSource> ().enabled = false;
										kamyon2.GetComponent<AudioSource> ().enabled = true;
										midibus1.GetComponent<AudioSource> ().enabled = false;
										midibus2.GetComponent<AudioSource> ().enabled = false;
										minikamyon1.GetComponent<AudioSource> ().enabled = false;
										tir1.GetComponent<carpismalar> ().enabled = true;
										tir2.GetComponent<carpismalar> ().enabled = true;
										kamyon1.GetComponent<carpismalar> ().enabled = true;
										kamyon2.GetComponent<carpismalar> ().enabled = false;
										midibus1.GetComponent<carpismalar> ().enabled = true;
										midibus2.GetComponent<carpismalar> ().enabled = true;
										minikamyon1.GetComponent<carpismalar> ().enabled = true;
										break;

				case 5:
										tir1.GetComponent<arac_1_tir> ().enabled = false;
										tir2.GetComponent<arac_1_tir> ().enabled = false;
										kamyon1.GetComponent<arac_1_kamyon> ().enabled = false;
										kamyon2.GetComponent<arac_1_kamyon> ().enabled = false;
										midibus1.GetComponent<arac_1_midibus> ().enabled = true;
										midibus2.GetComponent<arac_1_midibus> ().enabled = false;
										minikamyon1.GetComponent<arac_1_minikamyon> ().enabled = false;
										tir1_ok.SetActive (false);
										tir2_ok.SetActive (false);
										kamyon1_ok.SetActive (false);
										kamyon2_ok.SetActive (false);
										midibus1_ok.SetActive (true);
										midibus2_ok.SetActive (false);
										minikamyon1_ok.SetActive (false);

										tir1.GetComponent<AudioSource> ().enabled = false;
										tir2.GetComponent<AudioSource> ().enabled = false;
										kamyon1.GetComponent<AudioSource> ().enabled = false;
										kamyon2.GetComponent<AudioSource> ().enabled = false;
										midibus1.GetComponent<AudioSource> ().enabled = true;
										midibus2.GetComponent<AudioSource> ().enabled = false;
										minikamyon1.GetComponent<AudioSource> ().enabled = false;
										tir1.GetComponent<carpismalar> ().enabled = true;
										tir2.GetComponent<carpismalar> ().enabled = true;
										kamyon1.GetComponent<carpismalar> ().enabled = true;
										kamyon2.GetComponent<carpismalar> ().enabled = true;
										midibus1.GetComponent<carpismalar> ().enabled = false;
										midibus2.GetComponent<carpismalar> ().enabled = true;
										minikamyon1.GetComponent<carpismalar> ().enabled = true;
										break;
				case 6:
										tir1.GetComponent<arac_1_tir> ().enabled = false;
										tir2.GetComponent<arac_1_tir> ().enabled = false;
										kamyon1.GetComponent<arac_1_kamyon> ().enabled = false;
										kamyon2.GetComponent<arac_1_kamyon> ().enabled = false;
										midibus1.GetComponent<arac_1_midibus> ().enabled = false;
										midibus2.GetComponent<arac_1_midibus> ().enabled = true;
										minikamyon1.GetComponent<arac_1_minikamyon> ().enabled = false;
										tir1_ok.SetActive (false);
										tir2_ok.SetActive (false);
										kamyon1_ok.SetActive (false);
										kamyon2_ok.SetActive (false);
										midibus1_ok.SetActive (false);
										midibus2_ok.SetActive (true);
										minikamyon1_ok.SetActive (false);

										tir1.GetComponent<AudioSource> ().enabled = false;
										tir2.GetComponent<AudioSource> ().enabled = false;
										kamyon1.GetComponent<AudioSource> ().enabled = false;
										kamyon2.GetComponent<AudioSource> ().enabled = false;
										midibus1.GetComponent<AudioSource> ().enabled = false;
										midibus2.GetComponent<AudioSource> ().enabled = true;
										minikamyon1.GetComponent<AudioSource> ().enabled = false;
										tir1.GetComponent<carpismalar> ().enabled = true;
										tir2.GetComponent<carpismalar> ().enabled = true;
										kamyon1.GetComponent<carpismalar> ().enabled = true;
										kamyon2.GetComponent<carpismalar> ().enabled = true;
										midibus1.GetComponent<carpismalar> ().enabled = true;
										midibus2.GetComponent<carpismalar> ().enabled = false;
										minikamyon1.GetComponent<carpismalar> ().enabled = true;
										break;
				// Last case. minikamyon1 uses its own arac_1_minikamyon component class and is the
				// only vehicle of its type.
				case 7:
										tir1.GetComponent<arac_1_tir> ().enabled = false;
										tir2.GetComponent<arac_1_tir> ().enabled = false;
										kamyon1.GetComponent<arac_1_kamyon> ().enabled = false;
										kamyon2.GetComponent<arac_1_kamyon> ().enabled = false;
										midibus1.GetComponent<arac_1_midibus> ().enabled = false;
										midibus2.GetComponent<arac_1_midibus> ().enabled = false;
										minikamyon1.GetComponent<arac_1_minikamyon> ().enabled = true;
										tir1_ok.SetActive (false);
										tir2_ok.SetActive (false);
										kamyon1_ok.SetActive (false);
										kamyon2_ok.SetActive (false);
										midibus1_ok.SetActive (false);
										midibus2_ok.SetActive (false);
										minikamyon1_ok.SetActive (true);
                      
										tir1.GetComponent<AudioSource> ().enabled = false;
										tir2.GetComponent<AudioSource> ().enabled = false;
										kamyon1.GetComponent<AudioSource> ().enabled = false;
										kamyon2.GetComponent<AudioSource> ().enabled = false;
										midibus1.GetComponent<AudioSource> ().enabled = false;
										midibus2.GetComponent<AudioSource> ().enabled = false;
										minikamyon1.GetComponent<AudioSource> ().enabled = true;
										tir1.GetComponent<carpismalar> ().enabled = true;
										tir2.GetComponent<carpismalar> ().enabled = true;
										kamyon1.GetComponent<carpismalar> ().enabled = true;
										kamyon2.GetComponent<carpismalar> ().enabled = true;
										midibus1.GetComponent<carpismalar> ().enabled = true;
										midibus2.GetComponent<carpismalar> ().enabled = true;
										minikamyon1.GetComponent<carpismalar> ().enabled = false;
										break;

				}
    
	}
 
}
