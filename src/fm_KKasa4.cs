/*
 * Lets the player choose which of three vehicles to drive by touching it in the scene. Start
 * applies saved preferences once: a paint texture for ten parts, two screen rectangles where
 * touches cannot pick a vehicle, and which of two tracking targets is active. Update raycasts the
 * touch from outside those rectangles and stores the picked vehicle in kontrol. Every frame it
 * then re-applies the matching on/off pattern to the three vehicles' driving scripts,
 * AudioSources, fm_carpismalar components and marker objects, so only one vehicle is driven at a
 * time.
 */
using UnityEngine;
using System;

public class fm_KKasa4 : MonoBehaviour {

	
	public Texture2D foreground;
	public GameObject butonlar;

	public GameObject kamyon1;
	public GameObject tir1;
	public GameObject kamK;

	string mesaj;
	
	bool ignoreRaycast;


	public GameObject kamyon1_ok;
	public GameObject tir1_ok;
	public GameObject kamK_ok;

	public GUISkin yukleniyorSkin;

	/// <summary>
	/// Selected vehicle: 0 none, 1 kamK, 2 tir1, 3 kamyon1. Only a raycast hit sets it and nothing
	/// here resets it, so a selection lasts until another vehicle is touched. Values outside 0 to 3
	/// make the switch in Update do nothing.
	/// </summary>
	public int kontrol=0;


	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;

	
	public Texture texkamyon1;
	public Texture texkamyon2;
	public Texture texkamyon3;
	public Texture texkamyon4;
	public Texture texkamyon5;

	
	public GameObject kamyon_P1;
	public GameObject kamyon_P2;
	public GameObject kamyon_P3;
	public GameObject kamyon_P4;
	public GameObject kamyon_P5;
	public GameObject kamyon_P6;
	public GameObject kamyon_P7;
	public GameObject kamyon_P8;
	public GameObject kamyon_P9;
	public GameObject kamyon_P10;

int renkney;
public int kamera;
private Rect sagalan;
private Rect solalan;


