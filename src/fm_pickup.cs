using UnityEngine;

/// <summary>
/// Script for the pickup group: paints every pickup with the chosen colour, picks the camera
/// tracking target and makes the tapped pickup the driven one each frame.
/// </summary>
public class fm_pickup : MonoBehaviour
{
	
	public Texture2D foreground;
	public int renkney;
	public GameObject pickup1;
	public GameObject pickup2;
	public GameObject pickup3;
	public Texture texPickup1;
	public Texture texPickup2;
	public Texture texPickup3;
	public Texture texPickup4;
	public GameObject pickup_P1;
	public GameObject pickup_P2;
	public GameObject pickup_P3;
	public GameObject pickup_P4;
	
	string mesaj;
	bool ignoreRaycast;
	public GameObject pickup1_ok;
	public GameObject pickup2_ok;
	public GameObject pickup3_ok;
	public GUISkin yukleniyorSkin;
	public int kontrol;
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	public int kamera;
	Rect sagalan;
	Rect solalan;
	bool degissinmi;
	
	// Use this for initialization
	void Start ()
	{
		// PlayerPrefs.GetInt returns 0 when the key was never saved, so no branch below matches
		// and the pickups keep the textures set in the editor.
		renkney = PlayerPrefs.GetInt("renksecimi");
		
		if(renkney == 1){
			pickup_P1.renderer.material.mainTexture = texPickup1;
			pickup_P2.renderer.material.mainTexture = texPickup1;
			pickup_P3.renderer.material.mainTexture = texPickup1;
			pickup_P4.renderer.material.mainTexture = texPickup1;
		}
		if(renkney == 2){
			pickup_P1.renderer.material.mainTexture = texPickup2;
			pickup_P2.renderer.material.mainTexture = texPickup2;
			pickup_P3.renderer.material.mainTexture = texPickup2;
			pickup_P4.renderer.material.mainTexture = texPickup2;
		}
		if(renkney == 3){
			pickup_P1.renderer.material.mainTexture = texPickup3;
			pickup_P2.renderer.material.mainTexture = texPickup3;
			pickup_P3.renderer.material.mainTexture = texPickup3;
			pickup_P4.renderer.material.mainTexture = texPickup3;
		}
		if(renkney == 4){
			pickup_P1.renderer.material.mainTexture = texPickup4;
			pickup_P2.renderer.material.mainTexture = texPickup4;
			pickup_P3.renderer.material.mainTexture = texPickup4;
			pickup_P4.renderer.material.mainTexture = texPickup4;
		}
		
		// These three fields are looked up by scene name, so any inspector value is overwritten
		// and the objects must be named exactly pickup1, pickup2 and pickup3.
		pickup1 = GameObject.Find("pickup1");
		pickup2 = GameObject.Find("pickup2");
		pickup3 = GameObject.Find("pickup3");
		
		// Integer division before the float conversion: at 1280 wide this gives 51, not 51.2.
		float bosluk =  Screen.width/25;
		
		int konsecimi =PlayerPrefs.GetInt("konsecimi");
	
		// Settings 1 and 2 mirror each other; on any other value both rects stay empty and no
		// touch is treated as falling on the controls.
		if(konsecimi == 2){
		 if(Screen.width < 1900){ // Low res
		// At 1280 wide the right area starts at 1280 - 400 - 51 = 829 and spans 451 by 200 pixels
		// from the bottom edge, since touch positions start at the bottom left.
		sagalan = new Rect(Screen.width - 400-bosluk, 0, 400 + bosluk, 200);
		solalan = new Rect(0 , 0,180,330);
		}
		else{ // High res
		 // From 1900 pixels wide every control area is doubled.
		 sagalan = new Rect(Screen.width- 800-bosluk, 0, 800 + bosluk, 400);
		 solalan = new Rect(0 , 0,360,660);
		}}
		
		if(konsecimi == 1){ 
		if(Screen.width < 1900){ // Low res
		sagalan = new Rect(0 , 0, 400 + bosluk, 200);
		solalan = new Rect(Screen.width -180 , 0,180,330);
		}
		else{ // High res
		 sagalan = new Rect(0 , 0, 800 + bosluk, 400);
		 solalan = new Rect(Screen.width -360 , 0,360,660);
		}}
		
		// The first pickup starts as the driven vehicle before any tap.
		kontrol = 1;
		UsrDfnTrg.SetActive(false);
		ImgTrg.SetActive(false);
		// Both trackers are switched off first, so a value other than 1 or 2 leaves neither
		// active.
		kamera = PlayerPrefs.GetInt("kamsecimi");
		if(kamera == 2){
			UsrDfnTrg.SetActive(true);
			ImgTrg.SetActive(false);
		}if(kamera == 1){
			UsrDfnTrg.SetActive(false);
			ImgTrg.SetActive(true);
		}
		
		
	}
	
	// Update is called once per frame
	void Update ()
	{   // Earth botton touch function
		// Only the last touch in the list decides, and the flag keeps its value on frames with no
		// touch.
		foreach(Touch touch in Input.touches)//touch controller
		{	if (sagalan.Contains(touch.position) || solalan.Contains(touch.position) ) // Bottons location
			{
			degissinmi = false; //If yes don't swicth
			}
			else{
			degissinmi = true; //else switch
			}
		}
		
		if(degissinmi && Input.touchCount > 0){
		// A time scale of 0 or exactly 0.5 is read as paused, and taps then change nothing.
		if(Time.timeScale != 0 && Time.timeScale != 0.5f){ //If game is not pause 
		// The ray uses the last touch, the same one that set the flag above.
		Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position); //get access to Finger touch
		RaycastHit hit; 
		if(Physics.Raycast(ray, out hit)){ // Touch to car with Raycast
		// Matches the hit object's own name, so a tap on a differently named child collider
		// selects nothing.
		if(hit.transform.name == "pickup1")kontrol = 1; // if are touch to car selected
		if(hit.transform.name == "pickup2")kontrol = 2;// if are touch to car selected
		if(hit.transform.name == "pickup3")kontrol = 3;// if are touch to car selected
		}}}
		
