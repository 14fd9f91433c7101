/*
 * Lets the player pick one of six scene vehicles by tapping it, and keeps only the picked
 * vehicle's control, sound and marker object switched on. Start finds the vehicles by name, sizes
 * two screen regions from the stored `konsecimi` setting, and turns on one of two target objects
 * from the stored `kamsecimi` setting. Each frame, Update ray-casts the last touch, unless it
 * lands in one of those regions or time is scaled to 0 or 0.5, and maps a hit vehicle's name to
 * `kontrol`. It then re-applies the component states for the current `kontrol`.
 */
using UnityEngine;

public class Level22_Kontrol : MonoBehaviour {
	
	public Texture2D foreground;
	
	public GameObject butonlar;
	/// <summary>
	/// The six vehicle fields are overwritten in Start by `GameObject.Find`, so the scene must hold
	/// active objects with exactly these names. Otherwise Find returns null and the `GetComponent`
	/// calls in Update throw.
	/// </summary>
	public GameObject minikamyon1;
	public GameObject minikamyon2;
	public GameObject pickup;
	public GameObject hback;
	public GameObject sedan;
	public GameObject minibus;
	private string mesaj;
	
	private bool ignoreRaycast=false;
	
	/// <summary>
	/// In cases 1 to 6 exactly one of these six objects is active, the one matching `kontrol`. Case
	/// 0 turns all of them off.
	/// </summary>
	public GameObject minikamyon1_ok;
	public GameObject minikamyon2_ok;
	public GameObject pickup_ok;
	public GameObject hback_ok;
	public GameObject sedan_ok;
	public GameObject minibus_ok;
	
	public GUISkin yukleniyorSkin;
	
	/// <summary>
	/// Values 1 to 6 select minikamyon1, minikamyon2, pickup, hback, minibus and sedan in that
	/// order. 0 turns off every driver component and marker, and any other value changes nothing.
	/// </summary>
	public int kontrol;
	
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	
	public int kamera;
	/// <summary>
	/// Touches inside either rect are not ray-cast. The rects are compared with `Touch.position`,
	/// whose origin is the bottom-left corner, so y 0 is the bottom edge of the screen.
	/// </summary>
	Rect sagalan, solalan;
	/// <summary>
	/// Kept between frames, but it is only read while at least one touch is present, and the touch
	/// loop sets it again first.
	/// </summary>
	bool degissinmi;
	
	void Start () {
		
		sedan = GameObject.Find("sedan");
		minibus = GameObject.Find("minibus");
		hback = GameObject.Find("hback");
		minikamyon1 = GameObject.Find("minikamyon1");
		minikamyon2 = GameObject.Find("minikamyon2");
		pickup = GameObject.Find("pickup");
		
		
		// `Screen.width/25` is integer division before conversion. For example, width 1280 gives
		// bosluk 51, so with `konsecimi` 2 `sagalan` becomes Rect(829, 0, 451, 200).
		float bosluk = Screen.width/25;
		// For any value other than 1 or 2 both rects keep their default zero size, so no touch is
		// excluded.
		int konsecimi = PlayerPrefs.GetInt("konsecimi");
		if(konsecimi==2)
		{
			if(Screen.width<1900)
			{					
				sagalan = new Rect(Screen.width-400-bosluk,0, 400+bosluk, 200);
				solalan = new Rect(0,0, 180, 330);
			}
			else
			{
				// For example, width 1920 gives bosluk 76, so `sagalan` becomes Rect(1044, 0, 876,
				// 400), twice the height used on narrower screens.
				sagalan = new Rect(Screen.width-800-bosluk,0, 800+bosluk, 400);
				solalan = new Rect(0,0, 360, 660);
			}
		}
		if(konsecimi==1)
		{
			if(Screen.width<1900)
			{
				// Setting 1 places the wide rect on the left and the tall one on the right. With
				// width 1280, `solalan` becomes Rect(1100, 0, 180, 330).
				sagalan = new Rect(0,0, 400+bosluk, 200);
				solalan = new Rect(Screen.width-180,0, 180, 330);
			}
			else
			{
				sagalan = new Rect(0,0, 800+bosluk, 400);
				solalan= new Rect(Screen.width-360,0, 360, 660);
			}
		}
				
		// The minibus is the selected vehicle until the first tap on another one.
		kontrol = 5;
		
		// Both are switched off first so that any `kamsecimi` value other than 1 or 2 leaves both
		// inactive.
		UsrDfnTrg.SetActive(false);
		ImgTrg.SetActive(false);
		
		kamera = PlayerPrefs.GetInt("kamsecimi");
		
		if(kamera==2)   //Ozel marker det.
		{
			UsrDfnTrg.SetActive(true);
			ImgTrg.SetActive(false);
		}
		if(kamera==1)   //Dusuk kaliteli marker det.
		{
			UsrDfnTrg.SetActive(false);
			ImgTrg.SetActive(true);
		}
		
		
	}

