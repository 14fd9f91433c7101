/*
 * Applies saved player choices to the scene once, then lets the player pick one of three vehicles
 * by touching it. Start reads PlayerPrefs to do three things: give ten objects the same texture,
 * place two screen rectangles where touches are ignored, and switch on one of two camera-related
 * objects. Each frame, Update checks touches against those rectangles and raycasts from the last
 * touch into the scene. A hit on a known vehicle name sets kontrol. A switch on kontrol then turns
 * on that vehicle's drive component, arrow object and audio, and turns them off on the other two.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using UnityEngine;

public class fm_KKasa2 : MonoBehaviour {
	public 	   Texture2D foreground;
	public 	   GameObject butonlar;
	public 	   GameObject kamyon1;
	public 	   GameObject tir1;
	public 	   GameObject kamK;
	private    string mesaj;
	private    bool ignoreRaycast;
	public 	   GameObject kamyon1_ok; 
	public	   GameObject tir1_ok;
	public	   GameObject kamK_ok;
	public 	   GUISkin yukleniyorSkin;
	/// <summary>
	/// Selected vehicle: 0 means none, and 1, 2 and 3 map to kamK, tir1 and kamyon1. Only a raycast
	/// hit changes it, so a selection lasts until another vehicle is touched. Because it is public,
	/// the inspector can set the value it starts with.
	/// </summary>
	public 	   int kontrol;
	//aşağıdakiler kamera İçin
	public	   GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	public	   int kamera;
	/// <summary>
	/// Screen-pixel rectangles with a bottom-left origin, the same space as Touch.position. They
	/// are set only in Start, so later changes in screen size do not move them.
	/// </summary>
	private    Rect sagalan;
	private    Rect solalan;
	public	   Texture texkamyon1;
	public	   Texture texkamyon2;
	public	   Texture texkamyon3;
	public	   Texture texkamyon4;
	public	   Texture texkamyon5;
	public	   GameObject kamyon_P1;
	public	   GameObject kamyon_P2;
	public	   GameObject kamyon_P3;
	public	   GameObject kamyon_P4;
	public	   GameObject kamyon_P5;	
	public	   GameObject kamyon_P6;
	public	   GameObject kamyon_P7;
	public	   GameObject kamyon_P8;
	public	   GameObject kamyon_P9;
	public	   GameObject kamyon_P10;
	private    int renkney;
	private    bool degissinmi;
	// Use this for initialization	
	void Start () {
		// PlayerPrefs.GetInt returns 0 for a missing key, so with no saved choice no branch
		// matches and the ten objects keep their current textures.
		renkney=PlayerPrefs.GetInt("renksecimi");
		if (renkney==1){
			kamyon_P1.renderer.material.mainTexture = texkamyon1;
			kamyon_P2.renderer.material.mainTexture = texkamyon1;
			kamyon_P3.renderer.material.mainTexture = texkamyon1;
			kamyon_P4.renderer.material.mainTexture = texkamyon1;
			kamyon_P5.renderer.material.mainTexture = texkamyon1;
			kamyon_P6.renderer.material.mainTexture = texkamyon1;
			kamyon_P7.renderer.material.mainTexture = texkamyon1;
			kamyon_P8.renderer.material.mainTexture = texkamyon1;	
			kamyon_P9.renderer.material.mainTexture = texkamyon1;
			kamyon_P10.renderer.material.mainTexture = texkamyon1;
		}		
		if (renkney==2){
			kamyon_P1.renderer.material.mainTexture = texkamyon2;
			kamyon_P2.renderer.material.mainTexture = texkamyon2;
			kamyon_P3.renderer.material.mainTexture = texkamyon2;
			kamyon_P4.renderer.material.mainTexture = texkamyon2;
			kamyon_P5.renderer.material.mainTexture = texkamyon2;
			kamyon_P6.renderer.material.mainTexture = texkamyon2;
			kamyon_P7.renderer.material.mainTexture = texkamyon2;
			kamyon_P8.renderer.material.mainTexture = texkamyon2;	
			kamyon_P9.renderer.material.mainTexture = texkamyon2;
			kamyon_P10.renderer.material.mainTexture = texkamyon2;
		}
		if (renkney==3){
			kamyon_P1.renderer.material.mainTexture = texkamyon3;
			kamyon_P2.renderer.material.mainTexture = texkamyon3;
			kamyon_P3.renderer.material.mainTexture = texkamyon3;
			kamyon_P4.renderer.material.mainTexture = texkamyon3;
			kamyon_P5.renderer.material.mainTexture = texkamyon3;
			kamyon_P6.renderer.material.mainTexture = texkamyon3;
			kamyon_P7.renderer.material.mainTexture = texkamyon3;
			kamyon_P8.renderer.material.mainTexture = texkamyon3;	
			kamyon_P9.renderer.material.mainTexture = texkamyon3;
			kamyon_P10.renderer.material.mainTexture = texkamyon3;
		}
		if (renkney==4){
			kamyon_P1.renderer.material.mainTexture = texkamyon4;
			kamyon_P2.renderer.material.mainTexture = texkamyon4;
			kamyon_P3.renderer.material.mainTexture = texkamyon4;
			kamyon_P4.renderer.material.mainTexture = texkamyon4;
			kamyon_P5.renderer.material.mainTexture = texkamyon4;
			kamyon_P6.renderer.material.mainTexture = texkamyon4;
			kamyon_P7.renderer.material.mainTexture = texkamyon4;
			kamyon_P8.renderer.material.mainTexture = texkamyon4;	
			kamyon_P9.renderer.material.mainTexture = texkamyon4;
			kamyon_P10.renderer.material.mainTexture = texkamyon4;
		}
		
			if (renkney==5){
			kamyon_P1.renderer.material.mainTexture = texkamyon5;
			kamyon_P2.renderer.material.mainTexture = texkamyon5;
			kamyon_P3.renderer.material.mainTexture = texkamyon5;
			kamyon_P4.renderer.material.mainTexture = texkamyon5;
			kamyon_P5.renderer.material.mainTexture = texkamyon5;
			kamyon_P6.renderer.material.mainTexture = texkamyon5;
			kamyon_P7.renderer.material.mainTexture = texkamyon5;
			kamyon_P8.renderer.material.mainTexture = texkamyon5;	
			kamyon_P9.renderer.material.mainTexture = texkamyon5;
			kamyon_P10.renderer.material.mainTexture = texkamyon5;
		}
		
		// These lookups replace whatever was assigned in the inspector. Update calls GetComponent
		// on all three every frame, so each scene object must exist under exactly this name.
		kamyon1 = GameObject.Find("kamyon1");
		tir1 = GameObject.Find("tir1");
		kamK = GameObject.Find("kamK");	
		// Screen.width / 25 is integer division, done before the value is stored as a float. For
		// example, 1280 / 25 gives 51, not 51.2.
		float bosluk=Screen.width/25;
	    int konum = PlayerPrefs.GetInt("konsecimi");   
		
	// taraflar ayrıldı
	// Kamyonların kontrollerinde sağ şerit dokunmatik ekranın sağ tarafında kalıyor bu
	// yüzden onların rect alanını değiştirdim. sağ ya da solda olması keyfiyete bağlı
	// artık Ama büyük ekranlar için büyüyen ve küçülen ekranlar için de batan mevcut tasarımlarını
	// bu şekilde düzenledim. nokta vuruşlu kısa Zaten sağ alan soldaki oran da ayarlanıyor burada
			
		if (konum==2){
			// At a width of 1280, sagalan is x = 1280 - 400 - 51 = 829, width 451, height 200,
			// covering the bottom-right corner. solalan is a 180 x 330 block at the bottom-left.
			// At 1900 pixels and wider, every size doubles.
			if (Screen.width < 1900){
				sagalan= new Rect (Screen.width - 400 - bosluk, 0, 400 + bosluk , 200);
				solalan= new Rect (0, 0, 180 , 330);
			}
			 else {
				sagalan= new Rect (Screen.width - 800 - bosluk, 0, 800 + bosluk , 400);
				solalan= new Rect (0, 0, 360 , 660);				
			}
		} 
		// Mirrored layout: sagalan moves to the left edge and solalan to the right edge. If konum
		// is neither 1 nor 2, both rectangles keep their default zero size, so no touch falls
		// inside them.
		if (konum==1){
			if (Screen.width < 1900){
				sagalan= new Rect (0, 0, 400 + bosluk , 200);
				solalan= new Rect (Screen.width - 180, 0, 180 , 330);
			}
			 else {
				sagalan= new Rect (0, 0, 800 + bosluk , 400);
				solalan= new Rect (Screen.width - 360, 0, 360 , 660);				
			}			
		}
		
		// Turning both off first means a kamera value other than 1 or 2, including the default 0,
		// leaves both inactive.
		UsrDfnTrg.SetActive(false);
		ImgTrg.SetActive(false);// ikisi de false
		kamera=PlayerPrefs.GetInt("kamsecimi");
		if (kamera==2){
			UsrDfnTrg.SetActive(true);
			ImgTrg.SetActive(false);// ikisi den biri true olacagı için
		}
		if (kamera==1){
			UsrDfnTrg.SetActive(false);
			ImgTrg.SetActive(true);
		}
	}
	
	
	void Update () {	
	
	// Şerit çizgilerine bakıyorsa on dokunmatik olsun  
	foreach (Touch touch in Input.touches) {
		// şer-şer alanındaysa false yoksa true yapalım...
		 if (sagalan.Contains(touch.position) || solalan.Contains(touch.position)) {
			degissinmi = false;
		}
		 else {
			degissinmi = true;
		}
     }
	// degissinmi only reflects the last touch in Input.touches, and the ray is cast from it.
	// It also keeps its value across frames when there are no touches.
	if (degissinmi && Input.touchCount > 0){
	// Picking is skipped when Time.timeScale is exactly 0 or 0.5. At any other scale, touches can
	// still change the selection.
	if (Time.timeScale != 0 && Time.timeScale != 0.5f){	
	  Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);
	  RaycastHit hit;
	  if(Physics.Raycast(ray, out hit)){
	   // Object names are compared exactly, and at most one of these tests can match. A miss, or a
	   // hit on any other object, leaves kontrol unchanged. Two names both select kamK.
	   if(hit.transform.name == "kamK" || hit.transform.name == "kamyonKasa"){
		kontrol =1;
	   }
	   	if(hit.transform.name == "tir1" ){
		kontrol =2;
	   	}
		if(hit.transform.name == "kamyon1"){ 
		kontrol =3;
	   	}
	  }
	}
	}
	
	
	// Runs every frame, even with no touches, and sets the component states again each time. A
	// kontrol value outside 0–3 matches no case, so nothing is changed.
	switch (kontrol){
	// Only the drive components and arrows are turned off here. AudioSource and fm_carpismalar
	// keep whatever state an earlier case left them in.
	case 0: 
	kamK.GetComponent<arac_1_kamyon>().enabled = false;
	tir1.GetComponent<arac_1_tir>().enabled = false;
	kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
	kamK_ok.SetActive(false);
    kamyon1_ok.SetActive(false);
    tir1_ok.SetActive(false);
	break;
	case 1: 
	// kamK and kamyon1 share the arac_1_kamyon component type, while tir1 uses arac_1_tir. Each
	// case enables only the one on the chosen vehicle.
	kamK.GetComponent<arac_1_kamyon>().enabled = true;
	tir1.GetComponent<arac_1_tir>().enabled = false;
	kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
	kamK_ok.SetActive(true);
    kamyon1_ok.SetActive(false);
    tir1_ok.SetActive(false);
	kamK.GetComponent<AudioSource>().enabled=true;
	tir1.GetComponent<AudioSource>().enabled=false;
	kamyon1.GetComponent<AudioSource>().enabled=false;
	// The chosen vehicle's fm_carpismalar is turned off and the other two have theirs turned on.
	// Cases 2 and 3 repeat this pattern for their own vehicle.
	kamK.GetComponent<fm_carpismalar>().enabled=false;
	tir1.GetComponent<fm_carpismalar>().enabled=true;
	kamyon1.GetComponent<fm_carpismalar>().enabled=true;
	break;
	case 2:  
	kamK.GetComponent<arac_1_kamyon>().enabled = false;
	tir1.GetComponent<arac_1_tir>().enabled = true;
	kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
	kamK_ok.SetActive(false);
    kamyon1_ok.SetActive(false);
    tir1_ok.SetActive(true);
	kamK.GetComponent<AudioSource>().enabled=false;
	tir1.GetComponent<AudioSource>().enabled=true;
	kamyon1.GetComponent<AudioSource>().enabled=false;
	kamK.GetComponent<fm_carpismalar>().enabled=true;
	tir1.GetComponent<fm_carpismalar>().enabled=false;
	kamyon1.GetComponent<fm_carpismalar>().enabled=true;
	break;
	case 3:  
	kamK.GetComponent<arac_1_kamyon>().enabled = false;
	tir1.GetComponent<arac_1_tir>().enabled = false;
	kamyon1.GetComponent<arac_1_kamyon>().enabled = true;
	kamK_ok.SetActive(false);
    kamyon1_ok.SetActive(true);
    tir1_ok.SetActive(false);
	kamK.GetComponent<AudioSource>().enabled=false;
	tir1.GetComponent<AudioSource>().enabled=false;
	kamyon1.GetComponent<AudioSource>().enabled=true;
	kamK.GetComponent<fm_carpismalar>().enabled=true;
	tir1.GetComponent<fm_carpismalar>().enabled=true;
	kamyon1.GetComponent<fm_carpismalar>().enabled=false;
	break;
	
	}	
	
	}
}
