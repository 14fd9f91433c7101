/*
 * Lets the player pick one of six vehicles by tapping it and makes that vehicle the active one.
 * Start looks up the vehicles by name, builds two screen rectangles where touches must not select
 * anything, sets the first selection, and turns on one of two target objects based on a stored
 * choice. Each Update ray-casts the last touch when it falls outside those rectangles and maps the
 * name of the object hit to a number in kontrol. A switch on kontrol then runs every frame. It
 * turns on the chosen vehicle's driving script, marker and AudioSource, turns them off on the
 * other five, and disables carpismalar on the chosen vehicle only.
 */
using UnityEngine;

public class Level39_Kontrol : MonoBehaviour {

	public Texture2D foreground;
	public GameObject butonlar;
	/// <summary>
	/// Start overwrites these with GameObject.Find, so the scene names must match exactly. A
	/// vehicle that is not found leaves a null field, and the GetComponent calls in Update would
	/// then throw.
	/// </summary>
	public GameObject minikamyon1, pickup1, pickup2,kamyon1,kamyon2,kamyon3;
	string mesaj;
	bool ignoreRaycast;
	/// <summary>
	/// These are set only in the inspector, one marker per vehicle. While kontrol is 1 to 6, only
	/// the chosen vehicle's marker is active.
	/// </summary>
	public GameObject minikamyon1_ok,pickup1_ok,pickup2_ok,kamyon1_ok,kamyon2_ok,kamyon3_ok;
	public GUISkin yukleniyorSkin;
	/// <summary>
	/// 0 deselects every vehicle, and 1 to 6 select one. Any other value matches no case, so the
	/// components keep whatever state they last had.
	/// </summary>
	public int kontrol;
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	public int kamera;
	/// <summary>
	/// Touches inside either rectangle never change the selection. If konsecimi is neither 1 nor 2,
	/// both stay zero-sized, contain no point, and every touch can select.
	/// </summary>
	Rect sagalan;
	Rect solalan;
	/// <summary>
	/// True when the last touch seen was outside both rectangles.
	/// </summary>
	bool degissinmi;

	// Use this for initialization
	void Start () {
		minikamyon1=GameObject.Find("minikamyon1");
		pickup1=GameObject.Find("pickup1");
		pickup2=GameObject.Find("pickup2");
		kamyon1=GameObject.Find("kamyon1");
		kamyon2=GameObject.Find("kamyon2");
		kamyon3=GameObject.Find("kamyon3");
		// The division is integer before the float conversion. For example, 1280/25 gives 51, not
		// 51.2.
		float bosluk=Screen.width/25;
		int secim=PlayerPrefs.GetInt("konsecimi");
		// With 2, the wide rectangle sits at the right edge and the narrow one at the left.
		// Setting 1 mirrors this. Widths of 1900 pixels and above get double-size rectangles.
		if(secim==2){
			if(Screen.width<1900){
				// Example at 1280 pixels wide: x = 1280-400-51 = 829 and width = 451, so the
				// rectangle reaches the right edge exactly. Its y starts at 0, which in touch
				// coordinates is the bottom of the screen.
				sagalan=new Rect(Screen.width-400-bosluk,0,400+bosluk,200);
				solalan=new Rect(0,0,180,330);
			}else{
				sagalan=new Rect(Screen.width-800-bosluk,0,800+bosluk,400);
				solalan=new Rect(0,0,360,660);
			}
		}
		if(secim==1){
			if(Screen.width<1900){
				sagalan=new Rect(0,0,400+bosluk,200);
				solalan=new Rect(Screen.width-180,0,180,330);
			}else{
				sagalan=new Rect(0,0,800+bosluk,400);
				solalan=new Rect(Screen.width-360,0,360,660);
			}
		}
		// The first Update applies this selection, vehicle 4 (kamyon2), even before any touch.
		kontrol=4;
		// Both are switched off first, so a stored kamsecimi other than 1 or 2 leaves both
		// inactive.
		UsrDfnTrg.SetActive(false);
		ImgTrg.SetActive(false);
		kamera=PlayerPrefs.GetInt("kamsecimi");
		if(kamera==2){
			UsrDfnTrg.SetActive(true);
			ImgTrg.SetActive(false);
		}
		if(kamera==1){
			UsrDfnTrg.SetActive(false);
			ImgTrg.SetActive(true);
		}
	}
	
