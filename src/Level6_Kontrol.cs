/*
 * Runs the same touch-to-select scheme for four vehicles, sedan2, pickup2, pickup3 and sedan1,
 * numbered 1 to 4 in kontrol. Start finds them by name, sizes the two touch areas from the saved
 * control layout and picks a tracking target from the saved camera setting; unlike Level10_Kontrol
 * it does not set kontrol. Each Update first forces kontrol to 0 when health falls below 1 or all
 * three gorevbasari flags are set, then lets a touch pick a vehicle, then applies the switch.
 */
using UnityEngine;



public class Level6_Kontrol : MonoBehaviour {
	
public Texture2D foreground;
public GameObject butonlar;
public GameObject sedan2;
public GameObject pickup2;
public GameObject pickup3;
public GameObject sedan1;
private string mesaj;
private bool ignoreRaycast;
public GameObject sedan2_ok;
public GameObject pickup2_ok;
public GameObject pickup3_ok;
public GameObject sedan1_ok;

public GUISkin yukleniyorSkin;
/// <summary>
/// 0 means no vehicle. Start does not assign it, so the first frame uses the value the inspector
/// holds.
/// </summary>
public int kontrol;
public AudioClip mars;

public GameObject ImgTrg;
public GameObject UsrDfnTrg;
public int kamera;

/// <summary>
/// Touch areas that do not choose a vehicle; both have zero size when konsecimi is neither 1 nor 2.
/// </summary>
private Rect sagalan;
private Rect solalan;

private bool hop;
private int yenikontrol;
private bool degissinmi;

private float saglik;
private GameObject simdiki;
private GameObject sonraki;


// Use this for initialization
void Start () {
		
		sedan2=GameObject.Find("sedan2");
		pickup2=GameObject.Find("pickup2");
		pickup3=GameObject.Find("pickup3");
		sedan1=GameObject.Find("sedan1");
		
			float oran;
			
			// Integer division: a screen 1920 pixels wide gives 76, and since 1920 is at least
			// 1900 it gets the 800 by 400 and 360 by 660 areas.
			oran=Screen.width/25;
			int deger;
			deger=PlayerPrefs.GetInt("konsecimi");
		
		if(deger==2)
		{
			if(Screen.width<1900)
			{
		sagalan=new Rect((Screen.width-400-oran),0,400+oran,200);
		solalan=new Rect(0,0,180,330);
			}
			else
			{
		sagalan=new Rect((Screen.width-800-oran),0,800+oran,400);
		solalan=new Rect(0,0,360,660);				
			}
		}
		
		
		if(deger==1)
		{
			if(Screen.width<1900)
			{
		sagalan=new Rect(0,0,400+oran,200);
		solalan=new Rect((Screen.width-180),0,180,330);	
			}
			else
			{
		sagalan=new Rect(0,0,800+oran,400);
		solalan=new Rect((Screen.width-360),0,360,660);	
			}
		}

		
		
		UsrDfnTrg.SetActive(false);
		ImgTrg.SetActive(false);	
		// 2 turns on UsrDfnTrg and 1 turns on ImgTrg; any other value leaves both off.
		kamera=PlayerPrefs.GetInt("kamsecimi");
		
		if(kamera==2)
		{
			   UsrDfnTrg.SetActive(true);
			   ImgTrg.SetActive(false);	
		}
		
		
		if(kamera==1)
		{
			   UsrDfnTrg.SetActive(false);
			   ImgTrg.SetActive(true);	
		}
		
		
		
}
	
// Update is called once per frame
	void Update () {
	
	// Health is read every frame from a healthbar component on this same object, and any value
	// below 1 stops driving.
	saglik=GetComponent<healthbar>().health;
	
	if(saglik<1)
	{
		kontrol=0;
	}
	
	// Adds up the three flags; only a total of exactly 3, such as 1+1+1, stops driving.
	if((GetComponent<gorevbasari>().ok1+GetComponent<gorevbasari>().ok2+GetComponent<gorevbasari>().ok3)==3)
	{
		kontrol=0;
	}
	
	// Runs after the two resets above, so a touch on a vehicle in the same frame still sets
	// kontrol and the switch applies it until the next frame resets it.
	foreach(Touch dokunmus in Input.touches)
	{
		if(sagalan.Contains(dokunmus.position)||solalan.Contains(dokunmus.position))
			{
				degissinmi=false;
			}
		else
			{
				degissinmi=true;
			}
	}
	
	    if(degissinmi&&Input.touchCount>0)
		{
	
	// Pick only while time runs at neither 0 nor exactly half speed.
	if(Time.timeScale!=0&&Time.timeScale!=0.5f)
	        {
	
			Ray raymesaji;
			RaycastHit carpilansey;
			// The ray uses the last touch, the same one that decided degissinmi.
			raymesaji=Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);
		
		
		// Maps the name of the object hit to 1 to 4; any other hit leaves kontrol unchanged.
		if(Physics.Raycast(raymesaji, out carpilansey))
		{
		        if(carpilansey.transform.name=="sedan2")
				{
					
					
					kontrol=1;
					
				}
	
		        if(carpilansey.transform.name=="pickup2")
				{
					
					
					kontrol=2;
				
				}
	
				if(carpilansey.transform.name=="pickup3")
				{
					
					
					kontrol=3;
				}
		
		        if(carpilansey.transform.name=="sedan1")
				{
					
					
					kontrol=4;
					
				}
	
		}
			
	        }
	
		
		}
	// Runs every frame, so the components always match kontrol; a value above 4 matches no case
	// and changes nothing.
	switch(kontrol)
	{
		// Turns off driving, markers and sound on all four vehicles but does not touch
		// carpismalar, so each keeps the state its last selection left.
		case 0:
		
		sedan2.GetComponent<arac_1_sedan>().enabled=false;
		pickup2.GetComponent<arac_1_pickup>().enabled=false;
		pickup3.GetComponent<arac_1_pickup>().enabled=false; 
		sedan1.GetComponent<arac_1_sedan>().enabled=false;
		
		sedan2_ok.SetActive(false);
		pickup2_ok.SetActive(false);
		pickup3_ok.SetActive(false); 
		sedan1_ok.SetActive(false); 
		
		sedan2.GetComponent<AudioSource>().enabled=false;
		pickup2.GetComponent<AudioSource>().enabled=false;
		pickup3.GetComponent<AudioSource>().enabled=false; 
		sedan1.GetComponent<AudioSource>().enabled=false;
		
		break;
		
		// The chosen vehicle gets its driving script, marker and sound turned on and its
		// carpismalar turned off; the other three get the opposite.
		case 1:
		
		sedan2.GetComponent<arac_1_sedan>().enabled=true;
		pickup2.GetComponent<arac_1_pickup>().enabled=false;
		pickup3.GetComponent<arac_1_pickup>().enabled=false; 
		sedan1.GetComponent<arac_1_sedan>().enabled=false;
		
		sedan2_ok.SetActive(true);
		pickup2_ok.SetActive(false);
		pickup3_ok.SetActive(false); 
		sedan1_ok.SetActive(false);
		
		sedan2.GetComponent<AudioSource>().enabled=true;
		pickup2.GetComponent<AudioSource>().enabled=false;
		pickup3.GetComponent<AudioSource>().enabled=false; 
		sedan1.GetComponent<AudioSource>().enabled=false;
		
	sedan2.GetComponent<carpismalar>().enabled=false;
	pickup2.GetComponent<carpismalar>().enabled=true;
	pickup3.GetComponent<carpismalar>().enabled=true;
	sedan1.GetComponent<carpismalar>().enabled=true;	
		
		break;
		
		case 2:
		
		sedan2.GetComponent<arac_1_sedan>().enabled=false;
		pickup2.GetComponent<arac_1_pickup>().enabled=true;
		pickup3.GetComponent<arac_1_pickup>().enabled=false;
		sedan1.GetComponent<arac_1_sedan>().enabled=false;
		
		sedan2_ok.SetActive(false);
		pickup2_ok.SetActive(true);
		pickup3_ok.SetActive(false); 
		sedan1_ok.SetActive(false);
		
		sedan2.GetComponent<AudioSource>().enabled=false;
		pickup2.GetComponent<AudioSource>().enabled=true;
		pickup3.GetComponent<AudioSource>().enabled=false; 
		sedan1.GetComponent<AudioSource>().enabled=false;
		
	sedan2.GetComponent<carpismalar>().enabled=true;
	pickup2.GetComponent<carpismalar>().enabled=false;
	pickup3.GetComponent<carpismalar>().enabled=true;
	sedan1.GetComponent<carpismalar>().enabled=true;	
		
		break;
		
		case 3:
		
		sedan2.GetComponent<arac_1_sedan>().enabled=false;
		pickup2.GetComponent<arac_1_pickup>().enabled=false;
		pickup3.GetComponent<arac_1_pickup>().enabled=true;
		sedan1.GetComponent<arac_1_sedan>().enabled=false;
		
		sedan2_ok.SetActive(false);
		pickup2_ok.SetActive(false);
		pickup3_ok.SetActive(true); 
		sedan1_ok.SetActive(false);
		
		sedan2.GetComponent<AudioSource>().enabled=false;
		pickup2.GetComponent<AudioSource>().enabled=false;
		pickup3.GetComponent<AudioSource>().enabled=true; 
		sedan1.GetComponent<AudioSource>().enabled=false;
		
	sedan2.GetComponent<carpismalar>().enabled=true;
	pickup2.GetComponent<carpismalar>().enabled=true;
	pickup3.GetComponent<carpismalar>().enabled=false;
	sedan1.GetComponent<carpismalar>().enabled=true;	
		
		break;
		
		case 4:
		
		sedan2.GetComponent<arac_1_sedan>().enabled=false;
		pickup2.GetComponent<arac_1_pickup>().enabled=false;
		pickup3.GetComponent<arac_1_pickup>().enabled=false;
		sedan1.GetComponent<arac_1_sedan>().enabled=true;
		
		sedan2_ok.SetActive(false);
		pickup2_ok.SetActive(false);
		pickup3_ok.SetActive(false); 
		sedan1_ok.SetActive(true);
		
		sedan2.GetComponent<AudioSource>().enabled=false;
		pickup2.GetComponent<AudioSource>().enabled=false;
		pickup3.GetComponent<AudioSource>().enabled=false; 
		sedan1.GetComponent<AudioSource>().enabled=true;
		
	sedan2.GetComponent<carpismalar>().enabled=true;
	pickup2.GetComponent<carpismalar>().enabled=true;
	pickup3.GetComponent<carpismalar>().enabled=true;
	sedan1.GetComponent<carpismalar>().enabled=false;
		
		break;
		
	}
		

}

	
}
