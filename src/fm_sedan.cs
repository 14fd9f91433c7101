using UnityEngine;

/// <summary>
/// Same selection logic as the pickup script, for one sedan and two pickups; the sedan takes an
/// arac_1_sedan drive script while the pickups take arac_1_pickup.
/// </summary>
public class fm_sedan : MonoBehaviour
{	
	public Texture2D foreground;
	public GameObject butonlar;
	public GameObject sedan1;
	public GameObject pickup1;
	public GameObject pickup2;
	public Texture texSedan1;
	public Texture texSedan2;
	public Texture texSedan3;
	public Texture texSedan4;
	public GameObject sedan_P1;
	public GameObject sedan_P2;
	public GameObject sedan_P3;
	public GameObject sedan_P4;
	
	string mesaj;
	bool ignoreRaycast;
	public GameObject sedan1_ok;
	public GameObject pickup1_ok;
	public GameObject pickup2_ok;
	public GUISkin yukleniyorSkin;
	public int kontrol;
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	public int kamera;
	Rect sagalan;
	Rect solalan;
	int renkney;
	bool degissinmi;
	
	// Use this for initialization
	void Start ()
	{   renkney = PlayerPrefs.GetInt("renksecimi");
		
		if(renkney == 1){
			sedan_P1.renderer.material.mainTexture = texSedan1;
			sedan_P2.renderer.material.mainTexture = texSedan1;
			sedan_P3.renderer.material.mainTexture = texSedan1;
			sedan_P4.renderer.material.mainTexture = texSedan1;
		}
		if(renkney == 2){
			sedan_P1.renderer.material.mainTexture = texSedan2;
			sedan_P2.renderer.material.mainTexture = texSedan2;
			sedan_P3.renderer.material.mainTexture = texSedan2;
			sedan_P4.renderer.material.mainTexture = texSedan2;
		}
		if(renkney == 3){
			sedan_P1.renderer.material.mainTexture = texSedan3;
			sedan_P2.renderer.material.mainTexture = texSedan3;
			sedan_P3.renderer.material.mainTexture = texSedan3;
			sedan_P4.renderer.material.mainTexture = texSedan3;
		}
		if(renkney == 4){
			sedan_P1.renderer.material.mainTexture = texSedan4;
			sedan_P2.renderer.material.mainTexture = texSedan4;
			sedan_P3.renderer.material.mainTexture = texSedan4;
			sedan_P4.renderer.material.mainTexture = texSedan4;
		}
		
		
		// Objects must be named exactly sedan1, pickup1 and pickup2 in the scene.
		sedan1 = GameObject.Find("sedan1");
		pickup1 = GameObject.Find("pickup1");
		pickup2 = GameObject.Find("pickup2");
		
		// Integer division: at 1280 wide this is 51.
		float bosluk =  Screen.width/25;
		
		int konsecimi =PlayerPrefs.GetInt("konsecimi");
	
		// With setting 2 the wide area sits at the right and the tall one at the left; setting 1
		// swaps them.
		if(konsecimi == 2){
		 if(Screen.width < 1900){ // Low res
		sagalan = new Rect(Screen.width - 400-bosluk, 0, 400 + bosluk, 200);
		solalan = new Rect(0 , 0,180,330);
		}
		else{ // High res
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
		
		// Only 1 or 2 turns a tracker back on; other values leave both off.
		UsrDfnTrg.SetActive(false);
		ImgTrg.SetActive(false);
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
		// The last touch in the list decides, and the flag keeps its value on frames with no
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
		// A time scale of 0 or exactly 0.5 is read as paused.
		if(Time.timeScale != 0 && Time.timeScale != 0.5f){ //If game is not pause 
		Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position); //get access to Finger touch
		RaycastHit hit; 
		if(Physics.Raycast(ray, out hit)){ // Touch to car with Raycast
		// sedan1 maps to 1, pickup1 to 2, pickup2 to 3, matching the order of the cases below.
		if(hit.transform.name == "sedan1")kontrol = 1; // if are touch to car selected
		if(hit.transform.name == "pickup1")kontrol = 2;// if are touch to car selected
		if(hit.transform.name == "pickup2")kontrol = 3;// if are touch to car selected
		}}}
		
		// kontrol is never set in Start here, so its inspector value decides the first driven
		// vehicle, and a value of 0 leaves all three undriven until a tap.
		switch (kontrol)
		{
		// Sound and obstacle scripts are left as they were in this case.
		case 0:
			sedan1.GetComponent<arac_1_sedan>().enabled = false; // PlayerScripts car sedan1  not allow
			pickup1.GetComponent<arac_1_pickup>().enabled = false; // PlayerScripts car pickup1 not allow	
			pickup2.GetComponent<arac_1_pickup>().enabled = false;// PlayerScripts car pickup2 not allow	
			sedan1_ok.SetActive(false); // car sedan1  under the "earth" not allow
			pickup1_ok.SetActive(false);// car pickup1 under the "earth" not allow
			pickup2_ok.SetActive(false);// car pickup2 under the "earth" not allow
			break;
		case 1:
			// Exactly one vehicle at a time gets its drive script, marker and sound, and only that
			// one goes without the obstacle script.
			sedan1.GetComponent<arac_1_sedan>().enabled = true;// PlayerScripts car sedan1 allow
			pickup1.GetComponent<arac_1_pickup>().enabled = false; // PlayerScripts car pickup1 not allow	
			pickup2.GetComponent<arac_1_pickup>().enabled = false;// PlayerScripts car pickup2 not allow	
			sedan1_ok.SetActive(true);// car sedan1  under the "earth" allow
			pickup1_ok.SetActive(false);// car pickup1 under the "earth" not allow
			pickup2_ok.SetActive(false);// car pickup2 under the "earth" not allow
			sedan1.GetComponent<AudioSource>().enabled =true;// Sound scripts for PlayerScripts car  sedan1  allow
			pickup1.GetComponent<AudioSource>().enabled =false;// Sound scripts for PlayerScripts car pickup1 not allow
			pickup2.GetComponent<AudioSource>().enabled =false;// Sound scripts for PlayerScripts car pickup2 not allow
			sedan1.GetComponent<fm_carpismalar>().enabled = false;// CarScripts car sedan1  have Trigger right,left,forward	not allow
			pickup1.GetComponent<fm_carpismalar>().enabled = true; // CarScripts car pickup1 not Trigger right,left,forward  allow
			pickup2.GetComponent<fm_carpismalar>().enabled = true;// CarScripts car pickup2  allow
			break;
		case 2:
			sedan1.GetComponent<arac_1_sedan>().enabled = false; // PlayerScripts car sedan1  not allow
			pickup1.GetComponent<arac_1_pickup>().enabled = true; // PlayerScripts car pickup1 allow
			pickup2.GetComponent<arac_1_pickup>().enabled = false;// PlayerScripts car pickup2 not allow	
			sedan1_ok.SetActive(false);// car sedan1 under the "earth" not allow
			pickup1_ok.SetActive(true);// car pickup1 under the "earth" allow
			pickup2_ok.SetActive(false);// car pickup2 under the "earth" not allow
			sedan1.GetComponent<AudioSource>().enabled =false;// Sound scripts for PlayerScripts car sedan1 not allow
			pickup1.GetComponent<AudioSource>().enabled =true;// Sound scripts for PlayerScripts car pickup1 allow
			pickup2.GetComponent<AudioSource>().enabled =false;// Sound scripts for PlayerScripts car pickup2 not allow
			sedan1.GetComponent<fm_carpismalar>().enabled = true;// CarScripts car sedan1  not Trigger right,left,forward allow
			pickup1.GetComponent<fm_carpismalar>().enabled = false; // CarScripts car pickup1 have forward not allow
			pickup2.GetComponent<fm_carpismalar>().enabled = true;// CarScripts car pickup2 not have forward not have right or left allow
			break;
		
		case 3:
			sedan1.GetComponent<arac_1_sedan>().enabled = false; // PlayerScripts car sedan1 not allow
			pickup1.GetComponent<arac_1_pickup>().enabled = false; // PlayerScripts car pickup1 not allow
			pickup2.GetComponent<arac_1_pickup>().enabled = true;// PlayerScripts car pickup2 allow
			sedan1_ok.SetActive(false);// car sedan1 under the "earth" not allow
			pickup1_ok.SetActive(false);// car pickup1 under the "earth" not allow
			pickup2_ok.SetActive(true);// car pickup2 under the "earth" allow
			sedan1.GetComponent<AudioSource>().enabled =false;// Sound scripts for PlayerScripts car sedan1 not allow
			pickup1.GetComponent<AudioSource>().enabled =false;// Sound scripts for PlayerScripts car pickup1 not allow
			pickup2.GetComponent<AudioSource>().enabled =true;// Sound scripts for PlayerScripts car pickup2 allow
			sedan1.GetComponent<fm_carpismalar>().enabled = true;// CarScripts car sedan1  not have Trigger right,left,forward allow
			pickup1.GetComponent<fm_carpismalar>().enabled = true; // CarScripts car pickup1 not have forward not have right or left allow
			pickup2.GetComponent<fm_carpismalar>().enabled = false;// CarScripts car pickup2 have forward not allow
			break;
		}
	}
}
