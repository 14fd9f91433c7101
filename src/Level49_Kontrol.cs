/*
 * Picks which of five scene vehicles, otobus1 to otobus4 and kamyon1, is controlled, based on
 * which one the player taps. Start finds the vehicles by name, builds two excluded screen areas
 * from the saved "konsecimi" value and the screen width, and activates a camera target object
 * chosen by "kamsecimi". Update turns a touch outside those areas into a raycast, records the hit
 * vehicle's number in kontrol, and then switches driving scripts, arrows, audio and carpismalar on
 * or off to match. Unlike the touch loop in Level48, this loop does not stop at the first touch
 * outside the areas, so the last touch in the array decides.
 */
using UnityEngine;

public class Level49_Kontrol : MonoBehaviour {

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
    /// 0 selects nothing, 1 to 4 select otobus1 to otobus4, and 5 selects kamyon1. The value
    /// persists between frames and changes only on a hit on one of those names.
    /// </summary>
    public int kontrol=0;
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	public int kamera;
	/// <summary>
	/// Both are in touch pixel coordinates with the origin at the bottom-left, so y 0 anchors them
	/// at the bottom of the screen. Zero-size defaults remain when "konsecimi" is neither 1 nor 2.
	/// </summary>
	private Rect sagalan ;
	private Rect solalan ;	
	private bool degissinmi=false;

    // Start方法は最初のフレーム更新前に一度だけ呼ばれる
    void Start()
	{
		// Update assumes these lookups succeed, because every vehicle's components are read in the
		// switch.
		otobus1 = GameObject.Find ("otobus1");
		otobus2 = GameObject.Find ("otobus2");
		otobus3 = GameObject.Find ("otobus3");
		otobus4 = GameObject.Find ("otobus4");
		kamyon1 = GameObject.Find ("kamyon1");
		
		
		// Integer division happens before the conversion to float: at width 1920 the result is 76,
		// not 76.8.
		float bosluk=Screen.width/25;
		int yon = PlayerPrefs.GetInt("konsecimi");
		if(yon==2)//sag
		{
			
			// Widths under 1900 use the small sizes, and wider screens double them.
			if(Screen.width<1900)
			{
				sagalan=new Rect(Screen.width-400-bosluk,0, 400+bosluk,200);
				solalan=new Rect(0,0, 180,330);			
			}
			else
			{
				sagalan=new Rect(Screen.width-800-bosluk,0, 800+bosluk,400);
				solalan=new Rect(0,0, 360,660);			
			}
		}
		
		
		// Worked example for setting 1 at width 1920: sagalan is (0, 0, 876, 400) and solalan
		// starts at x 1560 with width 360.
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
		
		// Both targets start off, and only a stored value of 1 or 2 turns one back on.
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
	/// Touches are read first, kontrol may then change from a raycast, and the switch applies
	/// kontrol every frame.
	/// </summary>
	void Update()
	{
	    Vector2 secilenDokunma = Vector2.zero;
	    // Each touch overwrites the flag. If one touch is outside and a later one is inside, the
	    // flag ends false and no ray is cast. If the last touch is outside, its position is used.
	    foreach (Touch touch in Input.touches) 
        {
     		if (sagalan.Contains(touch.position) || solalan.Contains(touch.position)) 
			{
                degissinmi = false;
            } 
			else 
			{
				degissinmi=true;
				secilenDokunma = touch.position;
            }
			
        }

		if (degissinmi == true && Input.touchCount > 0)
		{
			// Touches are ignored while the time scale equals 0 or 0.5.
			if(Time.timeScale!=0 && Time.timeScale!=0.5f)
			{
				Ray raydan;
	            RaycastHit raycasthit;
	            // The ray is built from the touch that set the flag.
	            raydan = Camera.main.ScreenPointToRay(secilenDokunma);
				
				 
    
	            // Hits on objects with other names, and misses, keep the earlier selection.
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
	
		  // The chosen states are written every frame, so edits made elsewhere to these components
		  // last only until the next Update.
		  switch(kontrol)
		  {
			// This case does not touch AudioSource or carpismalar, so they keep their last state.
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
		
		
			// The numbered cases share one pattern: only the chosen vehicle gets its driving
			// script, arrow and AudioSource on. carpismalar is off on that vehicle alone and on
			// for the other four.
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
			
			
			// kamyon1 carries arac_1_kamyon instead of arac_1_otobus, which is the type toggled on
			// it in every case.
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
