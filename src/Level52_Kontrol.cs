/*
 * Lets the player pick one of four vehicles by tapping it, and keeps only that vehicle's drive
 * script enabled. Start looks the vehicles up by name, builds two screen rectangles from the saved
 * control layout, and activates one of two camera-target objects from the saved camera choice.
 * Each frame, Update checks whether the last touch lies outside both rectangles. If it does and
 * time is not stopped or halved, Update raycasts the touch into the scene and maps the name of the
 * hit object to kontrol. A switch on kontrol then re-applies every frame which vehicle has its
 * drive script, marker, audio and carpismalar component turned on.
 */
using UnityEngine;

public class Level52_Kontrol : MonoBehaviour {
	
	public Texture2D foreground;
	public GameObject butonlar;
	
	/// <summary>
	/// Start replaces these with GameObject.Find on the same names, so the scene needs active
	/// objects called exactly that, each carrying the components the switch in Update reads.
	/// </summary>
	public GameObject tirkasa1;
	 public GameObject tir1;
	 public GameObject tir2;
	 public GameObject kamyon1;
	
	private string mesaj;
	
	
	 private bool ignoreRaycast = false;

	
/// <summary>
/// Marker objects; at most one is active, the one for the selected vehicle.
/// </summary>
public GameObject tirkasa1_ok;
 public GameObject tir1_ok;
 public GameObject tir2_ok;
 public GameObject kamyon1_ok;	
				
public GUISkin yukleniyorSkin;
				
				/// <summary>
				/// Index of the selected vehicle, 1 to 4. 0, the default, selects none, and any
				/// other value matches no case in Update, so nothing is changed.
				/// </summary>
				public int kontrol;
				
				 public GameObject ImgTrg;
    public GameObject UsrDfnTrg;
	public int kamera;
	
	 /// <summary>
	 /// Screen-pixel areas in touch coordinates (origin at bottom-left) where a touch does not
	 /// change the selection.
	 /// </summary>
	 Rect sagalan;
	Rect solalan;
	bool degissinmi;

	private void Start() {
	
	tirkasa1 = GameObject.Find("tirkasa1");
	  tir1 = GameObject.Find("tir1");
	 tir2 = GameObject.Find("tir2");
	  kamyon1 = GameObject.Find("kamyon1");
	 
	
	// Screen.width is an int, so this divides as integers before widening to float: a width of
	// 1280 gives 51.
	float bosluk=Screen.width/25;
	
	// For 2 the wide rectangle sits on the right and the narrow one on the left; 1 mirrors them.
	// Any other value, including the 0 that GetInt returns for a missing key, leaves both as
	// zero-size rects that contain no point, so any touch may change the selection.
	int konsecenegi=PlayerPrefs.GetInt("konsecimi");
	
	
	if(konsecenegi==2){
	// Below 1900 px the sizes are half the large-screen ones; at width 1280, sagalan spans x 829
	// to 1280 and y 0 to 200.
	if(Screen.width<1900){
	sagalan = new Rect (Screen.width-400-bosluk,0,400+bosluk,200);
	solalan = new Rect (0,0,180,330);	
	}else{
	sagalan = new Rect (Screen.width-800-bosluk,0,800+bosluk,400);
	solalan = new Rect (0,0,360,660);	
	}
	}
	if(konsecenegi==1){
	if(Screen.width<1900){
	sagalan = new Rect (0,0,400+bosluk,200);
	solalan = new Rect (Screen.width-180,0,180,330);	
	}else{
	sagalan = new Rect (0,0,800+bosluk,400);
	solalan = new Rect (Screen.width-360,0,360,660);	
	}
	}
	
	
	// Both are cleared first, so a kamsecimi value other than 1 or 2 leaves neither active.
	UsrDfnTrg.SetActive(false);
    ImgTrg.SetActive(false);
	
	kamera=PlayerPrefs.GetInt("kamsecimi");
	if(kamera==2){
	UsrDfnTrg.SetActive (true);
	ImgTrg.SetActive (false);
	}
	
	if(kamera==1){
	UsrDfnTrg.SetActive (false);
	ImgTrg.SetActive (true);
	}

	}
	
