/*
 * Lets the player pick one of five vehicles by tapping it, and keeps only that vehicle's drive
 * script enabled. Start finds the vehicles by name, sizes two screen rectangles from the saved
 * control layout and screen width, and activates a camera-target object from the saved camera
 * choice. Each frame, Update lets the last touch, if it lies outside both rectangles, raycast into
 * the scene and set kontrol from the name of the hit object. A switch on kontrol then re-applies
 * the drive script, marker, audio and carpismalar state of all five vehicles.
 */
using UnityEngine;

public class Level53_Kontrol : MonoBehaviour {
	
	public Texture2D foreground;
	public GameObject butonlar;
	
	
		 /// <summary>
		 /// Start overwrites these with GameObject.Find on the same names, so active objects with
		 /// exactly these names must exist and carry the components used in Update.
		 /// </summary>
		 public GameObject kamyon1;
	 public GameObject kamyon2;
	 public GameObject kamyon3;
	 public GameObject tir1;
	 public GameObject tir2;
	
	private string mesaj;
	
	
	 private bool ignoreRaycast = false;

	

				
/// <summary>
/// Marker objects; the switch shows only the selected vehicle's marker, or none for kontrol 0.
/// </summary>
public GameObject kamyon1_ok;
 public GameObject kamyon2_ok;
 public GameObject kamyon3_ok;
 public GameObject tir1_ok;
 public GameObject tir2_ok;	
				
public GUISkin yukleniyorSkin;
				
				/// <summary>
				/// Selected vehicle: 1 to 3 for kamyon1 to kamyon3, 4 and 5 for tir1 and tir2, and
				/// 0, the default, for none. Other values match no case, so the vehicles keep their
				/// current state.
				/// </summary>
				public int kontrol;
				
				 public GameObject ImgTrg;
    public GameObject UsrDfnTrg;
	public int kamera;
	
	 /// <summary>
	 /// Pixel rectangles in touch coordinates (origin bottom-left) in which a touch never changes
	 /// the selection.
	 /// </summary>
	 Rect sagalan;
	Rect solalan;
	bool degissinmi;