	void Start(){


		// PlayerPrefs.GetInt returns 0 for a missing key, so with no saved choice none of the five
		// branches runs and the parts keep their current texture. Each value from 1 to 5 paints
		// all ten parts with the texture of the same number.
		renkney = PlayerPrefs.GetInt("renksecimi");

		
				if (renkney == 1)
				{   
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


				if(renkney == 2)
				{
		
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
				
				if(renkney == 3)
				{
				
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
				
				if(renkney == 4)
				{
			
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
				
				if(renkney == 5)
				{
				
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
		// on all three every frame, so active objects with exactly these names must exist in the
		// scene.
		kamyon1 = GameObject.Find("kamyon1");
		tir1 = GameObject.Find("tir1");

		kamK = GameObject.Find("kamK");


// Screen.width and 25 are both ints, so the division truncates before the float conversion: a
// 1280-pixel screen gives 51, not 51.2.
float bosluk = Screen.width/25;

// konsecimi picks which side each rectangle sits on. For any value other than 1 or 2, both
// rectangles stay zero-sized, Contains is false for every touch, and every touch may pick a
// vehicle.
int konsecimi = PlayerPrefs.GetInt("konsecimi");
			if(konsecimi == 2)
			{
				
				if(Screen.width < 1900){
					// Worked case at 1280 wide: sagalan spans x 829 to 1280 and y 0 to 200 on the
					// right, and solalan spans x 0 to 180 and y 0 to 330 on the left. Touch
					// positions are measured from the bottom-left, so both rectangles sit in the
					// bottom corners. At 1900 pixels and wider, every size is doubled.
					sagalan = new Rect(Screen.width-400-bosluk,0,400+bosluk,200);
					solalan = new Rect(0,0,180,330);
				}
				else
				{
					sagalan = new Rect(Screen.width-800-bosluk,0,800+bosluk,400);
					solalan = new Rect(0,0,360,660);
				}
			}
			if(konsecimi == 1)
			{
				
				if(Screen.width < 1900){
					// Mirror of the layout above: sagalan moves to the left edge and solalan to
					// the right edge.
					sagalan = new Rect(0,0,400+bosluk,200);
					solalan = new Rect(Screen.width-180 ,0 ,180,330);
				}
				else
				{

					sagalan = new Rect(0,0,800+bosluk,400);
					solalan = new Rect(Screen.width-360 ,0 ,360,660);
				}
			}

		
		// Both targets are switched off first, so a kamsecimi other than 1 or 2, including the 0
		// from a missing key, leaves neither active.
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
	/// Whether the latest touch may pick a vehicle. As a field it keeps its last value on frames
	/// without touches, but then the touchCount check below skips the raycast anyway.
	/// </summary>
	bool  degissinmi;



	void Update () {
		
		// Each touch overwrites the flag, so a last touch inside either rectangle blocks picking
		// even when an earlier touch was outside.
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


		// Picking is skipped while Time.timeScale is 0 or exactly 0.5, but the switch below still
		// runs and keeps applying the current selection.
		if (Time.timeScale != 0 && Time.timeScale !=.5f) {
			if(Input.touchCount>0){
				
				RaycastHit objHit;
				
				// The last touch is cast, the same one that decided the flag.
				Ray ray =Camera.main.ScreenPointToRay( Input.GetTouch(Input.touchCount - 1).position );
				
				
				// A hit on an object with any other name, or no hit at all, leaves kontrol
				// unchanged. A hit on kamyonKasa selects the same vehicle as kamK.
				if (Physics.Raycast( ray, out objHit)) {
					
					
					if(objHit.transform.name == "kamK" || objHit.transform.name == "kamyonKasa"){
						kontrol=1;
					}
					if(objHit.transform.name == "tir1" ){
						
						kontrol=2;
					}
					
					
					if(objHit.transform.name == "kamyon1"){
						
						kontrol=3;
					}
				}}}}
		
		// The chosen state is applied every frame, not only when kontrol changes, so any other
		// change to these components is overridden on the next Update.
		switch (kontrol) {
			
			
		// Case 0 turns off all driving scripts and markers but leaves every AudioSource and
		// fm_carpismalar as it was.
		case 0:
			
			kamK.GetComponent<arac_1_kamyon>().enabled=false;
			tir1.GetComponent<arac_1_tir>().enabled=false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
			kamK_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			tir1_ok.SetActive(false);
			
			break;
			
		// Each selection case enables the chosen vehicle's driving script, marker and AudioSource
		// and disables those of the other two. kamK and kamyon1 both carry arac_1_kamyon, while
		// tir1 carries arac_1_tir.
		case 1:
			
			kamK.GetComponent<arac_1_kamyon>().enabled=true;
			tir1.GetComponent<arac_1_tir>().enabled=false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
			
			kamK_ok.SetActive(true);
			kamyon1_ok.SetActive(false);
			tir1_ok.SetActive(false);
			
			
			kamK.GetComponent<AudioSource>().enabled=true;
			tir1.GetComponent<AudioSource>().enabled=false;
			kamyon1.GetComponent<AudioSource>().enabled=false;
			
			
			
			// fm_carpismalar follows the opposite rule: it is off on the driven vehicle and on for
			// the two that are not driven.
			kamK.GetComponent<fm_carpismalar>().enabled = false;
			tir1.GetComponent<fm_carpismalar>().enabled=true;
			kamyon1.GetComponent<fm_carpismalar>().enabled=true;
			
			break;
			
			
		// Same pattern with tir1 as the driven vehicle.
		case 2:
			kamK.GetComponent<arac_1_kamyon>().enabled=false;
			tir1.GetComponent<arac_1_tir>().enabled=true;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
			
			kamK_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			tir1_ok.SetActive(true);
			
			kamK.GetComponent<AudioSource>().enabled=false;
			tir1.GetComponent<AudioSource>().enabled=true;
			kamyon1.GetComponent<AudioSource>().enabled=false;
			
			
			kamK.GetComponent<fm_carpismalar>().enabled = true;
			tir1.GetComponent<fm_carpismalar>().enabled=false;
			kamyon1.GetComponent<fm_carpismalar>().enabled=true;
			
			
			break;
			
			
		// Same pattern with kamyon1 as the driven vehicle.
		case 3:
			kamK.GetComponent<arac_1_kamyon>().enabled=false;
			tir1.GetComponent<arac_1_tir>().enabled=false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=true;
			
			kamK_ok.SetActive(false);
			kamyon1_ok.SetActive(true);
			tir1_ok.SetActive(false);
			
			kamK.GetComponent<AudioSource>().enabled=false;
			tir1.GetComponent<AudioSource>().enabled=false;
			kamyon1.GetComponent<AudioSource>().enabled=true;
			
			
			kamK.GetComponent<fm_carpismalar>().enabled = true;
			tir1.GetComponent<fm_carpismalar>().enabled=true;
			kamyon1.GetComponent<fm_carpismalar>().enabled=false;
			
			
			
			break;
			
			
			
		}}
}
