/*
 * Lets the player pick which of six vehicles is active by tapping it, and reapplies that choice
 * every frame. Start finds the vehicles by name, places two screen rectangles by a stored
 * preference and the screen width, selects klasik and activates one of two tracking targets from
 * another preference. Update treats a touch outside both rectangles as a selection tap, raycasts
 * it unless time scale is 0 or 0.5, and maps the hit object's name to kontrol. A switch on kontrol
 * then turns on the chosen vehicle's control component, marker and AudioSource and turns off its
 * carpismalar, while the other vehicles get the opposite.
 */
using System.Linq;
using UnityEngine;
using Vuforia;
using System;

public class Level26_Kontrol : MonoBehaviour {

	public Texture2D foreground;
	public GameObject butonlar;
	/// <summary>
	/// Start replaces the inspector values of the six vehicle fields using GameObject.Find. Find
	/// returns null when no active object has that name, so the scene must hold active objects
	/// named exactly sedan1, sedan2, minibus, minikamyon1, klasik and pickup1 when Start runs. The
	/// raycast in Update compares against the same names.
	/// </summary>
	public GameObject minikamyon1;
	public GameObject sedan1;
	public GameObject sedan2;
	public GameObject minibus;
	public GameObject klasik;
	public GameObject pickup1;
	private string mesaj;
	private bool ignoreRaycast = false;
	/// <summary>
	/// One marker object per vehicle. For selections 1 to 6 the switch in Update keeps exactly one
	/// marker active, and for 0 it keeps none active.
	/// </summary>
	public GameObject minikamyon1_ok;
	public GameObject sedan1_ok;
	public GameObject sedan2_ok;
	public GameObject minibus_ok;
	public GameObject klasik_ok;
	public GameObject pickup1_ok;
	public GUISkin yukleniyorSkin;

	/// <summary>
	/// Current selection: 1 minikamyon1, 2 sedan1, 3 sedan2, 4 minibus, 5 klasik, 6 pickup1, 0
	/// none. Values outside 0 to 6 match no case, so Update then changes nothing.
	/// </summary>
	public int kontrol;
	
	/// <summary>
	/// Tracking targets toggled in Start from the kamsecimi preference.
	/// </summary>
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;

	public int kamera;

	/// <summary>
	/// Screen areas in touch coordinates (pixels, origin at the bottom left) where a tap does not
	/// change the selection. If konsecimi is neither 1 nor 2, they keep their zero-size default and
	/// contain no point, so every touch counts as a selection tap.
	/// </summary>
	private Rect sagalan;
	private Rect solalan;

	/// <summary>
	/// Reflects the most recent touch seen and keeps its value across frames that have no touches.
	/// </summary>
	private bool degissinmi;

