/*
 * Lets the player tap one of three minikamyon vehicles, a hback or a minibus to make it the one
 * that is driven, shown as marked and heard. Start finds the vehicles by name and builds two
 * screen areas that block selection, mirrored according to the saved "konsecimi" value. It
 * preselects the minibus and shows one of two target objects according to "kamsecimi". Update
 * turns the latest qualifying tap into a raycast that sets kontrol, then on every frame enables
 * that vehicle's driving script, indicator and AudioSource. It also disables the vehicle's own
 * carpismalar and enables everyone else's.
 */
using UnityEngine;

public class Level24_Kontrol : MonoBehaviour {

    public Texture2D foreground;
	public GameObject butonlar;
	/// <summary>
	/// Start replaces these fields with GameObject.Find results for these exact names. A missing
	/// object leaves a null field, and the GetComponent calls in Update then throw.
	/// </summary>
	public GameObject minikamyon1, minikamyon2, minikamyon3, hback, minibus;
	private string mesaj;
	private bool ignoreRaycast;
	/// <summary>
	/// These are the indicator objects; only the one belonging to the selected vehicle is active
	/// after Update runs.
	/// </summary>
	public GameObject minikamyon1_ok, minikamyon2_ok, minikamyon3_ok, hback_ok, minibus_ok;
	public GUISkin yukleniyorSkin;
	/// <summary>
	/// This is the selected vehicle: 1 to 5 are minikamyon1, minikamyon2, minikamyon3, hback and
	/// minibus in that order, and 0 means none. Start sets it to 5, and taps on other objects leave
	/// it unchanged.
	/// </summary>
	public int kontrol;
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	/// <summary>
	/// This is the camera choice loaded in Start; values other than 1 and 2 leave both target
	/// objects hidden.
	/// </summary>
	public int kamera;

    /// <summary>
    /// These are the no-selection zones, compared against Touch.position in pixels from the
    /// bottom-left corner. They stay zero-sized, and so match nothing, unless konsecimi is 1 or 2.
    /// </summary>
    Rect sagalan;
    Rect solalan;

    /// <summary>
    /// This flag is set by the last touch seen and is kept across frames until another touch
    /// changes it.
    /// </summary>
    bool degissinmi = false;
    // Use this for initialization
    void Start () {
		minibus = GameObject.Find ("minibus");
		hback = GameObject.Find ("hback");
		minikamyon1 = GameObject.Find ("minikamyon1");
		minikamyon2 = GameObject.Find ("minikamyon2");
		minikamyon3 = GameObject.Find ("minikamyon3");

        // The integer division happens before widening to float, so a width of 1280 gives a margin
        // of 51.
        float bosluk = Screen.width / 25;

        int kon = PlayerPrefs.GetInt("konsecimi");

        // A value of 2 anchors the wide zone to the right edge and the narrow zone to the left,
        // and a value of 1 swaps the sides. A width of 1900 or more doubles each size.
        if (kon == 2)
        {
            if (Screen.width < 1900) 
            { 
            // For example, at width 1280 this zone runs from x 829 to the right edge, 451 wide and
            // 200 tall.
            sagalan = new Rect(Screen.width - 400 - bosluk, 0, 400 + bosluk, 200);
                solalan = new Rect(0, 0, 180, 330);
            }
            else
            {
                // For example, at width 1920 the margin is 76, giving a zone from x 1044 that is
                // 876 wide and 400 tall.
                sagalan = new Rect(Screen.width - 800 - bosluk, 0, 800 + bosluk, 400);
                solalan = new Rect(0, 0, 360, 660);
            }
        }
        
        if(kon==1)
        {
            if (Screen.width < 1900) 
            { 
                sagalan = new Rect(0, 0, 400 + bosluk, 200);
                solalan = new Rect(Screen.width - 180, 0, 180, 330);
            }
            else
            {
                sagalan = new Rect(0, 0, 800 + bosluk, 400);
                solalan = new Rect(Screen.width - 360, 0, 360, 660);

            }
        }

        // Preselecting 5 makes the minibus the active vehicle from the first Update, before any
        // tap.
        kontrol = 5;
        
		// Both targets are switched off before the saved choice is read, so at most one ends up
		// active.
		UsrDfnTrg.SetActive (false);
		ImgTrg.SetActive (false);
		
		kamera = PlayerPrefs.GetInt ("kamsecimi");
		
		if (kamera == 2) {

            UsrDfnTrg.SetActive(true);
			ImgTrg.SetActive(false);
		}
		if (kamera == 1) {
			UsrDfnTrg.SetActive(false);
			ImgTrg.SetActive(true);
		}
	}
	
