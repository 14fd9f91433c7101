/*
 * Lets the player pick one of six vehicles by tapping it, and gives control to that vehicle alone.
 * Start looks up the vehicles by name. It builds two screen rectangles for the on-screen controls
 * from the saved layout choice, and switches on one of two camera targets from the saved camera
 * choice. In each Update, a touch outside both rectangles casts a ray that may change kontrol. The
 * switch on kontrol then re-applies, every frame, which vehicle has its drive script, arrow, sound
 * and collision script on.
 */
using UnityEngine;

public class Level50_Kontrol : MonoBehaviour {

	public   Texture2D foreground ;
	public   GameObject butonlar;
	public   GameObject otobus1;
	public   GameObject otobus2;
	public   GameObject otobus3;
	public   GameObject tir1;
	public   GameObject kamyon1;
	public   GameObject kamyon2;

	private string mesaj;
	private bool ignoreRaycast = false;

	public  GameObject otobus1_ok;
	public  GameObject otobus2_ok;
	public  GameObject otobus3_ok;
	public  GameObject tir1_ok;
	public  GameObject kamyon1_ok;
	public  GameObject kamyon2_ok;

	public GUISkin yukleniyorSkin ;



	/// <summary>
	/// Selected vehicle: 0 means none, and 1 to 6 map in order to otobus1, otobus2, otobus3, tir1,
	/// kamyon1 and kamyon2. Being public, its starting value comes from the serialized field, and
	/// any other value makes the switch in Update change nothing.
	/// </summary>
	public int kontrol ;
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	public int kamera ;


	/// <summary>
	/// Touch areas in screen pixels, with the origin at the bottom-left as for Touch.position.
	/// Touches inside either area are taken as presses on the controls and never select a vehicle.
	/// </summary>
	private Rect sagalan;
	private Rect solalan;
	/// <summary>
	/// True while touch handling has found a touch outside both areas. It keeps its value across
	/// frames with no touches, which is why Update also checks touchCount.
	/// </summary>
	private bool degissinmi = false;

	void Start ()
	{

		// These lookups replace whatever was assigned in the inspector. Each name must match a
		// scene object exactly, or the field becomes null and the switch in Update throws when it
		// reaches it.
		otobus1 = GameObject.Find("otobus1");
		otobus2 = GameObject.Find("otobus2");
		otobus3 = GameObject.Find("otobus3");
		tir1 = GameObject.Find("tir1");
		kamyon1 = GameObject.Find("kamyon1");
		kamyon2 = GameObject.Find("kamyon2");

		// Screen.width is an int, so this is integer division before the float conversion: at 1280
		// pixels it gives 51, not 51.2.
		float bosluk =	Screen.width/25;
		// PlayerPrefs.GetInt returns 0 when the key is missing. With any value other than 1 or 2
		// neither branch runs, both rectangles stay zero-sized and contain no point, so every
		// touch counts as outside the controls.
		int konsecimi = PlayerPrefs.GetInt("konsecimi");


		// Layout 2 puts the wide area at the right edge and the narrow, tall one at the left.
		// Example at width 1280: bosluk is 51, so sagalan spans x 829 to 1280 and y 0 to 200, and
		// solalan spans x 0 to 180 and y 0 to 330.
		if(konsecimi == 2)
		{
			// Screens 1900 pixels wide or more get every size doubled.
			if(Screen.width < 1900)
			{
				sagalan = new Rect(Screen.width-400-bosluk,0,400+bosluk,200);
				solalan= new Rect(0,0,180,330);
			}
			else
			{
				sagalan = new Rect(Screen.width-800-bosluk,0,800+bosluk,400);
				solalan= new Rect(0,0,360,660);
			}
		}
		
		// Layout 1 mirrors layout 2: the wide area sits at the left edge and the narrow one is
		// flush with the right edge.
		if(konsecimi == 1)
		{
			if(Screen.width < 1900)
			{
				sagalan = new Rect(0,0,400+bosluk,200);
				solalan= new Rect(Screen.width-180,0,180,330);
			}
			else
			{
				sagalan = new Rect(0,0,800+bosluk,400);
				solalan= new Rect(Screen.width-360,0,360,660);
			}
		}

		// Both camera targets are switched off first, so a kamsecimi value other than 1 or 2,
		// including the 0 from a missing key, leaves neither active.
		UsrDfnTrg.SetActive (false);
		ImgTrg.SetActive (false);
		kamera = PlayerPrefs.GetInt ("kamsecimi");
		if (kamera == 2)
		{
			UsrDfnTrg.SetActive (true);
			ImgTrg.SetActive (false);
		}
		if(kamera == 1)
		{
			UsrDfnTrg.SetActive (false);
			ImgTrg.SetActive (true);
		}

	}


