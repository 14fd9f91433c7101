/*
 * Lets the player pick which of hback1, sedan1 or pickup1 is driven by tapping it. Start applies
 * the saved renksecimi texture to four body parts, finds the vehicles by name, builds the ignored
 * screen zones from konsecimi, and shows ImgTrg or UsrDfnTrg from kamsecimi. Start also selects
 * hback1, and each Update turns a tap outside the zones into a raycast whose hit name sets
 * kontrol, then reapplies every vehicle's component states.
 */
using UnityEngine;
using System;

public class fm_hback : MonoBehaviour {

public Texture2D foreground;
public GameObject butonlar;
public GameObject hback1;
public GameObject sedan1;
public GameObject pickup1;


	private string mesaj;

	private bool ignoreRaycast;

	public Texture texhback1;
	public Texture texhback2;
	public Texture texhback3;
	public Texture texhback4;

	public GameObject hback_P1;
	public GameObject hback_P2;
	public GameObject hback_P3;
	public GameObject hback_P4;
	
	private int renkney;

	public GameObject hback1_ok;
	public GameObject sedan1_ok;
	public GameObject pickup1_ok;

public GUISkin yukleniyorSkin;

	public int kontrol;

	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;

	public int kamera;

	private Rect sagalan;
	private Rect solalan;
	/// <summary>
	/// Keeps its value across frames when there are no touches, which is why Update also checks
	/// touchCount.
	/// </summary>
	private bool degissinmi;

	// Use this for initialization
	void Start () {
	
		// A missing key reads as 0, so no branch runs and the four parts keep their textures.
		// Values outside 1 to 4 behave the same way.
		renkney = PlayerPrefs.GetInt( "renksecimi" );
				
		if(renkney == 1)
		{
			hback_P1.renderer.material.mainTexture = texhback1;
			hback_P2.renderer.material.mainTexture = texhback1;
			hback_P3.renderer.material.mainTexture = texhback1;
			hback_P4.renderer.material.mainTexture = texhback1;
		}

		if(renkney == 2)
		{
			hback_P1.renderer.material.mainTexture = texhback2;
			hback_P2.renderer.material.mainTexture = texhback2;
			hback_P3.renderer.material.mainTexture = texhback2;
			hback_P4.renderer.material.mainTexture = texhback2;
		}

		if(renkney == 3)
		{
			hback_P1.renderer.material.mainTexture = texhback3;
			hback_P2.renderer.material.mainTexture = texhback3;
			hback_P3.renderer.material.mainTexture = texhback3;
			hback_P4.renderer.material.mainTexture = texhback3;
		}

		if(renkney == 4)
		{
			hback_P1.renderer.material.mainTexture = texhback4;
			hback_P2.renderer.material.mainTexture = texhback4;
			hback_P3.renderer.material.mainTexture = texhback4;
			hback_P4.renderer.material.mainTexture = texhback4;
		}

		// Overwrites the Inspector references. A name not found in the scene yields null, which
		// the switch in Update then dereferences.
		sedan1 = GameObject.Find("sedan1");
		pickup1 = GameObject.Find("pickup1");
		hback1 = GameObject.Find("hback1");

		// Integer division happens before the float conversion: a width of 1280 gives 51.
		float bosluk=Screen.width/25;

		int konkontrol = PlayerPrefs.GetInt ("konsecimi");
		
		// For konsecimi 2 the sagalan zone hugs the right edge and solalan the left, and 1 swaps
		// sides. Widths of 1900 and above double both zones, and any other konsecimi leaves
		// zero-sized zones that block no touch.
		if(konkontrol == 2){
			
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
		// Selecting hback1 here means its drive script, arrow and audio are on from the first
		// frame, without a tap.
		kontrol=1;

		
		// Clearing both first means a kamsecimi other than 1 or 2 leaves both inactive.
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

		// Only the last touch in Input.touches decides the flag, since each iteration overwrites
		// it.
		foreach( Touch touch in Input.touches ){
			if(sagalan.Contains (touch.position) || solalan.Contains (touch.position)) {
				degissinmi=false;
			}
			else
				degissinmi=true;
		}
		if(degissinmi == true && Input.touchCount > 0){

			if(Time.timeScale != 0 && Time.timeScale !=0.5f){
			// Index touchCount - 1 is the same last touch that set the flag in the loop above,
			// because Input.touches and GetTouch share indexing.
			Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);
			RaycastHit hit;
			
			// Only the nearest collider's name counts. Any other hit leaves kontrol unchanged.
			if(Physics.Raycast(ray, out hit))
			{
								
				if(hit.transform.name == "hback1"){
					kontrol=1;

				}
				
				if(hit.transform.name == "sedan1"){
					kontrol=2;

				}
				
				if(hit.transform.name == "pickup1"){
					kontrol=3;

				}
				
			}

		}
		}

		// This is reapplied every frame. Case 0 disables only the drive scripts and arrows, and
		// values above 3 change nothing.
		switch(kontrol){
			
		case 0:
			
			hback1.GetComponent<arac_1_hback>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			pickup1.GetComponent<arac_1_pickup>().enabled = false;
			
			hback1_ok.SetActive (false);
			sedan1_ok.SetActive (false);
			pickup1_ok.SetActive (false);
			
			break;
			
			
		// The selected vehicle gets its drive script, arrow and audio, and has its own
		// fm_carpismalar turned off while the other two stay on. Cases 2 and 3 mirror this.
		case 1:
			
			hback1.GetComponent<arac_1_hback>().enabled = true;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			pickup1.GetComponent<arac_1_pickup>().enabled = false;

			hback1_ok.SetActive (true);
			sedan1_ok.SetActive (false);
			pickup1_ok.SetActive (false);

			hback1.GetComponent<AudioSource>().enabled = true;
			sedan1.GetComponent<AudioSource>().enabled = false;
			pickup1.GetComponent<AudioSource>().enabled = false;

			hback1.GetComponent<fm_carpismalar>().enabled = false;
			sedan1.GetComponent<fm_carpismalar>().enabled = true;
			pickup1.GetComponent<fm_carpismalar>().enabled = true;
			
			break;
			
			
		case 2:

			hback1.GetComponent<arac_1_hback>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = true;
			pickup1.GetComponent<arac_1_pickup>().enabled = false;
			
			hback1_ok.SetActive (false);
			sedan1_ok.SetActive (true);
			pickup1_ok.SetActive (false);
			
			hback1.GetComponent<AudioSource>().enabled = false;
			sedan1.GetComponent<AudioSource>().enabled = true;
			pickup1.GetComponent<AudioSource>().enabled = false;
			
			
			hback1.GetComponent<fm_carpismalar>().enabled = true;
			sedan1.GetComponent<fm_carpismalar>().enabled = false;
			pickup1.GetComponent<fm_carpismalar>().enabled = true;
			
			break;
			
			
		case 3:
			
			hback1.GetComponent<arac_1_hback>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			pickup1.GetComponent<arac_1_pickup>().enabled = true;

			hback1_ok.SetActive (false);
			sedan1_ok.SetActive (false);
			pickup1_ok.SetActive (true);
			
			hback1.GetComponent<AudioSource>().enabled = false;
			sedan1.GetComponent<AudioSource>().enabled = false;
			pickup1.GetComponent<AudioSource>().enabled = true;
			
			
			hback1.GetComponent<fm_carpismalar>().enabled = true;
			sedan1.GetComponent<fm_carpismalar>().enabled = true;
			pickup1.GetComponent<fm_carpismalar>().enabled = false;
			
			break;

		}
	}
}
