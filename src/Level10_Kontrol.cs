/*
 * Lets the player choose which of six vehicles to drive by touching it, and applies that choice
 * every frame. Start finds the vehicles by name and builds two screen rectangles whose layout
 * depends on a saved control setting. It also turns on one of two tracking targets from a saved
 * camera setting. Update ignores touches inside those rectangles, casts a ray from the last touch
 * while time runs at neither 0 nor half speed, and turns the name of the object hit into a number
 * in kontrol. A switch on kontrol then turns on the chosen vehicle's driving script, marker and
 * sound and turns off those of the others.
 */
using UnityEngine;



public class Level10_Kontrol : MonoBehaviour {
	
public Texture2D foreground;
public GameObject butonlar;
/// <summary>
/// Start replaces these six references by looking up objects with these exact names, so whatever
/// the inspector holds for them is overwritten.
/// </summary>
public GameObject pickup1;
public GameObject pickup2;
public GameObject sedan1;
public GameObject sedan2;
public GameObject sedan3;
public GameObject sedan4;

private string mesaj;
private bool ignoreRaycast;
/// <summary>
/// One marker object per vehicle; the switch in Update shows only the marker of the chosen vehicle.
/// </summary>
public GameObject pickup1_ok;
public GameObject pickup2_ok;
public GameObject sedan1_ok;
public GameObject sedan2_ok;
public GameObject sedan3_ok;
public GameObject sedan4_ok;

public GUISkin yukleniyorSkin;
/// <summary>
/// Selected vehicle: 0 means none, and 1 to 6 mean sedan1, sedan2, sedan3, pickup1, pickup2 and
/// sedan4 in that order. Any other value matches no case, so all components stay as they are.
/// </summary>
public int kontrol;

public GameObject ImgTrg;
public GameObject UsrDfnTrg;
public int kamera;

/// <summary>
/// Screen areas in touch coordinates, with the origin at the bottom-left, where a touch does not
/// choose a vehicle.
/// </summary>
private Rect sagalan;
private Rect solalan;
/// <summary>
/// Set from the touches of the current frame, and keeps its value through frames with no touch.
/// </summary>
private bool degissinmi;

// Use this for initialization
void Start () {
		
		sedan1=GameObject.Find("sedan1");
		pickup1=GameObject.Find("pickup1");
		pickup2=GameObject.Find("pickup2");
		sedan2=GameObject.Find("sedan2");
		sedan3=GameObject.Find("sedan3");
		sedan4=GameObject.Find("sedan4");
		
			float oran;
			
			// Screen.width and 25 are both integers, so the division drops the fraction before the
			// result is stored as a float; a screen 1280 pixels wide gives 51.
			oran=Screen.width/25;
			int deger;
			// Saved layout: 2 puts the wide area at the bottom-right and the tall area at the
			// bottom-left, and 1 swaps their sides. Any other value leaves both rectangles at zero
			// size, so no touch falls inside them and every touch can choose a vehicle.
			deger=PlayerPrefs.GetInt("konsecimi");
		
		if(deger==2)
		{
			// Screens 1900 pixels wide or more get areas twice as large. Example: width 1280 with
			// layout 2 gives sagalan from x 829 to 1280 and 200 pixels high.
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

		
		// The vehicle numbered 2, sedan2, starts selected, so the first Update already sets it up
		// for driving.
		kontrol=2;
		
		UsrDfnTrg.SetActive(false);
		ImgTrg.SetActive(false);	
		// Saved camera choice: 2 turns on UsrDfnTrg and 1 turns on ImgTrg. Any other value leaves
		// both off, as the two lines above set them.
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
	
	    // Picking is gated on degissinmi, which comes from the last touch, and the ray below
	    // uses that same touch.
	    if(degissinmi&&Input.touchCount>0)
		{
	
	// Picking is skipped while time is stopped or runs at exactly half speed. Because the float is
	// compared exactly, any other scale, such as 0.25, still allows picking.
	if(Time.timeScale!=0&&Time.timeScale!=0.5f)
	        {
	
			Ray raymesaji;
			RaycastHit carpilansey;
			// This runs on every frame a touch is held, not only when it begins, so sliding a
			// finger onto a vehicle also selects it.
			raymesaji=Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);
		
		
		// Only the first object the ray hits is checked. At most one of the names below can match;
		// a hit on any other object leaves kontrol unchanged.
		if(Physics.Raycast(raymesaji, out carpilansey))
		{
		        if(carpilansey.transform.name=="sedan1")
				{
					
					
					kontrol=1;
					
				}
	
		        if(carpilansey.transform.name=="sedan2")
				{
					
					
					kontrol=2;
				
				}
	
				if(carpilansey.transform.name=="sedan3")
				{
					
					
					kontrol=3;
				}
		
		        if(carpilansey.transform.name=="pickup1")
				{
					
					
					kontrol=4;
					
				}
	
		        if(carpilansey.transform.name=="pickup2")
				{
					
					
					kontrol=5;
				
				}
		
		        if(carpilansey.transform.name=="sedan4")
				{
					
					
					kontrol=6;
					
				}
		}
			
	        }
		
		}
	// The switch runs every frame, not only when kontrol changes, so components switched elsewhere
	// are set back to match the selection.
	switch(kontrol)
	{
		// Turns off every driving script, marker and sound but leaves the carpismalar components
		// as they were. This class never sets kontrol to 0 itself.
		case 0:
		
		sedan1.GetComponent<arac_1_sedan>().enabled=false;
		sedan2.GetComponent<arac_1_sedan>().enabled=false;
		sedan3.GetComponent<arac_1_sedan>().enabled=false;
		sedan4.GetComponent<arac_1_sedan>().enabled=false; 
		pickup1.GetComponent<arac_1_pickup>().enabled=false;
		pickup2.GetComponent<arac_1_pickup>().enabled=false; 
		
		sedan1_ok.SetActive(false);
		sedan2_ok.SetActive(false);
		sedan3_ok.SetActive(false);
		sedan4_ok.SetActive(false);
		pickup1_ok.SetActive(false); 
		pickup2_ok.SetActive(false); 
		
		sedan1.GetComponent<AudioSource>().enabled=false;
		sedan2.GetComponent<AudioSource>().enabled=false;
		sedan3.GetComponent<AudioSource>().enabled=false; 
		pickup1.GetComponent<AudioSource>().enabled=false;
		pickup2.GetComponent<AudioSource>().enabled=false; 
		sedan4.GetComponent<AudioSource>().enabled=false;
		
		
		break;
		
		// Each vehicle case follows the same pattern: the chosen vehicle gets its driving script,
		// marker and AudioSource turned on, and the other five get them turned off. Sedans use
		// arac_1_sedan and pickups use arac_1_pickup.
		case 1:
		
		sedan1.GetComponent<arac_1_sedan>().enabled=true;
		sedan2.GetComponent<arac_1_sedan>().enabled=false;
		sedan3.GetComponent<arac_1_sedan>().enabled=false; 
		pickup1.GetComponent<arac_1_pickup>().enabled=false;
		pickup2.GetComponent<arac_1_pickup>().enabled=false; 
		sedan4.GetComponent<arac_1_sedan>().enabled=false; 
		
		sedan1_ok.SetActive(true);
		sedan2_ok.SetActive(false);
		sedan3_ok.SetActive(false);
		pickup1_ok.SetActive(false); 
		pickup2_ok.SetActive(false); 
		sedan4_ok.SetActive(false); 
		
		sedan1.GetComponent<AudioSource>().enabled=true;
		sedan2.GetComponent<AudioSource>().enabled=false;
		sedan3.GetComponent<AudioSource>().enabled=false; 
		pickup1.GetComponent<AudioSource>().enabled=false;
		pickup2.GetComponent<AudioSource>().enabled=false; 
		sedan4.GetComponent<AudioSource>().enabled=false; 		
		
	// carpismalar is off only on the vehicle being driven and on for the other five.
	sedan1.GetComponent<carpismalar>().enabled=false;
	sedan2.GetComponent<carpismalar>().enabled=true;
	sedan3.GetComponent<carpismalar>().enabled=true;
	pickup1.GetComponent<carpismalar>().enabled=true;
	pickup2.GetComponent<carpismalar>().enabled=true;
	sedan4.GetComponent<carpismalar>().enabled=true;
		
		break;
		
		case 2:
		
		sedan1.GetComponent<arac_1_sedan>().enabled=false;
		sedan2.GetComponent<arac_1_sedan>().enabled=true;
		sedan3.GetComponent<arac_1_sedan>().enabled=false; 
		pickup1.GetComponent<arac_1_pickup>().enabled=false;
		pickup2.GetComponent<arac_1_pickup>().enabled=false;
		sedan4.GetComponent<arac_1_sedan>().enabled=false;
		
		sedan1_ok.SetActive(false);
		sedan2_ok.SetActive(true);
		sedan3_ok.SetActive(false);
		pickup1_ok.SetActive(false); 
		pickup2_ok.SetActive(false); 
		sedan4_ok.SetActive(false); 
		
		sedan1.GetComponent<AudioSource>().enabled=false;
		sedan2.GetComponent<AudioSource>().enabled=true;
		sedan3.GetComponent<AudioSource>().enabled=false; 
		pickup1.GetComponent<AudioSource>().enabled=false;
		pickup2.GetComponent<AudioSource>().enabled=false; 
		sedan4.GetComponent<AudioSource>().enabled=false; 		
		
	sedan1.GetComponent<carpismalar>().enabled=true;
	sedan2.GetComponent<carpismalar>().enabled=false;
	sedan3.GetComponent<carpismalar>().enabled=true;
	pickup1.GetComponent<carpismalar>().enabled=true;
	pickup2.GetComponent<carpismalar>().enabled=true;
	sedan4.GetComponent<carpismalar>().enabled=true;
		
		break;
		
		case 3:

		sedan1.GetComponent<arac_1_sedan>().enabled=false;
		sedan2.GetComponent<arac_1_sedan>().enabled=false;
		sedan3.GetComponent<arac_1_sedan>().enabled=true; 
		pickup1.GetComponent<arac_1_pickup>().enabled=false;
		pickup2.GetComponent<arac_1_pickup>().enabled=false; 	
		sedan4.GetComponent<arac_1_sedan>().enabled=false; 
		
		sedan1_ok.SetActive(false);
		sedan2_ok.SetActive(false);
		sedan3_ok.SetActive(true);
		pickup1_ok.SetActive(false); 
		pickup2_ok.SetActive(false);
		sedan4_ok.SetActive(false); 		
		
		sedan1.GetComponent<AudioSource>().enabled=false;
		sedan2.GetComponent<AudioSource>().enabled=false;
		sedan3.GetComponent<AudioSource>().enabled=true; 
		pickup1.GetComponent<AudioSource>().enabled=false;
		pickup2.GetComponent<AudioSource>().enabled=false; 
		sedan4.GetComponent<AudioSource>().enabled=false; 
		
	sedan1.GetComponent<carpismalar>().enabled=true;
	sedan2.GetComponent<carpismalar>().enabled=true;
	sedan3.GetComponent<carpismalar>().enabled=false;
	pickup1.GetComponent<carpismalar>().enabled=true;
	pickup2.GetComponent<carpismalar>().enabled=true;
	sedan4.GetComponent<carpismalar>().enabled=true;
		
		break;
		
		// Cases 4 and 5 select the pickups, so here arac_1_pickup is the component turned on.
		case 4:
		
		sedan1.GetComponent<arac_1_sedan>().enabled=false;
		sedan2.GetComponent<arac_1_sedan>().enabled=false;
		sedan3.GetComponent<arac_1_sedan>().enabled=false; 
		pickup1.GetComponent<arac_1_pickup>().enabled=true;
		pickup2.GetComponent<arac_1_pickup>().enabled=false;
		sedan4.GetComponent<arac_1_sedan>().enabled=false; 
		
		sedan1_ok.SetActive(false);
		sedan2_ok.SetActive(false);
		sedan3_ok.SetActive(false);
		pickup1_ok.SetActive(true); 
		pickup2_ok.SetActive(false); 
		sedan4_ok.SetActive(false); 		

		sedan1.GetComponent<AudioSource>().enabled=false;
		sedan2.GetComponent<AudioSource>().enabled=false;
		sedan3.GetComponent<AudioSource>().enabled=false; 
		pickup1.GetComponent<AudioSource>().enabled=true;
		pickup2.GetComponent<AudioSource>().enabled=false; 
		sedan4.GetComponent<AudioSource>().enabled=false; 
		
	sedan1.GetComponent<carpismalar>().enabled=true;
	sedan2.GetComponent<carpismalar>().enabled=true;
	sedan3.GetComponent<carpismalar>().enabled=true;
	pickup1.GetComponent<carpismalar>().enabled=false;
	pickup2.GetComponent<carpismalar>().enabled=true;
	sedan4.GetComponent<carpismalar>().enabled=true; 
		
		break;
		
		case 5:
		
		sedan1.GetComponent<arac_1_sedan>().enabled=false;
		sedan2.GetComponent<arac_1_sedan>().enabled=false;
		sedan3.GetComponent<arac_1_sedan>().enabled=false; 
		pickup1.GetComponent<arac_1_pickup>().enabled=false;
		pickup2.GetComponent<arac_1_pickup>().enabled=true;
		sedan4.GetComponent<arac_1_sedan>().enabled=false; 
		
		sedan1_ok.SetActive(false);
		sedan2_ok.SetActive(false);
		sedan3_ok.SetActive(false);
		pickup1_ok.SetActive(false); 
		pickup2_ok.SetActive(true); 
		sedan4_ok.SetActive(false); 
		
		sedan1.GetComponent<AudioSource>().enabled=false;
		sedan2.GetComponent<AudioSource>().enabled=false;
		sedan3.GetComponent<AudioSource>().enabled=false; 
		pickup1.GetComponent<AudioSource>().enabled=false;
		pickup2.GetComponent<AudioSource>().enabled=true; 
		sedan4.GetComponent<AudioSource>().enabled=false; 
		
	sedan1.GetComponent<carpismalar>().enabled=true;
	sedan2.GetComponent<carpismalar>().enabled=true;
	sedan3.GetComponent<carpismalar>().enabled=true;
	pickup1.GetComponent<carpismalar>().enabled=true;
	pickup2.GetComponent<carpismalar>().enabled=false;
	sedan4.GetComponent<carpismalar>().enabled=true; 
		
		break;
		
		// sedan4 takes number 6, after the pickups, which matches the order of the name checks
		// above.
		case 6:
		
		sedan1.GetComponent<arac_1_sedan>().enabled=false;
		sedan2.GetComponent<arac_1_sedan>().enabled=false;
		sedan3.GetComponent<arac_1_sedan>().enabled=false; 
		pickup1.GetComponent<arac_1_pickup>().enabled=false;
		pickup2.GetComponent<arac_1_pickup>().enabled=false;
		sedan4.GetComponent<arac_1_sedan>().enabled=true; 
		
		sedan1_ok.SetActive(false);
		sedan2_ok.SetActive(false);
		sedan3_ok.SetActive(false);
		pickup1_ok.SetActive(false); 
		pickup2_ok.SetActive(false); 
		sedan4_ok.SetActive(true); 
		
		sedan1.GetComponent<AudioSource>().enabled=false;
		sedan2.GetComponent<AudioSource>().enabled=false;
		sedan3.GetComponent<AudioSource>().enabled=false; 
		pickup1.GetComponent<AudioSource>().enabled=false;
		pickup2.GetComponent<AudioSource>().enabled=false; 
		sedan4.GetComponent<AudioSource>().enabled=true; 
		
	sedan1.GetComponent<carpismalar>().enabled=true;
	sedan2.GetComponent<carpismalar>().enabled=true;
	sedan3.GetComponent<carpismalar>().enabled=true;
	pickup1.GetComponent<carpismalar>().enabled=true;
	pickup2.GetComponent<carpismalar>().enabled=true;
	sedan4.GetComponent<carpismalar>().enabled=false;
		
		break;
		
	}
		

}

	
}
