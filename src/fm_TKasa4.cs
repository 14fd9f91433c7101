/*
 * Lets the player pick which of three vehicles (tirK, tir1 found as tirB, or kamyon1) is driven by
 * tapping it in the scene. Start applies the saved renksecimi texture to ten body parts, looks the
 * vehicles up by name, builds two screen zones where taps are ignored, and shows ImgTrg or
 * UsrDfnTrg according to kamsecimi. Each Update raycasts from a qualifying touch to set kontrol,
 * then a switch reapplies the matching enabled state of every drive script, arrow marker,
 * AudioSource and fm_carpismalar component on each frame.
 */
using UnityEngine;
using System;

public class fm_TKasa4 : MonoBehaviour {

	public Texture2D foreground;
	public GameObject butonlar;
	public GameObject kamyon1;
	public GameObject tir1;
	public GameObject tirK;

	private string mesaj;
	private bool ignoreRaycast;
	public GameObject kamyon1_ok;
	public GameObject tir1_ok;
	public GameObject tirK_ok;
	public GUISkin yukleniyorSkin;
	/// <summary>
	/// Selected vehicle: 1 is tirK, 2 is tir1, 3 is kamyon1, and 0 means none. Start never sets it,
	/// so it begins at its Inspector value.
	/// </summary>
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
	
	private int renkney;
	
	public int kamera;

	/// <summary>
	/// Zones in screen pixels with the origin at bottom-left, the same space as touch positions. If
	/// konsecimi is neither 1 nor 2 they stay zero-sized, contain no point, and so every touch
	/// qualifies.
	/// </summary>
	private Rect sagalan;
	private Rect solalan;
	/// <summary>
	/// Not cleared between frames, so it keeps the last touch's result while no finger is down.
	/// Update therefore also checks touchCount.
	/// </summary>
	private bool degissinmi;
	/// <summary>
	/// Position of the latest touch that fell outside both zones. It is written only when
	/// degissinmi is set to true.
	/// </summary>
	private Vector2 dokunmaKonumu;

	// Use this for initialization
	void Start () {
	
		// GetInt returns 0 for a missing key, so none of the branches run and the parts keep their
		// current textures. The same happens for any value outside 1 to 4.
		renkney = PlayerPrefs.GetInt( "renksecimi" );

		if(renkney == 1)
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
		// Replaces the Inspector references with scene lookups by name. If a name is missing, Find
		// returns null and the switch in Update fails on it.
		kamyon1 = GameObject.Find("kamyon1");
		tir1 = GameObject.Find("tirB");
		tirK = GameObject.Find("tirK");

		// Screen.width and 25 are both ints, so the division truncates before the float
		// conversion: 1280 gives 51, not 51.2.
		float bosluk=Screen.width/25;

		int konkontrol = PlayerPrefs.GetInt ("konsecimi");

		// For konsecimi 2, sagalan is flush with the right edge and solalan sits at the left, and
		// 1 mirrors them. At 1280 wide, sagalan spans x 829 to 1280 and y 0 to 200.
		if(konkontrol == 2){

			// Screens 1900 pixels or wider get zones of double size.
			if(Screen.width < 1900){
				sagalan = new Rect(Screen.width-400-bosluk, 0, 400+bosluk, 200);                    
				solalan = new Rect(0, 0, 180, 330);
			}
			else{
				sagalan = new Rect(Screen.width-800-bosluk, 0, 800+bosluk, 400);                    
				solalan = new Rect(0, 0, 360, 660);
			}

		}
		

		if(konkontrol == 1){


			if(Screen.width < 1900){
				sagalan = new Rect(0, 0, 400+bosluk, 200);
				solalan = new Rect(Screen.width-180,0, 180, 330);
			}
			else{
				sagalan = new Rect(0, 0, 800+bosluk, 400);
				solalan = new Rect(Screen.width-360,0, 360, 660);
			}


		}

		// Both objects are switched off first, so a kamsecimi other than 1 or 2 leaves both
		// inactive.
		UsrDfnTrg.SetActive( false );
		ImgTrg.SetActive( false );
		
		kamera = PlayerPrefs.GetInt( "kamsecimi" );
		if( kamera == 2 )
		{
			UsrDfnTrg.SetActive( true );
			ImgTrg.SetActive( false );
		}
		
		if( kamera == 1 )
		{
			UsrDfnTrg.SetActive( false );
			ImgTrg.SetActive( true );
		}
	}
	
