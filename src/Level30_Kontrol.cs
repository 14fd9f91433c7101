/*
 * Lets the player pick one of six vehicles in the scene by touching it, then keeps the chosen
 * vehicle's driving script, sound and marker object on and the others off. Start looks up the
 * vehicles by name, builds two screen rectangles from a saved layout preference, and shows one of
 * two target objects based on another preference. Each Update first decides from the touches
 * whether selection may happen, then raycasts the last touch to set kontrol by the hit object's
 * name. A switch on kontrol then applies the matching component states every frame, whether or not
 * the selection changed.
 */
using UnityEngine;

public class Level30_Kontrol : MonoBehaviour {

	public Texture2D foreground;

	public GameObject butonlar;
	
	/// <summary>
	/// Start overwrites these six with GameObject.Find results, so inspector values are replaced,
	/// and a missing scene object leaves the field null and makes the GetComponent calls in Update
	/// fail.
	/// </summary>
	public GameObject minikamyon1;
	public GameObject minikamyon2;
	public GameObject minikamyon3;
	public GameObject hback;
	public GameObject klasik;
	public GameObject minibus;
	
	private string mesaj; 	
	private bool ignoreRaycast;
	
	/// <summary>
	/// Marker objects, one per vehicle, assigned in the inspector rather than found by name; the
	/// switch shows only the selected vehicle's marker.
	/// </summary>
	public GameObject minikamyon1_ok;
	public GameObject minikamyon2_ok;
	public GameObject minikamyon3_ok;
	public GameObject hback_ok;
	public GameObject klasik_ok;
	public GameObject minibus_ok;
	
	public GUISkin yukleniyorSkin;
	
	/// <summary>
	/// 0 means no vehicle chosen, 1 to 6 map to the vehicle names tested in Update; any other value
	/// matches no case, so components keep their last state.
	/// </summary>
	public int kontrol;
			
	/// <summary>
	/// Two alternative target objects; Start turns on at most one of them, based on the saved
	/// kamsecimi value.
	/// </summary>
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	public int kamera;
	