	void Update()
	{
		// Any touch outside the control areas sets degissinmi, whatever its place in the list,
		// and its position is kept for the raycast.
		bool secimVar = false;
		Vector2 secimNoktasi = Vector2.zero;
		// When several touches fall outside the areas, the last of them in Input.touches supplies
		// secimNoktasi.
		foreach(Touch touch in Input.touches)
		{
			if(sagalan.Contains(touch.position)|| solalan.Contains(touch.position))
			{
				if(!secimVar)
					degissinmi = false;
			}
			else
			{
				degissinmi = true;
				secimVar = true;
				secimNoktasi = touch.position;
			}
		}
		
		if(degissinmi == true && Input.touchCount > 0)
		{
			// No vehicle can be picked while Time.timeScale is exactly 0 or 0.5. The switch below
			// still runs and keeps the current choice applied.
			if(Time.timeScale != 0 && Time.timeScale != 0.5f)
			{
				// The ray is cast from the touch that set degissinmi.
				Ray ray = Camera.main.ScreenPointToRay ( secimNoktasi);	
				
				RaycastHit hit;
				// Only the first collider hit counts, and it is matched by its own transform name,
				// so a hit on a part with any other name leaves kontrol unchanged.
				if ( Physics.Raycast (ray, out hit))
				{
					if(hit.transform.name == "otobus1")
					{
						kontrol = 1;
					}
					if(hit.transform.name == "otobus2")
					{
						kontrol = 2;
					}
					if(hit.transform.name == "otobus3")
					{
						kontrol = 3;
					}
					if(hit.transform.name == "tir1")
					{
						kontrol = 4;
					}
					if(hit.transform.name == "kamyon1")
					{
						kontrol = 5;
					}
					if(hit.transform.name == "kamyon2")
					{
						kontrol = 6;
					}
				}
			}
			
		}




		// Each case sets the state of every vehicle, not only what changed, so the result does not
		// depend on the previous selection. It is re-applied every frame.
		switch(kontrol)
		{
			
		// With nothing selected, drive scripts and arrows are turned off, but the AudioSource and
		// carpismalar components keep whatever state they had.
		case 0:
			otobus1.GetComponent<arac_1_otobus>().enabled = false;
			otobus2.GetComponent<arac_1_otobus>().enabled = false;
			otobus3.GetComponent<arac_1_otobus>().enabled = false;
			tir1.GetComponent<arac_1_tir>().enabled = false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
			
			otobus1_ok.SetActive(false);
			otobus2_ok.SetActive(false);
			otobus3_ok.SetActive(false);
			tir1_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			kamyon2_ok.SetActive(false);
			
			break;
			
		// Each case from here on follows one pattern. The chosen vehicle gets its drive script,
		// arrow and AudioSource on and its carpismalar off, while the other five get the opposite.
		// Example: kontrol 4 turns on arac_1_tir, tir1_ok and the sound of tir1, and carpismalar
		// on the three buses and both kamyon objects.
		case 1:
			otobus1.GetComponent<arac_1_otobus>().enabled = true;
			otobus2.GetComponent<arac_1_otobus>().enabled = false;
			otobus3.GetComponent<arac_1_otobus>().enabled = false;
			tir1.GetComponent<arac_1_tir>().enabled = false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
			
			otobus1_ok.SetActive(true);
			otobus2_ok.SetActive(false);
			otobus3_ok.SetActive(false);
			tir1_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			kamyon2_ok.SetActive(false);
			
			otobus1.GetComponent<AudioSource>().enabled = true;
			otobus2.GetComponent<AudioSource>().enabled = false;
			otobus3.GetComponent<AudioSource>().enabled = false;
			tir1.GetComponent<AudioSource>().enabled = false;
			kamyon1.GetComponent<AudioSource>().enabled = false;
			kamyon2.GetComponent<AudioSource>().enabled = false;
			
			otobus1.GetComponent<carpismalar>().enabled = false;
			otobus2.GetComponent<carpismalar>().enabled = true;
			otobus3.GetComponent<carpismalar>().enabled = true;
			tir1.GetComponent<carpismalar>().enabled = true;
			kamyon1.GetComponent<carpismalar>().enabled = true;
			kamyon2.GetComponent<carpismalar>().enabled = true;
			break;
			
		case 2:
			otobus1.GetComponent<arac_1_otobus>().enabled = false;
			otobus2.GetComponent<arac_1_otobus>().enabled = true;
			otobus3.GetComponent<arac_1_otobus>().enabled = false;
			tir1.GetComponent<arac_1_tir>().enabled = false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
			
			otobus1_ok.SetActive(false);
			otobus2_ok.SetActive(true);
			otobus3_ok.SetActive(false);
			tir1_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			kamyon2_ok.SetActive(false);
			
			otobus1.GetComponent<AudioSource>().enabled = false;
			otobus2.GetComponent<AudioSource>().enabled = true;
			otobus3.GetComponent<AudioSource>().enabled = false;
			tir1.GetComponent<AudioSource>().enabled = false;
			kamyon1.GetComponent<AudioSource>().enabled = false;
			kamyon2.GetComponent<AudioSource>().enabled = false;
			
			otobus1.GetComponent<carpismalar>().enabled = true;
			otobus2.GetComponent<carpismalar>().enabled = false;
			otobus3.GetComponent<carpismalar>().enabled = true;
			tir1.GetComponent<carpismalar>().enabled = true;
			kamyon1.GetComponent<carpismalar>().enabled = true;
			kamyon2.GetComponent<carpismalar>().enabled = true;
			break;
			
		case 3:
			otobus1.GetComponent<arac_1_otobus>().enabled = false;
			otobus2.GetComponent<arac_1_otobus>().enabled = false;
			otobus3.GetComponent<arac_1_otobus>().enabled = true;
			tir1.GetComponent<arac_1_tir>().enabled = false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
			
			otobus1_ok.SetActive(false);
			otobus2_ok.SetActive(false);
			otobus3_ok.SetActive(true);
			tir1_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			kamyon2_ok.SetActive(false);
			
			otobus1.GetComponent<AudioSource>().enabled = false;
			otobus2.GetComponent<AudioSource>().enabled = false;
			otobus3.GetComponent<AudioSource>().enabled = true;
			tir1.GetComponent<AudioSource>().enabled = false;
			kamyon1.GetComponent<AudioSource>().enabled = false;
			kamyon2.GetComponent<AudioSource>().enabled = false;
			
			otobus1.GetComponent<carpismalar>().enabled = true;
			otobus2.GetComponent<carpismalar>().enabled = true;
			otobus3.GetComponent<carpismalar>().enabled = false;
			tir1.GetComponent<carpismalar>().enabled = true;
			kamyon1.GetComponent<carpismalar>().enabled = true;
			kamyon2.GetComponent<carpismalar>().enabled = true;
			break;

		case 4:
			otobus1.GetComponent<arac_1_otobus>().enabled = false;
			otobus2.GetComponent<arac_1_otobus>().enabled = false;
			otobus3.GetComponent<arac_1_otobus>().enabled = false;
			tir1.GetComponent<arac_1_tir>().enabled = true;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
			
			otobus1_ok.SetActive(false);
			otobus2_ok.SetActive(false);
			otobus3_ok.SetActive(false);
			tir1_ok.SetActive(true);
			kamyon1_ok.SetActive(false);
			kamyon2_ok.SetActive(false);
			
			otobus1.GetComponent<AudioSource>().enabled = false;
			otobus2.GetComponent<AudioSource>().enabled = false;
			otobus3.GetComponent<AudioSource>().enabled = false;
			tir1.GetComponent<AudioSource>().enabled = true;
			kamyon1.GetComponent<AudioSource>().enabled = false;
			kamyon2.GetComponent<AudioSource>().enabled = false;
			
			otobus1.GetComponent<carpismalar>().enabled = true;
			otobus2.GetComponent<carpismalar>().enabled = true;
			otobus3.GetComponent<carpismalar>().enabled = true;
			tir1.GetComponent<carpismalar>().enabled = false;
			kamyon1.GetComponent<carpismalar>().enabled = true;
			kamyon2.GetComponent<carpismalar>().enabled = true;
			break;
			
		case 5:
			otobus1.GetComponent<arac_1_otobus>().enabled = false;
			otobus2.GetComponent<arac_1_otobus>().enabled = false;
			otobus3.GetComponent<arac_1_otobus>().enabled = false;
			tir1.GetComponent<arac_1_tir>().enabled = false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = true;
			kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
			
			otobus1_ok.SetActive(false);
			otobus2_ok.SetActive(false);
			otobus3_ok.SetActive(false);
			tir1_ok.SetActive(false);
			kamyon1_ok.SetActive(true);
			kamyon2_ok.SetActive(false);
			
			otobus1.GetComponent<AudioSource>().enabled = false;
			otobus2.GetComponent<AudioSource>().enabled = false;
			otobus3.GetComponent<AudioSource>().enabled = false;
			tir1.GetComponent<AudioSource>().enabled = false;
			kamyon1.GetComponent<AudioSource>().enabled = true;
			kamyon2.GetComponent<AudioSource>().enabled = false;
			
			otobus1.GetComponent<carpismalar>().enabled = true;
			otobus2.GetComponent<carpismalar>().enabled = true;
			otobus3.GetComponent<carpismalar>().enabled = true;
			tir1.GetComponent<carpismalar>().enabled = true;
			kamyon1.GetComponent<carpismalar>().enabled = false;
			kamyon2.GetComponent<carpismalar>().enabled = true;
			break;

		case 6:
			otobus1.GetComponent<arac_1_otobus>().enabled = false;
			otobus2.GetComponent<arac_1_otobus>().enabled = false;
			otobus3.GetComponent<arac_1_otobus>().enabled = false;
			tir1.GetComponent<arac_1_tir>().enabled = false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			kamyon2.GetComponent<arac_1_kamyon>().enabled = true;
			
			otobus1_ok.SetActive(false);
			otobus2_ok.SetActive(false);
			otobus3_ok.SetActive(false);
			tir1_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			kamyon2_ok.SetActive(true);
			
			otobus1.GetComponent<AudioSource>().enabled = false;
			otobus2.GetComponent<AudioSource>().enabled = false;
			otobus3.GetComponent<AudioSource>().enabled = false;
			tir1.GetComponent<AudioSource>().enabled = false;
			kamyon1.GetComponent<AudioSource>().enabled = false;
			kamyon2.GetComponent<AudioSource>().enabled = true;
			
			otobus1.GetComponent<carpismalar>().enabled = true;
			otobus2.GetComponent<carpismalar>().enabled = true;
			otobus3.GetComponent<carpismalar>().enabled = true;
			tir1.GetComponent<carpismalar>().enabled = true;
			kamyon1.GetComponent<carpismalar>().enabled = true;
			kamyon2.GetComponent<carpismalar>().enabled = false;
			break;

			
		}
	}

}
