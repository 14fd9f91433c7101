/*
 * Runs tap-to-select among a truck, a lorry and two buses in one scene. Start sets one of four
 * textures on five body parts from a saved colour choice, looks the four vehicles up by name,
 * sizes two screen rectangles from a saved layout choice and enables one tracking object from a
 * saved camera choice. Update raycasts from the last touch when it lands outside both rectangles,
 * stores the hit vehicle's number in kontrol, and re-applies the matching component pattern every
 * frame. Start does not set kontrol, so nothing is selected until the first tap unless the
 * inspector sets a value.
 */
using System;
using UnityEngine;

public class fm_otobus : MonoBehaviour
{
	public Texture2D foreground;
 
		public GameObject butonlar;
 
			private string mesaj = "";
			
			bool ignoreRaycast= false;
			
			public GameObject otobus1;
			public GameObject otobus2;
			public GameObject tir1;
			public GameObject kamyon1;
			
			public GameObject otobus1_ok;
			public GameObject otobus2_ok;
			public GameObject tir1_ok;
			public GameObject kamyon1_ok;
			public GUISkin yukleniyorSkin;
	/// <summary>
	/// 1 selects tir1, 2 selects kamyon1, 3 selects otobus1 and 4 selects otobus2. 0, the default,
	/// means none is selected. Values outside 0 to 4 match no case and change nothing.
	/// </summary>
	public int kontrol= 0;
	
	public GameObject ImgTrg;
public GameObject UsrDfnTrg;

public int kamera;

Rect sagalan;
Rect solalan;

public Texture texotobus1;
public Texture texotobus2;
public Texture texotobus3;
public Texture texotobus4;
public GameObject otobus_P1;
public GameObject otobus_P2;
public GameObject otobus_P3;
public GameObject otobus_P4;
public GameObject otobus_P5;
int renkney;


//oOo-------------------------------------oOo
// oOo BU ALTTAKİ DEĞİŞKENİ SİLMEYİN. oOo
// oOo------------------------------------oOo
bool degissinmi=new bool();
	void Start ()
	{
		// A "renksecimi" of 1 to 4 chooses the texture for all five parts together. A missing key
		// reads as 0, and 0 or any other value keeps the textures the materials already have.
		renkney=PlayerPrefs.GetInt("renksecimi");
		if (renkney == 1) {
			otobus_P1.renderer.material.mainTexture = texotobus1;
			otobus_P2.renderer.material.mainTexture = texotobus1;
			otobus_P3.renderer.material.mainTexture = texotobus1;
			otobus_P4.renderer.material.mainTexture = texotobus1;
			otobus_P5.renderer.material.mainTexture = texotobus1;
		}
		if (renkney == 2) {
			otobus_P1.renderer.material.mainTexture = texotobus2;
			otobus_P2.renderer.material.mainTexture = texotobus2;
			otobus_P3.renderer.material.mainTexture = texotobus2;
			otobus_P4.renderer.material.mainTexture = texotobus2;
			otobus_P5.renderer.material.mainTexture = texotobus2;
		}
		if (renkney == 3) {
			otobus_P1.renderer.material.mainTexture = texotobus3;
			otobus_P2.renderer.material.mainTexture = texotobus3;
			otobus_P3.renderer.material.mainTexture = texotobus3;
			otobus_P4.renderer.material.mainTexture = texotobus3;
			otobus_P5.renderer.material.mainTexture = texotobus3;
		}
		if (renkney == 4) {
			otobus_P1.renderer.material.mainTexture = texotobus4;
			otobus_P2.renderer.material.mainTexture = texotobus4;
			otobus_P3.renderer.material.mainTexture = texotobus4;
			otobus_P4.renderer.material.mainTexture = texotobus4;
			otobus_P5.renderer.material.mainTexture = texotobus4;
		}
		// Each name must match an active object in the scene. Otherwise Find returns null and the
		// GetComponent calls in Update's switch fail every frame. Each object must also carry its
		// arac_1_ script, an AudioSource and an fm_carpismalar.
		otobus1 = GameObject.Find("otobus1");
		otobus2 = GameObject.Find("otobus2");
		tir1 = GameObject.Find("tir1");
		kamyon1 = GameObject.Find("kamyon1");
		
		// The integer width is divided before the conversion to float. For example, 1920 / 25
		// gives 76, not 76.8, and 1920 takes the large branch: sagalan starts at 1920 - 800 - 76 =
		// 1044 with width 876 and height 400.
		float bosluk = Screen.width / 25; 
			int konsecimi=PlayerPrefs.GetInt("konsecimi");
		// Touch positions are in pixels from the bottom-left corner, so y = 0 puts both areas on
		// the bottom edge. Value 2 puts sagalan right and solalan left, and 1 swaps the sides. Any
		// other value keeps both rects at zero size, which contain no point, so every touch is
		// treated as a tap.
		if(konsecimi==2) {
			if(Screen.width <1900) {
				sagalan =  new Rect (Screen.width-400-bosluk, 0f, 400+bosluk, 200f);
				solalan =  new Rect (0f, 0f, 180, 330);
			}
			else {
				sagalan =  new Rect (Screen.width-800-bosluk, 0f, 800+bosluk, 400f);
				solalan =  new Rect (0f, 0f, 360, 660);
			}
		}
		
		if(konsecimi==1) {
			if(Screen.width <1900) {
				sagalan =  new Rect (0f, 0f, 400+bosluk, 200f);
				solalan =  new Rect (Screen.width-180, 0f, 180, 330);
			}
			else {
				sagalan =  new Rect (0f, 0f, 800+bosluk, 400f);
				solalan =  new Rect (Screen.width-360, 0f, 360, 660);
			}
		}
		
		// Both are turned off first, so a "kamsecimi" of anything other than 1 or 2 leaves both
		// inactive.
		UsrDfnTrg.SetActive(false);
		ImgTrg.SetActive(false);
		
		kamera=PlayerPrefs.GetInt("kamsecimi");
		if(kamera==2) {
		UsrDfnTrg.SetActive(true);
		ImgTrg.SetActive(false);
		}
		if(kamera==1) {
		UsrDfnTrg.SetActive(false);
		ImgTrg.SetActive(true);
		}
		
	}
	