		// Runs every frame, not only when the choice changes, so these components are forced back
		// to this state each frame.
		switch (kontrol)
		{
		// Nothing in this file sets 0; here only the drive scripts and markers are switched off,
		// while sound and obstacle scripts keep their last state.
		case 0:
			pickup1.GetComponent<arac_1_pickup>().enabled = false; // PlayerScripts car pickup1 not allow
			pickup2.GetComponent<arac_1_pickup>().enabled = false; // PlayerScripts car pickup2 not allow	
			pickup3.GetComponent<arac_1_pickup>().enabled = false; // PlayerScripts car pickup3 not allow	
			pickup1_ok.SetActive(false); // car pickup1 under the "earth" not allow
			pickup2_ok.SetActive(false);// car pickup2 under the "earth" not allow
			pickup3_ok.SetActive(false);// car pickup3 under the "earth" not allow
			break;
		case 1:
			pickup1.GetComponent<arac_1_pickup>().enabled = true; // PlayerScripts car pickup1 allow
			pickup2.GetComponent<arac_1_pickup>().enabled = false; // PlayerScripts car pickup2 not allow	
			pickup3.GetComponent<arac_1_pickup>().enabled = false; // PlayerScripts car pickup3 not allow	
			pickup1_ok.SetActive(true); // car pickup1 under the "earth" allow
			pickup2_ok.SetActive(false);// car pickup2 under the "earth" not allow
			pickup3_ok.SetActive(false);// car pickup3 under the "earth" not allow
			// The driven vehicle plays its sound and loses its obstacle script, while the other
			// two get the obstacle script.
			pickup1.GetComponent<AudioSource>().enabled =true;// Sound scripts for PlayerScripts car pickup1 allow
			pickup2.GetComponent<AudioSource>().enabled =false;// Sound scripts for PlayerScripts car pickup2 not allow
			pickup3.GetComponent<AudioSource>().enabled =false;// Sound scripts for PlayerScripts car pickup3 not allow
			pickup1.GetComponent<fm_carpismalar>().enabled = false; // CarScripts car pickup1 have Trigger right,left,forward	not allow
			pickup2.GetComponent<fm_carpismalar>().enabled = true; // CarScripts car pickup2 not have forward not have right or left forward	allow
			pickup3.GetComponent<fm_carpismalar>().enabled = true;// CarScripts car pickup3 not have forward not have right or left forward allow
			break;
		case 2:
			pickup1.GetComponent<arac_1_pickup>().enabled = false; // PlayerScripts car pickup1 not allow	
			pickup2.GetComponent<arac_1_pickup>().enabled = true; // PlayerScripts car pickup2 allow
			pickup3.GetComponent<arac_1_pickup>().enabled = false;// PlayerScripts car pickup3 not allow	
			pickup1_ok.SetActive(false);// car pickup1 under the "earth" not allow
			pickup2_ok.SetActive(true);// car pickup2 under the "earth" allow
			pickup3_ok.SetActive(false);// car pickup3 under the "earth" not allow
			pickup1.GetComponent<AudioSource>().enabled =false;// Sound scripts for PlayerScripts car pickup1 not allow
			pickup2.GetComponent<AudioSource>().enabled =true;// Sound scripts for PlayerScripts car pickup2 allow
			pickup3.GetComponent<AudioSource>().enabled =false;// Sound scripts for PlayerScripts car pickup3 not allow
			pickup1.GetComponent<fm_carpismalar>().enabled = true; // CarScripts car pickup1 not Trigger right,left,forward allow
			pickup2.GetComponent<fm_carpismalar>().enabled = false; // CarScripts car pickup2 have forward not allow
			pickup3.GetComponent<fm_carpismalar>().enabled = true;// CarScripts car pickup3 not have forward not have right or left allow
			break;
		
		case 3:
			pickup1.GetComponent<arac_1_pickup>().enabled = false;// PlayerScripts car pickup1 not allow
			pickup2.GetComponent<arac_1_pickup>().enabled = false; // PlayerScripts car pickup2 not allow
			pickup3.GetComponent<arac_1_pickup>().enabled = true;// PlayerScripts car pickup3 allow
			pickup1_ok.SetActive(false);// car pickup1 under the "earth" not allow
			pickup2_ok.SetActive(false);// car pickup2 under the "earth" not allow
			pickup3_ok.SetActive(true);// car pickup3 under the "earth" allow
			pickup1.GetComponent<AudioSource>().enabled =false;// Sound scripts for PlayerScripts car pickup1 not allow
			pickup2.GetComponent<AudioSource>().enabled =false;// Sound scripts for PlayerScripts car pickup2 not allow
			pickup3.GetComponent<AudioSource>().enabled =true;// Sound scripts for PlayerScripts car pickup3 allow
			pickup1.GetComponent<fm_carpismalar>().enabled = true; // CarScripts car pickup1 not Trigger right,left,forward allow
			pickup2.GetComponent<fm_carpismalar>().enabled = true; // CarScripts car pickup2 allow
			pickup3.GetComponent<fm_carpismalar>().enabled = false;// CarScripts car pickup3 have forward not allow
			break;
		}
	}
}
