/*
 * Lets the player pick one of eight named vehicles by touching it, and keeps the scene's
 * components in step with that choice. Start looks up the vehicles by name and builds two screen
 * rectangles from the saved konsecimi choice. It also activates one of two objects from the saved
 * kamsecimi choice. Each frame, Update skips selection when the latest touch lands in either
 * rectangle; otherwise it raycasts from that touch and turns the hit object's name into a number
 * stored in kontrol. The rest of Update reads kontrol every frame. It enables the matching
 * vehicle's arac_1_* script, marker and AudioSource, turns those off elsewhere, and enables
 * carpismalar on every other vehicle.
 */
using UnityEngine;

public class Level34_Kontrol : MonoBehaviour
{
	public Texture2D foreground;

	public GameObject butonlar;
	/// <summary>
	/// Start replaces any Inspector values in these eight fields with GameObject.Find results. Each
	/// scene object with the matching name must therefore exist and be active, or the GetComponent
	/// calls in Update fail with a null reference.
	/// </summary>
	public GameObject minibus1;
	public GameObject minibus2;
	public GameObject klasik1;
	public GameObject klasik2;
	public GameObject klasik3;
	public GameObject midibus1;
	public GameObject midibus2;
	public GameObject hback1;
	string mesaj;
	bool ignoreRaycast;
	
	/// <summary>
	/// No code looks up these marker objects, so they must be assigned in the Inspector. Update
	/// keeps only the selected vehicle's marker active.
	/// </summary>
	public GameObject minibus1_ok;
	public GameObject minibus2_ok;
	public GameObject klasik1_ok;
	public GameObject klasik2_ok;
	public GameObject klasik3_ok;
	public GameObject midibus1_ok;
	public GameObject midibus2_ok;
	public GameObject hback1_ok;
	
	public GUISkin yukleniyorSkin;
	
	/// <summary>
	/// Selected vehicle: 0 means none, and 1 to 8 follow minibus1, minibus2, klasik1, klasik2,
	/// klasik3, midibus1, midibus2, hback1. It is public, so the Inspector or another script can
	/// set it. Any other value leaves every component as the last frame left it.
	/// </summary>
	public int kontrol;
	
	
	//ARKA PLAN ///// KAMERA KONTROL
	
	public GameObject ImgTrg;
	/// <summary>
	/// Start activates at most one of ImgTrg and UsrDfnTrg, chosen by the saved kamsecimi value.
	/// </summary>
	public GameObject UsrDfnTrg;
	
	/// <summary>
	/// Holds the kamsecimi value read in Start; nothing else here reads it.
	/// </summary>
	public int kamera;
	/// <summary>
	/// Touch-exclusion rectangles in screen pixels with the origin at bottom-left, as
	/// Touch.position uses, so y from 0 upward starts at the bottom edge. When konsecimi is neither
	/// 1 nor 2 they keep their default zero size, and no touch falls inside them.
	/// </summary>
	private Rect sagalan;
	private Rect solalan;
	//KONTROL DEGER
	bool degissinmi;