	void Update ()
		{
		// The flag ends up as the result for the last touch, and the raycast uses that same touch.
		foreach (Touch touch in Input.touches) {
    		if (sagalan.Contains(touch.position) || solalan.Contains(touch.position))
			    {
			        degissinmi = false;
			    }
			else 
			    {
			        degissinmi = true;
			    }
		}

		// With no fingers down, degissinmi still holds the last frame's result. The touchCount
		// test keeps that old value from starting a raycast.
		if(degissinmi && Input.touchCount > 0) {
		
			// A time scale of exactly 0 or 0.5 blocks selection. Any other scale allows it.
			if (Time.timeScale!=0.0f && Time.timeScale!=0.5f) {
	 
			Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position );

			RaycastHit hit;

			// Only exact names of the hit transform select a vehicle. Hits on child colliders with
			// other names, or on other objects, keep the current kontrol.
			if (Physics.Raycast(ray, out hit)){

        		if(hit.transform.name=="tir1")
					{
						kontrol=1;
			 		}
		 		if(hit.transform.name=="kamyon1")
					{
						kontrol=2;
			 		}
		 		if(hit.transform.name=="otobus1")
					{
						kontrol=3;
			 		}
				if(hit.transform.name=="otobus2")
					{
						kontrol=4;
			 		}
				}
			 
			}
		}
		
