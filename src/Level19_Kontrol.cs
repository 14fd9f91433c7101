/*
 * Lets the player choose which of five vehicles is active by tapping it: the chosen one gets its
 * driving script, marker object and AudioSource switched on and its carpismalar component switched
 * off, while the others get the reverse. Start finds the vehicles by name, builds two screen zones
 * from the saved konsecimi setting and the screen width, and activates ImgTrg or UsrDfnTrg from
 * the saved kamsecimi setting. Update ignores touches inside those zones, raycasts other touches,
 * stores the hit vehicle's number in kontrol, and reapplies the component state for that number on
 * every frame.
 */
using UnityEngine;

public class Level19_Kontrol : MonoBehaviour {

public Texture2D foreground;	
public GameObject butonlar; // Butonlar
public GameObject minikamyon1; // MIN KAMYON 1
public GameObject minikamyon2; // MIN KAMYON 2
public GameObject hback; // H_BACK
public GameObject sedan; // SEDAN
public GameObject pickup; // PICKUP
	
private string mesaj; // MESSAGE

private bool ignoreRaycast;

	public GameObject minikamyon1_ok;
	public GameObject minikamyon2_ok;
	public GameObject hback_ok;
	public GameObject sedan_ok;
	public GameObject pickup_ok;
	
	public GUISkin yukleniyorSkin;
	
	/// <summary>
	/// Selected vehicle: 1 minikamyon1, 2 minikamyon2, 3 hback, 4 pickup, 5 sedan. Update reapplies
	/// whatever value is held on every frame, so writing this public field from elsewhere also
	/// switches the vehicle.
	/// </summary>
	public int kontrol;
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	public int kamera;

 /// <summary>
 /// Pixel rectangles with the origin at bottom-left, matching Touch.position, so y 0 to 200 is a
 /// strip along the bottom edge. If konsecimi is neither 1 nor 2, both stay zero-sized and contain
 /// no point, so every touch counts as outside.
 /// </summary>
 private Rect sagalan;
 private Rect solalan;
 private bool degissinmi;

void Start () {
	
	// These lookups replace any inspector references. GameObject.Find returns null when no active
	// object has the name, and Update would then throw on its first GetComponent call.
	sedan = GameObject.Find ("sedan");
	pickup = GameObject.Find ("pickup");
	hback = GameObject.Find ("hback");
	minikamyon1 = GameObject.Find ("minikamyon1");
	minikamyon2 = GameObject.Find ("minikamyon2");
	// Screen.width/25 is integer division before the float conversion, so a 1280-pixel screen
	// gives 51, not 51.2.
	float bosluk = Screen.width/25;
		int konsecimi = PlayerPrefs.GetInt("konsecimi");
		// Value 2 puts the wide zone at the right edge and the narrow one at the left. Value 1
		// mirrors them. Screens 1900 pixels wide or more get zones twice as large.
		if(konsecimi==2/*oyun*/) 
		{ 
			if (Screen.width <1900) 
			{
					// At width 1280 with bosluk 51, x = 1280 - 400 - 51 = 829 and width = 451, so
					// the zone spans x 829 to 1280.
					sagalan = new Rect(Screen.width-400-bosluk, 0, 400+bosluk, 200);
					solalan = new Rect(0, 0, 180, 330) ;
			}
			else
			{
					sagalan = new Rect(Screen.width-800-bosluk, 0, 800+bosluk, 400);
					solalan = new Rect(0, 0, 360, 660) ;
			}
		}
		if(konsecimi==1/*yon*/) 
		{ 
			if (Screen.width <1900) 
			{
					sagalan = new Rect(0, 0, 400+bosluk, 200);
					solalan = new Rect(Screen.width-180, 0, 180, 330) ;
			}
			else
			{
					sagalan = new Rect(0, 0, 800+bosluk, 400);
					solalan = new Rect(Screen.width-360, 0, 360, 660) ;
			}
		}
		kontrol = 1;
		
		// Both objects are switched off first. Any kamsecimi value other than 1 or 2, including
		// the 0 that GetInt returns for a missing key, leaves both inactive.
		UsrDfnTrg.SetActive (false);
		ImgTrg.SetActive (false);
		
		kamera = PlayerPrefs.GetInt("kamsecimi");
		if (kamera==2)
		{
		UsrDfnTrg.SetActive (true);
		ImgTrg.SetActive (false);	
		}
		if (kamera==1)
		{
		UsrDfnTrg.SetActive (false);
		ImgTrg.SetActive (true);	
		}
		
}
	
void Update () 
{ 	
    // Every touch overwrites degissinmi, so only the last touch in Input.touches decides. With one
    // finger inside a zone and another outside, the result depends on their order. With no touches
    // the flag keeps its old value, but the touchCount check below blocks the raycast.
    foreach (Touch t in Input.touches) 
    {
        if (sagalan.Contains(t.position) || solalan.Contains(t.position))
        {
            degissinmi = false;
        }
        else 
        {
            degissinmi = true;
        }
    }

    if (degissinmi && Input.touchCount > 0)
    {
        // Selection is ignored while Time.timeScale is exactly 0 or exactly 0.5.
        if (Time.timeScale != 0 && Time.timeScale != 0.5f)
        {

            // The ray uses the last touch, the same one that decided the zone check.
            Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);								
            RaycastHit hit;							
            // A miss leaves kontrol unchanged. Only an exact name match changes it, so hitting any
            // other object keeps the current selection.
            if (Physics.Raycast (ray, out hit))							
            {									
                if (hit.transform.name == "minikamyon1")								
                {																		
                    kontrol = 1;										
                }	

                if (hit.transform.name == "minikamyon2")								
                {																		
                    kontrol = 2;										
                }

                if (hit.transform.name == "hback")								
                {									
                    kontrol = 3;
                }
                if (hit.transform.name == "pickup")								
                {									
                    kontrol = 4;								
                }
                if (hit.transform.name == "sedan")
                {												
                    kontrol = 5;									
                }																	
            }	
        }
    }

