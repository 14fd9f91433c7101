/*
 * Lets the player pick which of five vehicles they control by tapping it, ignoring taps inside two
 * on-screen regions. Start finds the vehicles by name, sizes the two regions from a saved layout
 * choice and the screen width, and shows one of two target objects from a saved camera choice.
 * Each Update reads the touches, casts a ray from the last touch into the scene, and maps the name
 * of the object hit to a number in kontrol. The switch then re-applies that choice every frame:
 * the chosen vehicle gets its driving script, marker, audio and carpismalar set, and the others
 * the opposite.
 */
using UnityEngine;

public class Level11_Kontrol : MonoBehaviour {
    public Texture2D foreground;
    /// <summary>
    /// Start overwrites the five vehicle fields with GameObject.Find, so values set in the
    /// inspector are replaced; a scene object with a differing name leaves the field null.
    /// </summary>
    public GameObject butonlar,pickup1, sedan1,sedan2,hback1,hback2;
	string mesaj;
	bool ignoreRaycast;
	/// <summary>
	/// Marker objects, one per vehicle; the switch shows only the marker of the selected vehicle.
	/// </summary>
	public  GameObject pickup1_ok,sedan1_ok, sedan2_ok,hback1_ok,hback2_ok;
	public GUISkin yukleniyorSkin;
	/// <summary>
	/// Selection code: 1 hback1, 2 hback2, 3 sedan1, 4 sedan2, 5 pickup1, 0 turns off every driving
	/// script and marker. This class never assigns 0, and any value outside 0 to 5 matches no case,
	/// so components keep their last state.
	/// </summary>
	public int kontrol;
	public GameObject ImgTrg,UsrDfnTrg;
	public int kamera;
	/// <summary>
	/// Touches inside either rect do not change the selection. If the saved layout is neither 1 nor
	/// 2, both stay zero-sized, contain no point, and every touch counts.
	/// </summary>
	private Rect sagalan;
	private Rect solalan;
	/// <summary>
	/// Kept between frames, but only read when there is at least one touch.
	/// </summary>
	private bool degissinmi;
	void Start () 
	{
		sedan1 = GameObject.Find ("sedan1");
		pickup1 = GameObject.Find ("pickup1");
		sedan2 = GameObject.Find ("sedan2");
		hback1 = GameObject.Find ("hback1");
		hback2 = GameObject.Find ("hback2");

		// Screen.width is an int, so this divides as integers before becoming a float: 1280 gives
		// 51, 1920 gives 76 rather than 76.8.
		float bosluk = Screen.width/25;

		// A missing key reads as 0, which matches neither branch.
		int konsecim = PlayerPrefs.GetInt("konsecimi");
		if(konsecim == 2)
		{
			// Touch positions start at the bottom-left, so rects with y 0 cover the bottom
			// corners. At width 1280 with layout 2, sagalan becomes x 829 to 1280 and 200 high.
			// From 1900 up, every size doubles.
			if(Screen.width <1900)
			{
				sagalan = new Rect(Screen.width -400-bosluk,0,400+bosluk,200);
				solalan = new Rect(0,0,180,330);
			}else{
				sagalan = new Rect(Screen.width -800-bosluk,0,800+bosluk,400);
				solalan = new Rect(0,0,360,660);
			}
		}
		// Layout 1 mirrors layout 2, with the wide region at the left and the narrow one at the
		// right.
		if(konsecim == 1)
		{
			if(Screen.width <1900)
			{
				sagalan = new Rect(0,0,400+bosluk,200);
				solalan = new Rect(Screen.width-180,0,180,330);
			}else{
				sagalan = new Rect(0,0,800+bosluk,400);
				solalan = new Rect(Screen.width-360,0,360,660);
			}
		}

		// Starts with hback1 selected until a tap changes it.
		kontrol =1;
		UsrDfnTrg.SetActive(false);
		ImgTrg.SetActive(false);

		// Both targets were hidden first, so a saved value other than 1 or 2 leaves both hidden.
		kamera = PlayerPrefs.GetInt("kamsecimi");
		if (kamera == 2) {
						UsrDfnTrg.SetActive(true);
						ImgTrg.SetActive(false);
		}
		if (kamera == 1) {
						UsrDfnTrg.SetActive(false);
						ImgTrg.SetActive(true);
		}

		}

