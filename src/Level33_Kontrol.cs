/*
 * Lets the player choose one of six scene vehicles by tapping it, and makes only that vehicle
 * active. Start finds the six vehicles by name and builds two screen rectangles whose placement
 * depends on a saved console choice. It also switches on one of two target objects according to a
 * saved camera choice. Each frame, Update ignores touches inside those rectangles and raycasts
 * from the latest touch. It maps the hit object's name to kontrol, then applies kontrol to every
 * vehicle's driving script, audio, marker and carpismalar component.
 */
using UnityEngine;

public class Level33_Kontrol : MonoBehaviour {
public Texture2D foreground;
public GameObject butonlar;
public GameObject minikamyon1;
public GameObject minikamyon2;
public GameObject klasik;
public GameObject midibus1;
public GameObject midibus2;
public GameObject midibus3;
private string mesaj;
private bool ignoreRaycast;
/// <summary>
/// Marker objects, one per vehicle, in the same order as the vehicle fields; the switch in Update
/// activates at most one of them.
/// </summary>
public GameObject minikamyon1_ok;
public GameObject minikamyon2_ok;
public GameObject klasik_ok;
public GameObject midibus1_ok;
public GameObject midibus2_ok;
public GameObject midibus3_ok;
public GUISkin yukleniyorSkin;
/// <summary>
/// Selected vehicle: 0 for none, then 1 to 6 for minikamyon1, minikamyon2, klasik, midibus1,
/// midibus2, midibus3. It persists between frames, and a value outside 0 to 6 matches no case, so
/// components keep their last state.
/// </summary>
public int kontrol;
public GameObject ImgTrg;
public GameObject UsrDfnTrg;
public int kamera;
/// <summary>
/// Screen areas in pixels, in the same space as Touch.position (origin bottom-left), so y = 0
/// anchors them at the bottom edge; a touch inside either one never selects a vehicle.
/// </summary>
Rect sagalan;
	Rect solalan;
	/// <summary>
	/// Rewritten for every touch in Update, so after the loop it reflects only the last touch in
	/// Input.touches.
	/// </summary>
	bool degissinmi=false;