		// Applied on every frame, so the selected vehicle's pattern is forced back even if other
		// scripts toggle these components in between.
		switch (kontrol) {
		// No vehicle is selected here: drive scripts and markers go off, while sounds and
		// fm_carpismalar stay as they were.
		case 0:
			// Both buses use the arac_1_otobus type, so each bus object has its own instance and
			// only the selected bus's instance is enabled.
			tir1.GetComponent<arac_1_tir>().enabled=false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
			otobus1.GetComponent<arac_1_otobus>().enabled=false;
			otobus2.GetComponent<arac_1_otobus>().enabled=false;
			
			tir1_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			otobus1_ok.SetActive(false);
			otobus2_ok.SetActive(false);
			break;
		// In each of cases 1 to 4, the selected vehicle alone has its drive script, its _ok marker
		// and its sound on and its fm_carpismalar off, and the other three are set the other way.
		case 1:
			tir1.GetComponent<arac_1_tir>().enabled=true;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
			otobus1.GetComponent<arac_1_otobus>().enabled=false;
			otobus2.GetComponent<arac_1_otobus>().enabled=false;
			
			tir1_ok.SetActive(true);
			kamyon1_ok.SetActive(false);
			otobus1_ok.SetActive(false);
			otobus2_ok.SetActive(false);
		
		//cekilen araçlarda ses efektini kapatmak
			tir1.GetComponent<AudioSource>().enabled =true;
		kamyon1.GetComponent<AudioSource>().enabled =false;
		otobus1.GetComponent<AudioSource>().enabled =false;
		otobus2.GetComponent<AudioSource>().enabled =false;
		//seçilen araçlarda ki animasyonları kapatmak.
		tir1.GetComponent<fm_carpismalar>().enabled =false;
		kamyon1.GetComponent<fm_carpismalar>().enabled =true;
		otobus1.GetComponent<fm_carpismalar>().enabled =true;
		otobus2.GetComponent<fm_carpismalar>().enabled =true;
			break;
		case 2:
			tir1.GetComponent<arac_1_tir>().enabled=false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=true;
			otobus1.GetComponent<arac_1_otobus>().enabled=false;
			otobus2.GetComponent<arac_1_otobus>().enabled=false;
			
			tir1_ok.SetActive(false);
			kamyon1_ok.SetActive(true);
			otobus1_ok.SetActive(false);
			otobus2_ok.SetActive(false);
		
		//cekilen araçlarda ses efektini kapatmak
			tir1.GetComponent<AudioSource>().enabled =false;
		kamyon1.GetComponent<AudioSource>().enabled =true;
		otobus1.GetComponent<AudioSource>().enabled =false;
		otobus2.GetComponent<AudioSource>().enabled =false;
		//seçilen araçlarda ki animasyonları kapatmak.
		tir1.GetComponent<fm_carpismalar>().enabled =true;
		kamyon1.GetComponent<fm_carpismalar>().enabled =false;
		otobus1.GetComponent<fm_carpismalar>().enabled =true;
		otobus2.GetComponent<fm_carpismalar>().enabled =true;
			break;
		case 3:
			tir1.GetComponent<arac_1_tir>().enabled=false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
			otobus1.GetComponent<arac_1_otobus>().enabled=true;
			otobus2.GetComponent<arac_1_otobus>().enabled=false;
			
			tir1_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			otobus1_ok.SetActive(true);
			otobus2_ok.SetActive(false);
		
		//cekilen araçlarda ses efektini kapatmak
		tir1.GetComponent<AudioSource>().enabled =false;
		kamyon1.GetComponent<AudioSource>().enabled =false;
		otobus1.GetComponent<AudioSource>().enabled =true;
		otobus2.GetComponent<AudioSource>().enabled =false;
		//seçilen araçlarda ki animasyonları kapatmak.
		tir1.GetComponent<fm_carpismalar>().enabled =true;
		kamyon1.GetComponent<fm_carpismalar>().enabled =true;
		otobus1.GetComponent<fm_carpismalar>().enabled =false;
		otobus2.GetComponent<fm_carpismalar>().enabled =true;
			break;
		case 4:
			tir1.GetComponent<arac_1_tir>().enabled=false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
			otobus1.GetComponent<arac_1_otobus>().enabled=false;
			otobus2.GetComponent<arac_1_otobus>().enabled=true;
			
			tir1_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			otobus1_ok.SetActive(false);
			otobus2_ok.SetActive(true);
		
		//cekilen araçlarda ses efektini kapatmak
		tir1.GetComponent<AudioSource>().enabled =false;
		kamyon1.GetComponent<AudioSource>().enabled =false;
		otobus1.GetComponent<AudioSource>().enabled =false;
		otobus2.GetComponent<AudioSource>().enabled =true;
		//seçilen araçlarda ki animasyonları kapatmak.
		tir1.GetComponent<fm_carpismalar>().enabled =true;
		kamyon1.GetComponent<fm_carpismalar>().enabled =true;
		otobus1.GetComponent<fm_carpismalar>().enabled =true;
		otobus2.GetComponent<fm_carpismalar>().enabled =false;
			break;	
		}
		
	}
}