	// Update is called once per frame
	void Update () {
		foreach(Touch dokunus in Input.touches){
			// The last touch in the list decides the flag, and with no touches the flag keeps last
			// frame's value; the touch count check below keeps that stale value from casting.
			if(sagalan.Contains(dokunus.position)||solalan.Contains(dokunus.position)){
				degissinmi=false;
			}else{
				degissinmi=true;
			}
		}
		// All three conditions must hold before casting. Selection changes only while
		// Time.timeScale is neither 0 nor 0.5.
		if(degissinmi)
		if(Input.touchCount>0)
			if(Time.timeScale!=0 && Time.timeScale!=0.5f){
			// The last touch is cast, the same touch that set the flag.
			Ray ray=Camera.main.ScreenPointToRay (Input.GetTouch(Input.touchCount - 1).position);
			RaycastHit hit;
			// The name compared is that of the transform owning the hit collider. A hit on any
			// other object, such as a child with a different name, leaves kontrol unchanged.
			if(Physics.Raycast(ray,out hit)){
				if(hit.transform.name=="minikamyon1"){kontrol=1;}
				if(hit.transform.name=="pickup1"){kontrol=2;}
				if(hit.transform.name=="kamyon1"){kontrol=3;}
				if(hit.transform.name=="kamyon2"){kontrol=4;}
				if(hit.transform.name=="kamyon3"){kontrol=5;}
				if(hit.transform.name=="pickup2"){kontrol=6;}
				
			}
		}
		// Each frame the whole state is set again, not only when kontrol changes. Any other code
		// that toggles these components is overridden on the next frame while kontrol is 0 to 6.
		switch(kontrol){
		// Only the driving scripts and markers are turned off here. carpismalar and AudioSource
		// components keep the state left by the last selection.
		case 0:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled=false;
			pickup1.GetComponent<arac_1_pickup>().enabled=false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
			kamyon2.GetComponent<arac_1_kamyon>().enabled=false;
			kamyon3.GetComponent<arac_1_kamyon>().enabled=false;
			pickup2.GetComponent<arac_1_pickup>().enabled=false;
			
			minikamyon1_ok.SetActive(false);
			pickup1_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			kamyon2_ok.SetActive(false);
			kamyon3_ok.SetActive(false);
			pickup2_ok.SetActive(false);
			break;
		case 1:
			//minikamyon secerse
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled=true;
			pickup1.GetComponent<arac_1_pickup>().enabled=false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
			kamyon2.GetComponent<arac_1_kamyon>().enabled=false;
			kamyon3.GetComponent<arac_1_kamyon>().enabled=false;
			pickup2.GetComponent<arac_1_pickup>().enabled=false;
			
			minikamyon1_ok.SetActive(true);
			pickup1_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			kamyon2_ok.SetActive(false);
			kamyon3_ok.SetActive(false);
			pickup2_ok.SetActive(false);
			
			// carpismalar is the one component set the opposite way: off on the chosen vehicle and
			// on for the other five.
			minikamyon1.GetComponent<carpismalar>().enabled=false;
			pickup1.GetComponent<carpismalar>().enabled=true;
			kamyon1.GetComponent<carpismalar>().enabled=true;
			kamyon2.GetComponent<carpismalar>().enabled=true;
			kamyon3.GetComponent<carpismalar>().enabled=true;
			pickup2.GetComponent<carpismalar>().enabled=true;
			
			//sesler
			minikamyon1.GetComponent<AudioSource>().enabled=true;
			pickup1.GetComponent<AudioSource>().enabled=false;
			kamyon1.GetComponent<AudioSource>().enabled=false;
			kamyon2.GetComponent<AudioSource>().enabled=false;
			kamyon3.GetComponent<AudioSource>().enabled=false;
			pickup2.GetComponent<AudioSource>().enabled=false;
			break;
		case 2:
			//pickup secerse
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled=false;
			pickup1.GetComponent<arac_1_pickup>().enabled=true;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
			kamyon2.GetComponent<arac_1_kamyon>().enabled=false;
			kamyon3.GetComponent<arac_1_kamyon>().enabled=false;
			pickup2.GetComponent<arac_1_pickup>().enabled=false;
			
			minikamyon1_ok.SetActive(false);
			pickup1_ok.SetActive(true);
			kamyon1_ok.SetActive(false);
			kamyon2_ok.SetActive(false);
			kamyon3_ok.SetActive(false);
			pickup2_ok.SetActive(false);
			
			minikamyon1.GetComponent<carpismalar>().enabled=true;
			pickup1.GetComponent<carpismalar>().enabled=false;
			kamyon1.GetComponent<carpismalar>().enabled=true;
			kamyon2.GetComponent<carpismalar>().enabled=true;
			kamyon3.GetComponent<carpismalar>().enabled=true;
			pickup2.GetComponent<carpismalar>().enabled=true;
			
			minikamyon1.GetComponent<AudioSource>().enabled=false;
			pickup1.GetComponent<AudioSource>().enabled=true;
			kamyon1.GetComponent<AudioSource>().enabled=false;
			kamyon2.GetComponent<AudioSource>().enabled=false;
			kamyon3.GetComponent<AudioSource>().enabled=false;
			pickup2.GetComponent<AudioSource>().enabled=false;
			break;
		case 3:
			//kamyon1 secerse
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled=false;
			pickup1.GetComponent<arac_1_pickup>().enabled=false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=true;
			kamyon2.GetComponent<arac_1_kamyon>().enabled=false;
			kamyon3.GetComponent<arac_1_kamyon>().enabled=false;
			pickup2.GetComponent<arac_1_pickup>().enabled=false;
			
			minikamyon1_ok.SetActive(false);
			pickup1_ok.SetActive(false);
			kamyon1_ok.SetActive(true);
			kamyon2_ok.SetActive(false);
			kamyon3_ok.SetActive(false);
			pickup2_ok.SetActive(false);
			
			minikamyon1.GetComponent<carpismalar>().enabled=true;
			pickup1.GetComponent<carpismalar>().enabled=true;
			kamyon1.GetComponent<carpismalar>().enabled=false;
			kamyon2.GetComponent<carpismalar>().enabled=true;
			kamyon3.GetComponent<carpismalar>().enabled=true;
			pickup2.GetComponent<carpismalar>().enabled=true;
			
			minikamyon1.GetComponent<AudioSource>().enabled=false;
			pickup1.GetComponent<AudioSource>().enabled=false;
			kamyon1.GetComponent<AudioSource>().enabled=true;
			kamyon2.GetComponent<AudioSource>().enabled=false;
			kamyon3.GetComponent<AudioSource>().enabled=false;
			pickup2.GetComponent<AudioSource>().enabled=false;
			break;
		// This case is the starting state set in Start.
		case 4:
			//kamyon2 secerrse
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled=false;
			pickup1.GetComponent<arac_1_pickup>().enabled=false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
			kamyon2.GetComponent<arac_1_kamyon>().enabled=true;
			kamyon3.GetComponent<arac_1_kamyon>().enabled=false;
			pickup2.GetComponent<arac_1_pickup>().enabled=false;
			
			minikamyon1_ok.SetActive(false);
			pickup1_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			kamyon2_ok.SetActive(true);
			kamyon3_ok.SetActive(false);
			pickup2_ok.SetActive(false);
			
			minikamyon1.GetComponent<carpismalar>().enabled=true;
			pickup1.GetComponent<carpismalar>().enabled=true;
			kamyon1.GetComponent<carpismalar>().enabled=true;
			kamyon2.GetComponent<carpismalar>().enabled=false;
			kamyon3.GetComponent<carpismalar>().enabled=true;
			pickup2.GetComponent<carpismalar>().enabled=true;
			//sesler
			minikamyon1.GetComponent<AudioSource>().enabled=false;
			pickup1.GetComponent<AudioSource>().enabled=false;
			kamyon1.GetComponent<AudioSource>().enabled=false;
			kamyon2.GetComponent<AudioSource>().enabled=true;
			kamyon3.GetComponent<AudioSource>().enabled=false;
			pickup2.GetComponent<AudioSource>().enabled=false;
			break;
		case 5:
			//kamyon3 secerse
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled=false;
			pickup1.GetComponent<arac_1_pickup>().enabled=false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
			kamyon2.GetComponent<arac_1_kamyon>().enabled=false;
			kamyon3.GetComponent<arac_1_kamyon>().enabled=true;
			pickup2.GetComponent<arac_1_pickup>().enabled=false;
			
			minikamyon1_ok.SetActive(false);
			pickup1_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			kamyon2_ok.SetActive(false);
			kamyon3_ok.SetActive(true);
			pickup2_ok.SetActive(false);
			
			minikamyon1.GetComponent<carpismalar>().enabled=true;
			pickup1.GetComponent<carpismalar>().enabled=true;
			kamyon1.GetComponent<carpismalar>().enabled=true;
			kamyon2.GetComponent<carpismalar>().enabled=true;
			kamyon3.GetComponent<carpismalar>().enabled=false;
			pickup2.GetComponent<carpismalar>().enabled=true;
			//sesler
			minikamyon1.GetComponent<AudioSource>().enabled=false;
			pickup1.GetComponent<AudioSource>().enabled=false;
			kamyon1.GetComponent<AudioSource>().enabled=false;
			kamyon2.GetComponent<AudioSource>().enabled=false;
			kamyon3.GetComponent<AudioSource>().enabled=true;
			pickup2.GetComponent<AudioSource>().enabled=false;
			break;
		// pickup2 maps to 6 even though it is declared third among the vehicle fields. The numbers
		// follow the raycast checks, not the declaration order.
		case 6:
			//pickup2 secerse
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled=false;
			pickup1.GetComponent<arac_1_pickup>().enabled=false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
			kamyon2.GetComponent<arac_1_kamyon>().enabled=false;
			kamyon3.GetComponent<arac_1_kamyon>().enabled=false;
			pickup2.GetComponent<arac_1_pickup>().enabled=true;
			
			minikamyon1_ok.SetActive(false);
			pickup1_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			kamyon2_ok.SetActive(false);
			kamyon3_ok.SetActive(false);
			pickup2_ok.SetActive(true);
			
			minikamyon1.GetComponent<carpismalar>().enabled=true;
			pickup1.GetComponent<carpismalar>().enabled=true;
			kamyon1.GetComponent<carpismalar>().enabled=true;
			kamyon2.GetComponent<carpismalar>().enabled=true;
			kamyon3.GetComponent<carpismalar>().enabled=true;
			pickup2.GetComponent<carpismalar>().enabled=false;
			//sesler
			minikamyon1.GetComponent<AudioSource>().enabled=false;
			pickup1.GetComponent<AudioSource>().enabled=false;
			kamyon1.GetComponent<AudioSource>().enabled=false;
			kamyon2.GetComponent<AudioSource>().enabled=false;
			kamyon3.GetComponent<AudioSource>().enabled=false;
			pickup2.GetComponent<AudioSource>().enabled=true;
			break;
		}
	}
}
