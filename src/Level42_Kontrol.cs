/*
 * Lets the player pick one of seven vehicles by touching it, and gives that vehicle the active
 * control script, its _ok object, its audio and exemption from carpismalar. Start reads two saved
 * settings: one places two screen-corner rectangles where touches are ignored, the other chooses
 * which of two target objects is active. Each Update tests every touch against those rectangles.
 * It casts a ray from the last touch when that touch lies outside them, and stores the chosen
 * vehicle as a number in kontrol. The switch at the end then reapplies the component states for
 * that number every frame.
 */
using UnityEngine;

public class Level42_Kontrol : MonoBehaviour {
	 public Texture2D foreground;
	 public GameObject butonlar;
	 /// <summary>
	 /// Whatever the inspector assigns to these seven vehicle fields, Start replaces it with
	 /// GameObject.Find by exact scene name, so the scene objects must be named tir1 to kamyon4.
	 /// </summary>
	 public GameObject tir1;
		public GameObject tir2;
		public GameObject tir3;
		public GameObject kamyon1;
		public GameObject kamyon2;
		public GameObject kamyon3;
		public GameObject kamyon4;
		private string mesaj;
		private bool ignoreRaycast = false;
	 /// <summary>
	 /// These _ok objects follow the selection: in cases 1 to 7 only the selected vehicle's one is
	 /// active, and case 0 hides all seven.
	 /// </summary>
	 public GameObject tir1_ok;
		public GameObject tir2_ok;
		public GameObject tir3_ok;
		public GameObject kamyon1_ok;
		public GameObject kamyon2_ok;
		public GameObject kamyon3_ok;
		public GameObject kamyon4_ok;
		public GUISkin yukleniyorSkin;
		/// <summary>
		/// Holds the selected vehicle: 1 to 3 for tir1 to tir3, 4 to 7 for kamyon1 to kamyon4, and
		/// 0 for none. Any other value matches no case, so the switch leaves every component as it
		/// is.
		/// </summary>
		public int kontrol;
	/// <summary>
	/// sagalan and solalan are the two touch-exclusion rectangles built in Start. degissinmi is a
	/// field, not a local, so it keeps the last loop result between frames, but Update only acts on
	/// it while touchCount is above zero.
	/// </summary>
	public GameObject ImgTrg;public GameObject UsrDfnTrg;public int kamera;private Rect sagalan;private Rect solalan;private bool degissinmi;void Start () {
 tir1 = GameObject.Find("tir1");
  tir2 = GameObject.Find("tir2");
  tir3 = GameObject.Find("tir3");
  kamyon1 = GameObject.Find("kamyon1");
  kamyon2 = GameObject.Find("kamyon2");
  kamyon3 = GameObject.Find("kamyon3");
  kamyon4 = GameObject.Find("kamyon4");
// Screen.width and 25 are both ints, so the division truncates before the float conversion: a
// width of 1280 gives 51, not 51.2.
float bosluk = Screen.width / 25;
 // PlayerPrefs.GetInt returns 0 for a missing key. Any value other than 1 or 2 leaves both
 // rectangles at zero size, and Rect.Contains then matches no touch, so every touch can select.
 int konsecimi = PlayerPrefs.GetInt("konsecimi");
 if (konsecimi == 2){
 // Below 1900 pixels wide the areas use the small sizes, otherwise doubled ones. With width 1280
 // and bosluk 51, sagalan spans x from 829 to 1280 and y from 0 to 200. Touch positions count from
 // the bottom-left corner, so these areas lie along the bottom edge.
 if (Screen.width < 1900){
  	        sagalan = new Rect(Screen.width - 400 - bosluk,0,400+bosluk,200);
       	  solalan = new Rect(0,0,180,330);
          }
    else{
        sagalan = new Rect(Screen.width - 800 - bosluk,0,800+bosluk,400);
       	  solalan = new Rect(0,0,360,660);      	
        }
 }
 // Mirror of the konsecimi 2 layout: the wide area moves to the left corner and the narrow one to
 // the right.
 if (konsecimi == 1){
 if (Screen.width < 1900){
  	        sagalan = new Rect(0,0,400+bosluk,200);
       	  solalan = new Rect(Screen.width - 180,0,180,330);
          }
    else{
        sagalan = new Rect(0,0,800+bosluk,400);
       	  solalan = new Rect(Screen.width - 360,0,360,660);      	
        }
 
 }
 // Starts the level with tir1 selected, so case 1 runs on the first Update.
 kontrol = 1;
		// Both target objects are switched off first, so a kamsecimi value other than 1 or 2
		// leaves both inactive.
		UsrDfnTrg.SetActive(false);
						ImgTrg.SetActive(false);
						kamera = PlayerPrefs.GetInt("kamsecimi");
						if (kamera == 2)
						{
								UsrDfnTrg.SetActive(true);
								ImgTrg.SetActive(false);
						}
						if (kamera == 1)
						{
								UsrDfnTrg.SetActive(false);
								ImgTrg.SetActive(true);
						}
}

void Update () {
            // Stays at zero unless some touch lands outside both areas. Because degissinmi must be
            // true to use it, a ray is only cast when the last touch was outside, and that touch
            // supplied this point.
            Vector2 dokunmaNoktasi = Vector2.zero;
            foreach (Touch touch in Input.touches) {
        if (sagalan.Contains(touch.position) || solalan.Contains(touch.position)) {
            //The GUI element has been touched
           degissinmi = false;
        }
        else {
        	  degissinmi = true;
        	  dokunmaNoktasi = touch.position;
        }
    }
    // A touch inside either area clears degissinmi, so touching the controls never changes the
    // selection.
    if (degissinmi && Input.touchCount > 0) {
       // No picking happens while Time.timeScale is exactly 0 or exactly 0.5.
       if (Time.timeScale != 0 && Time.timeScale != 0.5f) {
        // The ray uses the same touch that the control-area check above ended with, the last touch
        // in the list.
        Ray ray = Camera.main.ScreenPointToRay(dokunmaNoktasi);
			 RaycastHit hit;
				// Only the nearest collider hit counts. If its name is not one of the seven
				// vehicle names, kontrol keeps its previous value.
				if(Physics.Raycast(ray, out hit))
			 {
					// Matches hit.transform.name, so the collider must sit on the object named
					// tir1 itself; a collider on a differently named child returns that child's
					// name and selects nothing.
					if(hit.transform.name == "tir1")
{
kontrol = 1;
}
					if(hit.transform.name == "tir2")
{
kontrol = 2;
}
					if(hit.transform.name == "tir3")
{
kontrol = 3;
}
					if(hit.transform.name == "kamyon1")
{
kontrol = 4;
}
					if(hit.transform.name == "kamyon2")
{
kontrol = 5;
}
					if(hit.transform.name == "kamyon3")
{
kontrol = 6;
}
					if(hit.transform.name == "kamyon4")
{
kontrol = 7;
}
			 }
        }
    }
// Runs every frame even without new input, so the selected state is reapplied constantly. Each
// vehicle must carry the control script named here, an AudioSource and carpismalar, or
// GetComponent returns null and the assignment throws.
switch (kontrol) {
 case 0:
 // Case 0 turns off every control script and _ok object but leaves AudioSource and carpismalar as
 // the last case set them.
 tir1.GetComponent<arac_1_tir>().enabled = false;
  tir2.GetComponent<arac_1_tir>().enabled = false;
  tir3.GetComponent<arac_1_tir>().enabled = false;
  kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
  kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
  kamyon3.GetComponent<arac_1_kamyon>().enabled = false;
  kamyon4.GetComponent<arac_1_kamyon>().enabled = false;
tir1_ok.SetActive(false);
tir2_ok.SetActive(false);
  tir3_ok.SetActive(false);
  kamyon1_ok.SetActive(false);
  kamyon2_ok.SetActive(false);
  kamyon3_ok.SetActive(false);
  kamyon4_ok.SetActive(false);
break;
 
 case 1:
  // Cases 1 to 7 share one pattern. Only the selected vehicle gets its control script, _ok object
  // and AudioSource enabled. Its carpismalar is the only one disabled, while all six others have
  // carpismalar on.
  tir1.GetComponent<arac_1_tir>().enabled = true;
  tir2.GetComponent<arac_1_tir>().enabled = false;
  tir3.GetComponent<arac_1_tir>().enabled = false;
  kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
  kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
  kamyon3.GetComponent<arac_1_kamyon>().enabled = false;
  kamyon4.GetComponent<arac_1_kamyon>().enabled = false;
tir1_ok.SetActive(true);
tir2_ok.SetActive(false);
  tir3_ok.SetActive(false);
  kamyon1_ok.SetActive(false);
  kamyon2_ok.SetActive(false);
  kamyon3_ok.SetActive(false);
  kamyon4_ok.SetActive(false);
tir1.GetComponent<AudioSource>().enabled = true;
  tir2.GetComponent<AudioSource>().enabled = false;
  tir3.GetComponent<AudioSource>().enabled = false;
  kamyon1.GetComponent<AudioSource>().enabled = false;
  kamyon2.GetComponent<AudioSource>().enabled = false;
  kamyon3.GetComponent<AudioSource>().enabled = false;
  kamyon4.GetComponent<AudioSource>().enabled = false;
// carpismalar is inverted relative to the other components: the selected tir1 is the one vehicle
// with it off.
tir1.GetComponent<carpismalar>().enabled = false;
  tir2.GetComponent<carpismalar>().enabled = true;
  tir3.GetComponent<carpismalar>().enabled = true;
  kamyon1.GetComponent<carpismalar>().enabled = true;
  kamyon2.GetComponent<carpismalar>().enabled = true;
  kamyon3.GetComponent<carpismalar>().enabled = true;
  kamyon4.GetComponent<carpismalar>().enabled = true;
break; 
 case 2:
  tir1.GetComponent<arac_1_tir>().enabled = false;
  tir2.GetComponent<arac_1_tir>().enabled = true;
  tir3.GetComponent<arac_1_tir>().enabled = false;
  kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
  kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
  kamyon3.GetComponent<arac_1_kamyon>().enabled = false;
  kamyon4.GetComponent<arac_1_kamyon>().enabled = false;
tir1_ok.SetActive(false);
tir2_ok.SetActive(true);
  tir3_ok.SetActive(false);
  kamyon1_ok.SetActive(false);
  kamyon2_ok.SetActive(false);
  kamyon3_ok.SetActive(false);
  kamyon4_ok.SetActive(false);
tir1.GetComponent<AudioSource>().enabled = false;
  tir2.GetComponent<AudioSource>().enabled = true;
  tir3.GetComponent<AudioSource>().enabled = false;
  kamyon1.GetComponent<AudioSource>().enabled = false;
  kamyon2.GetComponent<AudioSource>().enabled = false;
  kamyon3.GetComponent<AudioSource>().enabled = false;
  kamyon4.GetComponent<AudioSource>().enabled = false;
tir1.GetComponent<carpismalar>().enabled = true;
  tir2.GetComponent<carpismalar>().enabled = false;
  tir3.GetComponent<carpismalar>().enabled = true;
  kamyon1.GetComponent<carpismalar>().enabled = true;
  kamyon2.GetComponent<carpismalar>().enabled = true;
  kamyon3.GetComponent<carpismalar>().enabled = true;
  kamyon4.GetComponent<carpismalar>().enabled = true;
break; 
 case 3:
  tir1.GetComponent<arac_1_tir>().enabled = false;
  tir2.GetComponent<arac_1_tir>().enabled = false;
  tir3.GetComponent<arac_1_tir>().enabled = true;
  kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
  kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
  kamyon3.GetComponent<arac_1_kamyon>().enabled = false;
  kamyon4.GetComponent<arac_1_kamyon>().enabled = false;
tir1_ok.SetActive(false);
tir2_ok.SetActive(false);
  tir3_ok.SetActive(true);
  kamyon1_ok.SetActive(false);
  kamyon2_ok.SetActive(false);
  kamyon3_ok.SetActive(false);
  kamyon4_ok.SetActive(false);
tir1.GetComponent<AudioSource>().enabled = false;
  tir2.GetComponent<AudioSource>().enabled = false;
  tir3.GetComponent<AudioSource>().enabled = true;
  kamyon1.GetComponent<AudioSource>().enabled = false;
  kamyon2.GetComponent<AudioSource>().enabled = false;
  kamyon3.GetComponent<AudioSource>().enabled = false;
  kamyon4.GetComponent<AudioSource>().enabled = false;
tir1.GetComponent<carpismalar>().enabled = true;
  tir2.GetComponent<carpismalar>().enabled = true;
  tir3.GetComponent<carpismalar>().enabled = false;
  kamyon1.GetComponent<carpismalar>().enabled = true;
  kamyon2.GetComponent<carpismalar>().enabled = true;
  kamyon3.GetComponent<carpismalar>().enabled = true;
  kamyon4.GetComponent<carpismalar>().enabled = true;
break; 
 // From case 4 on the selected vehicle is a kamyon, so it is an arac_1_kamyon that is enabled;
 // every arac_1_tir stays off.
 case 4:
  tir1.GetComponent<arac_1_tir>().enabled = false;
  tir2.GetComponent<arac_1_tir>().enabled = false;
  tir3.GetComponent<arac_1_tir>().enabled = false;
  kamyon1.GetComponent<arac_1_kamyon>().enabled = true;
  kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
  kamyon3.GetComponent<arac_1_kamyon>().enabled = false;
  kamyon4.GetComponent<arac_1_kamyon>().enabled = false;
tir1_ok.SetActive(false);
tir2_ok.SetActive(false);
  tir3_ok.SetActive(false);
  kamyon1_ok.SetActive(true);
  kamyon2_ok.SetActive(false);
  kamyon3_ok.SetActive(false);
  kamyon4_ok.SetActive(false);
tir1.GetComponent<AudioSource>().enabled = false;
  tir2.GetComponent<AudioSource>().enabled = false;
  tir3.GetComponent<AudioSource>().enabled = false;
  kamyon1.GetComponent<AudioSource>().enabled = true;
  kamyon2.GetComponent<AudioSource>().enabled = false;
  kamyon3.GetComponent<AudioSource>().enabled = false;
  kamyon4.GetComponent<AudioSource>().enabled = false;
tir1.GetComponent<carpismalar>().enabled = true;
  tir2.GetComponent<carpismalar>().enabled = true;
  tir3.GetComponent<carpismalar>().enabled = true;
  kamyon1.GetComponent<carpismalar>().enabled = false;
  kamyon2.GetComponent<carpismalar>().enabled = true;
  kamyon3.GetComponent<carpismalar>().enabled = true;
  kamyon4.GetComponent<carpismalar>().enabled = true;
break; 
 case 5:
  tir1.GetComponent<arac_1_tir>().enabled = false;
  tir2.GetComponent<arac_1_tir>().enabled = false;
  tir3.GetComponent<arac_1_tir>().enabled = false;
  kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
  kamyon2.GetComponent<arac_1_kamyon>().enabled = true;
  kamyon3.GetComponent<arac_1_kamyon>().enabled = false;
  kamyon4.GetComponent<arac_1_kamyon>().enabled = false;
tir1_ok.SetActive(false);
tir2_ok.SetActive(false);
  tir3_ok.SetActive(false);
  kamyon1_ok.SetActive(false);
  kamyon2_ok.SetActive(true);
  kamyon3_ok.SetActive(false);
  kamyon4_ok.SetActive(false);
tir1.GetComponent<AudioSource>().enabled = false;
  tir2.GetComponent<AudioSource>().enabled = false;
  tir3.GetComponent<AudioSource>().enabled = false;
  kamyon1.GetComponent<AudioSource>().enabled = false;
  kamyon2.GetComponent<AudioSource>().enabled = true;
  kamyon3.GetComponent<AudioSource>().enabled = false;
  kamyon4.GetComponent<AudioSource>().enabled = false;
tir1.GetComponent<carpismalar>().enabled = true;
  tir2.GetComponent<carpismalar>().enabled = true;
  tir3.GetComponent<carpismalar>().enabled = true;
  kamyon1.GetComponent<carpismalar>().enabled = true;
  kamyon2.GetComponent<carpismalar>().enabled = false;
  kamyon3.GetComponent<carpismalar>().enabled = true;
  kamyon4.GetComponent<carpismalar>().enabled = true;
break; 
 case 6:
  tir1.GetComponent<arac_1_tir>().enabled = false;
  tir2.GetComponent<arac_1_tir>().enabled = false;
  tir3.GetComponent<arac_1_tir>().enabled = false;
  kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
  kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
  kamyon3.GetComponent<arac_1_kamyon>().enabled = true;
  kamyon4.GetComponent<arac_1_kamyon>().enabled = false;
tir1_ok.SetActive(false);
tir2_ok.SetActive(false);
  tir3_ok.SetActive(false);
  kamyon1_ok.SetActive(false);
  kamyon2_ok.SetActive(false);
  kamyon3_ok.SetActive(true);
  kamyon4_ok.SetActive(false);
tir1.GetComponent<AudioSource>().enabled = false;
  tir2.GetComponent<AudioSource>().enabled = false;
  tir3.GetComponent<AudioSource>().enabled = false;
  kamyon1.GetComponent<AudioSource>().enabled = false;
  kamyon2.GetComponent<AudioSource>().enabled = false;
  kamyon3.GetComponent<AudioSource>().enabled = true;
  kamyon4.GetComponent<AudioSource>().enabled = false;
tir1.GetComponent<carpismalar>().enabled = true;
  tir2.GetComponent<carpismalar>().enabled = true;
  tir3.GetComponent<carpismalar>().enabled = true;
  kamyon1.GetComponent<carpismalar>().enabled = true;
  kamyon2.GetComponent<carpismalar>().enabled = true;
  kamyon3.GetComponent<carpismalar>().enabled = false;
  kamyon4.GetComponent<carpismalar>().enabled = true;
break; 
 // kamyon4, the last vehicle, follows the same pattern; adding an eighth vehicle means a new
 // field, name check, case, and one more line in every existing case.
 case 7:
  tir1.GetComponent<arac_1_tir>().enabled = false;
  tir2.GetComponent<arac_1_tir>().enabled = false;
  tir3.GetComponent<arac_1_tir>().enabled = false;
  kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
  kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
  kamyon3.GetComponent<arac_1_kamyon>().enabled = false;
  kamyon4.GetComponent<arac_1_kamyon>().enabled = true;
tir1_ok.SetActive(false);
tir2_ok.SetActive(false);
  tir3_ok.SetActive(false);
  kamyon1_ok.SetActive(false);
  kamyon2_ok.SetActive(false);
  kamyon3_ok.SetActive(false);
  kamyon4_ok.SetActive(true);
tir1.GetComponent<AudioSource>().enabled = false;
  tir2.GetComponent<AudioSource>().enabled = false;
  tir3.GetComponent<AudioSource>().enabled = false;
  kamyon1.GetComponent<AudioSource>().enabled = false;
  kamyon2.GetComponent<AudioSource>().enabled = false;
  kamyon3.GetComponent<AudioSource>().enabled = false;
  kamyon4.GetComponent<AudioSource>().enabled = true;
// All carpismalar are on here except kamyon4's, matching the pattern where the selected vehicle is
// the only one without it.
tir1.GetComponent<carpismalar>().enabled = true;
  tir2.GetComponent<carpismalar>().enabled = true;
  tir3.GetComponent<carpismalar>().enabled = true;
  kamyon1.GetComponent<carpismalar>().enabled = true;
  kamyon2.GetComponent<carpismalar>().enabled = true;
  kamyon3.GetComponent<carpismalar>().enabled = true;
  kamyon4.GetComponent<carpismalar>().enabled = false;
break; 	
}
}
}
