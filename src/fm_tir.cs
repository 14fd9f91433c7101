using UnityEngine;

/// <summary>
/// Selection script for two trucks and one lorry; tir1 and tir2 take arac_1_tir, kamyon1 takes
/// arac_1_kamyon.
/// </summary>
public class fm_tir : MonoBehaviour
{	
	
	public Texture2D foreground;
	public GameObject butonlar;
	public GameObject tir2;
	public GameObject tir1;
	public GameObject kamyon1;
	
	string mesaj;
	bool ignoreRaycast;
	public GameObject tir2_ok;
	public GameObject tir1_ok;
	public GameObject kamyon1_ok;
	public GUISkin yukleniyorSkin;
	public int kontrol;
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	public Texture textir1;
	public Texture textir2;
	public Texture textir3;
	public Texture textir4;
	public GameObject tir_P1;
	public GameObject tir_P2;
	public GameObject tir_P3;
	public GameObject tir_P4;
	public GameObject tir_P5;
	public GameObject tir_P6;
	public GameObject tir_P7;
	public GameObject tir_P8;
	public GameObject tir_P9;
	public GameObject tir_P10;
	int renkney;
	public int kamera;
	Rect sagalan;
	Rect solalan;
	bool degissinmi;
	
	// Use this for initialization
	void Start ()
	{
	// With the key unset, 0 matches no branch and all ten parts keep their editor textures.
	renkney = PlayerPrefs.GetInt("renksecimi");
		
		// Ten painted parts are set here against four in the other scripts; every one must be
		// assigned or Start stops at the first missing one.
		if(renkney == 1){
			tir_P1.renderer.material.mainTexture = textir1;
			tir_P2.renderer.material.mainTexture = textir1;
			tir_P3.renderer.material.mainTexture = textir1;
			tir_P4.renderer.material.mainTexture = textir1;
			tir_P5.renderer.material.mainTexture = textir1;
			tir_P6.renderer.material.mainTexture = textir1;
			tir_P7.renderer.material.mainTexture = textir1;
			tir_P8.renderer.material.mainTexture = textir1;
			tir_P9.renderer.material.mainTexture = textir1;
			tir_P10.renderer.material.mainTexture = textir1;
		}
		if(renkney == 2){
			tir_P1.renderer.material.mainTexture = textir2;
			tir_P2.renderer.material.mainTexture = textir2;
			tir_P3.renderer.material.mainTexture = textir2;
			tir_P4.renderer.material.mainTexture = textir2;
			tir_P5.renderer.material.mainTexture = textir2;
			tir_P6.renderer.material.mainTexture = textir2;
			tir_P7.renderer.material.mainTexture = textir2;
			tir_P8.renderer.material.mainTexture = textir2;
			tir_P9.renderer.material.mainTexture = textir2;
			tir_P10.renderer.material.mainTexture = textir2;
		}
		if(renkney == 3){
			tir_P1.renderer.material.mainTexture = textir3;
			tir_P2.renderer.material.mainTexture = textir3;
			tir_P3.renderer.material.mainTexture = textir3;
			tir_P4.renderer.material.mainTexture = textir3;
			tir_P5.renderer.material.mainTexture = textir3;
			tir_P6.renderer.material.mainTexture = textir3;
			tir_P7.renderer.material.mainTexture = textir3;
			tir_P8.renderer.material.mainTexture = textir3;
			tir_P9.renderer.material.mainTexture = textir3;
			tir_P10.renderer.material.mainTexture = textir3;
		}
		if(renkney == 4){
			tir_P1.renderer.material.mainTexture = textir4;
			tir_P2.renderer.material.mainTexture = textir4;
			tir_P3.renderer.material.mainTexture = textir4;
			tir_P4.renderer.material.mainTexture = textir4;
			tir_P5.renderer.material.mainTexture = textir4;
			tir_P6.renderer.material.mainTexture = textir4;
			tir_P7.renderer.material.mainTexture = textir4;
			tir_P8.renderer.material.mainTexture = textir4;
			tir_P9.renderer.material.mainTexture = textir4;
			tir_P10.renderer.material.mainTexture = textir4;
		}
	  // tir1 is driven from the start, unlike the other scripts, which start on the first listed
	  // vehicle.
	  kontrol = 2;
	
		// Objects must be named exactly tir2, tir1 and kamyon1 in the scene.
		tir2 = GameObject.Find("tir2");
		tir1 = GameObject.Find("tir1");
		kamyon1 = GameObject.Find("kamyon1");
		
		// Integer division: at 1280 wide this is 51, so the wide area is 451 pixels across.
		float bosluk =  Screen.width/25;
		
		int konsecimi =PlayerPrefs.GetInt("konsecimi");
	
		// Values other than 1 or 2 leave both areas empty, so every touch counts as a vehicle tap.
		if(konsecimi == 2){
		 if(Screen.width < 1900){ // Low res
		sagalan = new Rect(Screen.width - 400-bosluk, 0, 400 + bosluk, 200);
		solalan = new Rect(0 , 0,180,330);
		}
		else{ // High res
		 // From 1900 pixels wide the areas double to 800 + bosluk by 400 and 360 by 660.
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
		
		// Both trackers start off, so only 1 or 2 turns one on.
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
		// Only the last touch in the list decides whether a tap may select a vehicle.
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
		// tir2 maps to 1 and tir1 to 2, so the case numbers do not follow the names.
		if(hit.transform.name == "tir2")kontrol = 1; // if are touch to car selected
		if(hit.transform.name == "tir1")kontrol = 2;// if are touch to car selected
		if(hit.transform.name == "kamyon1")kontrol = 3;// if are touch to car selected
		}}}
		
