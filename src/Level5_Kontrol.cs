/*
 * Lets the player switch control among three pickups by tapping them, with pickup1 chosen from the
 * start. Start finds all three pickups by name, builds the two rects where touches are ignored
 * from the saved layout choice, and activates a target object from the saved camera choice. Update
 * raycasts the last touch into kontrol, then applies kontrol every frame to the pickups'
 * components and ok markers.
 */
using UnityEngine;

public class Level5_Kontrol : MonoBehaviour {
public Texture2D foreground;
public GameObject butonlar;
public GameObject pickup1;
public GameObject pickup2;
public GameObject pickup3;
private string mesaj;
private bool ignoreRaycast =false;
public GameObject pickup1_ok;
public GameObject pickup2_ok;
public GameObject pickup3_ok;
public GUISkin  yukleniyorSkin;
public int kontrol = 0;
//Kontrol izni;
public GameObject ImgTrg;
public GameObject UsrDfnTrg;
public int kamera;



 Rect sagalan;
Rect solalan;


bool degissinmi;

	// Use this for initialization
	void Start () {
	
	pickup1=GameObject.Find("pickup1");
		pickup2=GameObject.Find("pickup2");
		// All three must be found, since Update calls GetComponent on each of them every frame.
		pickup3=GameObject.Find("pickup3");
		// At a width of 1920, bosluk is 76, so at konsecimi 2 sagalan is x 1044, width 876, height
		// 400. Any konsecimi other than 1 or 2 leaves both rects empty.
		float bosluk=Screen.width/25;
		int konsecimi = PlayerPrefs.GetInt("konsecimi");
		if(konsecimi==2){
			if(Screen.width <1900){
		sagalan=new Rect(Screen.width-400-bosluk,0,400+bosluk,200);
		solalan=new Rect(0,0,180,330);
			}else{
				sagalan=new Rect(Screen.width-800-bosluk,0,800+bosluk,400);
		solalan=new Rect(0,0,360,660);
			}
		}
		if(konsecimi==1){
		if(Screen.width <1900){
		sagalan=new Rect(0,0,400+bosluk,200);
		solalan=new Rect(Screen.width-180,0,180,330);
		}else{
			sagalan=new Rect(0,0,800+bosluk,400);
		solalan=new Rect(Screen.width-360,0,360,660);
		}
		}
		// pickup1 is selected before the first frame; Update itself only writes 1, 2 or 3.
		kontrol=1;
		UsrDfnTrg.SetActive(false);
		ImgTrg.SetActive(false);
		// Only 1 and 2 activate a target; any other value leaves both inactive.
		kamera =PlayerPrefs.GetInt("kamsecimi");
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
	
	RaycastHit hit;
	foreach (Touch theTouch in Input.touches)
		{		
			// The last touch alone sets the flag, and the ray below uses that same touch.
			if(sagalan.Contains(theTouch.position) || solalan.Contains(theTouch.position))
			{
			degissinmi=false;
			}else{
			degissinmi=true;
			}		
		}
	
	
	

	// touchCount above zero keeps an old flag from acting, and a time scale of 0 or 0.5 blocks
	// selection.
	if(degissinmi && Input.touchCount>0){
		if(Time.timeScale!=0 && Time.timeScale!=0.5f){
			Ray ray = Camera.main.ScreenPointToRay (Input.GetTouch(Input.touchCount - 1).position);
			if (Physics.Raycast (ray, out hit)) {
			if(hit.transform.name=="pickup1"){
				kontrol=1;
			}
			if(hit.transform.name=="pickup2"){
				kontrol=2;
			}	
			// A hit on any object with a different name leaves kontrol unchanged.
			if(hit.transform.name=="pickup3"){
				kontrol=3;
			}
			}
		}
	}
	// Each case enables arac_1_pickup, sound and the ok marker only on the chosen pickup.
	// carpismalar is turned off on the chosen pickup and on for the two others. Case 0 turns off
	// all controls and markers but leaves carpismalar untouched.
	switch(kontrol)
	{
		case 0:
		
		pickup1.GetComponent<arac_1_pickup>().enabled=false;
		pickup2.GetComponent<arac_1_pickup>().enabled=false;
		pickup3.GetComponent<arac_1_pickup>().enabled=false;
		pickup1.GetComponent<AudioSource>().enabled=false;
		pickup2.GetComponent<AudioSource>().enabled=false;
		pickup3.GetComponent<AudioSource>().enabled=false;
		pickup1_ok.SetActive(false);
		pickup2_ok.SetActive(false);
		pickup3_ok.SetActive(false);
		break;
		case 1:
			pickup1.GetComponent<arac_1_pickup>().enabled=true;
			pickup2.GetComponent<arac_1_pickup>().enabled=false;
			pickup3.GetComponent<arac_1_pickup>().enabled=false;
			pickup1.GetComponent<AudioSource>().enabled=true;
			pickup2.GetComponent<AudioSource>().enabled=false;
			pickup3.GetComponent<AudioSource>().enabled=false;
			
			pickup1_ok.SetActive(true);
			pickup2_ok.SetActive(false);
			pickup3_ok.SetActive(false);
			
			pickup1.GetComponent<carpismalar>().enabled=false;
			pickup2.GetComponent<carpismalar>().enabled=true;
			pickup3.GetComponent<carpismalar>().enabled=true;
			
		break;
		case 2:
			pickup1.GetComponent<arac_1_pickup>().enabled=false;
			pickup2.GetComponent<arac_1_pickup>().enabled=true;
			pickup3.GetComponent<arac_1_pickup>().enabled=false;
			pickup1.GetComponent<AudioSource>().enabled=false;
			pickup2.GetComponent<AudioSource>().enabled=true;
			pickup3.GetComponent<AudioSource>().enabled=false;
			
			pickup1_ok.SetActive(false);
			pickup2_ok.SetActive(true);
			pickup3_ok.SetActive(false);
			
			pickup1.GetComponent<carpismalar>().enabled=true;
			pickup2.GetComponent<carpismalar>().enabled=false;
			pickup3.GetComponent<carpismalar>().enabled=true;
		
			
		break;
		// With pickup3 chosen, pickup1 and pickup2 keep their carpismalar enabled.
		case 3:
			pickup1.GetComponent<arac_1_pickup>().enabled=false;
			pickup2.GetComponent<arac_1_pickup>().enabled=false;
			pickup3.GetComponent<arac_1_pickup>().enabled=true;
			pickup1.GetComponent<AudioSource>().enabled=false;
			pickup2.GetComponent<AudioSource>().enabled=false;
			pickup3.GetComponent<AudioSource>().enabled=true;
			
			pickup1_ok.SetActive(false);
			pickup2_ok.SetActive(false);
			
			pickup3_ok.SetActive(true);
			
			pickup1.GetComponent<carpismalar>().enabled=true;
			pickup2.GetComponent<carpismalar>().enabled=true;
			pickup3.GetComponent<carpismalar>().enabled=false;
			
		break;
		
	}
	
	}
}