	// Values outside 0 to 5 match no case and leave every component as last set.
	switch (kontrol) {
	
		// No code in this class assigns 0. This case turns off all drivers and markers but leaves
		// AudioSource and carpismalar as they were.
		case 0:		
	minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
	minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
	hback.GetComponent<arac_1_hback>().enabled = false;
	pickup.GetComponent<arac_1_pickup>().enabled = false;
	sedan.GetComponent<arac_1_sedan>().enabled = false;

	minikamyon1_ok.gameObject.SetActive (false);
	minikamyon2_ok.gameObject.SetActive (false);
	hback_ok.gameObject.SetActive (false);
	pickup_ok.gameObject.SetActive (false);
	sedan_ok.gameObject.SetActive (false);
  
		break;
		
		// Cases 1 to 5 follow one pattern: the chosen vehicle's driver, marker and AudioSource are
		// enabled and its carpismalar is disabled, and each other vehicle gets the opposite. Every
		// vehicle must carry all of these components, or GetComponent returns null and the
		// assignment throws.
		case 1:			
	minikamyon1.GetComponent<arac_1_minikamyon>().enabled = true;
	minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
	hback.GetComponent<arac_1_hback>().enabled = false;
	pickup.GetComponent<arac_1_pickup>().enabled = false;
	sedan.GetComponent<arac_1_sedan>().enabled = false;

	minikamyon1_ok.gameObject.SetActive (true);
	minikamyon2_ok.gameObject.SetActive (false);
	hback_ok.gameObject.SetActive (false);
	pickup_ok.gameObject.SetActive (false);
	sedan_ok.gameObject.SetActive (false);

	minikamyon1.GetComponent<AudioSource>().enabled = true;
	minikamyon2.GetComponent<AudioSource>().enabled = false;
	hback.GetComponent<AudioSource>().enabled = false;
	pickup.GetComponent<AudioSource>().enabled = false;
	sedan.GetComponent<AudioSource>().enabled = false;

	minikamyon1.GetComponent<carpismalar>().enabled = false;
	minikamyon2.GetComponent<carpismalar>().enabled = true;
	hback.GetComponent<carpismalar>().enabled = true;
	pickup.GetComponent<carpismalar>().enabled = true;
	sedan.GetComponent<carpismalar>().enabled = true;
		
		break;
		
		// Both trucks use the same arac_1_minikamyon type, so only the object reference tells case
		// 2 apart from case 1.
		case 2:			
	minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
	minikamyon2.GetComponent<arac_1_minikamyon>().enabled = true;
	hback.GetComponent<arac_1_hback>().enabled = false;
	pickup.GetComponent<arac_1_pickup>().enabled = false;
	sedan.GetComponent<arac_1_sedan>().enabled = false;
	
	minikamyon1_ok.gameObject.SetActive (false);
	minikamyon2_ok.gameObject.SetActive (true);
	hback_ok.gameObject.SetActive (false);
	pickup_ok.gameObject.SetActive (false);
	sedan_ok.gameObject.SetActive (false);

	minikamyon1.GetComponent<AudioSource>().enabled = false;
	minikamyon2.GetComponent<AudioSource>().enabled = true;
	hback.GetComponent<AudioSource>().enabled = false;
	pickup.GetComponent<AudioSource>().enabled = false;
	sedan.GetComponent<AudioSource>().enabled = false;

	minikamyon1.GetComponent<carpismalar>().enabled = true;
	minikamyon2.GetComponent<carpismalar>().enabled = false;
	hback.GetComponent<carpismalar>().enabled = true;
	pickup.GetComponent<carpismalar>().enabled = true;
	sedan.GetComponent<carpismalar>().enabled = true;
		break;
		
		
		
		case 3:			
	minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
	minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
	hback.GetComponent<arac_1_hback>().enabled = true;
	pickup.GetComponent<arac_1_pickup>().enabled = false;
	sedan.GetComponent<arac_1_sedan>().enabled = false;
	
	minikamyon1_ok.gameObject.SetActive (false);
	minikamyon2_ok.gameObject.SetActive (false);
	hback_ok.gameObject.SetActive (true);
	pickup_ok.gameObject.SetActive (false);
	sedan_ok.gameObject.SetActive (false);

	minikamyon1.GetComponent<AudioSource>().enabled = false;
	minikamyon2.GetComponent<AudioSource>().enabled = false;
	hback.GetComponent<AudioSource>().enabled = true;
	pickup.GetComponent<AudioSource>().enabled = false;
	sedan.GetComponent<AudioSource>().enabled = false;

	minikamyon1.GetComponent<carpismalar>().enabled = true;
	minikamyon2.GetComponent<carpismalar>().enabled = true;
	hback.GetComponent<carpismalar>().enabled = false;
	pickup.GetComponent<carpismalar>().enabled = true;
	sedan.GetComponent<carpismalar>().enabled = true;
			
		break;
		
		case 4:			
	minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
	minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
	hback.GetComponent<arac_1_hback>().enabled = false;
	pickup.GetComponent<arac_1_pickup>().enabled = true;
	sedan.GetComponent<arac_1_sedan>().enabled = false;
	
	minikamyon1_ok.gameObject.SetActive (false);
	minikamyon2_ok.gameObject.SetActive (false);
	hback_ok.gameObject.SetActive (false);
	pickup_ok.gameObject.SetActive (true);
	sedan_ok.gameObject.SetActive (false);

	minikamyon1.GetComponent<AudioSource>().enabled = false;
	minikamyon2.GetComponent<AudioSource>().enabled = false;
	hback.GetComponent<AudioSource>().enabled = false;
	pickup.GetComponent<AudioSource>().enabled = true;
	sedan.GetComponent<AudioSource>().enabled = false;

	minikamyon1.GetComponent<carpismalar>().enabled = true;
	minikamyon2.GetComponent<carpismalar>().enabled = true;
	hback.GetComponent<carpismalar>().enabled = true;
	pickup.GetComponent<carpismalar>().enabled = false;
	sedan.GetComponent<carpismalar>().enabled = true;
		break;
		
		case 5:		
	minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
	minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
	hback.GetComponent<arac_1_hback>().enabled = false;
	pickup.GetComponent<arac_1_pickup>().enabled = false;
	sedan.GetComponent<arac_1_sedan>().enabled = true;
	
	minikamyon1_ok.gameObject.SetActive (false);
	minikamyon2_ok.gameObject.SetActive (false);
	hback_ok.gameObject.SetActive (false);
	pickup_ok.gameObject.SetActive (false);
	sedan_ok.gameObject.SetActive (true);

	minikamyon1.GetComponent<AudioSource>().enabled = false;
	minikamyon2.GetComponent<AudioSource>().enabled = false;
	hback.GetComponent<AudioSource>().enabled = false;
	pickup.GetComponent<AudioSource>().enabled = false;
	sedan.GetComponent<AudioSource>().enabled = true;

	minikamyon1.GetComponent<carpismalar>().enabled = true;
	minikamyon2.GetComponent<carpismalar>().enabled = true;
	hback.GetComponent<carpismalar>().enabled = true;
	pickup.GetComponent<carpismalar>().enabled = true;
	sedan.GetComponent<carpismalar>().enabled = false;
		break;
		

		}
	
}

}
