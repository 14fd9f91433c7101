/*
 * Lets a touch pick one of eight scene vehicles and keeps only that one switched on. Start looks
 * up the eight objects by name. It builds two screen rectangles from the saved konsecimi value and
 * the screen width, and activates ImgTrg or UsrDfnTrg from the saved kamsecimi value. Each Update,
 * a touch outside both rectangles is raycast into the scene, and the name of the hit transform
 * sets kontrol to a number from 1 to 8. The switch on kontrol then runs every frame: it enables
 * the chosen vehicle's arac_1_* component, _ok object and AudioSource, disables its carpismalar,
 * and sets the other seven the opposite way.
 */
using UnityEngine;
public class Level32_Kontrol : MonoBehaviour {
	public Texture2D foreground;

	public GameObject butonlar;
	/// <summary>
	/// The vehicle objects need these components, because the switch in Update fetches them with
	/// GetComponent and sets enabled on the result. minikamyon1 and minikamyon2 need an
	/// arac_1_minikamyon, midibus1 to midibus3 an arac_1_midibus, sedan4 and sedan5 an
	/// arac_1_sedan, and klasik an arac_1_klasik. Every one also needs an AudioSource and a
	/// carpismalar.
	/// </summary>
	public GameObject minikamyon1;
	public GameObject minikamyon2;
	public GameObject klasik;
	public GameObject midibus1;
	public GameObject midibus2;
	public GameObject midibus3;
	public GameObject sedan4;
	public GameObject sedan5;
	
	private string mesaj;
	private bool ignoreRaycast;
	/// <summary>
	/// Each _ok object is shown only while its matching vehicle is selected, and all eight must be
	/// assigned in the Inspector because every switch case calls SetActive on all of them.
	/// </summary>
	public GameObject minikamyon1_ok;
	public GameObject minikamyon2_ok;
	public GameObject klasik_ok;
	public GameObject midibus1_ok;
	public GameObject midibus2_ok;
	public GameObject midibus3_ok;
	public GameObject sedan4_ok;
	public GameObject sedan5_ok;
	public GUISkin yukleniyorSkin;

	/// <summary>
	/// Selection index read by the switch in Update: 1 to 8 pick one vehicle in the order the
	/// fields are declared, and 0 turns off every arac_1_* component and _ok object. Being public,
	/// it can also be set from outside, and the switch applies it on the next Update.
	/// </summary>
	public int kontrol;
	/// <summary>
	/// ImgTrg and UsrDfnTrg are toggled only in Start, from the saved kamsecimi value, and must
	/// both be assigned because Start calls SetActive on them unconditionally.
	/// </summary>
	public GameObject ImgTrg; 
	public GameObject UsrDfnTrg;
	public int kamera;

	/// <summary>
	/// Touches inside sagalan or solalan do not select a vehicle. Both use screen pixels with the
	/// origin at the bottom left, as Touch.position does, so y 0 to 200 is a strip along the bottom
	/// edge. If konsecimi is neither 1 nor 2, they keep their default zero size, contain no point,
	/// and every touch may select.
	/// </summary>
	private Rect sagalan;
	private Rect solalan;
	/// <summary>
	/// Set from the touches of the current frame and kept between frames, so it only matters
	/// together with the touch count check in Update.
	/// </summary>
	private bool degissinmi;

