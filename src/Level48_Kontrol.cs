/*
 * Lets the player tap one of five scene vehicles, otobus1 to otobus4 and kamyon1, to make it the
 * one under control. Start looks the vehicles up by name, sizes two screen areas from the saved
 * "konsecimi" setting and the screen width, and turns on one of two camera target objects from the
 * saved "kamsecimi" setting. Each frame, Update casts a ray from a touch that lies outside both
 * areas, stores the number of the hit vehicle in kontrol, and then applies that number to the
 * vehicles' components. Start must run first, because Update relies on the objects it finds and
 * the rects it builds.
 */
using UnityEngine;

public class Level48_Kontrol : MonoBehaviour {

    public Texture2D foreground;
    public GameObject butonlar;
    public GameObject otobus1;
    public GameObject otobus2;
    public GameObject otobus3;
    public GameObject otobus4;
    public GameObject kamyon1;
    private string mesaj;
    private bool ignoreRaycast = false;
    public GameObject otobus1_ok;
    public GameObject otobus2_ok;
    public GameObject otobus3_ok;
    public GameObject otobus4_ok;
    public GameObject kamyon1_ok;
	public GUISkin yukleniyorSkin;
    /// <summary>
    /// Selected vehicle: 0 means none, 1 to 4 stand for otobus1 to otobus4, and 5 stands for
    /// kamyon1. The value stays set across frames until another vehicle is hit, and any other value
    /// matches no case in Update.
    /// </summary>
    public int kontrol=0;
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	public int kamera;
	/// <summary>
	/// These areas use touch pixel coordinates, whose origin is the bottom-left corner, so y 0
	/// places both along the bottom edge. A touch inside either area never selects a vehicle. If
	/// "konsecimi" is neither 1 nor 2, both keep zero size and contain no touch.
	/// </summary>
	private Rect sagalan ;
	private Rect solalan ;	
	/// <summary>
	/// Written by the touch loop. When there are no touches it keeps its value from an earlier
	/// frame, which is why Update also checks touchCount.
	/// </summary>
	private bool degissinmi=false;

    // Start方法は最初のフレーム更新前に一度だけ呼ばれる
    void Start()
	{
		// These lookups replace the inspector values. The scene must hold objects with exactly
		// these names, or the GetComponent calls in Update fail on a null object.
		otobus1 = GameObject.Find ("otobus1");
		otobus2 = GameObject.Find ("otobus2");
		otobus3 = GameObject.Find ("otobus3");
		otobus4 = GameObject.Find ("otobus4");
		kamyon1 = GameObject.Find ("kamyon1");
		
		
		// Screen.width is an int, so the division truncates before the result becomes a float: a
		// 1280-pixel screen gives 51, not 51.2.
		float bosluk=Screen.width/25;
		int yon = PlayerPrefs.GetInt("konsecimi");
		// Setting 2 puts the wide area on the right and the tall one on the left. At width 1280,
		// sagalan spans x 829 to 1280 and y 0 to 200, and solalan spans x 0 to 180 and y 0 to 330.
		if(yon==2)//sag
		{
			
			if(Screen.width<1900)
			{
				// Screens 1900 pixels wide or more get twice these fixed sizes in the else branch.
				sagalan=new Rect(Screen.width-400-bosluk,0, 400+bosluk,200);
				solalan=new Rect(0,0, 180,330);			
			}
			else
			{
				sagalan=new Rect(Screen.width-800-bosluk,0, 800+bosluk,400);
				solalan=new Rect(0,0, 360,660);			
			}
		}
		
		
		// Setting 1 mirrors the layout, with the wide area at the left edge and the tall one at
		// the right.
		if(yon==1)
		{
		
			if(Screen.width<1900)
			{
				sagalan=new Rect(0,0, 400+bosluk,200);
				solalan=new Rect(Screen.width-180,0, 180,330);
			}
			else
			{
				sagalan=new Rect(0,0, 800+bosluk,400);
				solalan=new Rect(Screen.width-360,0, 360,660);
			}
		}	
		
		// Both targets are switched off first, so a "kamsecimi" value other than 1 or 2 leaves
		// both inactive.
		UsrDfnTrg.SetActive(false);
		ImgTrg.SetActive(false);
		kamera = PlayerPrefs.GetInt("kamsecimi");
		if(kamera==2)
		{
			UsrDfnTrg.SetActive(true);
			ImgTrg.SetActive(false);
		}
		
		if(kamera==1)
		{			
			UsrDfnTrg.SetActive(false);
			ImgTrg.SetActive(true);
		}
   }
	
