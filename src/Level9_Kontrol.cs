/*
 * Lets the player choose which of four scene cars to drive by tapping it, and sets each car's
 * components to match. Start finds the cars by name, sizes two screen regions from a saved layout
 * choice, and activates one of two target objects from a saved camera choice. In each FixedUpdate,
 * a tap outside both regions is raycast to set kontrol. A switch on kontrol then enables the
 * chosen car's drive script, AudioSource and marker object, and disables that car's carpismalar
 * while enabling those of the others.
 */
using UnityEngine;

public class Level9_Kontrol : MonoBehaviour {
	public Texture2D foreground;
	public GameObject butonlar;
	public GameObject sedan1;
	public GameObject pickup1;	
	public GameObject pickup2;	
	public GameObject sedan2;
	
	string mesaj;
	bool ignoreRaycast;
	
	public GameObject sedan1_ok;
	public GameObject pickup1_ok;
	public GameObject pickup2_ok;
	public GameObject sedan2_ok;
	
	public WheelCollider sedan1_teker;
	public WheelCollider sedan2_teker;
	public WheelCollider pickup1_teker;
	public WheelCollider pickup2_teker;
	
	/// <summary>
	/// Set together with kontrol to the WheelCollider of the car last chosen by tap.
	/// </summary>
	public WheelCollider aktif_teker;

	public GUISkin yukleniyorSkin;
	
	public int kamera;
	public int kontrol;
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	
	
	/// <summary>
	/// Touch regions in screen pixels; a touch inside either one cannot select a car.
	/// </summary>
	Rect sagalan;
	Rect solalan;
	
	/// <summary>
	/// True when the last touch checked fell outside both regions; it keeps its value between
	/// frames.
	/// </summary>
	bool degissinmi;
	
	public GUITexture GUITEX_ileri;
	public GUITexture GUITEX_geri;
	public GUITexture GUITEX_fren;
	