		// Applied every frame, so other code that toggles these components is overridden on the
		// next frame.
		switch (kontrol)
		{
		// Nothing here sets 0; only drive scripts and markers are cleared, sound and obstacle
		// scripts stay as before.
		case 0:
			tir2.GetComponent<arac_1_tir>().enabled = false; // PlayerScripts car tir2 not allow
			tir1.GetComponent<arac_1_tir>().enabled = false; // PlayerScripts car tir1 not allow	
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false; // PlayerScripts car kamyon1 not allow	
			tir2_ok.SetActive(false); // car tir2 under the "earth" not allow
			tir1_ok.SetActive(false);// car tir1 under the "earth" not allow
			kamyon1_ok.SetActive(false);// car kamyon1 under the "earth" not allow
			break;
		// The lorry has its own drive script type, so it must carry arac_1_kamyon rather than
		// arac_1_tir.
		case 1:
			tir2.GetComponent<arac_1_tir>().enabled = true; // PlayerScripts car tir2 allow
			tir1.GetComponent<arac_1_tir>().enabled = false; // PlayerScripts car tir1 not allow	
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false; // PlayerScripts car kamyon1 not allow	
			tir2_ok.SetActive(true); // car tir2 under the "earth" allow
			tir1_ok.SetActive(false);// car tir1 under the "earth" not allow
			kamyon1_ok.SetActive(false);// car kamyon1 under the "earth" not allow
			tir2.GetComponent<AudioSource>().enabled = true; // Sound scripts for PlayerScripts car  tir2 allow
			tir1.GetComponent<AudioSource>().enabled = false;// Sound scripts for PlayerScripts car tir1 not allow
			kamyon1.GetComponent<AudioSource>().enabled = false;// Sound scripts for PlayerScripts car kamyon1 not allow
			tir2.GetComponent<fm_carpismalar>().enabled = false; // CarScripts car tir2 have Trigger right,left,forward	not allow
			tir1.GetComponent<fm_carpismalar>().enabled = true; // CarScripts car tir1 not have right or left have forward allow
			kamyon1.GetComponent<fm_carpismalar>().enabled = true;// CarScripts car kamyon1 not have forward not have right or left allow
			break;
		case 2:
			tir2.GetComponent<arac_1_tir>().enabled = false; // PlayerScripts car tir2 not allow
			tir1.GetComponent<arac_1_tir>().enabled = true; // PlayerScripts car tir1 allow	
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false; // PlayerScripts car kamyon1 not allow	
			tir2_ok.SetActive(false); // car tir2 under the "earth" not allow
			tir1_ok.SetActive(true);// car tir1 under the "earth" allow
			kamyon1_ok.SetActive(false);// car kamyon1 under the "earth" not allow
			tir2.GetComponent<AudioSource>().enabled = false; // Sound scripts for PlayerScripts car  tir2 not allow
			tir1.GetComponent<AudioSource>().enabled = true;// Sound scripts for PlayerScripts car tir1 allow
			kamyon1.GetComponent<AudioSource>().enabled = false;// Sound scripts for PlayerScripts car kamyon1 not allow
			tir2.GetComponent<fm_carpismalar>().enabled = true; // CarScripts car tir2  not have right or left or forward	 not forward have right and left allow
			tir1.GetComponent<fm_carpismalar>().enabled = false; // CarScripts car tir1 have forward not allow
			kamyon1.GetComponent<fm_carpismalar>().enabled = true;// CarScripts car kamyon1 not have right or left or forward  allow
			break;
		
		case 3:
			tir2.GetComponent<arac_1_tir>().enabled = false;// PlayerScripts car tir2 not allow
			tir1.GetComponent<arac_1_tir>().enabled = false; // PlayerScripts car tir1 not allow
			kamyon1.GetComponent<arac_1_kamyon>().enabled = true; // PlayerScripts car kamyon1 allow	
			tir2_ok.SetActive(false);// car tir2 under the "earth" not allow
			tir1_ok.SetActive(false);// car tir1 under the "earth" not allow
			kamyon1_ok.SetActive(true);// car kamyon1 under the "earth" allow
			tir2.GetComponent<AudioSource>().enabled = false;// Sound scripts for PlayerScripts car tir2 not allow
			tir1.GetComponent<AudioSource>().enabled = false;// Sound scripts for PlayerScripts car tir1 not allow
			kamyon1.GetComponent<AudioSource>().enabled = true;// Sound scripts for PlayerScripts car kamyon1 allow
			tir2.GetComponent<fm_carpismalar>().enabled = true; // CarScripts car tir2 allow
			tir1.GetComponent<fm_carpismalar>().enabled = true; // CarScripts car tir1 allow
			kamyon1.GetComponent<fm_carpismalar>().enabled = false;// CarScripts car kamyon1 have forward not allow
			break;
		}
	}
}
