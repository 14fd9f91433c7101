/*
 * Lets the player choose one of two pickups by tapping it. Start finds both pickups by name and
 * builds, from the saved layout choice, two screen rects where touches are ignored. It also
 * activates a target object from the saved camera choice. Update raycasts the last touch into
 * kontrol, then applies kontrol every frame by enabling the chosen pickup's components and its ok
 * marker.
 */
using UnityEngine;

public class Level3_Kontrol : MonoBehaviour {
public Texture2D foreground;
public GameObject butonlar;
public GameObject pickup1;
public GameObject pickup2;
private string mesaj;
private bool ignoreRaycast =false;
public GameObject pickup1_ok;
public GameObject pickup2_ok;
public GUISkin  yukleniyorSkin;
/// <summary>
/// Start never assigns this, so nothing is selected before the first tap unless the inspector sets
/// a value; case 0 turns off both pickups' controls and markers.
/// </summary>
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
		
		// Integer division: a width of 1280 gives bosluk 51, so at konsecimi 2 sagalan spans x 829
		// to 1280 and y 0 to 200. A konsecimi other than 1 or 2 leaves both rects empty, so every
		// touch can select.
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
			// The last touch alone sets the flag, and the raycast below uses that same touch.
			if(sagalan.Contains(theTouch.position) || solalan.Contains(theTouch.position))
			{
			degissinmi=false;
			}else{
			degissinmi=true;
			}		
		}
	
	
	

	// touchCount must be above zero, so a flag left over from an earlier frame is ignored;
	// selection also waits while the time scale is 0 or 0.5.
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
			}
		}
	}
	// Re-applied every frame. carpismalar runs on the unselected pickup and is off on the selected
	// one, which gets arac_1_pickup, its sound and its ok marker instead.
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