	void Update () 
	{
		// Each touch overwrites the flag, so only the last touch decides it.
		foreach(Touch t in Input.touches)
		{
			if(sagalan.Contains(t.position) || solalan.Contains(t.position))
				degissinmi=false;
			else
				degissinmi = true;
		} 

		if(degissinmi && Input.touchCount > 0)
		{
			// Taps do not change the selection while the time scale is 0 or 0.5.
			if(Time.timeScale != 0 && Time.timeScale != 0.5f)
			{
				// The ray uses the last touch, the same one that decided the flag.
				Ray ray = Camera.main.ScreenPointToRay (Input.GetTouch (Input.touchCount - 1).position);
				RaycastHit hit;
				// A hit on an object with any other name leaves kontrol unchanged.
				if (Physics.Raycast (ray, out hit)) 
				{
					if(hit.transform.name == "hback1")
					{
						kontrol=1;
					}
					if(hit.transform.name=="hback2")
					{
						kontrol=2;
					}
					if(hit.transform.name == "sedan1")
					{
						kontrol=3;
					}
					if(hit.transform.name == "sedan2")
					{
						kontrol=4;
					}
					if(hit.transform.name == "pickup1")
					{
						kontrol=5;
					}

				}
			}
		}

		// Runs every frame even without touches, so changes made elsewhere to these components are
		// overwritten on the next frame.
		switch (kontrol) {
	
				// Only driving scripts and markers are turned off here; audio and carpismalar keep
				// whatever the previous case set.
				case 0:
			hback1.GetComponent<arac_1_hback> ().enabled = false;
						hback2.GetComponent<arac_1_hback> ().enabled = false;
						sedan1.GetComponent<arac_1_sedan> ().enabled = false;
						sedan2.GetComponent<arac_1_sedan> ().enabled = false;
						pickup1.GetComponent<arac_1_pickup> ().enabled = false;
						hback1_ok.SetActive(false);
						hback2_ok.SetActive(false);
						sedan1_ok.SetActive(false);
						sedan2_ok.SetActive(false);
						pickup1_ok.SetActive(false);
						break;
				case 1:
			hback1.GetComponent<arac_1_hback> ().enabled = true;
						hback2.GetComponent<arac_1_hback> ().enabled = false;
						sedan1.GetComponent<arac_1_sedan> ().enabled = false;
						sedan2.GetComponent<arac_1_sedan> ().enabled = false;
						pickup1.GetComponent<arac_1_pickup> ().enabled = false;
						hback1_ok.SetActive (true);
						hback2_ok.SetActive (false);
						sedan1_ok.SetActive (false);
						sedan2_ok.SetActive (false);
						pickup1_ok.SetActive (false);
						hback1.GetComponent<AudioSource> ().enabled=true;
						hback2.GetComponent<AudioSource> ().enabled=false;
						sedan1.GetComponent<AudioSource> ().enabled=false;
						sedan2.GetComponent<AudioSource> ().enabled=false;
						pickup1.GetComponent<AudioSource> ().enabled=false;

						// The selected vehicle has carpismalar off and all the others have it on;
						// each case below keeps this pattern.
						hback1.GetComponent<carpismalar> ().enabled = false;

						hback2.GetComponent<carpismalar> ().enabled = true;

						sedan1.GetComponent<carpismalar> ().enabled = true;
						sedan2.GetComponent<carpismalar> ().enabled = true;
						pickup1.GetComponent<carpismalar> ().enabled = true;
			
						break;
				case 2:
			hback1.GetComponent<arac_1_hback> ().enabled = false;
						hback2.GetComponent<arac_1_hback> ().enabled = true;
						sedan1.GetComponent<arac_1_sedan> ().enabled = false;
						sedan2.GetComponent<arac_1_sedan> ().enabled = false;
						pickup1.GetComponent<arac_1_pickup> ().enabled = false;
						hback1_ok.SetActive (false);
						hback2_ok.SetActive (true);
						sedan1_ok.SetActive (false);
						sedan2_ok.SetActive (false);
						pickup1_ok.SetActive (false);
						hback1.GetComponent<AudioSource> ().enabled=false;
						hback2.GetComponent<AudioSource> ().enabled=true;
						sedan1.GetComponent<AudioSource> ().enabled=false;
						sedan2.GetComponent<AudioSource> ().enabled=false;
						pickup1.GetComponent<AudioSource> ().enabled=false;

						hback1.GetComponent<carpismalar> ().enabled = true;
				
						hback2.GetComponent<carpismalar> ().enabled = false;

						sedan1.GetComponent<carpismalar> ().enabled = true;
						sedan2.GetComponent<carpismalar> ().enabled = true;
						pickup1.GetComponent<carpismalar> ().enabled = true;

						break;
				case 3:
			hback1.GetComponent<arac_1_hback> ().enabled = false;
						hback2.GetComponent<arac_1_hback> ().enabled = false;
						sedan1.GetComponent<arac_1_sedan> ().enabled = true;
						sedan2.GetComponent<arac_1_sedan> ().enabled = false;
						pickup1.GetComponent<arac_1_pickup> ().enabled = false;
						hback1_ok.SetActive (false);
						hback2_ok.SetActive (false);
						sedan1_ok.SetActive (true);
						sedan2_ok.SetActive (false);
						pickup1_ok.SetActive (false);
						hback1.GetComponent<AudioSource> ().enabled=false;
						hback2.GetComponent<AudioSource> ().enabled=false;
						sedan1.GetComponent<AudioSource> ().enabled=true;
						sedan2.GetComponent<AudioSource> ().enabled=false;
						pickup1.GetComponent<AudioSource> ().enabled=false;

						hback1.GetComponent<carpismalar> ().enabled = true;

						hback2.GetComponent<carpismalar> ().enabled = true;
					
						sedan1.GetComponent<carpismalar> ().enabled = false;
						sedan2.GetComponent<carpismalar> ().enabled = true;
						pickup1.GetComponent<carpismalar> ().enabled = true;
						break;
				case 4:
			hback1.GetComponent<arac_1_hback> ().enabled = false;
						hback2.GetComponent<arac_1_hback> ().enabled = false;
						sedan1.GetComponent<arac_1_sedan> ().enabled = false;
						sedan2.GetComponent<arac_1_sedan> ().enabled = true;
						pickup1.GetComponent<arac_1_pickup> ().enabled = false;
						hback1_ok.SetActive (false);
						hback2_ok.SetActive (false);
						sedan1_ok.SetActive (false);
						sedan2_ok.SetActive (true);
						pickup1_ok.SetActive (false);
						hback1.GetComponent<AudioSource> ().enabled=false;
						hback2.GetComponent<AudioSource> ().enabled=false;
						sedan1.GetComponent<AudioSource> ().enabled=false;
						sedan2.GetComponent<AudioSource> ().enabled=true;
						pickup1.GetComponent<AudioSource> ().enabled=false;

						hback1.GetComponent<carpismalar> ().enabled = true;

						hback2.GetComponent<carpismalar> ().enabled = true;

						sedan1.GetComponent<carpismalar> ().enabled = true;
						
					sedan2.GetComponent<carpismalar> ().enabled = false;
						pickup1.GetComponent<carpismalar> ().enabled = true;	
						break;
				// For example, a tap on pickup1 sets 5, so only pickup1 drives, shows its marker
				// and plays audio, and only it has carpismalar off.
				case 5:
			hback1.GetComponent<arac_1_hback> ().enabled = false;
						hback2.GetComponent<arac_1_hback> ().enabled = false;
						sedan1.GetComponent<arac_1_sedan> ().enabled = false;
						sedan2.GetComponent<arac_1_sedan> ().enabled = false;
						pickup1.GetComponent<arac_1_pickup> ().enabled = true;
						hback1_ok.SetActive (false);
						hback2_ok.SetActive (false);
						sedan1_ok.SetActive (false);
						sedan2_ok.SetActive (false);
						pickup1_ok.SetActive (true);
						hback1.GetComponent<AudioSource> ().enabled=false;
						hback2.GetComponent<AudioSource> ().enabled=false;
						sedan1.GetComponent<AudioSource> ().enabled=false;
						sedan2.GetComponent<AudioSource> ().enabled=false;
						pickup1.GetComponent<AudioSource> ().enabled=true;

						hback1.GetComponent<carpismalar> ().enabled = true;
						hback2.GetComponent<carpismalar> ().enabled = true;
						sedan1.GetComponent<carpismalar> ().enabled = true;
						sedan2.GetComponent<carpismalar> ().enabled = true;
						pickup1.GetComponent<carpismalar> ().enabled = false;
						break;
				}
		}
}