	void  Start (){

		// Replaces any Inspector assignment. The scene must hold active objects with exactly these
		// names, or the field becomes null and the GetComponent calls in Update have no object to
		// use.
		minikamyon1=GameObject.Find("minikamyon1");
		minikamyon2=GameObject.Find("minikamyon2");
		klasik=GameObject.Find("klasik");
		midibus1=GameObject.Find("midibus1");
		midibus2=GameObject.Find("midibus2");
		midibus3=GameObject.Find("midibus3");
		// Integer division happens before the float conversion, so a 1280-pixel-wide screen gives
		// 1280/25 = 51, not 51.2.
		float bosluk = Screen.width/25;
		int konsolsecimi= PlayerPrefs.GetInt ("konsecimi");
// Choice 2 puts sagalan flush against the right edge, e.g. width 1280: x = 1280 - 400 - 51 = 829,
// width 451, ending at 1280. It puts solalan at the left edge. Choices other than 1 and 2 leave
// both rectangles zero-sized, which contain no point, so no touch is excluded.
if ( konsolsecimi == 2){
		// Screens 1900 pixels wide or more use areas of doubled size.
		if  (Screen.width < 1900){
			sagalan=new Rect (Screen.width-400-bosluk, 0, 400+bosluk, 200);
			solalan= new Rect ( 0, 0, 180, 330);}
		else {
			sagalan=new Rect (Screen.width-800-bosluk, 0, 800+bosluk, 400);
			solalan= new Rect ( 0, 0, 360, 660);
		}
		}
		
		// Choice 1 mirrors choice 2: sagalan moves to the left edge and solalan to the right edge.
		if ( konsolsecimi == 1){
			if  (Screen.width < 1900){
			sagalan=new Rect (0,0, 400+bosluk, 200);
			solalan= new Rect (Screen.width-180, 0, 180, 330);}
			else {
				// The area starts at the left edge, with its width still including the bosluk
				// margin.
				sagalan=new Rect (00,0, 800+bosluk, 400);
				solalan= new Rect (Screen.width-360, 0, 360, 660);
			}
			
		}
		// Both targets start off, so a saved camera choice other than 1 or 2 leaves both inactive.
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
	void  Update (){
		foreach (Touch dokunma in Input.touches) {

			// A touch at a rectangle's top or right edge counts as outside, because Rect.Contains
			// excludes xMax and yMax.
			if (sagalan.Contains(dokunma.position)  ||solalan.Contains(dokunma .position) ) {
				degissinmi=false;
			}else{
				degissinmi=true;

			}}




		// The touch-count check matters because degissinmi keeps its old value on frames with no
		// touches.
		if (degissinmi && Input.touchCount > 0) {
			// Exact float comparison: selection is blocked only when timeScale is exactly 0 or
			// 0.5. Any other value, including 1, allows it.
			if (Time.timeScale != 0 && Time.timeScale != 0.5f) {
				// The last index is the same touch that set degissinmi in the loop above.
				// Camera.main needs a camera tagged MainCamera.
				Ray ray = Camera.main.ScreenPointToRay (Input.GetTouch (Input.touchCount - 1).position);
				RaycastHit hit;

				// A miss, or a hit on a collider whose object has none of the six names, leaves
				// kontrol unchanged and the current selection stays.
				if (Physics.Raycast (ray, out hit)) {	
					if (hit.transform.name == "minikamyon1") 
						kontrol = 1;
					if (hit.transform.name == "minikamyon2") 
						kontrol = 2;
					if (hit.transform.name == "klasik") 
						kontrol = 3;
					if (hit.transform.name == "midibus1") 
						kontrol = 4;
					if (hit.transform.name == "midibus2") 
						kontrol = 5;
					if (hit.transform.name == "midibus3") 
						kontrol = 6;		
			

				}
			}
		
		}

				
	// Runs every frame, touch or not, so the selected state is re-applied continuously; any other
	// script that enables these components is overridden on the next frame.
	switch (kontrol)
		 
		{			case 0:
			minikamyon1.GetComponent<arac_1_minikamyon> ().enabled = false;
			minikamyon2.GetComponent<arac_1_minikamyon> ().enabled = false;
			klasik.GetComponent<arac_1_klasik> ().enabled = false;
			midibus1.GetComponent<arac_1_midibus> ().enabled = false;
			midibus2.GetComponent<arac_1_midibus> ().enabled = false;
			midibus3.GetComponent<arac_1_midibus> ().enabled = false;
			minikamyon1_ok.SetActive (false);
			minikamyon2_ok.SetActive (false);
			klasik_ok.SetActive (false);
			midibus1_ok.SetActive (false);
			midibus2_ok.SetActive (false);
			midibus3_ok.SetActive (false);
			break;		
			// Each of cases 1 to 6 follows this pattern: the selected vehicle gets its driving
			// script, AudioSource and marker enabled. The other five get theirs disabled.
			case 1:
				minikamyon1.GetComponent<arac_1_minikamyon> ().enabled = true;
				minikamyon2.GetComponent<arac_1_minikamyon> ().enabled = false;
				klasik.GetComponent<arac_1_klasik> ().enabled = false;
				midibus1.GetComponent<arac_1_midibus> ().enabled = false;
				midibus2.GetComponent<arac_1_midibus> ().enabled = false;
				midibus3.GetComponent<arac_1_midibus> ().enabled = false;
				minikamyon1.GetComponent<AudioSource> ().enabled = true;
				minikamyon2.GetComponent<AudioSource> ().enabled = false;
				klasik.GetComponent<AudioSource> ().enabled = false;
				midibus1.GetComponent<AudioSource> ().enabled = false;
				midibus2.GetComponent<AudioSource> ().enabled = false;
				midibus3.GetComponent<AudioSource> ().enabled = false;
				minikamyon1_ok.SetActive (true);
				minikamyon2_ok.SetActive (false);
				klasik_ok.SetActive (false);
				midibus1_ok.SetActive (false);
				midibus2_ok.SetActive (false);
				midibus3_ok.SetActive (false);
				// carpismalar is the inverse of the selection: off on the chosen vehicle, on for
				// the other five.
				minikamyon1.GetComponent<carpismalar> ().enabled = false;
				minikamyon2.GetComponent<carpismalar> ().enabled = true;
				klasik.GetComponent<carpismalar> ().enabled = true;
				midibus1.GetComponent<carpismalar> ().enabled = true;
				midibus2.GetComponent<carpismalar> ().enabled = true;
				midibus3.GetComponent<carpismalar> ().enabled = true;
				break;	
										// Same pattern for minikamyon2, which shares the
										// arac_1_minikamyon script type with minikamyon1.
										case 2:
				minikamyon1.GetComponent<arac_1_minikamyon> ().enabled = false;
				minikamyon2.GetComponent<arac_1_minikamyon> ().enabled = true;
				klasik.GetComponent<arac_1_klasik> ().enabled = false;
				midibus1.GetComponent<arac_1_midibus> ().enabled = false;
				midibus2.GetComponent<arac_1_midibus> ().enabled = false;
				midibus3.GetComponent<arac_1_midibus> ().enabled = false;
				minikamyon1.GetComponent<AudioSource> ().enabled = false;
				minikamyon2.GetComponent<AudioSource> ().enabled = true;
				klasik.GetComponent<AudioSource> ().enabled = false;
				midibus1.GetComponent<AudioSource> ().enabled = false;
				midibus2.GetComponent<AudioSource> ().enabled = false;
				midibus3.GetComponent<AudioSource> ().enabled = false;
				minikamyon1_ok.SetActive (false);
				minikamyon2_ok.SetActive (true);
				klasik_ok.SetActive (false);
				midibus1_ok.SetActive (false);
				midibus2_ok.SetActive (false);
				midibus3_ok.SetActive (false);
				minikamyon1.GetComponent<carpismalar> ().enabled = true;
				minikamyon2.GetComponent<carpismalar> ().enabled = false;
				klasik.GetComponent<carpismalar> ().enabled = true;
				midibus1.GetComponent<carpismalar> ().enabled = true;
				midibus2.GetComponent<carpismalar> ().enabled = true;
				midibus3.GetComponent<carpismalar> ().enabled = true;
				break;	
					// Same pattern for klasik, the only vehicle driven by arac_1_klasik.
					case 3:
				minikamyon1.GetComponent<arac_1_minikamyon> ().enabled = false;
				minikamyon2.GetComponent<arac_1_minikamyon> ().enabled = false;
				klasik.GetComponent<arac_1_klasik> ().enabled = true;
				midibus1.GetComponent<arac_1_midibus> ().enabled = false;
				midibus2.GetComponent<arac_1_midibus> ().enabled = false;
				midibus3.GetComponent<arac_1_midibus> ().enabled = false;
				minikamyon1.GetComponent<AudioSource> ().enabled = false;
				minikamyon2.GetComponent<AudioSource> ().enabled = false;
				klasik.GetComponent<AudioSource> ().enabled = true;
				midibus1.GetComponent<AudioSource> ().enabled = false;
				midibus2.GetComponent<AudioSource> ().enabled = false;
				midibus3.GetComponent<AudioSource> ().enabled = false;
				minikamyon1_ok.SetActive (false);
				minikamyon2_ok.SetActive (false);
				klasik_ok.SetActive (true);
				midibus1_ok.SetActive (false);
				midibus2_ok.SetActive (false);
				midibus3_ok.SetActive (false);
				minikamyon1.GetComponent<carpismalar> ().enabled = true;
				minikamyon2.GetComponent<carpismalar> ().enabled = true;
				klasik.GetComponent<carpismalar> ().enabled = false;
				midibus1.GetComponent<carpismalar> ().enabled = true;
				midibus2.GetComponent<carpismalar> ().enabled = true;
				midibus3.GetComponent<carpismalar> ().enabled = true;
				break;
			// Cases 4 to 6 apply the pattern to the three midibus objects, which all use
			// arac_1_midibus; only the enabled index differs.
			case 4:
				minikamyon1.GetComponent<arac_1_minikamyon> ().enabled = false;
				minikamyon2.GetComponent<arac_1_minikamyon> ().enabled = false;
				klasik.GetComponent<arac_1_klasik> ().enabled = false;
				midibus1.GetComponent<arac_1_midibus> ().enabled = true;
				midibus2.GetComponent<arac_1_midibus> ().enabled = false;
				midibus3.GetComponent<arac_1_midibus> ().enabled = false;
				minikamyon1.GetComponent<AudioSource> ().enabled = false;
				minikamyon2.GetComponent<AudioSource> ().enabled = false;
				klasik.GetComponent<AudioSource> ().enabled = false;
				midibus1.GetComponent<AudioSource> ().enabled = true;
				midibus2.GetComponent<AudioSource> ().enabled = false;
				midibus3.GetComponent<AudioSource> ().enabled = false;
				minikamyon1_ok.SetActive (false);
				minikamyon2_ok.SetActive (false);
				klasik_ok.SetActive (false);
				midibus1_ok.SetActive (true);
				midibus2_ok.SetActive (false);
				midibus3_ok.SetActive (false);
				minikamyon1.GetComponent<carpismalar> ().enabled = true;
				minikamyon2.GetComponent<carpismalar> ().enabled = true;
				klasik.GetComponent<carpismalar> ().enabled = true;
				midibus1.GetComponent<carpismalar> ().enabled = false;
				midibus2.GetComponent<carpismalar> ().enabled = true;
				midibus3.GetComponent<carpismalar> ().enabled = true;
				break;
			case 5:
				minikamyon1.GetComponent<arac_1_minikamyon> ().enabled = false;
				minikamyon2.GetComponent<arac_1_minikamyon> ().enabled = false;
				klasik.GetComponent<arac_1_klasik> ().enabled = false;
				midibus1.GetComponent<arac_1_midibus> ().enabled = false;
				midibus2.GetComponent<arac_1_midibus> ().enabled = true;
				midibus3.GetComponent<arac_1_midibus> ().enabled = false;
				minikamyon1.GetComponent<AudioSource> ().enabled = false;
				minikamyon2.GetComponent<AudioSource> ().enabled = false;
				klasik.GetComponent<AudioSource> ().enabled = false;
				midibus1.GetComponent<AudioSource> ().enabled = false;
				midibus2.GetComponent<AudioSource> ().enabled = true;
				midibus3.GetComponent<AudioSource> ().enabled = false;
				minikamyon1_ok.SetActive (false);
				minikamyon2_ok.SetActive (false);
				klasik_ok.SetActive (false);
				midibus1_ok.SetActive (false);
				midibus2_ok.SetActive (true);
				midibus3_ok.SetActive (false);
				minikamyon1.GetComponent<carpismalar> ().enabled = true;
				minikamyon2.GetComponent<carpismalar> ().enabled = true;
				klasik.GetComponent<carpismalar> ().enabled = true;
				midibus1.GetComponent<carpismalar> ().enabled = true;
				midibus2.GetComponent<carpismalar> ().enabled = false;
				midibus3.GetComponent<carpismalar> ().enabled = true;
				break;
			// midibus3 is selected here; its carpismalar is switched off while the other five stay
			// on.
			case 6:
				minikamyon1.GetComponent<arac_1_minikamyon> ().enabled = false;
				minikamyon2.GetComponent<arac_1_minikamyon> ().enabled = false;
				klasik.GetComponent<arac_1_klasik> ().enabled = false;
				midibus1.GetComponent<arac_1_midibus> ().enabled = false;
				midibus2.GetComponent<arac_1_midibus> ().enabled = false;
				midibus3.GetComponent<arac_1_midibus> ().enabled = true;
				minikamyon1.GetComponent<AudioSource> ().enabled = false;
				minikamyon2.GetComponent<AudioSource> ().enabled = false;
				klasik.GetComponent<AudioSource> ().enabled = false;
				midibus1.GetComponent<AudioSource> ().enabled = false;
				midibus2.GetComponent<AudioSource> ().enabled = false;
				midibus3.GetComponent<AudioSource> ().enabled = true;
				minikamyon1_ok.SetActive (false);
				minikamyon2_ok.SetActive (false);
				klasik_ok.SetActive (false);
				midibus1_ok.SetActive (false);
				midibus2_ok.SetActive (false);
				midibus3_ok.SetActive (true);
				minikamyon1.GetComponent<carpismalar> ().enabled = true;
				minikamyon2.GetComponent<carpismalar> ().enabled = true;
				klasik.GetComponent<carpismalar> ().enabled = true;
				midibus1.GetComponent<carpismalar> ().enabled = true;
				midibus2.GetComponent<carpismalar> ().enabled = true;
				midibus3.GetComponent<carpismalar> ().enabled = false;
				break;
			}
		
		
		}}