	void Start(){
	
		// Start replaces any objects assigned in the inspector with the ones found under these
		// names.
		sedan1 = GameObject.Find ("sedan1");
		pickup1 = GameObject.Find ("pickup1");
		pickup2 = GameObject.Find ("pickup2");
		sedan2 = GameObject.Find ("sedan2");	
		
		// The integer division happens before the float conversion, so a 1280-pixel-wide screen
		// gives bosluk = 51, not 51.2.
		float bosluk= (Screen.width/25);
		
		int konsecimi = PlayerPrefs.GetInt("konsecimi");
		// For layout 2 on a 1280-pixel-wide screen, sagalan = Rect(829, 0, 451, 200) on the right
		// and solalan = Rect(0, 0, 180, 330) on the left. At 1900 pixels or wider, every size
		// except bosluk doubles. Touch y starts at the bottom, so both regions sit on the bottom
		// edge.
		if (konsecimi == 2)
		{
		   if(Screen.width < 1900)
		   {
			sagalan = new Rect(Screen.width - 400 - bosluk, 0 , 400 + bosluk, 200);
			solalan = new Rect(0, 0 , 180, 330);
		   }
		   else
		   {
		   sagalan = new Rect(Screen.width - 800 - bosluk, 0 , 800 + bosluk, 400);
		    solalan = new Rect(0, 0 , 360, 660);
			}
		    
		}	
		// Layout 1 mirrors layout 2, with sagalan on the left and solalan on the right. Any other
		// saved value leaves both rects zero-sized, so no touch is excluded.
		if (konsecimi == 1)
		{
		    if(Screen.width < 1900)
		   {
			sagalan = new Rect(0, 0 , 400 + bosluk, 200);
		    solalan = new Rect(Screen.width - 180, 0 , 180, 330);
			}
			else
			{
			sagalan= new Rect(0, 0 , 800 + bosluk, 400);
		    solalan = new Rect(Screen.width - 360, 0 , 360, 660);
			}
			
		}
		// Both targets are switched off first. kamsecimi 2 enables UsrDfnTrg, 1 enables ImgTrg,
		// and any other value leaves both off.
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
	
	void FixedUpdate () {
	
	// Every touch overwrites the flag, so only the last touch in Input.touches decides.
	foreach(Touch oDokunan in Input.touches)
	{
	if(sagalan.Contains(oDokunan.position) || solalan.Contains(oDokunan.position))
	{degissinmi=false;}
	else
	{degissinmi=true;}
	}
	
	
	
		// Selection is skipped while timeScale is exactly 0 or 0.5.
		if(degissinmi && Input.touchCount > 0)
		{	if(Time.timeScale != 0 && Time.timeScale != 0.5f)
			{
				// The last touch, the one that set the flag, is raycast. The hit is matched by
				// GameObject name, so renaming a car in the scene breaks selection. A hit on
				// anything else leaves kontrol unchanged.
				Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);
				RaycastHit hit;		
					if (Physics.Raycast(ray, out hit))
					{
					
						
						if (hit.transform.name == "sedan1")
						{kontrol=1; aktif_teker=sedan1_teker;}
						if (hit.transform.name == "sedan2")
						{kontrol=2; aktif_teker=sedan2_teker;}
						if (hit.transform.name == "pickup1")
						{kontrol=3; aktif_teker=pickup1_teker;}
						if (hit.transform.name == "pickup2")
						{kontrol=4; aktif_teker=pickup2_teker;}
					  
					}
			}
		}
		
		// Runs on every physics step and reapplies the full state even when kontrol is unchanged;
		// values outside 0 to 4 leave all components as they were.
		switch (kontrol)
		{   
			// kontrol 0 turns off all drive scripts, audio sources and markers, and leaves every
			// carpismalar as it is.
			case 0:
				{
				
					sedan1.GetComponent<arac_1_sedan>().enabled=false;
					sedan2.GetComponent<arac_1_sedan>().enabled=false;
					pickup1.GetComponent<arac_1_pickup>().enabled=false;
					pickup2.GetComponent<arac_1_pickup>().enabled=false;
					sedan1.GetComponent<AudioSource>().enabled=false;
					sedan2.GetComponent<AudioSource>().enabled=false;
					pickup1.GetComponent<AudioSource>().enabled=false;
					pickup2.GetComponent<AudioSource>().enabled=false;
					sedan1_ok.SetActive(false);
					sedan2_ok.SetActive(false);
					pickup1_ok.SetActive(false);
					pickup2_ok.SetActive(false);
				}
				break;
			// The chosen car's carpismalar is disabled and the other three are enabled; cases 2 to
			// 4 follow the same pattern for their own car.
			case 1:
				{
					sedan1.GetComponent<arac_1_sedan>().enabled=true;
					sedan2.GetComponent<arac_1_sedan>().enabled=false;
					pickup1.GetComponent<arac_1_pickup>().enabled=false;
					pickup2.GetComponent<arac_1_pickup>().enabled=false;
					
					sedan1.GetComponent<AudioSource>().enabled=true;
					sedan2.GetComponent<AudioSource>().enabled=false;
					pickup1.GetComponent<AudioSource>().enabled=false;
					pickup2.GetComponent<AudioSource>().enabled=false;
					sedan1_ok.SetActive(true);
					sedan2_ok.SetActive(false);
					pickup1_ok.SetActive(false);
					pickup2_ok.SetActive(false);
					
					sedan1.GetComponent<carpismalar>().enabled=false;
					sedan2.GetComponent<carpismalar>().enabled=true;
					pickup1.GetComponent<carpismalar>().enabled=true;
					pickup2.GetComponent<carpismalar>().enabled=true;
					
				}
				break;
				
				
				
			case 2:
				{
					sedan1.GetComponent<arac_1_sedan>().enabled=false;
					sedan2.GetComponent<arac_1_sedan>().enabled=true;
					pickup1.GetComponent<arac_1_pickup>().enabled=false;
					pickup2.GetComponent<arac_1_pickup>().enabled=false;
					
					sedan1.GetComponent<AudioSource>().enabled=false;
					sedan2.GetComponent<AudioSource>().enabled=true;
					pickup1.GetComponent<AudioSource>().enabled=false;
					pickup2.GetComponent<AudioSource>().enabled=false;
					sedan1_ok.SetActive(false);
					sedan2_ok.SetActive(true);
					pickup1_ok.SetActive(false);
					pickup2_ok.SetActive(false);
					
					
					sedan1.GetComponent<carpismalar>().enabled=true;
					sedan2.GetComponent<carpismalar>().enabled=false;
					pickup1.GetComponent<carpismalar>().enabled=true;
					pickup2.GetComponent<carpismalar>().enabled=true;
					
					
				}
				break;
				
			case 3:
				{
					sedan1.GetComponent<arac_1_sedan>().enabled=false;
					sedan2.GetComponent<arac_1_sedan>().enabled=false;
					pickup1.GetComponent<arac_1_pickup>().enabled=true;
					pickup2.GetComponent<arac_1_pickup>().enabled=false;
					
					sedan1.GetComponent<AudioSource>().enabled=false;
					sedan2.GetComponent<AudioSource>().enabled=false;
					pickup1.GetComponent<AudioSource>().enabled=true;
					pickup2.GetComponent<AudioSource>().enabled=false;
					sedan1_ok.SetActive(false);
					sedan2_ok.SetActive(false);
					pickup1_ok.SetActive(true);
					pickup2_ok.SetActive(false);
					
					sedan1.GetComponent<carpismalar>().enabled=true;
					sedan2.GetComponent<carpismalar>().enabled=true;
					pickup1.GetComponent<carpismalar>().enabled=false;
					pickup2.GetComponent<carpismalar>().enabled=true;
					
				}
				break;
				
				
			case 4:
				{
					sedan1.GetComponent<arac_1_sedan>().enabled=false;
					sedan2.GetComponent<arac_1_sedan>().enabled=false;
					pickup1.GetComponent<arac_1_pickup>().enabled=false;
					pickup2.GetComponent<arac_1_pickup>().enabled=true;
					
					sedan1.GetComponent<AudioSource>().enabled=false;
					sedan2.GetComponent<AudioSource>().enabled=false;
					pickup1.GetComponent<AudioSource>().enabled=false;
					pickup2.GetComponent<AudioSource>().enabled=true;
					sedan1_ok.SetActive(false);
					sedan2_ok.SetActive(false);
					pickup1_ok.SetActive(false);
					pickup2_ok.SetActive(true);
					
					
					
					sedan1.GetComponent<carpismalar>().enabled=true;
					sedan2.GetComponent<carpismalar>().enabled=true;
					pickup1.GetComponent<carpismalar>().enabled=true;
					pickup2.GetComponent<carpismalar>().enabled=false;
					
				}
				break;
			
		}//switch
		
		
	}//fixedupdate
	
}//class
