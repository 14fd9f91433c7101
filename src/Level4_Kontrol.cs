/*
 * Lets the player switch control between two pickups by tapping them, with pickup1 chosen from the
 * start. Start finds the pickups by name, builds the two bottom-edge rects where touches are
 * ignored from the saved layout choice, and activates a target object from the saved camera
 * choice. Update raycasts the last touch into kontrol and applies kontrol every frame.
 */
using UnityEngine;

public class Level4_Kontrol : MonoBehaviour {
public Texture2D foreground;
public GameObject butonlar;
public GameObject pickup1;
public GameObject pickup2;
private string mesaj;
private bool ignoreRaycast =false;
public GameObject pickup1_ok;
public GameObject pickup2_ok;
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
	// Starts with pickup1 selected; Update itself only ever writes 1 or 2 to kontrol.
	kontrol=1;
		pickup1=GameObject.Find("pickup1");
		pickup2=GameObject.Find("pickup2");
		
		// At a width of 2000, bosluk is 80, so at konsecimi 2 sagalan is x 1120, width 880, height
		// 400, and solalan is 360x660.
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


		UsrDfnTrg.SetActive(false);
		ImgTrg.SetActive(false);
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
			// The check runs for every touch, so only the last touch's position decides
			// degissinmi, and the ray below uses that same touch.
			if(sagalan.Contains(theTouch.position) || solalan.Contains(theTouch.position))
			{
			degissinmi=false;
			}else{
			degissinmi=true;
			}		
		}	
	
	if(degissinmi && Input.touchCount>0){

	// A time scale of 0 or 0.5 blocks selection; a hit on anything not named pickup1 or pickup2
	// leaves kontrol unchanged.
	if(Time.timeScale!=0 && Time.timeScale!=0.5f){
Ray ray = Camera.main.ScreenPointToRay (Input.GetTouch(Input.touchCount - 1).position);
if (Physics.Raycast (ray, out hit)) {
			if(hit.transform.name=="pickup1"){
				kontrol=1;
			}
			if(hit.transform.name=="pickup2"){
				kontrol=2;
			}
	}
	}

	}
// The chosen pickup gets arac_1_pickup, its sound and its ok marker, and its carpismalar is turned
// off while the other pickup's is turned on.
switch(kontrol)
	{
		case 0:
		pickup1.GetComponent<arac_1_pickup>().enabled=false;
		pickup2.GetComponent<arac_1_pickup>().enabled=false;
		pickup1.GetComponent<AudioSource>().enabled=false;
		pickup2.GetComponent<AudioSource>().enabled=false;
		pickup1_ok.SetActive(false);
		pickup2_ok.SetActive(false);
		
		break;
		case 1:
			pickup1.GetComponent<arac_1_pickup>().enabled=true;
			pickup2.GetComponent<arac_1_pickup>().enabled=false;
			pickup1.GetComponent<AudioSource>().enabled=true;
			pickup2.GetComponent<AudioSource>().enabled=false;
			
			pickup1_ok.SetActive(true);
			pickup2_ok.SetActive(false);
			
			pickup1.GetComponent<carpismalar>().enabled=false;
			pickup2.GetComponent<carpismalar>().enabled=true;
			
		break;
		case 2:
			pickup1.GetComponent<arac_1_pickup>().enabled=false;
			pickup2.GetComponent<arac_1_pickup>().enabled=true;
			pickup1.GetComponent<AudioSource>().enabled=false;
			pickup2.GetComponent<AudioSource>().enabled=true;
			
			pickup1_ok.SetActive(false);
			pickup2_ok.SetActive(true);
			
			pickup1.GetComponent<carpismalar>().enabled=true;
			pickup2.GetComponent<carpismalar>().enabled=false;
			
		break;
		
	}

	
	}
	
}
