/*
 * Switches control among five named vehicles by touch. A tap outside two reserved screen zones is
 * raycast, and the name of the object hit sets kontrol. Every frame, a switch on kontrol then
 * enables the driving script, marker and audio of one vehicle and gives carpismalar to the rest.
 * Start prepares the reserved zones from the saved konsecimi layout and screen width, selects
 * minikamyon1, and shows ImgTrg or UsrDfnTrg according to kamsecimi. The touch position used for
 * the ray is recorded inside the same loop that tests the zones.
 */
using UnityEngine;

public class Level20_Kontrol : MonoBehaviour {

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
	/// Holds 1 to 5 for minikamyon1, minikamyon2, hback, pickup and sedan. It is public and read on
	/// every frame, so any writer changes the active vehicle on the next Update.
	/// </summary>
	public int kontrol;
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	public int kamera;

 /// <summary>
 /// Rectangles in touch coordinates, with y measured up from the bottom edge. They stay at the
 /// default zero size when konsecimi is neither 1 nor 2, and then no touch is excluded.
 /// </summary>
 private Rect sagalan;
 private Rect solalan;
 private bool degissinmi;

void Start () {
	
	// Names must match active scene objects exactly, or the field becomes null and the component
	// calls in Update throw.
	sedan = GameObject.Find ("sedan");
	pickup = GameObject.Find ("pickup");
	hback = GameObject.Find ("hback");
	minikamyon1 = GameObject.Find ("minikamyon1");
	minikamyon2 = GameObject.Find ("minikamyon2");
	// Integer division: a 1920-pixel screen gives 76, not 76.8.
	float bosluk = Screen.width/25;
		int konsecimi = PlayerPrefs.GetInt("konsecimi");
		// Layout 2 anchors the wide zone to the right edge and layout 1 to the left edge. The
		// narrow zone goes to the opposite side.
		if(konsecimi==2/*oyun*/) 
		{ 
			if (Screen.width <1900) 
			{
					sagalan = new Rect(Screen.width-400-bosluk, 0, 400+bosluk, 200);
					solalan = new Rect(0, 0, 180, 330) ;
			}
			else
			{
					// At width 1920 with bosluk 76, x = 1920 - 800 - 76 = 1044 and width = 876,
					// reaching exactly to the right edge at 1920.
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
		// minikamyon1 is active from the first frame, before any tap.
		kontrol = 1;
		
		UsrDfnTrg.SetActive (false);
		ImgTrg.SetActive (false);
		
		// kamsecimi 2 shows UsrDfnTrg and 1 shows ImgTrg. Both were hidden just above, so any
		// other value, such as the default 0, shows neither.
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
    // Stays Vector2.zero only on frames with no touches, where the touchCount check skips the
    // raycast anyway.
    Vector2 dokunusKonumu = Vector2.zero;
    // The last touch in Input.touches overwrites both the flag and the position, so the two always
    // describe the same touch.
    foreach (Touch t in Input.touches) 
    {
        dokunusKonumu = t.position;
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
        // No selection happens while Time.timeScale equals exactly 0 or exactly 0.5.
        if (Time.timeScale != 0 && Time.timeScale != 0.5f)
        {

            // The position of the touch that decided the flag is cast.
            Ray ray = Camera.main.ScreenPointToRay(dokunusKonumu);								
            RaycastHit hit;							
            // When nothing is hit, or the hit object's name matches none of the five strings,
            // kontrol keeps its value.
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

	// The switch runs every frame rather than only on change, so component states set elsewhere
	// are forced back to match kontrol. A value above 5 or below 0 matches no case and freezes the
	// last state.
	switch (kontrol) {
	
		// Nothing in this class sets 0. The case hides markers and stops drivers but leaves
		// AudioSource and carpismalar untouched.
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
		
		// In cases 1 to 5 exactly one vehicle has its driver, marker and AudioSource on and its
		// carpismalar off, and the four others are the inverse. For example, kontrol 4 enables
		// arac_1_pickup, pickup_ok and the pickup's audio, and gives carpismalar to the other
		// four.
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
		
		// minikamyon2 carries the same arac_1_minikamyon type as minikamyon1, so each object has
		// its own instance of that component.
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
