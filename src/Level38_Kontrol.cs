/*
 * Lets the player choose one of five vehicles by touching it, then applies that choice every
 * frame. The chosen vehicle gets its control script, marker object and AudioSource enabled, and
 * its carpismalar component disabled. The other four get the reverse. Start finds the vehicles by
 * name, sizes two screen rectangles from the saved "konsecimi" value and the screen width, and
 * activates one of two target objects from "kamsecimi". Update checks whether the touch falls
 * outside both rectangles, raycasts to update kontrol, and then runs the switch on kontrol.
 */
using UnityEngine;

public class Level38_Kontrol : MonoBehaviour {
	public Texture2D foreground;
	public GameObject butonlar;
	public GameObject minikamyon1;
	public GameObject pickup1;
	public GameObject kamyon1;
	public GameObject kamyon2;
	public GameObject kamyon3;

	string mesaj;
	bool ignoreRaycast = false;
	public GameObject minikamyon1_ok;
	public GameObject pickup1_ok;
	public GameObject kamyon1_ok;
	public GameObject kamyon2_ok;
	public GameObject kamyon3_ok;

	public GUISkin yukleniyorSkin;
	/// <summary>
	/// Selected vehicle: 0 is none, and 1 to 5 map to minikamyon1, pickup1, kamyon1, kamyon2 and
	/// kamyon3. The value persists between frames and changes only on a new raycast hit. Any value
	/// outside 0 to 5 matches no case, so nothing is toggled.
	/// </summary>
	public int kontrol;
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	public int kamera;

