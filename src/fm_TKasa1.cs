/*
 * Picks which of three vehicles is driven, based on the touch the player makes on the scene. Start
 * reads saved choices once: a paint texture for ten parts, two screen rectangles that block
 * picking, and which tracking target is active. Update raycasts a touch from outside those
 * rectangles, records the hit vehicle in kontrol, and every frame forces the vehicles' driving
 * scripts, sound, fm_carpismalar components and markers to match that choice.
 */
using UnityEngine;
using System;

public class fm_TKasa1 : MonoBehaviour {

	public Texture2D foreground;
	public GameObject butonlar;
	

	public GameObject kamyon1;
	public GameObject tir1;
	public GameObject tirK;
	string mesaj;
	
	bool ignoreRaycast;


	public GameObject kamyon1_ok;
	public GameObject tir1_ok;
	public GameObject tirK_ok;

	public GUISkin yukleniyorSkin;

	/// <summary>
	/// Selected vehicle: 0 none, 1 tirK, 2 tir1 (the object named tirB), 3 kamyon1. It changes only
	/// on a recognised raycast hit.
	/// </summary>
	public int kontrol=0;
	
	

	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	public int kamera;
	private Rect sagalan;
	private Rect solalan;

	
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


	void Start(){
		
		

		// Only values 1 to 4 map to a texture here. A value of 5, the 0 from a missing key, or any
		// other value leaves the ten parts unchanged.
		renkney = PlayerPrefs.GetInt("renksecimi");

		
		
		if (renkney == 1)
		{   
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
		
		
		if(renkney == 2)
		{
			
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
		
		if(renkney == 3)
		{
			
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
		
		if(renkney == 4)
		{
			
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
		
		

		kamyon1 = GameObject.Find("kamyon1");
		// The field named tir1 holds the object named tirB, which is also the name the raycast
		// checks for case 2. All three objects must exist and be active, because Update uses them
		// every frame.
		tir1 = GameObject.Find("tirB");

		tirK = GameObject.Find("tirK");
		

		// Integer division truncates: a 2560-pixel screen gives 102 rather than 102.4, so with
		// konsecimi 2 sagalan then spans x 1658 to 2560 and y 0 to 400.
		float bosluk = Screen.width/25;
		
		int konsecimi = PlayerPrefs.GetInt("konsecimi");
		if(konsecimi == 2)
		{
			
			if(Screen.width < 1900){
				sagalan = new Rect(Screen.width-400-bosluk,0,400+bosluk,200);
				solalan = new Rect(0,0,180,330);
			}
			else
			{
				sagalan = new Rect(Screen.width-800-bosluk,0,800+bosluk,400);
				solalan = new Rect(0,0,360,660);
			}
		}
		// konsecimi 1 swaps the sides of the two rectangles. With neither 1 nor 2, both rectangles
		// stay zero-sized and block no touch.
		if(konsecimi == 1)
		{
			
			if(Screen.width < 1900){
				sagalan = new Rect(0,0,400+bosluk,200);
				solalan = new Rect(Screen.width-180 ,0 ,180,330);
			}
			else
			{
				
				sagalan = new Rect(0,0,800+bosluk,400);
				solalan = new Rect(Screen.width-360 ,0 ,360,660);
			}
		}
		
		
		// Both are cleared first, so only a kamsecimi of 1 or 2 turns a target on.
		UsrDfnTrg.SetActive(false);
		ImgTrg.SetActive(false);
		
		kamera = PlayerPrefs.GetInt("kamsecimi");


		if(kamera == 2)
		{
			UsrDfnTrg.SetActive(true);
			ImgTrg.SetActive(false);
			
		}
		if(kamera ==1)
		{
			UsrDfnTrg.SetActive(false);
			ImgTrg.SetActive(true);
		}
	}

	/// <summary>
	/// Set from the last touch of each frame and kept across frames, this flag decides whether that
	/// touch may change the selection.
	/// </summary>
	bool degissinmi;



	void Update () {
		
		foreach (Touch touch in Input.touches) {
			if (sagalan.Contains(touch.position) || solalan.Contains(touch.position)) {
				
				degissinmi =false;
				
			}
			else
			{
				
				degissinmi =true;
			}
			
		}
		
		if(degissinmi){

		// A timeScale of 0 or 0.5 suspends picking only; the current selection is still applied
		// below.
		if (Time.timeScale != 0 && Time.timeScale !=.5f) {
			if(Input.touchCount>0){
				
				RaycastHit objHit;
				
				Ray ray =Camera.main.ScreenPointToRay( Input.GetTouch(Input.touchCount - 1).position );
				
				
				// A hit on tirKasa selects the same vehicle as tirK. A miss, or a hit on any other
				// name, keeps the previous selection.
				if (Physics.Raycast( ray, out objHit)) {
					
					
					if(objHit.transform.name == "tirK" || objHit.transform.name == "tirKasa"){
						kontrol=1;
					}
					if(objHit.transform.name == "tirB" ){
						
						kontrol=2;
					}
					
					
					if(objHit.transform.name == "kamyon1"){
						
						kontrol=3;
					}
				}}}}
		
		// This runs every frame, so each Update sets the enabled state of these components back to
		// match kontrol.
		switch (kontrol) {
			
			
		// With no selection, driving scripts and markers are off, while AudioSource and
		// fm_carpismalar are left untouched.
		case 0:


			tirK.GetComponent<arac_1_tir>().enabled=false;
			tir1.GetComponent<arac_1_tir>().enabled=false;

			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;

			tirK_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			tir1_ok.SetActive(false);
			
			break;
			
		// The selected vehicle gets its driving script, marker and sound. tirK and tir1 both use
		// arac_1_tir, while kamyon1 uses arac_1_kamyon.
		case 1:
			
			tirK.GetComponent<arac_1_tir>().enabled=true;

			tir1.GetComponent<arac_1_tir>().enabled=false;

			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;

			
			tirK_ok.SetActive(true);
			kamyon1_ok.SetActive(false);
			tir1_ok.SetActive(false);
			
			
			tirK.GetComponent<AudioSource>().enabled=true;

			tir1.GetComponent<AudioSource>().enabled=false;

			kamyon1.GetComponent<AudioSource>().enabled=false;

			
			
			// The collision component is the inverse: disabled on the driven vehicle and enabled
			// on the other two.
			tirK.GetComponent<fm_carpismalar>().enabled = false;

			tir1.GetComponent<fm_carpismalar>().enabled=true;
			kamyon1.GetComponent<fm_carpismalar>().enabled=true;
			
			break;
			
			
		// Same pattern with tir1 driven.
		case 2:



			tirK.GetComponent<arac_1_tir>().enabled=false;

			tir1.GetComponent<arac_1_tir>().enabled=true;

			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;

			
			tirK_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			tir1_ok.SetActive(true);
			
			tirK.GetComponent<AudioSource>().enabled=false;

			tir1.GetComponent<AudioSource>().enabled=true;

			kamyon1.GetComponent<AudioSource>().enabled=false;

			
			
			tirK.GetComponent<fm_carpismalar>().enabled = true;

			tir1.GetComponent<fm_carpismalar>().enabled=false;
			kamyon1.GetComponent<fm_carpismalar>().enabled=true;
			
			
			break;
			
			
		// Same pattern with kamyon1 driven.
		case 3:
			

			tirK.GetComponent<arac_1_tir>().enabled=false;

			tir1.GetComponent<arac_1_tir>().enabled=false;

			kamyon1.GetComponent<arac_1_kamyon>().enabled=true;
			
			tirK_ok.SetActive(false);
			kamyon1_ok.SetActive(true);
			tir1_ok.SetActive(false);
			
			tirK.GetComponent<AudioSource>().enabled=false;

			tir1.GetComponent<AudioSource>().enabled=false;

			kamyon1.GetComponent<AudioSource>().enabled=true;

			
			
			tirK.GetComponent<fm_carpismalar>().enabled = true;

			tir1.GetComponent<fm_carpismalar>().enabled=true;
			kamyon1.GetComponent<fm_carpismalar>().enabled=false;
			
			
			
			break;
			
			
			
		}}
}