	/// <summary>
	/// Runs once before the first Update, which relies on the vehicle references and rectangles set
	/// here.
	/// </summary>
	void Start ()
	{
		minibus1 = GameObject.Find("minibus1");
		minibus2 = GameObject.Find("minibus2");
		klasik1 = GameObject.Find("klasik1");
		klasik2 = GameObject.Find("klasik2");
		klasik3 = GameObject.Find("klasik3");
		midibus1 = GameObject.Find("midibus1");
		midibus2 = GameObject.Find("midibus2");
		hback1 = GameObject.Find("hback1");
		
		//KAMERA KONTROL COZUNURLUK AYAR EKRANININ SAGALANI
		float bosluk = Screen.width / 25;
		// bosluk is Screen.width / 25 computed in integers before it becomes a float: at 1280
		// pixels it is 51, not 51.2. konsecimi reads as 0 when it was never saved, which matches
		// neither branch below.
		int konsecim =PlayerPrefs.GetInt("konsecimi");
		// Value 2 puts the wide rectangle at the right edge and the narrow one at the left.
		// Example at width 1280: sagalan starts at 1280 - 400 - 51 = 829 and is 451 wide, so it
		// ends exactly at the right edge; solalan covers x 0 to 180 and y 0 to 330.
		if(konsecim == 2)
		{
			// Screens 1900 pixels wide or more get both rectangles doubled. bosluk is added
			// unscaled because it already grows with the width.
			if(Screen.width < 1900 )
			{
				sagalan = new Rect ((Screen.width-400) - bosluk ,0,400+bosluk,200);
				solalan = new Rect(0,0,180,330);
			}
			else
			{
				sagalan = new Rect ((Screen.width-800) - bosluk ,0,800+bosluk,400);
				solalan = new Rect(0,0,360,660);
			}		
		}
		
		// Value 1 mirrors layout 2: sagalan moves to the left edge and solalan to the right edge,
		// each keeping its size.
		if(konsecim == 1)//sol
		{
			if(Screen.width < 1900 )
				{
					sagalan = new Rect (0,0,400+bosluk,200);
					solalan = new Rect(Screen.width-180,0,180,330);
				}
				else
				{
					sagalan = new Rect (0,0,800+bosluk,400);
					solalan = new Rect(Screen.width-360,0,360,660);
				}
		}
		
		//KAMERA KONTROL
		UsrDfnTrg.SetActive(false);
		// Both objects start inactive, so a kamsecimi value other than 1 or 2, including the
		// default 0, leaves neither active.
		ImgTrg.SetActive(false);
		kamera = PlayerPrefs.GetInt("kamsecimi");
		// 2 activates UsrDfnTrg and 1 activates ImgTrg; the SetActive(false) in each branch
		// repeats the reset above.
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
	
	// Update is called once per frame
	void Update ()
	{
		// Every touch overwrites degissinmi, so only the last touch in the list decides it. The
		// flag is a field and is not reset when there are no touches, which is why the check below
		// also requires touchCount > 0.
		foreach (Touch touch  in Input.touches)
				{
			if (sagalan.Contains(touch.position) || solalan.Contains(touch.position))
						{
				// A last touch inside either rectangle blocks selection for this frame.
				degissinmi = false;
						}
			else
			{
				degissinmi = true;
			}
				}

		
		//KONTROL
		if(degissinmi && Input.touchCount > 0)
		{
		// Selection is also skipped while Time.timeScale is exactly 0 or 0.5, so either value
		// freezes the current choice.
		if(Time.timeScale!=0&&Time.timeScale!=0.5f)
		{
		// The ray is cast from the last touch, the same one that set degissinmi.
		Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);
		RaycastHit hit = new RaycastHit();
		
		// Camera.main must exist. The name compared is that of hit.transform, so the object hit
		// must carry exactly the vehicle's name. A miss, or a hit on any other name, leaves
		// kontrol unchanged.
		if(Physics.Raycast(ray,out hit))
		{
// These are exact, case-sensitive string matches, and they map to the same numbers the blocks
// below test.
if (hit.transform.name=="minibus1")
{
kontrol=1;
}
if (hit.transform.name=="minibus2")
{
kontrol=2;
}
if (hit.transform.name=="klasik1")
{
kontrol=3;
}
if (hit.transform.name=="klasik2")
{
kontrol=4;
}
if (hit.transform.name=="klasik3")
{
kontrol=5;
}
if (hit.transform.name=="midibus1")
{
kontrol=6;
}
if (hit.transform.name=="midibus2")
{
kontrol=7;
}
if (hit.transform.name=="hback1")
{
kontrol=8;
}		
		}
		
		}
		}
		
		
		//BASLADI
		if (kontrol==0)
		{
		// With nothing selected, every arac_1_* script and every marker is turned off; AudioSource
		// and carpismalar keep their state. These blocks run every frame, not only when kontrol
		// changes, so they override any other script that toggles the same components.
		minibus1.GetComponent<arac_1_minibus>().enabled=false;
minibus2.GetComponent<arac_1_minibus>().enabled=false;
klasik1.GetComponent<arac_1_klasik>().enabled=false;
klasik2.GetComponent<arac_1_klasik>().enabled=false;
klasik3.GetComponent<arac_1_klasik>().enabled=false;
midibus1.GetComponent<arac_1_midibus>().enabled=false;
midibus2.GetComponent<arac_1_midibus>().enabled=false;
hback1.GetComponent<arac_1_hback>().enabled=false;
		
minibus1_ok.SetActive(false);
minibus2_ok.SetActive(false);
klasik1_ok.SetActive(false);
klasik2_ok.SetActive(false);
klasik3_ok.SetActive(false);
midibus1_ok.SetActive(false);
midibus2_ok.SetActive(false);
hback1_ok.SetActive(false);
		}
		
		// Blocks 1 to 8 follow one pattern. The chosen vehicle's arac_1_* script, marker and
		// AudioSource are on and the others' are off. Its carpismalar is off and the other seven
		// have it on. Example: touching klasik2 sets kontrol to 4, which enables klasik2's
		// arac_1_klasik and klasik2_ok and keeps klasik1 and klasik3, which share that script
		// type, disabled.
		if (kontrol==1)
		{
		minibus1.GetComponent<arac_1_minibus>().enabled=true;
minibus2.GetComponent<arac_1_minibus>().enabled=false;
klasik1.GetComponent<arac_1_klasik>().enabled=false;
klasik2.GetComponent<arac_1_klasik>().enabled=false;
klasik3.GetComponent<arac_1_klasik>().enabled=false;
midibus1.GetComponent<arac_1_midibus>().enabled=false;
midibus2.GetComponent<arac_1_midibus>().enabled=false;
hback1.GetComponent<arac_1_hback>().enabled=false;
		
minibus1_ok.SetActive(true);
minibus2_ok.SetActive(false);
klasik1_ok.SetActive(false);
klasik2_ok.SetActive(false);
klasik3_ok.SetActive(false);
midibus1_ok.SetActive(false);
midibus2_ok.SetActive(false);
hback1_ok.SetActive(false);


// Only the selected vehicle's AudioSource stays enabled; the other seven are switched off every
// frame.
minibus1.GetComponent<AudioSource>().enabled=true;
minibus2.GetComponent<AudioSource>().enabled=false;
klasik1.GetComponent<AudioSource>().enabled=false;
klasik2.GetComponent<AudioSource>().enabled=false;
klasik3.GetComponent<AudioSource>().enabled=false;
midibus1.GetComponent<AudioSource>().enabled=false;
midibus2.GetComponent<AudioSource>().enabled=false;
hback1.GetComponent<AudioSource>().enabled=false;

// carpismalar is disabled on the selected vehicle and enabled on the other seven.
minibus1.GetComponent<carpismalar>().enabled=false;
minibus2.GetComponent<carpismalar>().enabled=true;
klasik1.GetComponent<carpismalar>().enabled=true;
klasik2.GetComponent<carpismalar>().enabled=true;
klasik3.GetComponent<carpismalar>().enabled=true;
midibus1.GetComponent<carpismalar>().enabled=true;
midibus2.GetComponent<carpismalar>().enabled=true;
hback1.GetComponent<carpismalar>().enabled=true;

		
		}

		// kontrol 2 selects minibus2, which shares arac_1_minibus with minibus1. Here carpismalar
		// is set before AudioSource; each group sets separate components, so the order does not
		// change the result.
		if(kontrol==2)
		{
minibus1.GetComponent<arac_1_minibus>().enabled=false;
minibus2.GetComponent<arac_1_minibus>().enabled=true;
klasik1.GetComponent<arac_1_klasik>().enabled=false;
klasik2.GetComponent<arac_1_klasik>().enabled=false;
klasik3.GetComponent<arac_1_klasik>().enabled=false;
midibus1.GetComponent<arac_1_midibus>().enabled=false;
midibus2.GetComponent<arac_1_midibus>().enabled=false;
hback1.GetComponent<arac_1_hback>().enabled=false;

minibus1_ok.SetActive(false);
minibus2_ok.SetActive(true);
klasik1_ok.SetActive(false);
klasik2_ok.SetActive(false);
klasik3_ok.SetActive(false);
midibus1_ok.SetActive(false);
midibus2_ok.SetActive(false);
hback1_ok.SetActive(false);


minibus1.GetComponent<carpismalar>().enabled=true;
minibus2.GetComponent<carpismalar>().enabled=false;
klasik1.GetComponent<carpismalar>().enabled=true;
klasik2.GetComponent<carpismalar>().enabled=true;
klasik3.GetComponent<carpismalar>().enabled=true;
midibus1.GetComponent<carpismalar>().enabled=true;
midibus2.GetComponent<carpismalar>().enabled=true;
hback1.GetComponent<carpismalar>().enabled=true;

minibus1.GetComponent<AudioSource>().enabled=false;
minibus2.GetComponent<AudioSource>().enabled=true;
klasik1.GetComponent<AudioSource>().enabled=false;
klasik2.GetComponent<AudioSource>().enabled=false;
klasik3.GetComponent<AudioSource>().enabled=false;
midibus1.GetComponent<AudioSource>().enabled=false;
midibus2.GetComponent<AudioSource>().enabled=false;
hback1.GetComponent<AudioSource>().enabled=false;

		
		}
		
		// kontrol 3 selects klasik1. Any block must set all eight vehicles in each of its four
		// groups, because a vehicle left out keeps whatever state the previous selection gave it.
		if(kontrol==3)
		{
minibus1.GetComponent<arac_1_minibus>().enabled=false;
minibus2.GetComponent<arac_1_minibus>().enabled=false;
klasik1.GetComponent<arac_1_klasik>().enabled=true;
klasik2.GetComponent<arac_1_klasik>().enabled=false;
klasik3.GetComponent<arac_1_klasik>().enabled=false;
midibus1.GetComponent<arac_1_midibus>().enabled=false;
midibus2.GetComponent<arac_1_midibus>().enabled=false;
hback1.GetComponent<arac_1_hback>().enabled=false;

minibus1_ok.SetActive(false);
minibus2_ok.SetActive(false);
klasik1_ok.SetActive(true);
klasik2_ok.SetActive(false);
klasik3_ok.SetActive(false);
midibus1_ok.SetActive(false);
midibus2_ok.SetActive(false);
hback1_ok.SetActive(false);


minibus1.GetComponent<carpismalar>().enabled=true;
minibus2.GetComponent<carpismalar>().enabled=true;
klasik1.GetComponent<carpismalar>().enabled=false;
klasik2.GetComponent<carpismalar>().enabled=true;
klasik3.GetComponent<carpismalar>().enabled=true;
midibus1.GetComponent<carpismalar>().enabled=true;
midibus2.GetComponent<carpismalar>().enabled=true;
hback1.GetComponent<carpismalar>().enabled=true;


minibus1.GetComponent<AudioSource>().enabled=false;
minibus2.GetComponent<AudioSource>().enabled=false;
klasik1.GetComponent<AudioSource>().enabled=true;
klasik2.GetComponent<AudioSource>().enabled=false;
klasik3.GetComponent<AudioSource>().enabled=false;
midibus1.GetComponent<AudioSource>().enabled=false;
midibus2.GetComponent<AudioSource>().enabled=false;
hback1.GetComponent<AudioSource>().enabled=false;

		
		}
		// kontrol 4 selects klasik2, the middle one of the three vehicles using arac_1_klasik.
		if(kontrol==4)
		{
minibus1.GetComponent<arac_1_minibus>().enabled=false;
minibus2.GetComponent<arac_1_minibus>().enabled=false;
klasik1.GetComponent<arac_1_klasik>().enabled=false;
klasik2.GetComponent<arac_1_klasik>().enabled=true;
klasik3.GetComponent<arac_1_klasik>().enabled=false;
midibus1.GetComponent<arac_1_midibus>().enabled=false;
midibus2.GetComponent<arac_1_midibus>().enabled=false;
hback1.GetComponent<arac_1_hback>().enabled=false;

minibus1_ok.SetActive(false);
minibus2_ok.SetActive(false);
klasik1_ok.SetActive(false);
klasik2_ok.SetActive(true);
klasik3_ok.SetActive(false);
midibus1_ok.SetActive(false);
midibus2_ok.SetActive(false);
hback1_ok.SetActive(false);


minibus1.GetComponent<carpismalar>().enabled=true;
minibus2.GetComponent<carpismalar>().enabled=true;
klasik1.GetComponent<carpismalar>().enabled=true;
klasik2.GetComponent<carpismalar>().enabled=false;
klasik3.GetComponent<carpismalar>().enabled=true;
midibus1.GetComponent<carpismalar>().enabled=true;
midibus2.GetComponent<carpismalar>().enabled=true;
hback1.GetComponent<carpismalar>().enabled=true;

minibus1.GetComponent<AudioSource>().enabled=false;
minibus2.GetComponent<AudioSource>().enabled=false;
klasik1.GetComponent<AudioSource>().enabled=false;
klasik2.GetComponent<AudioSource>().enabled=true;
klasik3.GetComponent<AudioSource>().enabled=false;
midibus1.GetComponent<AudioSource>().enabled=false;
midibus2.GetComponent<AudioSource>().enabled=false;
hback1.GetComponent<AudioSource>().enabled=false;

		
		}
		// kontrol 5 selects klasik3, the last of the three arac_1_klasik vehicles.
		if(kontrol==5)
		{
minibus1.GetComponent<arac_1_minibus>().enabled=false;
minibus2.GetComponent<arac_1_minibus>().enabled=false;
klasik1.GetComponent<arac_1_klasik>().enabled=false;
klasik2.GetComponent<arac_1_klasik>().enabled=false;
klasik3.GetComponent<arac_1_klasik>().enabled=true;
midibus1.GetComponent<arac_1_midibus>().enabled=false;
midibus2.GetComponent<arac_1_midibus>().enabled=false;
hback1.GetComponent<arac_1_hback>().enabled=false;

minibus1_ok.SetActive(false);
minibus2_ok.SetActive(false);
klasik1_ok.SetActive(false);
klasik2_ok.SetActive(false);
klasik3_ok.SetActive(true);
midibus1_ok.SetActive(false);
midibus2_ok.SetActive(false);
hback1_ok.SetActive(false);


minibus1.GetComponent<carpismalar>().enabled=true;
minibus2.GetComponent<carpismalar>().enabled=true;
klasik1.GetComponent<carpismalar>().enabled=true;
klasik2.GetComponent<carpismalar>().enabled=true;
klasik3.GetComponent<carpismalar>().enabled=false;
midibus1.GetComponent<carpismalar>().enabled=true;
midibus2.GetComponent<carpismalar>().enabled=true;
hback1.GetComponent<carpismalar>().enabled=true;

minibus1.GetComponent<AudioSource>().enabled=false;
minibus2.GetComponent<AudioSource>().enabled=false;
klasik1.GetComponent<AudioSource>().enabled=false;
klasik2.GetComponent<AudioSource>().enabled=false;
klasik3.GetComponent<AudioSource>().enabled=true;
midibus1.GetComponent<AudioSource>().enabled=false;
midibus2.GetComponent<AudioSource>().enabled=false;
hback1.GetComponent<AudioSource>().enabled=false;

		
		}
		// kontrol 6 selects midibus1, which shares arac_1_midibus with midibus2.
		if(kontrol==6)
		{
minibus1.GetComponent<arac_1_minibus>().enabled=false;
minibus2.GetComponent<arac_1_minibus>().enabled=false;
klasik1.GetComponent<arac_1_klasik>().enabled=false;
klasik2.GetComponent<arac_1_klasik>().enabled=false;
klasik3.GetComponent<arac_1_klasik>().enabled=false;
midibus1.GetComponent<arac_1_midibus>().enabled=true;
midibus2.GetComponent<arac_1_midibus>().enabled=false;
hback1.GetComponent<arac_1_hback>().enabled=false;

minibus1_ok.SetActive(false);
minibus2_ok.SetActive(false);
klasik1_ok.SetActive(false);
klasik2_ok.SetActive(false);
klasik3_ok.SetActive(false);
midibus1_ok.SetActive(true);
midibus2_ok.SetActive(false);
hback1_ok.SetActive(false);


minibus1.GetComponent<carpismalar>().enabled=true;
minibus2.GetComponent<carpismalar>().enabled=true;
klasik1.GetComponent<carpismalar>().enabled=true;
klasik2.GetComponent<carpismalar>().enabled=true;
klasik3.GetComponent<carpismalar>().enabled=true;
midibus1.GetComponent<carpismalar>().enabled=false;
midibus2.GetComponent<carpismalar>().enabled=true;
hback1.GetComponent<carpismalar>().enabled=true;

minibus1.GetComponent<AudioSource>().enabled=false;
minibus2.GetComponent<AudioSource>().enabled=false;
klasik1.GetComponent<AudioSource>().enabled=false;
klasik2.GetComponent<AudioSource>().enabled=false;
klasik3.GetComponent<AudioSource>().enabled=false;
midibus1.GetComponent<AudioSource>().enabled=true;
midibus2.GetComponent<AudioSource>().enabled=false;
hback1.GetComponent<AudioSource>().enabled=false;
		
		}
		
		// kontrol 7 selects midibus2; this block disables midibus1's arac_1_midibus.
		if(kontrol==7)
		{
minibus1.GetComponent<arac_1_minibus>().enabled=false;
minibus2.GetComponent<arac_1_minibus>().enabled=false;
klasik1.GetComponent<arac_1_klasik>().enabled=false;
klasik2.GetComponent<arac_1_klasik>().enabled=false;
klasik3.GetComponent<arac_1_klasik>().enabled=false;
midibus1.GetComponent<arac_1_midibus>().enabled=false;
midibus2.GetComponent<arac_1_midibus>().enabled=true;
hback1.GetComponent<arac_1_hback>().enabled=false;

minibus1_ok.SetActive(false);
minibus2_ok.SetActive(false);
klasik1_ok.SetActive(false);
klasik2_ok.SetActive(false);
klasik3_ok.SetActive(false);
midibus1_ok.SetActive(false);
midibus2_ok.SetActive(true);
hback1_ok.SetActive(false);


minibus1.GetComponent<carpismalar>().enabled=true;
minibus2.GetComponent<carpismalar>().enabled=true;
klasik1.GetComponent<carpismalar>().enabled=true;
klasik2.GetComponent<carpismalar>().enabled=true;
klasik3.GetComponent<carpismalar>().enabled=true;
midibus1.GetComponent<carpismalar>().enabled=true;
midibus2.GetComponent<carpismalar>().enabled=false;
hback1.GetComponent<carpismalar>().enabled=true;

minibus1.GetComponent<AudioSource>().enabled=false;
minibus2.GetComponent<AudioSource>().enabled=false;
klasik1.GetComponent<AudioSource>().enabled=false;
klasik2.GetComponent<AudioSource>().enabled=false;
klasik3.GetComponent<AudioSource>().enabled=false;
midibus1.GetComponent<AudioSource>().enabled=false;
midibus2.GetComponent<AudioSource>().enabled=true;
hback1.GetComponent<AudioSource>().enabled=false;
		
		
		}
		// kontrol 8 selects hback1, the only vehicle with arac_1_hback. No check follows this one,
		// so a kontrol above 8 or below 0 changes nothing.
		if(kontrol==8)
		{
minibus1.GetComponent<arac_1_minibus>().enabled=false;
minibus2.GetComponent<arac_1_minibus>().enabled=false;
klasik1.GetComponent<arac_1_klasik>().enabled=false;
klasik2.GetComponent<arac_1_klasik>().enabled=false;
klasik3.GetComponent<arac_1_klasik>().enabled=false;
midibus1.GetComponent<arac_1_midibus>().enabled=false;
midibus2.GetComponent<arac_1_midibus>().enabled=false;
hback1.GetComponent<arac_1_hback>().enabled=true;

minibus1_ok.SetActive(false);
minibus2_ok.SetActive(false);
klasik1_ok.SetActive(false);
klasik2_ok.SetActive(false);
klasik3_ok.SetActive(false);
midibus1_ok.SetActive(false);
midibus2_ok.SetActive(false);
hback1_ok.SetActive(true);


minibus1.GetComponent<carpismalar>().enabled=true;
minibus2.GetComponent<carpismalar>().enabled=true;
klasik1.GetComponent<carpismalar>().enabled=true;
klasik2.GetComponent<carpismalar>().enabled=true;
klasik3.GetComponent<carpismalar>().enabled=true;
midibus1.GetComponent<carpismalar>().enabled=true;
midibus2.GetComponent<carpismalar>().enabled=true;
hback1.GetComponent<carpismalar>().enabled=false;

minibus1.GetComponent<AudioSource>().enabled=false;
minibus2.GetComponent<AudioSource>().enabled=false;
klasik1.GetComponent<AudioSource>().enabled=false;
klasik2.GetComponent<AudioSource>().enabled=false;
klasik3.GetComponent<AudioSource>().enabled=false;
midibus1.GetComponent<AudioSource>().enabled=false;
midibus2.GetComponent<AudioSource>().enabled=false;
hback1.GetComponent<AudioSource>().enabled=true;
		
		
		}
		
	}
}