	private void Start() {
	
	
	  kamyon1 = GameObject.Find("kamyon1");
	 kamyon2 = GameObject.Find("kamyon2");
	 kamyon3 = GameObject.Find("kamyon3");
	 tir1 = GameObject.Find("tir1");
	 tir2 = GameObject.Find("tir2");
	 
	
	// Integer division happens before the float conversion: a width of 2560 gives 102.
	float bosluk=Screen.width/25;
	
	// Layout 2 puts the wide rectangle at the right edge and the narrow one at the left; layout 1
	// mirrors them. Any other value, including 0 for a missing key, leaves both as empty rects
	// that contain nothing, so every touch counts as outside.
	int konsecenegi=PlayerPrefs.GetInt("konsecimi");
	
	
	if(konsecenegi==2){
	// At 1900 px and wider the sizes double.
	if(Screen.width<1900){
	sagalan = new Rect (Screen.width-400-bosluk,0,400+bosluk,200);
	solalan = new Rect (0,0,180,330);	
	}else{
	// With width 2560 this spans x 1658 to 2560 and y 0 to 400, while solalan covers x 0 to 360
	// and y 0 to 660.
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
	
	
	// Cleared first, so a kamsecimi value other than 1 or 2 leaves both targets inactive.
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
		
		
		// Each touch overwrites the flag, so only the last touch in the array counts; when there
		// are no touches the stale value is ignored by the touchCount check below.
		foreach (Touch dokunma in Input.touches ) {
		if(sagalan.Contains(dokunma.position) || solalan.Contains (dokunma.position)){
		degissinmi=false;
		}else{
		degissinmi=true;
		}
		}
		
		
		
		if(degissinmi && Input.touchCount>0){

// With timeScale exactly 0 or 0.5 no new selection is made, though the switch still re-applies the
// current one.
if(Time.timeScale == 0				||Time.timeScale ==0.5){

				}else{
				
				
				// The raycast uses the last touch, the same one that set the flag.
				Ray ray = Camera.main.ScreenPointToRay (Input.GetTouch(Input.touchCount - 1).position);
					
RaycastHit hit;
									

					// With no hit, or a hit whose name matches none of these exactly, kontrol
					// keeps its previous value.
					if (Physics.Raycast(ray, out hit)){
					// Hitting kamyon1kasa or kamyon2kasa selects the same vehicle as hitting
					// kamyon1 or kamyon2.
					if(hit.transform.name=="kamyon1"||hit.transform.name=="kamyon1kasa"){
					kontrol=1;
					}
					
					if(hit.transform.name=="kamyon2"||hit.transform.name=="kamyon2kasa"){
					kontrol=2;
					}
					
					if(hit.transform.name=="kamyon3"){
					kontrol=3;
					}
					
					if(hit.transform.name=="tir1"){
					kontrol=4;
					}
					
					if(hit.transform.name=="tir2"){
					kontrol=5;
					}					
					}		
		
				
				}
		}
		
// Runs every frame, not just on a new selection, so any outside change to these components is
// undone on the next frame.
switch(kontrol){
		
// Only drive scripts and markers are switched off here; AudioSource and carpismalar keep whatever
// state the last selection left them in.
case 0:

kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
kamyon2.GetComponent<arac_1_kamyon>().enabled=false;
kamyon3.GetComponent<arac_1_kamyon>().enabled=false;
tir1.GetComponent<arac_1_tir>().enabled=false;
tir2.GetComponent<arac_1_tir>().enabled=false;
kamyon1_ok.SetActive(false);
kamyon2_ok.SetActive(false);
kamyon3_ok.SetActive(false);
tir1_ok.SetActive(false);
tir2_ok.SetActive(false);
break;



// The chosen vehicle gets its drive script, marker and AudioSource enabled and the other four get
// theirs disabled.
case 1:
kamyon1.GetComponent<arac_1_kamyon>().enabled=true;
kamyon2.GetComponent<arac_1_kamyon>().enabled=false;
kamyon3.GetComponent<arac_1_kamyon>().enabled=false;
tir1.GetComponent<arac_1_tir>().enabled=false;
tir2.GetComponent<arac_1_tir>().enabled=false;
kamyon1_ok.SetActive(true);
kamyon2_ok.SetActive(false);
kamyon3_ok.SetActive(false);
tir1_ok.SetActive(false);
tir2_ok.SetActive(false);

kamyon1.GetComponent<AudioSource>().enabled=true;
kamyon2.GetComponent<AudioSource>().enabled=false;
kamyon3.GetComponent<AudioSource>().enabled=false;
tir1.GetComponent<AudioSource>().enabled=false;
tir2.GetComponent<AudioSource>().enabled=false;


// The selected vehicle is the only one with carpismalar off; the other four have it on.
kamyon1.GetComponent<carpismalar>().enabled=false;
kamyon2.GetComponent<carpismalar>().enabled=true;
kamyon3.GetComponent<carpismalar>().enabled=true;
tir1.GetComponent<carpismalar>().enabled=true;
tir2.GetComponent<carpismalar>().enabled=true;
break;



case 2:
kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
kamyon2.GetComponent<arac_1_kamyon>().enabled=true;
kamyon3.GetComponent<arac_1_kamyon>().enabled=false;
tir1.GetComponent<arac_1_tir>().enabled=false;
tir2.GetComponent<arac_1_tir>().enabled=false;
kamyon1_ok.SetActive(false);
kamyon2_ok.SetActive(true);
kamyon3_ok.SetActive(false);
tir1_ok.SetActive(false);
tir2_ok.SetActive(false);

kamyon1.GetComponent<AudioSource>().enabled=false;
kamyon2.GetComponent<AudioSource>().enabled=true;
kamyon3.GetComponent<AudioSource>().enabled=false;
tir1.GetComponent<AudioSource>().enabled=false;
tir2.GetComponent<AudioSource>().enabled=false;


kamyon1.GetComponent<carpismalar>().enabled=true;
kamyon2.GetComponent<carpismalar>().enabled=false;
kamyon3.GetComponent<carpismalar>().enabled=true;
tir1.GetComponent<carpismalar>().enabled=true;
tir2.GetComponent<carpismalar>().enabled=true;
break;

case 3:

kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
kamyon2.GetComponent<arac_1_kamyon>().enabled=false;
kamyon3.GetComponent<arac_1_kamyon>().enabled=true;
tir1.GetComponent<arac_1_tir>().enabled=false;
tir2.GetComponent<arac_1_tir>().enabled=false;
kamyon1_ok.SetActive(false);
kamyon2_ok.SetActive(false);
kamyon3_ok.SetActive(true);
tir1_ok.SetActive(false);
tir2_ok.SetActive(false);


kamyon1.GetComponent<AudioSource>().enabled=false;
kamyon2.GetComponent<AudioSource>().enabled=false;
kamyon3.GetComponent<AudioSource>().enabled=true;
tir1.GetComponent<AudioSource>().enabled=false;
tir2.GetComponent<AudioSource>().enabled=false;


kamyon1.GetComponent<carpismalar>().enabled=true;
kamyon2.GetComponent<carpismalar>().enabled=true;
kamyon3.GetComponent<carpismalar>().enabled=false;
tir1.GetComponent<carpismalar>().enabled=true;
tir2.GetComponent<carpismalar>().enabled=true;
break;

// The two tir vehicles use arac_1_tir as their drive script, while the three kamyon vehicles use
// arac_1_kamyon.
case 4:
kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
kamyon2.GetComponent<arac_1_kamyon>().enabled=false;
kamyon3.GetComponent<arac_1_kamyon>().enabled=false;
tir1.GetComponent<arac_1_tir>().enabled=true;
tir2.GetComponent<arac_1_tir>().enabled=false;
kamyon1_ok.SetActive(false);
kamyon2_ok.SetActive(false);
kamyon3_ok.SetActive(false);
tir1_ok.SetActive(true);
tir2_ok.SetActive(false);


kamyon1.GetComponent<AudioSource>().enabled=false;
kamyon2.GetComponent<AudioSource>().enabled=false;
kamyon3.GetComponent<AudioSource>().enabled=false;
tir1.GetComponent<AudioSource>().enabled=true;
tir2.GetComponent<AudioSource>().enabled=false;


kamyon1.GetComponent<carpismalar>().enabled=true;
kamyon2.GetComponent<carpismalar>().enabled=true;
kamyon3.GetComponent<carpismalar>().enabled=true;
tir1.GetComponent<carpismalar>().enabled=false;
tir2.GetComponent<carpismalar>().enabled=true;
break;


// Same pattern as the cases above, with tir2 as the only vehicle driven, marked and audible and
// the only one without carpismalar.
case 5:
kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
kamyon2.GetComponent<arac_1_kamyon>().enabled=false;
kamyon3.GetComponent<arac_1_kamyon>().enabled=false;
tir1.GetComponent<arac_1_tir>().enabled=false;
tir2.GetComponent<arac_1_tir>().enabled=true;
kamyon1_ok.SetActive(false);
kamyon2_ok.SetActive(false);
kamyon3_ok.SetActive(false);
tir1_ok.SetActive(false);
tir2_ok.SetActive(true);


kamyon1.GetComponent<AudioSource>().enabled=false;
kamyon2.GetComponent<AudioSource>().enabled=false;
kamyon3.GetComponent<AudioSource>().enabled=false;
tir1.GetComponent<AudioSource>().enabled=false;
tir2.GetComponent<AudioSource>().enabled=true;


kamyon1.GetComponent<carpismalar>().enabled=true;
kamyon2.GetComponent<carpismalar>().enabled=true;
kamyon3.GetComponent<carpismalar>().enabled=true;
tir1.GetComponent<carpismalar>().enabled=true;
tir2.GetComponent<carpismalar>().enabled=false;
break;

}

	
}
}