	void Start() 
	{
		sedan1 = GameObject.Find("sedan1");
		sedan2 = GameObject.Find("sedan2");
		minibus = GameObject.Find("minibus");
		minikamyon1 = GameObject.Find("minikamyon1");
		klasik = GameObject.Find("klasik");
		pickup1 = GameObject.Find("pickup1");

		// Integer margin that widens the outer area as the screen grows. For example, a
		// 1280-pixel-wide screen gives 1280 / 25 = 51, so with konsecimi 2 sagalan starts at x 829
		// with width 451 and height 200, ending at the right edge.
		var bosluk = Screen.width / 25; 

		int konsecimi = PlayerPrefs.GetInt("konsecimi");
		if(konsecimi == 2)
		{
			// Screens 1900 pixels wide or more use rectangles twice as large.
			if(Screen.width < 1900)
			{
				sagalan = new Rect(Screen.width - 400 - bosluk, 0, 400 + bosluk, 200);
				solalan = new Rect(0, 0, 180, 330);
			}
			else
			{
				sagalan = new Rect(Screen.width - 800 - bosluk, 0, 800 + bosluk, 400);
				solalan = new Rect(0, 0, 360, 660);
			}
		}
		// Value 1 mirrors the layout: sagalan moves to the left edge and solalan to the right
		// edge.
		if(konsecimi == 1)
		{
			if(Screen.width < 1900)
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


		// Start with klasik selected, so its control component and marker are on from the first
		// Update.
		kontrol = 5;

		// Both targets are switched off first, so unmatched kamsecimi values leave neither active.
		// This includes the 0 that GetInt returns for a missing key.
		UsrDfnTrg.SetActive(false);
		ImgTrg.SetActive(false);

		kamera = PlayerPrefs.GetInt("kamsecimi");
		if(kamera == 2)
		{
			UsrDfnTrg.SetActive(true);
			ImgTrg.SetActive(false);
		}
		if(kamera == 1)
		{
			UsrDfnTrg.SetActive(false);
			ImgTrg.SetActive(true);
		}
	}

	void Update ()
	{
        // Each iteration overwrites degissinmi, so when several fingers are down only the last
        // touch in Input.touches decides. A finger resting in solalan plus a tap elsewhere still
        // counts as a selection tap if that tap comes last in the array.
        foreach (Touch touch in Input.touches)
		{
			if(sagalan.Contains(touch.position) || solalan.Contains(touch.position))
			{
				degissinmi = false;
			}
			else
			{
				degissinmi = true;
			}
		}

		if(degissinmi)
		{
			// Selection is frozen while time scale is exactly 0 or 0.5; any other scale lets taps
			// through.
			if(Time.timeScale != 0 && Time.timeScale != 0.5f)
			{
				if (Input.touchCount > 0)
				{
					// The ray uses the last touch, the same one the area check above used.
					Ray dokunusRay = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);
					RaycastHit dokunusHit;
					
					// Only the nearest collider hit is checked, and a name matching none of the
					// six leaves kontrol as it was.
					if (Physics.Raycast(dokunusRay, out dokunusHit))
					{
						if(dokunusHit.transform.name == "minikamyon1")
						{
							kontrol = 1;
						}
						if(dokunusHit.transform.name == "sedan1")
						{
							kontrol = 2;
						}
						if(dokunusHit.transform.name == "sedan2")
						{
							kontrol = 3;
						}
						if(dokunusHit.transform.name == "minibus")
						{
							kontrol = 4;
						}
						if(dokunusHit.transform.name == "klasik")
						{
							kontrol = 5;
						}
						if(dokunusHit.transform.name == "pickup1")
						{
							kontrol = 6;
						}
					}
				}
			}
		}

		// Runs every frame, not only when the selection changes, reapplying the component states
		// for the current kontrol.
		switch(kontrol) {
			// Case 0 turns off every control component and marker but leaves the AudioSource and
			// carpismalar components as they were.
			case 0: 
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			// sedan1 and sedan2 share the arac_1_sedan component type, so they are told apart only
			// by their objects.
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			sedan2.GetComponent<arac_1_sedan>().enabled = false;
			minibus.GetComponent<arac_1_minibus>().enabled = false;
			klasik.GetComponent<arac_1_klasik>().enabled = false;
			pickup1.GetComponent<arac_1_pickup>().enabled = false;
			minikamyon1_ok.SetActive(false);
			sedan1_ok.SetActive(false);
			sedan2_ok.SetActive(false);
			minibus_ok.SetActive(false);
			klasik_ok.SetActive(false);
			pickup1_ok.SetActive(false);
			break;		
			// Each of cases 1 to 6 turns on the selected vehicle's control component, marker and
			// AudioSource and turns them off on the others. carpismalar is turned off only on the
			// selected vehicle and turned on for the other five.
			case 1: 
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = true;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			sedan2.GetComponent<arac_1_sedan>().enabled = false;
			minibus.GetComponent<arac_1_minibus>().enabled = false;
			klasik.GetComponent<arac_1_klasik>().enabled = false;
			pickup1.GetComponent<arac_1_pickup>().enabled = false;
			minikamyon1_ok.SetActive(true);
			sedan1_ok.SetActive(false);
			sedan2_ok.SetActive(false);
			minibus_ok.SetActive(false);
			klasik_ok.SetActive(false);
			pickup1_ok.SetActive(false);

			minikamyon1.GetComponent<AudioSource>().enabled = true;
			sedan1.GetComponent<AudioSource>().enabled = false;
			sedan2.GetComponent<AudioSource>().enabled = false;
			minibus.GetComponent<AudioSource>().enabled = false;
			klasik.GetComponent<AudioSource>().enabled = false;
			pickup1.GetComponent<AudioSource>().enabled = false;

			minikamyon1.GetComponent<carpismalar>().enabled = false;
			sedan1.GetComponent<carpismalar>().enabled = true;
			sedan2.GetComponent<carpismalar>().enabled = true;
			minibus.GetComponent<carpismalar>().enabled = true;
			klasik.GetComponent<carpismalar>().enabled = true;
			pickup1.GetComponent<carpismalar>().enabled = true;
			break;
			case 2: 
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			// Selecting sedan1 turns on arac_1_sedan only on sedan1, while sedan2's component of
			// the same type is turned off.
			sedan1.GetComponent<arac_1_sedan>().enabled = true;
			sedan2.GetComponent<arac_1_sedan>().enabled = false;
			minibus.GetComponent<arac_1_minibus>().enabled = false;
			klasik.GetComponent<arac_1_klasik>().enabled = false;
			pickup1.GetComponent<arac_1_pickup>().enabled = false;
			minikamyon1_ok.SetActive(false);
			sedan1_ok.SetActive(true);
			sedan2_ok.SetActive(false);
			minibus_ok.SetActive(false);
			klasik_ok.SetActive(false);
			pickup1_ok.SetActive(false);

			minikamyon1.GetComponent<AudioSource>().enabled = false;
			sedan1.GetComponent<AudioSource>().enabled = true;
			sedan2.GetComponent<AudioSource>().enabled = false;
			minibus.GetComponent<AudioSource>().enabled = false;
			klasik.GetComponent<AudioSource>().enabled = false;
			pickup1.GetComponent<AudioSource>().enabled = false;

			minikamyon1.GetComponent<carpismalar>().enabled = true;
			sedan1.GetComponent<carpismalar>().enabled = false;
			sedan2.GetComponent<carpismalar>().enabled = true;
			minibus.GetComponent<carpismalar>().enabled = true;
			klasik.GetComponent<carpismalar>().enabled = true;
			pickup1.GetComponent<carpismalar>().enabled = true;
			break;
			case 3: 
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			sedan2.GetComponent<arac_1_sedan>().enabled = true;
			minibus.GetComponent<arac_1_minibus>().enabled = false;
			klasik.GetComponent<arac_1_klasik>().enabled = false;
			pickup1.GetComponent<arac_1_pickup>().enabled = false;
			minikamyon1_ok.SetActive(false);
			sedan1_ok.SetActive(false);
			sedan2_ok.SetActive(true);
			minibus_ok.SetActive(false);
			klasik_ok.SetActive(false);
			pickup1_ok.SetActive(false);

			minikamyon1.GetComponent<AudioSource>().enabled = false;
			sedan1.GetComponent<AudioSource>().enabled = false;
			sedan2.GetComponent<AudioSource>().enabled = true;
			minibus.GetComponent<AudioSource>().enabled = false;
			klasik.GetComponent<AudioSource>().enabled = false;
			pickup1.GetComponent<AudioSource>().enabled = false;

			minikamyon1.GetComponent<carpismalar>().enabled = true;
			sedan1.GetComponent<carpismalar>().enabled = true;
			sedan2.GetComponent<carpismalar>().enabled = false;
			minibus.GetComponent<carpismalar>().enabled = true;
			klasik.GetComponent<carpismalar>().enabled = true;
			pickup1.GetComponent<carpismalar>().enabled = true;
			break;
			case 4: 
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			sedan2.GetComponent<arac_1_sedan>().enabled = false;
			minibus.GetComponent<arac_1_minibus>().enabled = true;
			klasik.GetComponent<arac_1_klasik>().enabled = false;
			pickup1.GetComponent<arac_1_pickup>().enabled = false;
			minikamyon1_ok.SetActive(false);
			sedan1_ok.SetActive(false);
			sedan2_ok.SetActive(false);
			minibus_ok.SetActive(true);
			klasik_ok.SetActive(false);
			pickup1_ok.SetActive(false);

			minikamyon1.GetComponent<AudioSource>().enabled = false;
			sedan1.GetComponent<AudioSource>().enabled = false;
			sedan2.GetComponent<AudioSource>().enabled = false;
			minibus.GetComponent<AudioSource>().enabled = true;
			klasik.GetComponent<AudioSource>().enabled = false;
			pickup1.GetComponent<AudioSource>().enabled = false;

			minikamyon1.GetComponent<carpismalar>().enabled = true;
			sedan1.GetComponent<carpismalar>().enabled = true;
			sedan2.GetComponent<carpismalar>().enabled = true;
			minibus.GetComponent<carpismalar>().enabled = false;
			klasik.GetComponent<carpismalar>().enabled = true;
			pickup1.GetComponent<carpismalar>().enabled = true;
			break;
			case 5: 
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			sedan2.GetComponent<arac_1_sedan>().enabled = false;
			minibus.GetComponent<arac_1_minibus>().enabled = false;
			klasik.GetComponent<arac_1_klasik>().enabled = true;
			pickup1.GetComponent<arac_1_pickup>().enabled = false;
			minikamyon1_ok.SetActive(false);
			sedan1_ok.SetActive(false);
			sedan2_ok.SetActive(false);
			minibus_ok.SetActive(false);
			klasik_ok.SetActive(true);
			pickup1_ok.SetActive(false);

			minikamyon1.GetComponent<AudioSource>().enabled = false;
			sedan1.GetComponent<AudioSource>().enabled = false;
			sedan2.GetComponent<AudioSource>().enabled = false;
			minibus.GetComponent<AudioSource>().enabled = false;
			klasik.GetComponent<AudioSource>().enabled = true;
			pickup1.GetComponent<AudioSource>().enabled = false;

			minikamyon1.GetComponent<carpismalar>().enabled = true;
			sedan1.GetComponent<carpismalar>().enabled = true;
			sedan2.GetComponent<carpismalar>().enabled = true;
			minibus.GetComponent<carpismalar>().enabled = true;
			klasik.GetComponent<carpismalar>().enabled = false;
			pickup1.GetComponent<carpismalar>().enabled = true;
			break;
			// Reached after pickup1 is tapped, following the same pattern as the other cases with
			// pickup1 as the selected vehicle.
			case 6: 
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			sedan2.GetComponent<arac_1_sedan>().enabled = false;
			minibus.GetComponent<arac_1_minibus>().enabled = false;
			klasik.GetComponent<arac_1_klasik>().enabled = false;
			pickup1.GetComponent<arac_1_pickup>().enabled = true;
			minikamyon1_ok.SetActive(false);
			sedan1_ok.SetActive(false);
			sedan2_ok.SetActive(false);
			minibus_ok.SetActive(false);
			klasik_ok.SetActive(false);
			pickup1_ok.SetActive(true);

			minikamyon1.GetComponent<AudioSource>().enabled = false;
			sedan1.GetComponent<AudioSource>().enabled = false;
			sedan2.GetComponent<AudioSource>().enabled = false;
			minibus.GetComponent<AudioSource>().enabled = false;
			klasik.GetComponent<AudioSource>().enabled = false;
			pickup1.GetComponent<AudioSource>().enabled = true;

			minikamyon1.GetComponent<carpismalar>().enabled = true;
			sedan1.GetComponent<carpismalar>().enabled = true;
			sedan2.GetComponent<carpismalar>().enabled = true;
			minibus.GetComponent<carpismalar>().enabled = true;
			klasik.GetComponent<carpismalar>().enabled = true;
			pickup1.GetComponent<carpismalar>().enabled = false;
			break;		
        }

	}



}