	void Update () {        

        // The flag is rewritten for every touch, so the final touch in the array alone determines
        // whether selection may happen.
        foreach (Touch touch in Input.touches)
        {
            if (sagalan.Contains(touch.position) || solalan.Contains(touch.position))
            {
                degissinmi = false;
            }
            else
            {
                degissinmi = true;
            }
        }

        // Because the flag can survive from an earlier frame, touchCount must be checked before
        // GetTouch(touchCount - 1) is called.
        if (degissinmi && Input.touchCount > 0)
        {
            // No selection happens while the time scale is exactly 0 or exactly 0.5.
            if (Time.timeScale != 0 && Time.timeScale != 0.5f)
            {
                // The ray uses the last touch, the same one that set the flag.
                Ray raycaster = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);
                RaycastHit hit;

                // The object's name must equal a vehicle name exactly; the checks are independent
                // ifs, but at most one can match a given name.
                if (Physics.Raycast(raycaster, out hit))
                {

                    if (hit.transform.name == "minikamyon1")
                    {
                        kontrol = 1;
                    }

                    if (hit.transform.name == "minikamyon2")
                    {
                        kontrol = 2;
                   
                    }

                    if (hit.transform.name == "minikamyon3")
                    {
                        kontrol = 3;

                    }

                    if (hit.transform.name == "hback")
                    {
                        kontrol = 4;
                    }

                    if (hit.transform.name == "minibus")
                    {
                        kontrol = 5;
                    }
                }
            }
        }