	// Update is called once per frame
	void Update () {



		// Each touch overwrites the flag, so only the last touch in Input.touches decides. A tap
		// outside the zones is cancelled by a later touch inside one.
		foreach( Touch touch in Input.touches ){
			if(sagalan.Contains (touch.position) || solalan.Contains (touch.position)) {
				degissinmi =false;
			}
			else{
				degissinmi=true;
				dokunmaKonumu = touch.position;
			}
		}

		if(degissinmi == true && Input.touchCount > 0){

			// No raycast happens while timeScale is exactly 0 or 0.5.
			if(Time.timeScale != 0 && Time.timeScale !=0.5f){

			// The ray uses the position of the touch that set the flag.
			Ray ray = Camera.main.ScreenPointToRay(dokunmaKonumu);
			RaycastHit hit;
			
			// Only the nearest collider is checked, by its transform name. A hit on any other
			// object keeps the current kontrol, and both tirK and tirKasa map to 1.
			if(Physics.Raycast(ray, out hit))
			{
 				if(hit.transform.name == "tirK" || hit.transform.name == "tirKasa"){ 
					kontrol=1;

				}

				if(hit.transform.name == "tirB"){
					kontrol=2;
					
					
				}
				
				if(hit.transform.name == "kamyon1"){
					kontrol=3;
					
					
				}

			}

		}
		}
		// This runs every frame, not only when kontrol changes. Case 0 turns off the drive scripts
		// and arrows but leaves AudioSource and fm_carpismalar as they were, and values above 3
		// change nothing.
		switch(kontrol){
			
			
			
			
			
		case 0:
			
			tirK.GetComponent<arac_1_tir>().enabled = false;
			tir1.GetComponent<arac_1_tir>().enabled = false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			
			tirK_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			tir1_ok.SetActive(false);
			
			break;
			
			

			
		// The chosen vehicle gets its drive script, arrow and audio. Its fm_carpismalar is turned
		// off while the other two keep theirs on, and cases 2 and 3 follow the same pattern.
		case 1:
			
			tirK.GetComponent<arac_1_tir>().enabled = true;
			tir1.GetComponent<arac_1_tir>().enabled = false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			
			
			tirK_ok.SetActive(true);
			kamyon1_ok.SetActive(false);
			tir1_ok.SetActive(false);
			
			
			tirK.GetComponent<AudioSource>().enabled = true;
			tir1.GetComponent<AudioSource>().enabled = false;
			kamyon1.GetComponent<AudioSource>().enabled = false;
			
			tirK.GetComponent<fm_carpismalar>().enabled = false;
			tir1.GetComponent<fm_carpismalar>().enabled = true;
			kamyon1.GetComponent<fm_carpismalar>().enabled = true;
			
			break;
			
			
			
			
			
			
			
		case 2:
			
			
			tirK.GetComponent<arac_1_tir>().enabled = false;
			tir1.GetComponent<arac_1_tir>().enabled = true;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			
			tirK_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			tir1_ok.SetActive(true);
			
			
			tirK.GetComponent<AudioSource>().enabled = false;
			tir1.GetComponent<AudioSource>().enabled = true;
			kamyon1.GetComponent<AudioSource>().enabled = false;
			
			
			tirK.GetComponent<fm_carpismalar>().enabled = true;
			tir1.GetComponent<fm_carpismalar>().enabled = false;
			kamyon1.GetComponent<fm_carpismalar>().enabled = true;
			
			break;
			
			
			
			
			
			
			
		case 3:
			
			
			
			
			
			
			
			tirK.GetComponent<arac_1_tir>().enabled = false;
			tir1.GetComponent<arac_1_tir>().enabled = false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = true;
			
			
			tirK_ok.SetActive(false);
			kamyon1_ok.SetActive(true);
			tir1_ok.SetActive(false);
			
			
			tirK.GetComponent<AudioSource>().enabled = false;
			tir1.GetComponent<AudioSource>().enabled = false;
			kamyon1.GetComponent<AudioSource>().enabled = true;
			
			
			tirK.GetComponent<fm_carpismalar>().enabled = true;
			tir1.GetComponent<fm_carpismalar>().enabled = true;
			kamyon1.GetComponent<fm_carpismalar>().enabled = false;
			
			break;
			
			
			



		}
	}
}