	void Update () {
		
		// Each pass overwrites `degissinmi`, so only the last touch in `Input.touches` decides
		// whether a ray is cast.
		foreach (Touch touch in Input.touches)
		{
			if(sagalan.Contains(touch.position) || solalan.Contains(touch.position))
			{
				degissinmi=false;
			}
			else
			{
				degissinmi=true;
			}
			
		}
		
		if(degissinmi==true && Input.touchCount>0)
		{
			// Exact float comparison. Selection is blocked only when the time scale is exactly 0
			// or 0.5, and any other scale allows it.
			if(Time.timeScale!=0 && Time.timeScale!=0.5)
			{
				
		Ray ray;
		RaycastHit hit;
		// Only the last touch is cast into the scene, the same one that decided
		// `degissinmi`.
		ray = Camera.main.ScreenPointToRay (Input.GetTouch(Input.touchCount - 1).position);
	    // A miss, or a hit on an object with none of the six names, leaves `kontrol` unchanged.
	    // The names are distinct, so at most one branch runs.
	    if(Physics.Raycast(ray,out hit ))
	    {
			if(hit.transform.name=="minikamyon1")
			{
				kontrol=1;
			}
			if(hit.transform.name=="minikamyon2")
			{
				kontrol=2;
			}
			if(hit.transform.name=="pickup")
			{
				kontrol=3;
			}
			if(hit.transform.name=="hback")
			{
				kontrol=4;
			}
			if(hit.transform.name=="minibus")
			{
				kontrol=5;
			}
			if(hit.transform.name=="sedan")
			{
				kontrol=6;
			}
		}
				
			}		
		}
		
		
		
		// The switch runs every frame, not only when `kontrol` changes. Components disabled by
		// other code are re-enabled on the next frame if the selection says so.
		switch(kontrol)
		{
			// AudioSource and `carpismalar` are not touched here, so they keep whatever state the
			// last selection left them in.
			case 0:
				
				minikamyon1.GetComponent<arac_1_minikamyon>().enabled=false;
				minikamyon2.GetComponent<arac_1_minikamyon>().enabled=false;
				pickup.GetComponent<arac_1_pickup>().enabled=false;
				hback.GetComponent<arac_1_hback>().enabled=false;
				minibus.GetComponent<arac_1_minibus>().enabled=false;
				sedan.GetComponent<arac_1_sedan>().enabled=false;
				
				minikamyon1_ok.SetActive(false);
				minikamyon2_ok.SetActive(false);
				pickup_ok.SetActive(false);
				hback_ok.SetActive(false);
				minibus_ok.SetActive(false);
				sedan_ok.SetActive(false);
				
			break;
			
			// Every case from 1 to 6 follows one pattern. It enables the chosen vehicle's driver
			// component, marker and AudioSource and disables those of the other five. It does the
			// reverse for `carpismalar`: off on the chosen vehicle and on for the rest. Both
			// minikamyon objects use the same `arac_1_minikamyon` type, so each must carry its own
			// instance.
			case 1:
				
				minikamyon1.GetComponent<arac_1_minikamyon>().enabled=true;
				minikamyon2.GetComponent<arac_1_minikamyon>().enabled=false;
				pickup.GetComponent<arac_1_pickup>().enabled=false;
				hback.GetComponent<arac_1_hback>().enabled=false;
				minibus.GetComponent<arac_1_minibus>().enabled=false;
				sedan.GetComponent<arac_1_sedan>().enabled=false;
				
				minikamyon1_ok.SetActive(true);
				minikamyon2_ok.SetActive(false);
				pickup_ok.SetActive(false);
				hback_ok.SetActive(false);
				minibus_ok.SetActive(false);
				sedan_ok.SetActive(false);
				
				minikamyon1.GetComponent<AudioSource>().enabled=true;
				minikamyon2.GetComponent<AudioSource>().enabled=false;
				pickup.GetComponent<AudioSource>().enabled=false;
				hback.GetComponent<AudioSource>().enabled=false;
				minibus.GetComponent<AudioSource>().enabled=false;
				sedan.GetComponent<AudioSource>().enabled=false;
				
				minikamyon1.GetComponent<carpismalar>().enabled=false;
				minikamyon2.GetComponent<carpismalar>().enabled=true;
				pickup.GetComponent<carpismalar>().enabled=true;
				hback.GetComponent<carpismalar>().enabled=true;
				minibus.GetComponent<carpismalar>().enabled=true;
				sedan.GetComponent<carpismalar>().enabled=true;
				
			break;
			
			
			// Same pattern as case 1, with minikamyon2 as the chosen vehicle.
			case 2:
				
				minikamyon1.GetComponent<arac_1_minikamyon>().enabled=false;
				minikamyon2.GetComponent<arac_1_minikamyon>().enabled=true;
				pickup.GetComponent<arac_1_pickup>().enabled=false;
				hback.GetComponent<arac_1_hback>().enabled=false;
				minibus.GetComponent<arac_1_minibus>().enabled=false;
				sedan.GetComponent<arac_1_sedan>().enabled=false;
				
				minikamyon1_ok.SetActive(false);
				minikamyon2_ok.SetActive(true);
				pickup_ok.SetActive(false);
				hback_ok.SetActive(false);
				minibus_ok.SetActive(false);
				sedan_ok.SetActive(false);
				
				minikamyon1.GetComponent<AudioSource>().enabled=false;
				minikamyon2.GetComponent<AudioSource>().enabled=true;
				pickup.GetComponent<AudioSource>().enabled=false;
				hback.GetComponent<AudioSource>().enabled=false;
				minibus.GetComponent<AudioSource>().enabled=false;
				sedan.GetComponent<AudioSource>().enabled=false;
				
				minikamyon1.GetComponent<carpismalar>().enabled=true;
				minikamyon2.GetComponent<carpismalar>().enabled=false;
				pickup.GetComponent<carpismalar>().enabled=true;
				hback.GetComponent<carpismalar>().enabled=true;
				minibus.GetComponent<carpismalar>().enabled=true;
				sedan.GetComponent<carpismalar>().enabled=true;				
			break;
			
			
			case 3:
				
				minikamyon1.GetComponent<arac_1_minikamyon>().enabled=false;
				minikamyon2.GetComponent<arac_1_minikamyon>().enabled=false;
				pickup.GetComponent<arac_1_pickup>().enabled=true;
				hback.GetComponent<arac_1_hback>().enabled=false;
				minibus.GetComponent<arac_1_minibus>().enabled=false;
				sedan.GetComponent<arac_1_sedan>().enabled=false;
				
				minikamyon1_ok.SetActive(false);
				minikamyon2_ok.SetActive(false);
				pickup_ok.SetActive(true);
				hback_ok.SetActive(false);
				minibus_ok.SetActive(false);
				sedan_ok.SetActive(false);
				
				minikamyon1.GetComponent<AudioSource>().enabled=false;
				minikamyon2.GetComponent<AudioSource>().enabled=false;
				pickup.GetComponent<AudioSource>().enabled=true;
				hback.GetComponent<AudioSource>().enabled=false;
				minibus.GetComponent<AudioSource>().enabled=false;
				sedan.GetComponent<AudioSource>().enabled=false;
				
				minikamyon1.GetComponent<carpismalar>().enabled=true;
				minikamyon2.GetComponent<carpismalar>().enabled=true;
				pickup.GetComponent<carpismalar>().enabled=false;
				hback.GetComponent<carpismalar>().enabled=true;
				minibus.GetComponent<carpismalar>().enabled=true;
				sedan.GetComponent<carpismalar>().enabled=true;
				
				
			break;
			
			
			// Here the AudioSource block comes before the markers. The order has no effect,
			// because each block sets independent components within one frame.
			case 4:
				
				minikamyon1.GetComponent<arac_1_minikamyon>().enabled=false;
				minikamyon2.GetComponent<arac_1_minikamyon>().enabled=false;
				pickup.GetComponent<arac_1_pickup>().enabled=false;
				hback.GetComponent<arac_1_hback>().enabled=true;
				minibus.GetComponent<arac_1_minibus>().enabled=false;
				sedan.GetComponent<arac_1_sedan>().enabled=false;
				
				minikamyon1.GetComponent<AudioSource>().enabled=false;
				minikamyon2.GetComponent<AudioSource>().enabled=false;
				pickup.GetComponent<AudioSource>().enabled=false;
				hback.GetComponent<AudioSource>().enabled=true;
				minibus.GetComponent<AudioSource>().enabled=false;
				sedan.GetComponent<AudioSource>().enabled=false;
				
				minikamyon1_ok.SetActive(false);
				minikamyon2_ok.SetActive(false);
				pickup_ok.SetActive(false);
				hback_ok.SetActive(true);
				minibus_ok.SetActive(false);
				sedan_ok.SetActive(false);
				
				minikamyon1.GetComponent<carpismalar>().enabled=true;
				minikamyon2.GetComponent<carpismalar>().enabled=true;
				pickup.GetComponent<carpismalar>().enabled=true;
				hback.GetComponent<carpismalar>().enabled=false;
				minibus.GetComponent<carpismalar>().enabled=true;
				sedan.GetComponent<carpismalar>().enabled=true;
			break;
			
			
			case 5:
				
				minikamyon1.GetComponent<arac_1_minikamyon>().enabled=false;
				minikamyon2.GetComponent<arac_1_minikamyon>().enabled=false;
				pickup.GetComponent<arac_1_pickup>().enabled=false;
				hback.GetComponent<arac_1_hback>().enabled=false;
				minibus.GetComponent<arac_1_minibus>().enabled=true;
				sedan.GetComponent<arac_1_sedan>().enabled=false;
				
				minikamyon1_ok.SetActive(false);
				minikamyon2_ok.SetActive(false);
				pickup_ok.SetActive(false);
				hback_ok.SetActive(false);
				minibus_ok.SetActive(true);
				sedan_ok.SetActive(false);
				
				minikamyon1.GetComponent<AudioSource>().enabled=false;
				minikamyon2.GetComponent<AudioSource>().enabled=false;
				pickup.GetComponent<AudioSource>().enabled=false;
				hback.GetComponent<AudioSource>().enabled=false;
				minibus.GetComponent<AudioSource>().enabled=true;
				sedan.GetComponent<AudioSource>().enabled=false;
				
				minikamyon1.GetComponent<carpismalar>().enabled=true;
				minikamyon2.GetComponent<carpismalar>().enabled=true;
				pickup.GetComponent<carpismalar>().enabled=true;
				hback.GetComponent<carpismalar>().enabled=true;
				minibus.GetComponent<carpismalar>().enabled=false;
				sedan.GetComponent<carpismalar>().enabled=true;
				
			break;
			
			
			// Last case. Sedan is the chosen vehicle, with the same enable and disable pattern as
			// the cases above.
			case 6:
				
				minikamyon1.GetComponent<arac_1_minikamyon>().enabled=false;
				minikamyon2.GetComponent<arac_1_minikamyon>().enabled=false;
				pickup.GetComponent<arac_1_pickup>().enabled=false;
				hback.GetComponent<arac_1_hback>().enabled=false;
				minibus.GetComponent<arac_1_minibus>().enabled=false;
				sedan.GetComponent<arac_1_sedan>().enabled=true;
				
				minikamyon1_ok.SetActive(false);
				minikamyon2_ok.SetActive(false);
				pickup_ok.SetActive(false);
				hback_ok.SetActive(false);
				minibus_ok.SetActive(false);
				sedan_ok.SetActive(true);
				
				minikamyon1.GetComponent<AudioSource>().enabled=false;
				minikamyon2.GetComponent<AudioSource>().enabled=false;
				pickup.GetComponent<AudioSource>().enabled=false;
				hback.GetComponent<AudioSource>().enabled=false;
				minibus.GetComponent<AudioSource>().enabled=false;
				sedan.GetComponent<AudioSource>().enabled=true;
				
				minikamyon1.GetComponent<carpismalar>().enabled=true;
				minikamyon2.GetComponent<carpismalar>().enabled=true;
				pickup.GetComponent<carpismalar>().enabled=true;
				hback.GetComponent<carpismalar>().enabled=true;
				minibus.GetComponent<carpismalar>().enabled=true;
				sedan.GetComponent<carpismalar>().enabled=false;
				
			break;
			
		}
		
	}
}
