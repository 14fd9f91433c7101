/*
 * Reads saved settings once at start, then lets touches choose which of three vehicles is active.
 * Start sets one texture on ten objects from a saved index, then sizes and places two screen
 * rectangles from a saved side choice and the screen width. It also activates one of two
 * camera-related objects. Update ignores touches inside the rectangles and raycasts from the last
 * touch. A hit whose name matches a vehicle sets kontrol, which a switch turns into enabled or
 * disabled drive, arrow, audio and fm_carpismalar components.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using UnityEngine;

public class fm_KKasa3 : MonoBehaviour {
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
	/// 0 means nothing is selected, and 1 to 3 stand for kamK, tir1 and kamyon1. It changes only on
	/// a matching raycast hit, so a choice stays in force across frames.
	/// </summary>
	public 	   int kontrol;
	//aşağıdakiler kamera İçin
	public	   GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	public	   int kamera;
	/// <summary>
	/// Touch-exclusion areas in screen pixels, measured from the bottom-left like Touch.position.
	/// They are computed once in Start.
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
		// With no saved value, GetInt returns 0, no texture branch runs, and the objects keep
		// their textures.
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
		
		// These lookups overwrite any inspector references. Update then uses all three every frame
		// without checking, so the scene must contain objects with exactly these names.
		kamyon1 = GameObject.Find("kamyon1");
		tir1 = GameObject.Find("tir1");
		kamK = GameObject.Find("kamK");	
		// Integer division happens before the float assignment. A screen width of 1080 gives 43,
		// not 43.2.
		float bosluk=Screen.width/25;
	    int konum = PlayerPrefs.GetInt("konsecimi");   
		
	// taraflar ayrıldı
	// Kamyonların kontrollerinde sağ şerit dokunmatik ekranın sağ tarafında kalıyor bu
	// yüzden onların rect alanını değiştirdim. sağ ya da solda olması keyfiyete bağlı
	// artık Ama büyük ekranlar için büyüyen ve küçülen ekranlar için de batan mevcut tasarımlarını
	// bu şekilde düzenledim. nokta vuruşlu kısa Zaten sağ alan soldaki oran da ayarlanıyor burada
			
		if (konum==2){
			// At a width of 1080, sagalan starts at 1080 - 400 - 43 = 637, is 443 wide and 200
			// tall, and sits at the bottom right. solalan covers 180 x 330 at the bottom left.
			// Screens 1900 pixels or wider get rectangles twice as large.
			if (Screen.width < 1900){
				sagalan= new Rect (Screen.width - 400 - bosluk, 0, 400 + bosluk , 200);
				solalan= new Rect (0, 0, 180 , 330);
			}
			 else {
				sagalan= new Rect (Screen.width - 800 - bosluk, 0, 800 + bosluk , 400);
				solalan= new Rect (0, 0, 360 , 660);				
			}
		} 
		// Swaps the sides: sagalan hugs the left edge and solalan the right. For any other konum,
		// both rectangles stay empty and contain no touch.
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
		
		// Both objects start inactive, so only a kamera value of exactly 1 or 2 activates one of
		// them.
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
	// The flag comes from the last touch, and the ray uses that touch. The flag also carries over
	// frames that have no touches.
	if (degissinmi && Input.touchCount > 0){
	// The raycast is skipped when the time scale is 0 or exactly 0.5.
	if (Time.timeScale != 0 && Time.timeScale != 0.5f){	
	  Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);
	  RaycastHit hit;
	  if(Physics.Raycast(ray, out hit)){
	   // Matching is by exact object name, and the three tests exclude one another. Hitting
	   // anything else, or nothing, keeps the previous kontrol. Both kamK and kamyonKasa lead to
	   // 1.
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
	
	
	// The switch runs every frame and reapplies the states even when nothing changed. Values other
	// than 0–3 fall through without effect.
	switch (kontrol){
	// Only drive components and arrows are turned off here. Audio and fm_carpismalar stay as the
	// last vehicle case set them.
	case 0: 
	kamK.GetComponent<arac_1_kamyon>().enabled = false;
	tir1.GetComponent<arac_1_tir>().enabled = false;
	kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
	kamK_ok.SetActive(false);
    kamyon1_ok.SetActive(false);
    tir1_ok.SetActive(false);
	break;
	case 1: 
	// kamK and kamyon1 are both driven by arac_1_kamyon, while tir1 has arac_1_tir. Only the
	// chosen vehicle's component is enabled.
	kamK.GetComponent<arac_1_kamyon>().enabled = true;
	tir1.GetComponent<arac_1_tir>().enabled = false;
	kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
	kamK_ok.SetActive(true);
    kamyon1_ok.SetActive(false);
    tir1_ok.SetActive(false);
	kamK.GetComponent<AudioSource>().enabled=true;
	tir1.GetComponent<AudioSource>().enabled=false;
	kamyon1.GetComponent<AudioSource>().enabled=false;
	// fm_carpismalar is switched off on the chosen vehicle and on for the other two. Cases 2 and 3
	// apply the same pattern.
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