	private void Update() {
		
		
		// The flag is overwritten for each touch, so only the last touch in the array decides it;
		// with no touches it keeps its old value, but the touchCount check below ignores it.
		foreach (Touch dokunma in Input.touches ) {
		if(sagalan.Contains(dokunma.position) || solalan.Contains (dokunma.position)){
		degissinmi=false;
		}else{
		degissinmi=true;
		}
		}
		
		
		
		if(degissinmi && Input.touchCount>0){

// While timeScale is exactly 0 or 0.5, taps select nothing, but the switch below still runs.
if(Time.timeScale == 0				||Time.timeScale ==0.5){

				}else{
				
				
				// The ray always uses the last touch, the same one that set the flag.
				Ray ray = Camera.main.ScreenPointToRay (Input.GetTouch(Input.touchCount - 1).position);
					
RaycastHit hit;
									

					// Names are compared exactly; no hit, or a hit on any other object, leaves
					// kontrol as it was.
					if (Physics.Raycast(ray, out hit)){
					if(hit.transform.name=="tirkasa1"||hit.transform.name=="kamyon1kasa"){
					kontrol=1;
					}
					
					if(hit.transform.name=="tir1"){
					kontrol=2;
					}
					
					if(hit.transform.name=="tir2"){
					kontrol=3;
					}
					
					if(hit.transform.name=="kamyon1"){
					kontrol=4;
					}					
					}		
		
				
				}
		}
		
// Runs every frame, so component states are forced back to match kontrol.
switch(kontrol){
		
// Disables drive scripts and markers but leaves AudioSource and carpismalar as they were.
case 0:

tirkasa1.GetComponent<arac_1_kamyon>().enabled=false;
tir1.GetComponent<arac_1_tir>().enabled=false;
tir2.GetComponent<arac_1_tir>().enabled=false;
kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
tirkasa1_ok.SetActive(false);
tir1_ok.SetActive(false);
tir2_ok.SetActive(false);
kamyon1_ok.SetActive(false);
break;



// Each selecting case enables the chosen vehicle's drive script, marker and AudioSource and
// disables them on the rest; carpismalar is the reverse, off only on the chosen vehicle.
case 1:
tirkasa1.GetComponent<arac_1_kamyon>().enabled=true;
tir1.GetComponent<arac_1_tir>().enabled=false;
tir2.GetComponent<arac_1_tir>().enabled=false;
kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
tirkasa1_ok.SetActive(true);
tir1_ok.SetActive(false);
tir2_ok.SetActive(false);
kamyon1_ok.SetActive(false);

tirkasa1.GetComponent<AudioSource>().enabled=true;
tir1.GetComponent<AudioSource>().enabled=false;
tir2.GetComponent<AudioSource>().enabled=false;
kamyon1.GetComponent<AudioSource>().enabled=false;

tirkasa1.GetComponent<carpismalar>().enabled=false;
tir1.GetComponent<carpismalar>().enabled=true;
tir2.GetComponent<carpismalar>().enabled=true;
kamyon1.GetComponent<carpismalar>().enabled=true;
break;



case 2:
tirkasa1.GetComponent<arac_1_kamyon>().enabled=false;
tir1.GetComponent<arac_1_tir>().enabled=true;
tir2.GetComponent<arac_1_tir>().enabled=false;
kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
tirkasa1_ok.SetActive(false);
tir1_ok.SetActive(true);
tir2_ok.SetActive(false);
kamyon1_ok.SetActive(false);

tirkasa1.GetComponent<AudioSource>().enabled=false;
tir1.GetComponent<AudioSource>().enabled=true;
tir2.GetComponent<AudioSource>().enabled=false;
kamyon1.GetComponent<AudioSource>().enabled=false;

tirkasa1.GetComponent<carpismalar>().enabled=true;
tir1.GetComponent<carpismalar>().enabled=false;
tir2.GetComponent<carpismalar>().enabled=true;
kamyon1.GetComponent<carpismalar>().enabled=true;
break;

case 3:

tirkasa1.GetComponent<arac_1_kamyon>().enabled=false;
tir1.GetComponent<arac_1_tir>().enabled=false;
tir2.GetComponent<arac_1_tir>().enabled=true;
kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
tirkasa1_ok.SetActive(false);
tir1_ok.SetActive(false);
tir2_ok.SetActive(true);
kamyon1_ok.SetActive(false);
tirkasa1.GetComponent<AudioSource>().enabled=false;
tir1.GetComponent<AudioSource>().enabled=false;
tir2.GetComponent<AudioSource>().enabled=true;
kamyon1.GetComponent<AudioSource>().enabled=false;

tirkasa1.GetComponent<carpismalar>().enabled=true;
tir1.GetComponent<carpismalar>().enabled=true;
tir2.GetComponent<carpismalar>().enabled=false;
kamyon1.GetComponent<carpismalar>().enabled=true;
break;

case 4:
tirkasa1.GetComponent<arac_1_kamyon>().enabled=false;
tir1.GetComponent<arac_1_tir>().enabled=false;
tir2.GetComponent<arac_1_tir>().enabled=false;
kamyon1.GetComponent<arac_1_kamyon>().enabled=true;
tirkasa1_ok.SetActive(false);
tir1_ok.SetActive(false);
tir2_ok.SetActive(false);
kamyon1_ok.SetActive(true);
tirkasa1.GetComponent<AudioSource>().enabled=false;
tir1.GetComponent<AudioSource>().enabled=false;
tir2.GetComponent<AudioSource>().enabled=false;
kamyon1.GetComponent<AudioSource>().enabled=true;

tirkasa1.GetComponent<carpismalar>().enabled=true;
tir1.GetComponent<carpismalar>().enabled=true;
tir2.GetComponent<carpismalar>().enabled=true;
kamyon1.GetComponent<carpismalar>().enabled=false;
break;

}

	

	}
	
	


}