		// This is reapplied every frame, so the selected vehicle's components are turned back on
		// even if another script disables them.
		switch (kontrol) {
		// Case 0 clears only the driving scripts and indicators, leaving the AudioSource and
		// carpismalar states from the previous selection.
		case 0:
		//0		
				minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
				minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
				minikamyon3.GetComponent<arac_1_minikamyon>().enabled = false;
				hback.GetComponent<arac_1_hback>().enabled = false;
				minibus.GetComponent<arac_1_minibus>().enabled = false;

				minikamyon1_ok.SetActive(false);
				minikamyon2_ok.SetActive(false);
				minikamyon3_ok.SetActive(false);
				hback_ok.SetActive(false);
				minibus_ok.SetActive(false);
			break;
		case 1:
				//minikamyon1

				minikamyon1.GetComponent<arac_1_minikamyon>().enabled = true;
				minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
				minikamyon3.GetComponent<arac_1_minikamyon>().enabled = false;
				hback.GetComponent<arac_1_hback>().enabled = false;
				minibus.GetComponent<arac_1_minibus>().enabled = false;

				minikamyon1_ok.SetActive(true);
				minikamyon2_ok.SetActive(false);
				minikamyon3_ok.SetActive(false);
				hback_ok.SetActive(false);
				minibus_ok.SetActive(false);

				minikamyon1.GetComponent<AudioSource>().enabled = true;
				minikamyon2.GetComponent<AudioSource>().enabled = false;
				minikamyon3.GetComponent<AudioSource>().enabled = false;
				hback.GetComponent<AudioSource>().enabled = false;
				minibus.GetComponent<AudioSource>().enabled = false;

				// The driven vehicle's carpismalar is off while all the others are on, and cases 2
				// to 5 follow the same rule for their vehicle.
				minikamyon1.GetComponent<carpismalar>().enabled = false;
				minikamyon2.GetComponent<carpismalar>().enabled = true;
				minikamyon3.GetComponent<carpismalar>().enabled = true;
				hback.GetComponent<carpismalar>().enabled = true;
				minibus.GetComponent<carpismalar>().enabled = true;
				break;
		case 2:
				//minikamyon2

				minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
				minikamyon2.GetComponent<arac_1_minikamyon>().enabled = true;
				minikamyon3.GetComponent<arac_1_minikamyon>().enabled = false;
				hback.GetComponent<arac_1_hback>().enabled = false;
				minibus.GetComponent<arac_1_minibus>().enabled = false;

				minikamyon1_ok.SetActive(false);
				minikamyon2_ok.SetActive(true);
				minikamyon3_ok.SetActive(false);
				hback_ok.SetActive(false);
				minibus_ok.SetActive(false);

				// Only the selected vehicle's AudioSource is enabled; the rest are silenced each
				// frame.
				minikamyon1.GetComponent<AudioSource>().enabled = false;
				minikamyon2.GetComponent<AudioSource>().enabled = true;
				minikamyon3.GetComponent<AudioSource>().enabled = false;
				hback.GetComponent<AudioSource>().enabled = false;
				minibus.GetComponent<AudioSource>().enabled = false;

				minikamyon1.GetComponent<carpismalar>().enabled = true;
				minikamyon2.GetComponent<carpismalar>().enabled = false;
				minikamyon3.GetComponent<carpismalar>().enabled = true;
				hback.GetComponent<carpismalar>().enabled = true;
				minibus.GetComponent<carpismalar>().enabled = true;

                break;
		case 3:
				//minikamyon3

				minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
				minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
				minikamyon3.GetComponent<arac_1_minikamyon>().enabled = true;
				hback.GetComponent<arac_1_hback>().enabled = false;
				minibus.GetComponent<arac_1_minibus>().enabled = false;

				minikamyon1_ok.SetActive(false);
				minikamyon2_ok.SetActive(false);
				minikamyon3_ok.SetActive(true);
				hback_ok.SetActive(false);
				minibus_ok.SetActive(false);

				minikamyon1.GetComponent<AudioSource>().enabled = false;
				minikamyon2.GetComponent<AudioSource>().enabled = false;
				minikamyon3.GetComponent<AudioSource>().enabled = true;
				hback.GetComponent<AudioSource>().enabled = false;
				minibus.GetComponent<AudioSource>().enabled = false;

				minikamyon1.GetComponent<carpismalar>().enabled = true;
				minikamyon2.GetComponent<carpismalar>().enabled = true;
				minikamyon3.GetComponent<carpismalar>().enabled = false;
				hback.GetComponent<carpismalar>().enabled = true;
				minibus.GetComponent<carpismalar>().enabled = true;
				break;
		case 4:
				//hback

				minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
				minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
				minikamyon3.GetComponent<arac_1_minikamyon>().enabled = false;
				hback.GetComponent<arac_1_hback>().enabled = true;
				minibus.GetComponent<arac_1_minibus>().enabled = false;

				minikamyon1_ok.SetActive(false);
				minikamyon2_ok.SetActive(false);
				minikamyon3_ok.SetActive(false);
				hback_ok.SetActive(true);
				minibus_ok.SetActive(false);

				minikamyon1.GetComponent<AudioSource>().enabled = false;
				minikamyon2.GetComponent<AudioSource>().enabled = false;
				minikamyon3.GetComponent<AudioSource>().enabled = false;
				hback.GetComponent<AudioSource>().enabled = true;
				minibus.GetComponent<AudioSource>().enabled = false;

				minikamyon1.GetComponent<carpismalar>().enabled = true;
				minikamyon2.GetComponent<carpismalar>().enabled = true;
				minikamyon3.GetComponent<carpismalar>().enabled = true;
				hback.GetComponent<carpismalar>().enabled = false;
				minibus.GetComponent<carpismalar>().enabled = true;
				break;
		case 5:
				//minibus

				minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
				minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
				minikamyon3.GetComponent<arac_1_minikamyon>().enabled = false;
				hback.GetComponent<arac_1_hback>().enabled = false;
				minibus.GetComponent<arac_1_minibus>().enabled = true;

				minikamyon1_ok.SetActive(false);
				minikamyon2_ok.SetActive(false);
				minikamyon3_ok.SetActive(false);
				hback_ok.SetActive(false);
				minibus_ok.SetActive(true);

				minikamyon1.GetComponent<AudioSource>().enabled = false;
				minikamyon2.GetComponent<AudioSource>().enabled = false;
				minikamyon3.GetComponent<AudioSource>().enabled = false;
				hback.GetComponent<AudioSource>().enabled = false;
				minibus.GetComponent<AudioSource>().enabled = true;

				// With the minibus chosen, which is also the state set by Start, every other
				// vehicle keeps carpismalar enabled.
				minikamyon1.GetComponent<carpismalar>().enabled = true;
				minikamyon2.GetComponent<carpismalar>().enabled = true;
				minikamyon3.GetComponent<carpismalar>().enabled = true;
				hback.GetComponent<carpismalar>().enabled = true;
				minibus.GetComponent<carpismalar>().enabled = false;
				break;
		}
	}
}