	/// <summary>
	/// Touch reading and raycasting can change kontrol, and the switch at the end then applies
	/// kontrol every frame whether or not anything was touched.
	/// </summary>
	void Update()
	{
	    // The first touch found outside both control areas sets the flag and gives the point used
	    // for the ray; only when every touch lies on the controls is the flag cleared.
	    Vector2 dokunmaNoktasi = Vector2.zero;
	    foreach (Touch touch in Input.touches) 
        {
     		if (sagalan.Contains(touch.position) || solalan.Contains(touch.position)) 
			{
                degissinmi = false;
            } 
			else 
			{
				degissinmi=true;
				dokunmaNoktasi = touch.position;
				break;
            }
			
        }

		if (degissinmi == true && Input.touchCount > 0)
		{
			// Selection is blocked while the time scale is 0 or exactly 0.5; any other speed
			// allows it.
			if(Time.timeScale!=0 && Time.timeScale!=0.5f)
			{
				Ray raydan;
	            RaycastHit raycasthit;
	            // The ray starts from the touch that set the flag above.
	            raydan = Camera.main.ScreenPointToRay(dokunmaNoktasi);
				
				 
    
	            // A miss, or a hit on an object with any other name, leaves kontrol unchanged, so
	            // the previous choice stays.
	            if (Physics.Raycast(raydan, out raycasthit)) 
				{
		            if(raycasthit.transform.name == "otobus1")
					{ 					
						kontrol=1;

					}    
					
					if(raycasthit.transform.name == "otobus2")
					{ 					
						kontrol=2;
					}         
					if(raycasthit.transform.name == "otobus3")
					{ 					
						kontrol=3;
					}    
					if(raycasthit.transform.name == "otobus4")
					{ 					
						kontrol=4;

					}         
					if(raycasthit.transform.name == "kamyon1")
					{ 					
						kontrol=5;

					}					
				}	           
			}
		}
	
		  // This runs every frame, not only when kontrol changes, so any change made elsewhere to
		  // these components is overwritten on the next frame.
		  switch(kontrol)
		  {
			// Case 0 turns off every driving script and arrow but leaves the AudioSource and
			// carpismalar components in whatever state they were.
			case 0:
			otobus1.GetComponent<arac_1_otobus>().enabled=false;
			otobus2.GetComponent<arac_1_otobus>().enabled=false;
			otobus3.GetComponent<arac_1_otobus>().enabled=false;
			otobus4.GetComponent<arac_1_otobus>().enabled=false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
			otobus1_ok.SetActive(false);
			otobus2_ok.SetActive(false);
			otobus3_ok.SetActive(false);
			otobus4_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			break;
		
		
			// Every numbered case follows one pattern: it enables the chosen vehicle's driving
			// script, arrow and AudioSource and disables those of the other four. It also turns
			// carpismalar off on the chosen vehicle only and on for the rest.
			case 1:
			otobus1.GetComponent<arac_1_otobus>().enabled=true;
			otobus2.GetComponent<arac_1_otobus>().enabled=false;
			otobus3.GetComponent<arac_1_otobus>().enabled=false;
			otobus4.GetComponent<arac_1_otobus>().enabled=false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
			
			otobus1_ok.SetActive(true);
			otobus2_ok.SetActive(false);
			otobus3_ok.SetActive(false);
			otobus4_ok.SetActive(false);
			kamyon1_ok.SetActive(false);	
			
			otobus1.GetComponent<AudioSource>().enabled=true;
			otobus2.GetComponent<AudioSource>().enabled=false;
			otobus3.GetComponent<AudioSource>().enabled=false;
			otobus4.GetComponent<AudioSource>().enabled=false;
			kamyon1.GetComponent<AudioSource>().enabled=false;
			
			otobus1.GetComponent<carpismalar>().enabled=false;
			otobus2.GetComponent<carpismalar>().enabled=true;
			otobus3.GetComponent<carpismalar>().enabled=true;
			otobus4.GetComponent<carpismalar>().enabled=true;
			kamyon1.GetComponent<carpismalar>().enabled=true;
			break;
			
			
			case 2:
	
			otobus1.GetComponent<arac_1_otobus>().enabled=false;
			otobus2.GetComponent<arac_1_otobus>().enabled=true;
			otobus3.GetComponent<arac_1_otobus>().enabled=false;
			otobus4.GetComponent<arac_1_otobus>().enabled=false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
			otobus1_ok.SetActive(false);
			otobus2_ok.SetActive(true);
			otobus3_ok.SetActive(false);
			otobus4_ok.SetActive(false);
			kamyon1_ok.SetActive(false);	
			
			otobus1.GetComponent<AudioSource>().enabled=false;
			otobus2.GetComponent<AudioSource>().enabled=true;
			otobus3.GetComponent<AudioSource>().enabled=false;
			otobus4.GetComponent<AudioSource>().enabled=false;
			kamyon1.GetComponent<AudioSource>().enabled=false;
			
			otobus1.GetComponent<carpismalar>().enabled=true;
			otobus2.GetComponent<carpismalar>().enabled=false;
			otobus3.GetComponent<carpismalar>().enabled=true;
			otobus4.GetComponent<carpismalar>().enabled=true;
			kamyon1.GetComponent<carpismalar>().enabled=true;
			break;
			
			
			case 3:
			
			otobus1.GetComponent<arac_1_otobus>().enabled=false;
			otobus2.GetComponent<arac_1_otobus>().enabled=false;
			otobus3.GetComponent<arac_1_otobus>().enabled=true;
			otobus4.GetComponent<arac_1_otobus>().enabled=false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
			otobus1_ok.SetActive(false);
			otobus2_ok.SetActive(false);
			otobus3_ok.SetActive(true);
			otobus4_ok.SetActive(false);
			kamyon1_ok.SetActive(false);

			otobus1.GetComponent<AudioSource>().enabled=false;
			otobus2.GetComponent<AudioSource>().enabled=false;
			otobus3.GetComponent<AudioSource>().enabled=true;
			otobus4.GetComponent<AudioSource>().enabled=false;
			kamyon1.GetComponent<AudioSource>().enabled=false;
			
			otobus1.GetComponent<carpismalar>().enabled=true;
			otobus2.GetComponent<carpismalar>().enabled=true;
			otobus3.GetComponent<carpismalar>().enabled=false;
			otobus4.GetComponent<carpismalar>().enabled=true;
			kamyon1.GetComponent<carpismalar>().enabled=true;
			break;
			
			
			case 4:
			
			otobus1.GetComponent<arac_1_otobus>().enabled=false;
			otobus2.GetComponent<arac_1_otobus>().enabled=false;
			otobus3.GetComponent<arac_1_otobus>().enabled=false;
			otobus4.GetComponent<arac_1_otobus>().enabled=true;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
			otobus1_ok.SetActive(false);
			otobus2_ok.SetActive(false);
			otobus3_ok.SetActive(false);
			otobus4_ok.SetActive(true);
			kamyon1_ok.SetActive(false);

			otobus1.GetComponent<AudioSource>().enabled=false;
			otobus2.GetComponent<AudioSource>().enabled=false;
			otobus3.GetComponent<AudioSource>().enabled=false;
			otobus4.GetComponent<AudioSource>().enabled=true;
			kamyon1.GetComponent<AudioSource>().enabled=false;
			
			otobus1.GetComponent<carpismalar>().enabled=true;
			otobus2.GetComponent<carpismalar>().enabled=true;
			otobus3.GetComponent<carpismalar>().enabled=true;
			otobus4.GetComponent<carpismalar>().enabled=false;
			kamyon1.GetComponent<carpismalar>().enabled=true;
			break;
			
			
			// kamyon1 is driven by arac_1_kamyon rather than arac_1_otobus, so every case toggles
			// that type on it.
			case 5:
			
			otobus1.GetComponent<arac_1_otobus>().enabled=false;
			otobus2.GetComponent<arac_1_otobus>().enabled=false;
			otobus3.GetComponent<arac_1_otobus>().enabled=false;
			otobus4.GetComponent<arac_1_otobus>().enabled=false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=true;
			otobus1_ok.SetActive(false);
			otobus2_ok.SetActive(false);
			otobus3_ok.SetActive(false);
			otobus4_ok.SetActive(false);
			kamyon1_ok.SetActive(true);

			otobus1.GetComponent<AudioSource>().enabled=false;
			otobus2.GetComponent<AudioSource>().enabled=false;
			otobus3.GetComponent<AudioSource>().enabled=false;
			otobus4.GetComponent<AudioSource>().enabled=false;
			kamyon1.GetComponent<AudioSource>().enabled=true;
			
			otobus1.GetComponent<carpismalar>().enabled=true;
			otobus2.GetComponent<carpismalar>().enabled=true;
			otobus3.GetComponent<carpismalar>().enabled=true;
			otobus4.GetComponent<carpismalar>().enabled=true;
			kamyon1.GetComponent<carpismalar>().enabled=false;			
			break;
			}
		
	}

 }