	/// <summary>
	/// Screen areas in touch pixel coordinates where a touch must not select a vehicle; their
	/// placement comes from konsecimi in Start.
	/// </summary>
	Rect sagalan;
	Rect solalan;
	/// <summary>
	/// Not reset each frame, so with no touches it keeps the value from the last frame that had
	/// any.
	/// </summary>
	bool degissinmi;
	
	
	void Start () 
	{		
		klasik = GameObject.Find ("klasik");
		minibus = GameObject.Find ("minibus");
		hback = GameObject.Find ("hback");
		minikamyon1 = GameObject.Find ("minikamyon1");
		minikamyon2 = GameObject.Find ("minikamyon2");
		minikamyon3 = GameObject.Find ("minikamyon3");
		
		float genislik;
		// The division is done in integers before conversion to float, so a 1280-pixel screen
		// gives 51 and 1910 gives 76, not 76.4.
		genislik = Screen.width / 25;
		
		int konsecimi;
		konsecimi = PlayerPrefs.GetInt("konsecimi");
		// Value 2 puts the wide area against the right edge and the narrow one at the left; on a
		// 1280-wide screen sagalan starts at 1280 - 400 - 51 = 829 and is 451 wide, ending exactly
		// at the right edge.
		if (konsecimi == 2)
		{
			// Screens 1900 pixels wide or more use doubled sizes for both areas.
			if (Screen.width < 1900)
	        {
	            sagalan = new Rect (Screen.width - 400 - genislik, 0, (400 + genislik) , 200);
				solalan = new Rect (0, 0, 180, 330);
	        }
	        else
	        {
				sagalan = new Rect (Screen.width - 800 - genislik, 0, (800 + genislik) , 400);
				solalan = new Rect (0, 0, 360, 660);					
	        }
		}
		
		// Value 1 mirrors the layout. Any other value, including the 0 that GetInt returns for a
		// missing key, leaves both rectangles zero-sized, and a zero-width Rect never contains a
		// point, so every touch counts as outside.
		if (konsecimi == 1)
		{
			if (Screen.width < 1900)
	        {
	            sagalan = new Rect (0, 0, (400 + genislik) , 200);
				solalan = new Rect (Screen.width-180, 0, 180, 330);					
	        }
	        else
	        {
				sagalan = new Rect (0, 0, (800 + genislik) , 400);
				solalan = new Rect (Screen.width-360, 0, 360, 660);					
	        }
		}
		
		// Both are hidden first so that a kamsecimi value other than 1 or 2 leaves neither shown.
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
	
	void Update() 
	{
		
	    // Each touch overwrites degissinmi, so the results for all but the last touch in the array
	    // are discarded.
	    foreach (Touch dokunma in Input.touches) 
		{
	        if (sagalan.Contains(dokunma.position) || solalan.Contains(dokunma.position)) 
			{
	            degissinmi = false;
	        }
	        else 
			{
				degissinmi = true;
			}
	    }
		
		
		// Needs a touch in this frame, but degissinmi itself may be left over from an earlier
		// frame.
		if (degissinmi == true && Input.touchCount > 0)
		{
			// Selection is blocked while the time scale equals exactly 0 or 0.5; any other scale,
			// such as 1, allows it.
			if (Time.timeScale != 0 && Time.timeScale != 0.5f)
			{
				// The last touch is raycast, the one that passed the control-area check above.
				Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);
	    		RaycastHit hit;
	    		// Raycast reports the nearest collider; a miss, or a hit whose name matches none
	    		// of the six strings, leaves kontrol unchanged, so the earlier selection stays.
	    		if (Physics.Raycast(ray, out hit)) //Burada ışın nesneye çarpıyormu diyoruz
				{
		            if (hit.transform.name == "minikamyon1")
		                kontrol = 1;
					if (hit.transform.name == "minikamyon2")
		                kontrol = 2;
					if (hit.transform.name == "minikamyon3")
		                kontrol = 3;	
					if (hit.transform.name == "hback")
		                kontrol = 4;
					if (hit.transform.name == "minibus")
		                kontrol = 5;
					if (hit.transform.name == "klasik")
		                kontrol = 6;
		        }
			}
		}
								
		// Each vehicle must carry its driving script, a carpismalar component and an AudioSource,
		// otherwise the matching case fails on the missing component. The three mini trucks share
		// the arac_1_minikamyon type.
		switch (kontrol) 
		{
				// Turns off only the driving scripts and markers; carpismalar and AudioSource
				// components keep whatever state they last had.
				case 0:
					minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
					minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
					minikamyon3.GetComponent<arac_1_minikamyon>().enabled = false;
					hback.GetComponent<arac_1_hback>().enabled = false;
					minibus.GetComponent<arac_1_minibus>().enabled = false;
					klasik.GetComponent<arac_1_klasik>().enabled = false;
					minikamyon1_ok.SetActive(false);
					minikamyon2_ok.SetActive(false);
					minikamyon3_ok.SetActive(false);
					hback_ok.SetActive(false);
					minibus_ok.SetActive(false);
					klasik_ok.SetActive(false);
					break;
				
				
				// Pattern shared by cases 1 to 6: the chosen vehicle gets its driving script,
				// marker and AudioSource on and its own carpismalar off, while the other five get
				// carpismalar on and everything else off.
				case 1:
					minikamyon1.GetComponent<arac_1_minikamyon>().enabled = true;
					minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
					minikamyon3.GetComponent<arac_1_minikamyon>().enabled = false;
					hback.GetComponent<arac_1_hback>().enabled = false;
					minibus.GetComponent<arac_1_minibus>().enabled = false;
					klasik.GetComponent<arac_1_klasik>().enabled = false;
					minikamyon1_ok.SetActive(true);
					minikamyon2_ok.SetActive(false);
					minikamyon3_ok.SetActive(false);
					hback_ok.SetActive(false);
					minibus_ok.SetActive(false);
					klasik_ok.SetActive(false);
					
					// The selected vehicle's own carpismalar is the only one disabled; the other
					// five stay enabled.
					minikamyon1.GetComponent<carpismalar>().enabled = false;
					minikamyon2.GetComponent<carpismalar>().enabled = true;
					minikamyon3.GetComponent<carpismalar>().enabled = true;
					hback.GetComponent<carpismalar>().enabled = true;
					minibus.GetComponent<carpismalar>().enabled = true;
					klasik.GetComponent<carpismalar>().enabled = true;
					
					minikamyon1.GetComponent<AudioSource>().enabled = true;
					minikamyon2.GetComponent<AudioSource>().enabled = false;
					minikamyon3.GetComponent<AudioSource>().enabled = false;
					hback.GetComponent<AudioSource>().enabled = false;
					minibus.GetComponent<AudioSource>().enabled = false;
					klasik.GetComponent<AudioSource>().enabled = false;
					break;
				
				case 2:
					minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
					minikamyon2.GetComponent<arac_1_minikamyon>().enabled = true;
					minikamyon3.GetComponent<arac_1_minikamyon>().enabled = false;
					hback.GetComponent<arac_1_hback>().enabled = false;
					minibus.GetComponent<arac_1_minibus>().enabled = false;
					klasik.GetComponent<arac_1_klasik>().enabled = false;
					minikamyon1_ok.SetActive(false);
					minikamyon2_ok.SetActive(true);
					minikamyon3_ok.SetActive(false);
					hback_ok.SetActive(false);
					minibus_ok.SetActive(false);
					klasik_ok.SetActive(false);
					
					minikamyon1.GetComponent<carpismalar>().enabled = true;
					minikamyon2.GetComponent<carpismalar>().enabled = false;
					minikamyon3.GetComponent<carpismalar>().enabled = true;
					hback.GetComponent<carpismalar>().enabled = true;
					minibus.GetComponent<carpismalar>().enabled = true;
					klasik.GetComponent<carpismalar>().enabled = true;
					
					minikamyon1.GetComponent<AudioSource>().enabled = false;
					minikamyon2.GetComponent<AudioSource>().enabled = true;
					minikamyon3.GetComponent<AudioSource>().enabled = false;
					hback.GetComponent<AudioSource>().enabled = false;
					minibus.GetComponent<AudioSource>().enabled = false;
					klasik.GetComponent<AudioSource>().enabled = false;
					break;
				
				case 3:
					minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
					minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
					minikamyon3.GetComponent<arac_1_minikamyon>().enabled = true;
					hback.GetComponent<arac_1_hback>().enabled = false;
					minibus.GetComponent<arac_1_minibus>().enabled = false;
					klasik.GetComponent<arac_1_klasik>().enabled = false;
					minikamyon1_ok.SetActive(false);
					minikamyon2_ok.SetActive(false);
					minikamyon3_ok.SetActive(true);
					hback_ok.SetActive(false);
					minibus_ok.SetActive(false);
					klasik_ok.SetActive(false);
				
					minikamyon1.GetComponent<carpismalar>().enabled = true;
					minikamyon2.GetComponent<carpismalar>().enabled = true;
					minikamyon3.GetComponent<carpismalar>().enabled = false;
					hback.GetComponent<carpismalar>().enabled = true;
					minibus.GetComponent<carpismalar>().enabled = true;
					klasik.GetComponent<carpismalar>().enabled = true;
					
					minikamyon1.GetComponent<AudioSource>().enabled = false;
					minikamyon2.GetComponent<AudioSource>().enabled = false;
					minikamyon3.GetComponent<AudioSource>().enabled = true;
					hback.GetComponent<AudioSource>().enabled = false;
					minibus.GetComponent<AudioSource>().enabled = false;
					klasik.GetComponent<AudioSource>().enabled = false;
					break;
					
				// Same result as the earlier cases; carpismalar is set before the markers here,
				// which makes no difference because all changes land in the same frame.
				case 4:
					minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
					minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
					minikamyon3.GetComponent<arac_1_minikamyon>().enabled = false;
					hback.GetComponent<arac_1_hback>().enabled = true;
					minibus.GetComponent<arac_1_minibus>().enabled = false;
					klasik.GetComponent<arac_1_klasik>().enabled = false;
					
					minikamyon1.GetComponent<carpismalar>().enabled = true;
					minikamyon2.GetComponent<carpismalar>().enabled = true;
					minikamyon3.GetComponent<carpismalar>().enabled = true;
					hback.GetComponent<carpismalar>().enabled = false;
					minibus.GetComponent<carpismalar>().enabled = true;
					klasik.GetComponent<carpismalar>().enabled = true;
					
					minikamyon1_ok.SetActive(false);
					minikamyon2_ok.SetActive(false);
					minikamyon3_ok.SetActive(false);
					hback_ok.SetActive(true);
					minibus_ok.SetActive(false);
					klasik_ok.SetActive(false);
					
					minikamyon1.GetComponent<AudioSource>().enabled = false;
					minikamyon2.GetComponent<AudioSource>().enabled = false;
					minikamyon3.GetComponent<AudioSource>().enabled = false;
					hback.GetComponent<AudioSource>().enabled = true;
					minibus.GetComponent<AudioSource>().enabled = false;
					klasik.GetComponent<AudioSource>().enabled = false;
					break;
					
				// Selects the minibus, the object named "minibus" in the raycast test.
				case 5:
					minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
					minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
					minikamyon3.GetComponent<arac_1_minikamyon>().enabled = false;
					hback.GetComponent<arac_1_hback>().enabled = false;
					minibus.GetComponent<arac_1_minibus>().enabled = true;
					klasik.GetComponent<arac_1_klasik>().enabled = false;
					
					minikamyon1.GetComponent<carpismalar>().enabled = true;
					minikamyon2.GetComponent<carpismalar>().enabled = true;
					minikamyon3.GetComponent<carpismalar>().enabled = true;
					hback.GetComponent<carpismalar>().enabled = true;
					minibus.GetComponent<carpismalar>().enabled = false;
					klasik.GetComponent<carpismalar>().enabled = true;
					
					minikamyon1_ok.SetActive(false);
					minikamyon2_ok.SetActive(false);
					minikamyon3_ok.SetActive(false);
					hback_ok.SetActive(false);
					minibus_ok.SetActive(true);
					klasik_ok.SetActive(false);
					
					
					minikamyon1.GetComponent<AudioSource>().enabled = false;
					minikamyon2.GetComponent<AudioSource>().enabled = false;
					minikamyon3.GetComponent<AudioSource>().enabled = false;
					hback.GetComponent<AudioSource>().enabled = false;
					minibus.GetComponent<AudioSource>().enabled = true;
					klasik.GetComponent<AudioSource>().enabled = false;
					break;
					
				// Selects the object named "klasik"; like the other cases, it reapplies every
				// frame, so any other script that flips these components is overridden on the next
				// Update.
				case 6:
					minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
					minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
					minikamyon3.GetComponent<arac_1_minikamyon>().enabled = false;
					hback.GetComponent<arac_1_hback>().enabled = false;
					minibus.GetComponent<arac_1_minibus>().enabled = false;
					klasik.GetComponent<arac_1_klasik>().enabled = true;
					
					minikamyon1.GetComponent<carpismalar>().enabled = true;
					minikamyon2.GetComponent<carpismalar>().enabled = true;
					minikamyon3.GetComponent<carpismalar>().enabled = true;
					hback.GetComponent<carpismalar>().enabled = true;
					minibus.GetComponent<carpismalar>().enabled = true;
					klasik.GetComponent<carpismalar>().enabled = false;
					
					minikamyon1_ok.SetActive(false);
					minikamyon2_ok.SetActive(false);
					minikamyon3_ok.SetActive(false);
					hback_ok.SetActive(false);
					minibus_ok.SetActive(false);
					klasik_ok.SetActive(true);
					
					minikamyon1.GetComponent<AudioSource>().enabled = false;
					minikamyon2.GetComponent<AudioSource>().enabled = false;
					minikamyon3.GetComponent<AudioSource>().enabled = false;
					hback.GetComponent<AudioSource>().enabled = false;
					minibus.GetComponent<AudioSource>().enabled = false;
					klasik.GetComponent<AudioSource>().enabled = true;
					break;
		}
	}
	 
}