	// Use this for initialization
	void Start () {
		// GameObject.Find replaces whatever the Inspector held in these fields and returns null
		// when no active object has that exact name, in which case the GetComponent calls in
		// Update throw.
		minikamyon1 = GameObject.Find("minikamyon1");
		minikamyon2 = GameObject.Find("minikamyon2");
		klasik = GameObject.Find("klasik");
		midibus1 = GameObject.Find("midibus1");
		midibus2 = GameObject.Find("midibus2");
		midibus3 = GameObject.Find("midibus3");
		sedan4 = GameObject.Find("sedan4");
		sedan5 = GameObject.Find("sedan5");


		// This is integer division, so the fraction is dropped. With a width of 1280, bosluk is 51.
		float bosluk = Screen.width/25;
		// PlayerPrefs.GetInt returns 0 for a missing key, which matches neither branch below and
		// leaves both rectangles empty.
		int konsecimi=PlayerPrefs.GetInt("konsecimi");
		if(konsecimi==2){
			// Screens 1900 pixels wide or more get areas twice the size. At a width of 1280 with
			// konsecimi 2, sagalan starts at x 1280-400-51=829, is 451 wide, and spans y 0 to 200.
			if(Screen.width<1900){
				sagalan  = new Rect (Screen.width-400-bosluk,0,400+bosluk , 200);
				solalan = new Rect (0,0,180,330);
			}else{
				sagalan  = new Rect (Screen.width-800-bosluk,0,800+bosluk , 400);
				solalan = new Rect (0,0,360,660);
			}
		}		
		// Mirrors the branch above, with sagalan at the left edge and solalan at the right. At a
		// width of 1280 with konsecimi 1, solalan spans x 1100 to 1280 and y 0 to 330, while
		// sagalan spans x 0 to 451 and y 0 to 200.
		if(konsecimi==1){ 
			if(Screen.width<1900){
				sagalan  = new Rect (0,0,400+bosluk , 200);
				solalan = new Rect (Screen.width-180,0,180,330);
			}else{
				sagalan  = new Rect (0,0,800+bosluk , 400);
				solalan = new Rect (Screen.width-360,0,360,660);
			}
		}

		// Starting value, so the first Update runs case 6 and midibus3 stays the selected vehicle
		// until a touch picks another.
		kontrol = 6;
		// Both objects are switched off first, so a kamsecimi other than 1 or 2, including the 0
		// from a missing key, leaves both inactive.
		UsrDfnTrg.SetActive(false);
		ImgTrg.SetActive(false);
		kamera=PlayerPrefs.GetInt("kamsecimi");
		if(kamera==2){
			UsrDfnTrg.SetActive(true);
			ImgTrg.SetActive(false);
		}
		if(kamera==1){
			UsrDfnTrg.SetActive(false);
			ImgTrg.SetActive(true);
		}
	}//void Start()
	// Update is called once per frame
	void Update () {
		// Each touch overwrites degissinmi, so after the loop it reflects only the last touch in
		// Input.touches. For example, with konsecimi 2 at a width of 1280, a single touch at (900,
		// 100) lies inside sagalan, degissinmi becomes false, and no raycast follows. A touch at
		// (600, 500) lies outside both rectangles and sets it to true.
		foreach(Touch touch in Input.touches){
			if(sagalan.Contains(touch.position)||solalan.Contains(touch.position)){
				degissinmi=false;
			}else{
				degissinmi=true;
			}
		}//foreach(Touch touch in Input.touches)
		// The touch count is checked because degissinmi keeps its last value after every finger
		// has lifted.
		if(degissinmi && Input.touchCount>0){ 
			// Selection is skipped while Time.timeScale is exactly 0 or 0.5, and at any other
			// scale, including 1, the raycast runs.
			if(Time.timeScale!=0 && Time.timeScale!=0.5f){
					// The last touch is cast into the scene, the same one that set degissinmi.
					Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);
					RaycastHit hit;                
					// Physics.Raycast runs with its default length and layer mask here, so the
					// nearest collider along the ray is taken, even when a vehicle lies behind it.
					if(Physics.Raycast(ray, out hit))
				{
						// hit.transform is the Transform of the hit rigidbody, or of the collider
						// when there is none, and its name must equal a vehicle's GameObject name
						// exactly. The eight names differ, so at most one test matches, and a hit
						// on anything else leaves kontrol as it was.
						if((hit.transform).name=="minikamyon1"){kontrol=1;}
						if((hit.transform).name=="minikamyon2"){kontrol=2;}
						if((hit.transform).name=="klasik"){kontrol=3;}
						if((hit.transform).name=="midibus1"){kontrol=4;}
						if((hit.transform).name=="midibus2"){kontrol=5;}
						if((hit.transform).name=="midibus3"){kontrol=6;}
						if((hit.transform).name=="sedan4"){kontrol=7;}
						if((hit.transform).name=="sedan5"){kontrol=8;}
					}//if(Physics.Raycast(ray, out hit))
			}//if(Time.timeScale!=0 && Time.timeScale!=0.5f)
		}//if(degissinmi)
		// The switch runs every frame whether or not kontrol changed, so another script that
		// toggles these components or objects is overridden on the next Update. A kontrol outside
		// 0 to 8 matches no case and leaves everything as the last matching case set it.
		switch(kontrol){
		// Clears every arac_1_* component and every _ok object, but leaves the AudioSource and
		// carpismalar components as the previous case set them.
		case 0:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled=false;
			minikamyon2.GetComponent<arac_1_minikamyon>().enabled=false;
			klasik.GetComponent<arac_1_klasik>().enabled=false;			
			midibus1.GetComponent<arac_1_midibus>().enabled=false;
			midibus2.GetComponent<arac_1_midibus>().enabled=false;
			midibus3.GetComponent<arac_1_midibus>().enabled=false;
			sedan4.GetComponent<arac_1_sedan>().enabled=false;
			sedan5.GetComponent<arac_1_sedan>().enabled=false;
			minikamyon1_ok.SetActive(false);
			minikamyon2_ok.SetActive(false);
			klasik_ok.SetActive(false);
			midibus1_ok.SetActive(false);
			midibus2_ok.SetActive(false);
			midibus3_ok.SetActive(false);
			sedan4_ok.SetActive(false);
			sedan5_ok.SetActive(false);
			break;		
		// Cases 1 to 8 share one pattern, set here for minikamyon1. Adding a vehicle therefore
		// means a new field, a new name test in the raycast block, a new case, and an extra line
		// in every existing case.
		case 1:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled=true;
			minikamyon2.GetComponent<arac_1_minikamyon>().enabled=false;
			klasik.GetComponent<arac_1_klasik>().enabled=false;			
			midibus1.GetComponent<arac_1_midibus>().enabled=false;
			midibus2.GetComponent<arac_1_midibus>().enabled=false;
			midibus3.GetComponent<arac_1_midibus>().enabled=false;
			sedan4.GetComponent<arac_1_sedan>().enabled=false;
			sedan5.GetComponent<arac_1_sedan>().enabled=false;
			minikamyon1_ok.SetActive(true);
			minikamyon2_ok.SetActive(false);
			klasik_ok.SetActive(false);
			midibus1_ok.SetActive(false);
			midibus2_ok.SetActive(false);
			midibus3_ok.SetActive(false);
			sedan4_ok.SetActive(false);
			sedan5_ok.SetActive(false);

			// Disabling an AudioSource stops its playback, so picking another vehicle silences the
			// previous one within the same frame.
			minikamyon1.GetComponent<AudioSource>().enabled=true;
			minikamyon2.GetComponent<AudioSource>().enabled=false;
			klasik.GetComponent<AudioSource>().enabled=false;			
			midibus1.GetComponent<AudioSource>().enabled=false;
			midibus2.GetComponent<AudioSource>().enabled=false;
			midibus3.GetComponent<AudioSource>().enabled=false;
			sedan4.GetComponent<AudioSource>().enabled=false;
			sedan5.GetComponent<AudioSource>().enabled=false;

			// carpismalar runs inverted relative to the groups above: it is off on the selected
			// vehicle and on for the other seven.
			minikamyon1.GetComponent<carpismalar>().enabled=false;
			minikamyon2.GetComponent<carpismalar>().enabled=true;
			klasik.GetComponent<carpismalar>().enabled=true;
			midibus1.GetComponent<carpismalar>().enabled=true;
			midibus2.GetComponent<carpismalar>().enabled=true;
			midibus3.GetComponent<carpismalar>().enabled=true;
			sedan4.GetComponent<carpismalar>().enabled=true;
			sedan5.GetComponent<carpismalar>().enabled=true;
			break;
		// minikamyon2 shares the arac_1_minikamyon type with minikamyon1, and each object's own
		// instance is toggled separately through its own GameObject.
		case 2:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled=false;
			minikamyon2.GetComponent<arac_1_minikamyon>().enabled=true;
			klasik.GetComponent<arac_1_klasik>().enabled=false;
			midibus1.GetComponent<arac_1_midibus>().enabled=false;
			midibus2.GetComponent<arac_1_midibus>().enabled=false;
			midibus3.GetComponent<arac_1_midibus>().enabled=false;
			sedan4.GetComponent<arac_1_sedan>().enabled=false;
			sedan5.GetComponent<arac_1_sedan>().enabled=false;
			minikamyon1_ok.SetActive(false);
			minikamyon2_ok.SetActive(true);
			klasik_ok.SetActive(false);
			midibus1_ok.SetActive(false);
			midibus2_ok.SetActive(false);
			midibus3_ok.SetActive(false);
			sedan4_ok.SetActive(false);
			sedan5_ok.SetActive(false);
		
			minikamyon1.GetComponent<AudioSource>().enabled=false;
			minikamyon2.GetComponent<AudioSource>().enabled=true;
			klasik.GetComponent<AudioSource>().enabled=false;			
			midibus1.GetComponent<AudioSource>().enabled=false;
			midibus2.GetComponent<AudioSource>().enabled=false;
			midibus3.GetComponent<AudioSource>().enabled=false;
			sedan4.GetComponent<AudioSource>().enabled=false;
			sedan5.GetComponent<AudioSource>().enabled=false;

			minikamyon1.GetComponent<carpismalar>().enabled=true;
			minikamyon2.GetComponent<carpismalar>().enabled=false;
			klasik.GetComponent<carpismalar>().enabled=true;
			midibus1.GetComponent<carpismalar>().enabled=true;
			midibus2.GetComponent<carpismalar>().enabled=true;
			midibus3.GetComponent<carpismalar>().enabled=true;
			sedan4.GetComponent<carpismalar>().enabled=true;
			sedan5.GetComponent<carpismalar>().enabled=true;
			break;		
		// klasik is the only vehicle with an arac_1_klasik, so this is the single case that
		// enables that type.
		case 3:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled=false;
			minikamyon2.GetComponent<arac_1_minikamyon>().enabled=false;
			klasik.GetComponent<arac_1_klasik>().enabled=true;
			midibus1.GetComponent<arac_1_midibus>().enabled=false;
			midibus2.GetComponent<arac_1_midibus>().enabled=false;
			midibus3.GetComponent<arac_1_midibus>().enabled=false;
			sedan4.GetComponent<arac_1_sedan>().enabled=false;
			sedan5.GetComponent<arac_1_sedan>().enabled=false;
			minikamyon1_ok.SetActive(false);
			minikamyon2_ok.SetActive(false);
			klasik_ok.SetActive(true);
			midibus1_ok.SetActive(false);
			midibus2_ok.SetActive(false);
			midibus3_ok.SetActive(false);
			sedan4_ok.SetActive(false);
			sedan5_ok.SetActive(false);
		
			minikamyon1.GetComponent<AudioSource>().enabled=false;
			minikamyon2.GetComponent<AudioSource>().enabled=false;
			klasik.GetComponent<AudioSource>().enabled=true;			
			midibus1.GetComponent<AudioSource>().enabled=false;
			midibus2.GetComponent<AudioSource>().enabled=false;
			midibus3.GetComponent<AudioSource>().enabled=false;
			sedan4.GetComponent<AudioSource>().enabled=false;
			sedan5.GetComponent<AudioSource>().enabled=false;

			minikamyon1.GetComponent<carpismalar>().enabled=true;
			minikamyon2.GetComponent<carpismalar>().enabled=true;
			klasik.GetComponent<carpismalar>().enabled=false;
			midibus1.GetComponent<carpismalar>().enabled=true;
			midibus2.GetComponent<carpismalar>().enabled=true;
			midibus3.GetComponent<carpismalar>().enabled=true;
			sedan4.GetComponent<carpismalar>().enabled=true;
			sedan5.GetComponent<carpismalar>().enabled=true;
			break;		
		// Cases 4 to 6 select midibus1, midibus2 and midibus3, which all carry arac_1_midibus and
		// differ only in which of the three instances is enabled.
		case 4:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled=false;
			minikamyon2.GetComponent<arac_1_minikamyon>().enabled=false;
			klasik.GetComponent<arac_1_klasik>().enabled=false;			
			midibus1.GetComponent<arac_1_midibus>().enabled=true;
			midibus2.GetComponent<arac_1_midibus>().enabled=false;
			midibus3.GetComponent<arac_1_midibus>().enabled=false;
			sedan4.GetComponent<arac_1_sedan>().enabled=false;
			sedan5.GetComponent<arac_1_sedan>().enabled=false;
			minikamyon1_ok.SetActive(false);
			minikamyon2_ok.SetActive(false);
			klasik_ok.SetActive(false);
			midibus1_ok.SetActive(true);
			midibus2_ok.SetActive(false);
			midibus3_ok.SetActive(false);
			sedan4_ok.SetActive(false);
			sedan5_ok.SetActive(false);
		
			minikamyon1.GetComponent<AudioSource>().enabled=false;
			minikamyon2.GetComponent<AudioSource>().enabled=false;
			klasik.GetComponent<AudioSource>().enabled=false;			
			midibus1.GetComponent<AudioSource>().enabled=true;
			midibus2.GetComponent<AudioSource>().enabled=false;
			midibus3.GetComponent<AudioSource>().enabled=false;
			sedan4.GetComponent<AudioSource>().enabled=false;
			sedan5.GetComponent<AudioSource>().enabled=false;

			minikamyon1.GetComponent<carpismalar>().enabled=true;
			minikamyon2.GetComponent<carpismalar>().enabled=true;
			klasik.GetComponent<carpismalar>().enabled=true;
			midibus1.GetComponent<carpismalar>().enabled=false;
			midibus2.GetComponent<carpismalar>().enabled=true;
			midibus3.GetComponent<carpismalar>().enabled=true;
			sedan4.GetComponent<carpismalar>().enabled=true;
			sedan5.GetComponent<carpismalar>().enabled=true;
			break;		
		// Same layout as case 4, with the enabled and disabled roles moved from midibus1 to
		// midibus2.
		case 5:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled=false;
			minikamyon2.GetComponent<arac_1_minikamyon>().enabled=false;
			klasik.GetComponent<arac_1_klasik>().enabled=false;			
			midibus1.GetComponent<arac_1_midibus>().enabled=false;
			midibus2.GetComponent<arac_1_midibus>().enabled=true;
			midibus3.GetComponent<arac_1_midibus>().enabled=false;
			sedan4.GetComponent<arac_1_sedan>().enabled=false;
			sedan5.GetComponent<arac_1_sedan>().enabled=false;
			minikamyon1_ok.SetActive(false);
			minikamyon2_ok.SetActive(false);
			klasik_ok.SetActive(false);
			midibus1_ok.SetActive(false);
			midibus2_ok.SetActive(true);
			midibus3_ok.SetActive(false);
			sedan4_ok.SetActive(false);
			sedan5_ok.SetActive(false);
		
			minikamyon1.GetComponent<AudioSource>().enabled=false;
			minikamyon2.GetComponent<AudioSource>().enabled=false;
			klasik.GetComponent<AudioSource>().enabled=false;			
			midibus1.GetComponent<AudioSource>().enabled=false;
			midibus2.GetComponent<AudioSource>().enabled=true;
			midibus3.GetComponent<AudioSource>().enabled=false;
			sedan4.GetComponent<AudioSource>().enabled=false;
			sedan5.GetComponent<AudioSource>().enabled=false;

			minikamyon1.GetComponent<carpismalar>().enabled=true;
			minikamyon2.GetComponent<carpismalar>().enabled=true;
			klasik.GetComponent<carpismalar>().enabled=true;
			midibus1.GetComponent<carpismalar>().enabled=true;
			midibus2.GetComponent<carpismalar>().enabled=false;
			midibus3.GetComponent<carpismalar>().enabled=true;
			sedan4.GetComponent<carpismalar>().enabled=true;
			sedan5.GetComponent<carpismalar>().enabled=true;
			break;		
		// Case 6 is also the value Start sets, so this is the state the level shows before any
		// touch selects a vehicle.
		case 6:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled=false;
			minikamyon2.GetComponent<arac_1_minikamyon>().enabled=false;
			klasik.GetComponent<arac_1_klasik>().enabled=false;			
			midibus1.GetComponent<arac_1_midibus>().enabled=false;
			midibus2.GetComponent<arac_1_midibus>().enabled=false;
			midibus3.GetComponent<arac_1_midibus>().enabled=true;
			sedan4.GetComponent<arac_1_sedan>().enabled=false;
			sedan5.GetComponent<arac_1_sedan>().enabled=false;
			minikamyon1_ok.SetActive(false);
			minikamyon2_ok.SetActive(false);
			klasik_ok.SetActive(false);
			midibus1_ok.SetActive(false);
			midibus2_ok.SetActive(false);
			midibus3_ok.SetActive(true);
			sedan4_ok.SetActive(false);
			sedan5_ok.SetActive(false);
		
			minikamyon1.GetComponent<AudioSource>().enabled=false;
			minikamyon2.GetComponent<AudioSource>().enabled=false;
			klasik.GetComponent<AudioSource>().enabled=false;			
			midibus1.GetComponent<AudioSource>().enabled=false;
			midibus2.GetComponent<AudioSource>().enabled=false;
			midibus3.GetComponent<AudioSource>().enabled=true;
			sedan4.GetComponent<AudioSource>().enabled=false;
			sedan5.GetComponent<AudioSource>().enabled=false;

			minikamyon1.GetComponent<carpismalar>().enabled=true;
			minikamyon2.GetComponent<carpismalar>().enabled=true;
			klasik.GetComponent<carpismalar>().enabled=true;
			midibus1.GetComponent<carpismalar>().enabled=true;
			midibus2.GetComponent<carpismalar>().enabled=true;
			midibus3.GetComponent<carpismalar>().enabled=false;
			sedan4.GetComponent<carpismalar>().enabled=true;
			sedan5.GetComponent<carpismalar>().enabled=true;
			break;		
		// Cases 7 and 8 select sedan4 and sedan5, the two objects carrying arac_1_sedan.
		case 7:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled=false;
			minikamyon2.GetComponent<arac_1_minikamyon>().enabled=false;
			klasik.GetComponent<arac_1_klasik>().enabled=false;			
			midibus1.GetComponent<arac_1_midibus>().enabled=false;
			midibus2.GetComponent<arac_1_midibus>().enabled=false;
			midibus3.GetComponent<arac_1_midibus>().enabled=false;
			sedan4.GetComponent<arac_1_sedan>().enabled=true;
			sedan5.GetComponent<arac_1_sedan>().enabled=false;
			minikamyon1_ok.SetActive(false);
			minikamyon2_ok.SetActive(false);
			klasik_ok.SetActive(false);
			midibus1_ok.SetActive(false);
			midibus2_ok.SetActive(false);
			midibus3_ok.SetActive(false);
			sedan4_ok.SetActive(true);
			sedan5_ok.SetActive(false);
		
			minikamyon1.GetComponent<AudioSource>().enabled=false;
			minikamyon2.GetComponent<AudioSource>().enabled=false;
			klasik.GetComponent<AudioSource>().enabled=false;			
			midibus1.GetComponent<AudioSource>().enabled=false;
			midibus2.GetComponent<AudioSource>().enabled=false;
			midibus3.GetComponent<AudioSource>().enabled=false;
			sedan4.GetComponent<AudioSource>().enabled=true;
			sedan5.GetComponent<AudioSource>().enabled=false;

			minikamyon1.GetComponent<carpismalar>().enabled=true;
			minikamyon2.GetComponent<carpismalar>().enabled=true;
			klasik.GetComponent<carpismalar>().enabled=true;
			midibus1.GetComponent<carpismalar>().enabled=true;
			midibus2.GetComponent<carpismalar>().enabled=true;
			midibus3.GetComponent<carpismalar>().enabled=true;
			sedan4.GetComponent<carpismalar>().enabled=false;
			sedan5.GetComponent<carpismalar>().enabled=true;
			break;		
		// Last case, reached by a hit on sedan5. Any value beyond 8 falls through the switch and
		// keeps the previous frame's settings.
		case 8:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled=false;
			minikamyon2.GetComponent<arac_1_minikamyon>().enabled=false;
			klasik.GetComponent<arac_1_klasik>().enabled=false;			
			midibus1.GetComponent<arac_1_midibus>().enabled=false;
			midibus2.GetComponent<arac_1_midibus>().enabled=false;
			midibus3.GetComponent<arac_1_midibus>().enabled=false;
			sedan4.GetComponent<arac_1_sedan>().enabled=false;
			sedan5.GetComponent<arac_1_sedan>().enabled=true;
			minikamyon1_ok.SetActive(false);
			minikamyon2_ok.SetActive(false);
			klasik_ok.SetActive(false);
			midibus1_ok.SetActive(false);
			midibus2_ok.SetActive(false);
			midibus3_ok.SetActive(false);
			sedan4_ok.SetActive(false);
			sedan5_ok.SetActive(true);
		
			minikamyon1.GetComponent<AudioSource>().enabled=false;
			minikamyon2.GetComponent<AudioSource>().enabled=false;
			klasik.GetComponent<AudioSource>().enabled=false;			
			midibus1.GetComponent<AudioSource>().enabled=false;
			midibus2.GetComponent<AudioSource>().enabled=false;
			midibus3.GetComponent<AudioSource>().enabled=false;
			sedan4.GetComponent<AudioSource>().enabled=false;
			sedan5.GetComponent<AudioSource>().enabled=true;

			minikamyon1.GetComponent<carpismalar>().enabled=true;
			minikamyon2.GetComponent<carpismalar>().enabled=true;
			klasik.GetComponent<carpismalar>().enabled=true;
			midibus1.GetComponent<carpismalar>().enabled=true;
			midibus2.GetComponent<carpismalar>().enabled=true;
			midibus3.GetComponent<carpismalar>().enabled=true;
			sedan4.GetComponent<carpismalar>().enabled=true;
			sedan5.GetComponent<carpismalar>().enabled=false;
			break;		
		}//switch(kontrol)
	}//void Update () 
}//public class Level32_Kontrol : MonoBehaviour