	/// <summary>
	/// Touches inside sagalan or solalan never select a vehicle. If konsecimi is neither 1 nor 2,
	/// both stay zero-sized and contain no touch.
	/// </summary>
	Rect sagalan;
	Rect solalan;
	/// <summary>
	/// True when the last touch examined lies outside both rectangles. It is not cleared when no
	/// finger is down, which is why Update also checks touchCount.
	/// </summary>
	bool degissinmi;
	void Start () {
		// These lookups overwrite any inspector assignments. If a name is missing from the scene,
		// the field becomes null and Update's GetComponent calls on it fail.
		minikamyon1 = GameObject.Find("minikamyon1");
		pickup1 = GameObject.Find("pickup1");
		kamyon1 = GameObject.Find("kamyon1");
		kamyon2 = GameObject.Find("kamyon2");
		kamyon3 = GameObject.Find("kamyon3");
		
		// Screen.width / 25 is integer division before the float conversion. For example, 1280 /
		// 25 gives 51.
		float bosluk = (Screen.width/25);  
		int secim = PlayerPrefs.GetInt("konsecimi");
		// Value 2 puts sagalan at the top right and solalan at the top left, and value 1 mirrors
		// this. Sizes double at 1900 px width or more. Example: width 1280 with value 2 gives
		// sagalan = (1280 - 400 - 51, 0, 451, 200), so it spans x 829 to 1280.
		if(secim == 2)
		{
		   if(Screen.width<1900)  
		   {
			    sagalan = new Rect(Screen.width-400-bosluk , 0, 400+bosluk , 200);
				solalan = new Rect(0, 0, 180,360-30);   
		   }    
		   else
		   {
			   sagalan = new Rect(Screen.width-800-bosluk , 0, 800+bosluk , 400);
				solalan = new Rect(0, 0, 360,720-60);   
		   }
	   }
	   if(secim == 1)
	   {
		    if(Screen.width<1900)  
		    {   
			    sagalan = new Rect(0 , 0, 400+bosluk , 200);
			    solalan = new Rect(Screen.width-180, 0, 180,360-30);   
		    }
		    else
		    {
			    sagalan = new Rect(0 , 0, 800+bosluk , 400);
				solalan = new Rect(Screen.width-360, 0, 360,720-60);   
		   }
	   }
	   
	   
	   
	   // Both targets are switched off first, so any kamsecimi other than 1 or 2 leaves both
	   // inactive.
	   UsrDfnTrg.SetActive(false);
       ImgTrg.SetActive(false);           
       kamera = PlayerPrefs.GetInt("kamsecimi"); 
       if(kamera==2)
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
	
	void Update () {

		// Each touch overwrites degissinmi, so only the last touch in Input.touches decides the
		// outcome.
		foreach (Touch touch in Input.touches) 
		{
			if(sagalan.Contains( touch.position)||solalan.Contains ( touch.position))
			{
				degissinmi=false;
			}
			else
			{degissinmi=true;}
			
		}
		
		if(degissinmi && Input.touchCount > 0)
		{
		// No raycast runs while Time.timeScale is 0 or 0.5, so the selection cannot change in
		// those states.
		if((Time.timeScale!=0)&&(Time.timeScale!=0.5f))
		{
		// The ray always uses the last touch, the one that set degissinmi above.
		Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);
		RaycastHit hit;
		// The hit is matched by the exact transform name of the collider it struck. A hit on any
		// other object, including a differently named child, leaves kontrol unchanged.
		if (Physics.Raycast (ray, out hit)) {
			if(hit.transform.name == "minikamyon1")
			{kontrol =1;}
			if(hit.transform.name == "pickup1")
			{kontrol =2;}
			if(hit.transform.name == "kamyon1")
			{kontrol =3;}
			if(hit.transform.name == "kamyon2")
			{kontrol =4;}
			if(hit.transform.name == "kamyon3")
			{kontrol =5;}
		}
		}
		}

		// This runs every frame, reapplying the same enabled states even when kontrol has not
		// changed.
		switch (kontrol) {  
		// Case 0 turns off all control scripts and markers but leaves AudioSource and carpismalar
		// states untouched.
		case 0:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			pickup1.GetComponent<arac_1_pickup>().enabled = false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
			kamyon3.GetComponent<arac_1_kamyon>().enabled = false;
			minikamyon1_ok.SetActive(false);
			pickup1_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			kamyon2_ok.SetActive(false);
			kamyon3_ok.SetActive(false);
			break;
			
		case 1:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = true;
			pickup1.GetComponent<arac_1_pickup>().enabled = false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
			kamyon3.GetComponent<arac_1_kamyon>().enabled = false;
			minikamyon1_ok.SetActive(true);
			pickup1_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			kamyon2_ok.SetActive(false);
			kamyon3_ok.SetActive(false);
			//sesler
			minikamyon1.GetComponent<AudioSource>().enabled = true;
			pickup1.GetComponent<AudioSource>().enabled = false;
			kamyon1.GetComponent<AudioSource>().enabled = false;
			kamyon2.GetComponent<AudioSource>().enabled = false;
			kamyon3.GetComponent<AudioSource>().enabled = false;
			//carpismavbls
			minikamyon1.GetComponent<carpismalar>().enabled = false;
			pickup1.GetComponent<carpismalar>().enabled = true;
			kamyon1.GetComponent<carpismalar>().enabled = true;
			kamyon2.GetComponent<carpismalar>().enabled = true;
			kamyon3.GetComponent<carpismalar>().enabled = true;
			break;                             
		// Cases 2 to 5 follow the same pattern as case 1: exactly one control script, marker and
		// AudioSource is enabled, and carpismalar is disabled only on that same vehicle. Adding a
		// vehicle means adding a line for it in every case.
		case 2:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			pickup1.GetComponent<arac_1_pickup>().enabled = true;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
			kamyon3.GetComponent<arac_1_kamyon>().enabled = false;
			minikamyon1_ok.SetActive(false);
			pickup1_ok.SetActive(true);
			kamyon1_ok.SetActive(false);
			kamyon2_ok.SetActive(false);
			kamyon3_ok.SetActive(false);
			//sesler
			minikamyon1.GetComponent<AudioSource>().enabled = false;
			pickup1.GetComponent<AudioSource>().enabled = true;
			kamyon1.GetComponent<AudioSource>().enabled = false;
			kamyon2.GetComponent<AudioSource>().enabled = false;
			kamyon3.GetComponent<AudioSource>().enabled = false;
			//carpismavbls
			minikamyon1.GetComponent<carpismalar>().enabled = true;
			pickup1.GetComponent<carpismalar>().enabled = false;
			kamyon1.GetComponent<carpismalar>().enabled = true;
			kamyon2.GetComponent<carpismalar>().enabled = true;
			kamyon3.GetComponent<carpismalar>().enabled = true;
			break;                             
		case 3:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			pickup1.GetComponent<arac_1_pickup>().enabled = false;
			// kamyon1, kamyon2 and kamyon3 each use their own arac_1_kamyon instance, so only the
			// one on the selected object is enabled.
			kamyon1.GetComponent<arac_1_kamyon>().enabled = true;
			kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
			kamyon3.GetComponent<arac_1_kamyon>().enabled = false;
			minikamyon1_ok.SetActive(false);
			pickup1_ok.SetActive(false);
			kamyon1_ok.SetActive(true);
			kamyon2_ok.SetActive(false);
			kamyon3_ok.SetActive(false);
			//sesler
			minikamyon1.GetComponent<AudioSource>().enabled = false;
			pickup1.GetComponent<AudioSource>().enabled = false;
			kamyon1.GetComponent<AudioSource>().enabled = true;
			kamyon2.GetComponent<AudioSource>().enabled = false;
			kamyon3.GetComponent<AudioSource>().enabled = false;
			//carpismavbls
			minikamyon1.GetComponent<carpismalar>().enabled = true;
			pickup1.GetComponent<carpismalar>().enabled = true;
			kamyon1.GetComponent<carpismalar>().enabled = false;
			kamyon2.GetComponent<carpismalar>().enabled = true;
			kamyon3.GetComponent<carpismalar>().enabled = true;
			break;                             
		case 4:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			pickup1.GetComponent<arac_1_pickup>().enabled = false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			kamyon2.GetComponent<arac_1_kamyon>().enabled = true;
			kamyon3.GetComponent<arac_1_kamyon>().enabled = false;
			minikamyon1_ok.SetActive(false);
			pickup1_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			kamyon2_ok.SetActive(true);
			kamyon3_ok.SetActive(false);
			//sesler
			minikamyon1.GetComponent<AudioSource>().enabled = false;
			pickup1.GetComponent<AudioSource>().enabled = false;
			kamyon1.GetComponent<AudioSource>().enabled = false;
			kamyon2.GetComponent<AudioSource>().enabled = true;
			kamyon3.GetComponent<AudioSource>().enabled = false;
			//carpismavbls
			minikamyon1.GetComponent<carpismalar>().enabled = true;
			pickup1.GetComponent<carpismalar>().enabled = true;
			kamyon1.GetComponent<carpismalar>().enabled = true;
			kamyon2.GetComponent<carpismalar>().enabled = false;
			kamyon3.GetComponent<carpismalar>().enabled = true;
			break;
			case 5:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			pickup1.GetComponent<arac_1_pickup>().enabled = false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
			kamyon3.GetComponent<arac_1_kamyon>().enabled = true;
			minikamyon1_ok.SetActive(false);
			pickup1_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			kamyon2_ok.SetActive(false);
			kamyon3_ok.SetActive(true);
			//sesler
			minikamyon1.GetComponent<AudioSource>().enabled = false;
			pickup1.GetComponent<AudioSource>().enabled = false;
			kamyon1.GetComponent<AudioSource>().enabled = false;
			kamyon2.GetComponent<AudioSource>().enabled = false;
			kamyon3.GetComponent<AudioSource>().enabled = true;
			//carpismavbls
			minikamyon1.GetComponent<carpismalar>().enabled = true;
			pickup1.GetComponent<carpismalar>().enabled = true;
			kamyon1.GetComponent<carpismalar>().enabled = true;
			kamyon2.GetComponent<carpismalar>().enabled = true;
			// Case 5 disables carpismalar on kamyon3 alone, matching its enabled control script
			// and audio.
			kamyon3.GetComponent<carpismalar>().enabled = false;
			break;                             
		}
		

	}
}
