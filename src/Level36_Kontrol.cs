/*
 * Lets a touch choose which of six trucks in the scene is driven, and keeps at most one truck's
 * driving script, marker object and audio switched on. Start finds the trucks by name, builds two
 * screen rectangles from a stored side choice and the screen width, and picks one of two target
 * objects from a stored camera choice. Each Update checks the touches against those rectangles,
 * raycasts the last touch unless time is stopped or halved, and turns the name of the hit object
 * into a number in kontrol. A switch on that number then re-applies enabled states to every truck
 * each frame, so a choice holds until another truck is hit.
 */
using UnityEngine;

public class Level36_Kontrol : MonoBehaviour {
	public Texture2D foreground;
	public GameObject butonlar;
	/// <summary>
	/// Start replaces whatever the Inspector assigned here with GameObject.Find results; a name
	/// missing from the scene leaves a null field, and the GetComponent calls in Update then throw
	/// every frame.
	/// </summary>
	public GameObject minikamyon1,minikamyon2,minikamyon3,kamyon1,kamyon2,kamyon3;
	private string mesaj;
	private bool ignoreRaycast;
	/// <summary>
	/// Paired one-to-one with the six trucks; the switch activates only the marker of the selected
	/// truck.
	/// </summary>
	public GameObject minikamyon1_ok,minikamyon2_ok,minikamyon3_ok,kamyon1_ok,kamyon2_ok,kamyon3_ok;
	public  GUISkin yukleniyorSkin;

	/// <summary>
	/// 0 selects nothing, 1 to 3 select minikamyon1 to minikamyon3 and 4 to 6 select kamyon1 to
	/// kamyon3; any other value matches no case, so the last applied states stay as they are.
	/// </summary>
	public int kontrol;

	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	
	public int kamera;

	/// <summary>
	/// Screen areas in pixels, with the origin at the bottom-left like Touch.position, where a
	/// touch never selects a truck; if konsecimi is neither 1 nor 2 they stay zero-sized and
	/// exclude nothing.
	/// </summary>
	Rect sagalan;
	Rect solalan;
	/// <summary>
	/// Keeps its value across frames, so Update also requires touchCount &gt; 0 before acting on
	/// it.
	/// </summary>
	bool degissinmi;

	void Start()
	{
		minikamyon1 	= GameObject.Find("minikamyon1");
		minikamyon2 	= GameObject.Find("minikamyon2");
		minikamyon3 	= GameObject.Find("minikamyon3");
		kamyon1		= GameObject.Find("kamyon1");
		kamyon2		= GameObject.Find("kamyon2");
		kamyon3		= GameObject.Find("kamyon3");
		
		
		
		// The division is done on integers before the float conversion, so 1280 / 25 gives 51, not
		// 51.2.
		float bosluk=Screen.width/25;
		int kon=PlayerPrefs.GetInt("konsecimi");
		
		//sag
		if(kon==2)
		{
			// At 1900 pixels wide and above, both areas double in size.
			if(Screen.width<1900)
			{
				// For a 1280-wide screen this gives x = 1280 - 400 - 51 = 829 and width 451, so
				// the area reaches the right edge and covers the bottom 200 pixels.
				sagalan = new Rect((Screen.width-400)-bosluk,0,400+bosluk,200);
				solalan = new Rect(0,0,180,330);	
			}
			else
			{
				sagalan = new Rect((Screen.width-800)-bosluk,0,800+bosluk,400);
				solalan = new Rect(0,0,360,660);				
			}
			
			
		}
		
		//sol
		if(kon==1)
		{
			// The mirror of the kon == 2 layout: sagalan sits at the left edge and solalan at the
			// right, despite the names.
			if(Screen.width<1900)
			{
				sagalan = new Rect(0,0,400+bosluk,200);
				solalan = new Rect(Screen.width-180,0,180,330);	
			}
			else
			{
				sagalan = new Rect(0,0,800+bosluk,400);
				solalan = new Rect(Screen.width-360,0,360,660);				
			}

		}
		
		
		
		// Both are switched off first, so a kamsecimi value other than 1 or 2 leaves both
		// inactive.
		UsrDfnTrg.SetActive(false);
		ImgTrg.SetActive(false);
		
		kamera = PlayerPrefs.GetInt("kamsecimi");
		if(kamera==2)
		{
			UsrDfnTrg.SetActive(true);
			ImgTrg.SetActive(false);			
		}
		
		if(kamera==1)
		{
			UsrDfnTrg.SetActive(false);
			ImgTrg.SetActive(true);
		}
		
		
	}
	
	void Update()
	{
		
		// Each touch overwrites the flag, so only the last touch in the list decides whether a
		// raycast happens.
		foreach (Touch touch in Input.touches)
		{
			if(sagalan.Contains(touch.position) || solalan.Contains(touch.position))
			{
				degissinmi=false;
			}	
			else
			{
				degissinmi=true;
			}
				
			
		}
		
		
		
		
		if(degissinmi && Input.touchCount > 0)
		{
			// While timeScale is 0 or 0.5 no new selection is made, but the switch below still
			// runs and keeps the current one.
			if(Time.timeScale!=0 &&Time.timeScale!=0.5f)
			{


		          // The last touch is raycast, the same one that set the flag.
		          Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);

					
				// The raycast has no distance or layer mask, so the nearest collider along the ray
				// is hit; hit.transform is the rigidbody's transform if there is one, otherwise
				// the collider's. Its name must match one of these exact strings, or kontrol is
				// left unchanged.
				RaycastHit hit;


 			


		      
		         	 if (Physics.Raycast(ray, out hit)) 


		      	{
		      	 if(hit.transform.name=="minikamyon1"){ 	kontrol=1;  }
		      	 if(hit.transform.name=="minikamyon2"){ 	kontrol=2;  }  
		       	 if(hit.transform.name=="minikamyon3"){ 	kontrol=3; }
		        	if(hit.transform.name=="kamyon1"){ kontrol=4; 	}
		      	    if(hit.transform.name=="kamyon2"){ kontrol=5; 	}    
		      	    if(hit.transform.name=="kamyon3"){ kontrol=6;}
		      }
			      
		  	

			}
		}
		
		
	// Runs every frame, touch or not, and repeats every GetComponent lookup; each truck must carry
	// the driving component for its kind, an AudioSource and carpismalar.
	switch(kontrol)
	{
		//hicbiri
		case 0:

				// Turns off driving scripts and markers only; the AudioSource and carpismalar
				// components keep whatever state the scene or the last selection gave them.
				minikamyon1.GetComponent<arac_1_minikamyon>().enabled=false;
				minikamyon2.GetComponent<arac_1_minikamyon>().enabled=false;
				minikamyon3.GetComponent<arac_1_minikamyon>().enabled=false;
				kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
				kamyon2.GetComponent<arac_1_kamyon>().enabled=false;
				kamyon3.GetComponent<arac_1_kamyon>().enabled=false;
				minikamyon1_ok.SetActive(false);
				minikamyon2_ok.SetActive(false);
				minikamyon3_ok.SetActive(false);
				kamyon1_ok.SetActive(false);
				kamyon2_ok.SetActive(false);
				kamyon3_ok.SetActive(false);
			
			break;

		//minikamyon1
		case 1:
			// Every selection case follows one pattern: the chosen truck gets its driving script,
			// marker and AudioSource on and its carpismalar off, while the other five get the
			// reverse. Minikamyon objects use arac_1_minikamyon and kamyon objects use
			// arac_1_kamyon.
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled=true;
			minikamyon2.GetComponent<arac_1_minikamyon>().enabled=false;
			minikamyon3.GetComponent<arac_1_minikamyon>().enabled=false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
			kamyon2.GetComponent<arac_1_kamyon>().enabled=false;
			kamyon3.GetComponent<arac_1_kamyon>().enabled=false;
			minikamyon1_ok.SetActive(true);
			minikamyon2_ok.SetActive(false);
			minikamyon3_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			kamyon2_ok.SetActive(false);
			kamyon3_ok.SetActive(false);
			
			// Only the selected truck's AudioSource stays enabled, so only its sound plays.
			minikamyon1.GetComponent<AudioSource>().enabled=true;
			minikamyon2.GetComponent<AudioSource>().enabled=false;
			minikamyon3.GetComponent<AudioSource>().enabled=false;
			kamyon1.GetComponent<AudioSource>().enabled=false;
			kamyon2.GetComponent<AudioSource>().enabled=false;
			kamyon3.GetComponent<AudioSource>().enabled=false;
			
			
			// carpismalar is disabled on the selected truck alone and enabled on all the others.
			minikamyon1.GetComponent<carpismalar>().enabled=false;
			minikamyon2.GetComponent<carpismalar>().enabled=true;
			minikamyon3.GetComponent<carpismalar>().enabled=true;
			kamyon1.GetComponent<carpismalar>().enabled=true;
			kamyon2.GetComponent<carpismalar>().enabled=true;
			kamyon3.GetComponent<carpismalar>().enabled=true;			
			break;

		//minikamyon2
		case 2:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled=false;
			minikamyon2.GetComponent<arac_1_minikamyon>().enabled=true;
			minikamyon3.GetComponent<arac_1_minikamyon>().enabled=false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
			kamyon2.GetComponent<arac_1_kamyon>().enabled=false;
			kamyon3.GetComponent<arac_1_kamyon>().enabled=false;
			minikamyon1_ok.SetActive(false);
			minikamyon2_ok.SetActive(true);
			minikamyon3_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			kamyon2_ok.SetActive(false);
			kamyon3_ok.SetActive(false);
			
			
			

			minikamyon1.GetComponent<AudioSource>().enabled=false;
			minikamyon2.GetComponent<AudioSource>().enabled=true;
			minikamyon3.GetComponent<AudioSource>().enabled=false;
			kamyon1.GetComponent<AudioSource>().enabled=false;
			kamyon2.GetComponent<AudioSource>().enabled=false;
			kamyon3.GetComponent<AudioSource>().enabled=false;			
			
			
			
			minikamyon1.GetComponent<carpismalar>().enabled=true;
			minikamyon2.GetComponent<carpismalar>().enabled=false;
			minikamyon3.GetComponent<carpismalar>().enabled=true;
			kamyon1.GetComponent<carpismalar>().enabled=true;
			kamyon2.GetComponent<carpismalar>().enabled=true;
			kamyon3.GetComponent<carpismalar>().enabled=true;			
			break;

		//minikamyon3
		case 3:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled=false;
			minikamyon2.GetComponent<arac_1_minikamyon>().enabled=false;
			minikamyon3.GetComponent<arac_1_minikamyon>().enabled=true;	
			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
			kamyon2.GetComponent<arac_1_kamyon>().enabled=false;
			kamyon3.GetComponent<arac_1_kamyon>().enabled=false;
			minikamyon1_ok.SetActive(false);
			minikamyon2_ok.SetActive(false);
			minikamyon3_ok.SetActive(true);
			kamyon1_ok.SetActive(false);
			kamyon2_ok.SetActive(false);
			kamyon3_ok.SetActive(false);
			
			
			minikamyon1.GetComponent<AudioSource>().enabled=false;
			minikamyon2.GetComponent<AudioSource>().enabled=false;
			minikamyon3.GetComponent<AudioSource>().enabled=true;
			kamyon1.GetComponent<AudioSource>().enabled=false;
			kamyon2.GetComponent<AudioSource>().enabled=false;
			kamyon3.GetComponent<AudioSource>().enabled=false;
			
			
			minikamyon1.GetComponent<carpismalar>().enabled=true;
			minikamyon2.GetComponent<carpismalar>().enabled=true;
			minikamyon3.GetComponent<carpismalar>().enabled=false;
			kamyon1.GetComponent<carpismalar>().enabled=true;
			kamyon2.GetComponent<carpismalar>().enabled=true;
			kamyon3.GetComponent<carpismalar>().enabled=true;			
			break;

		//kamyon1
		case 4:
			// From here on the driven truck is a kamyon, so arac_1_kamyon is the component that
			// gets enabled.
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled=false;
			minikamyon2.GetComponent<arac_1_minikamyon>().enabled=false;
			minikamyon3.GetComponent<arac_1_minikamyon>().enabled=false;	
			kamyon1.GetComponent<arac_1_kamyon>().enabled=true;
			kamyon2.GetComponent<arac_1_kamyon>().enabled=false;
			kamyon3.GetComponent<arac_1_kamyon>().enabled=false;
			minikamyon1_ok.SetActive(false);
			minikamyon2_ok.SetActive(false);
			minikamyon3_ok.SetActive(false);
			kamyon1_ok.SetActive(true);
			kamyon2_ok.SetActive(false);
			kamyon3_ok.SetActive(false);
			
			
			minikamyon1.GetComponent<AudioSource>().enabled=false;
			minikamyon2.GetComponent<AudioSource>().enabled=false;
			minikamyon3.GetComponent<AudioSource>().enabled=false;
			kamyon1.GetComponent<AudioSource>().enabled=true;
			kamyon2.GetComponent<AudioSource>().enabled=false;
			kamyon3.GetComponent<AudioSource>().enabled=false;
			
			
			// kamyon1 drops its carpismalar, and the three minikamyons and the other two kamyons
			// keep theirs.
			minikamyon1.GetComponent<carpismalar>().enabled=true;
			minikamyon2.GetComponent<carpismalar>().enabled=true;
			minikamyon3.GetComponent<carpismalar>().enabled=true;
			kamyon1.GetComponent<carpismalar>().enabled=false;
			kamyon2.GetComponent<carpismalar>().enabled=true;
			kamyon3.GetComponent<carpismalar>().enabled=true;			
			
			break;

		//kamyon2
		case 5:
			// Same pattern with kamyon2 as the driven truck.
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled=false;
			minikamyon2.GetComponent<arac_1_minikamyon>().enabled=false;
			minikamyon3.GetComponent<arac_1_minikamyon>().enabled=false;	
			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
			kamyon2.GetComponent<arac_1_kamyon>().enabled=true;
			kamyon3.GetComponent<arac_1_kamyon>().enabled=false;
			minikamyon1_ok.SetActive(false);
			minikamyon2_ok.SetActive(false);
			minikamyon3_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			kamyon2_ok.SetActive(true);
			kamyon3_ok.SetActive(false);
			
			minikamyon1.GetComponent<AudioSource>().enabled=false;
			minikamyon2.GetComponent<AudioSource>().enabled=false;
			minikamyon3.GetComponent<AudioSource>().enabled=false;
			kamyon1.GetComponent<AudioSource>().enabled=false;
			kamyon2.GetComponent<AudioSource>().enabled=true;
			kamyon3.GetComponent<AudioSource>().enabled=false;
			
			// Only kamyon2's carpismalar is disabled here.
			minikamyon1.GetComponent<carpismalar>().enabled=true;
			minikamyon2.GetComponent<carpismalar>().enabled=true;
			minikamyon3.GetComponent<carpismalar>().enabled=true;
			kamyon1.GetComponent<carpismalar>().enabled=true;
			kamyon2.GetComponent<carpismalar>().enabled=false;
			kamyon3.GetComponent<carpismalar>().enabled=true;			
			break;

		//kamyon3
		case 6:
			// Same pattern with kamyon3, the last of the six trucks, as the driven truck.
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled=false;
			minikamyon2.GetComponent<arac_1_minikamyon>().enabled=false;
			minikamyon3.GetComponent<arac_1_minikamyon>().enabled=false;	
			kamyon1.GetComponent<arac_1_kamyon>().enabled=false;
			kamyon2.GetComponent<arac_1_kamyon>().enabled=false;
			kamyon3.GetComponent<arac_1_kamyon>().enabled=true;
			minikamyon1_ok.SetActive(false);
			minikamyon2_ok.SetActive(false);
			minikamyon3_ok.SetActive(false);
			kamyon1_ok.SetActive(false);
			kamyon2_ok.SetActive(false);
			kamyon3_ok.SetActive(true);
			
			minikamyon1.GetComponent<AudioSource>().enabled=false;
			minikamyon2.GetComponent<AudioSource>().enabled=false;
			minikamyon3.GetComponent<AudioSource>().enabled=false;
			kamyon1.GetComponent<AudioSource>().enabled=false;
			kamyon2.GetComponent<AudioSource>().enabled=false;
			kamyon3.GetComponent<AudioSource>().enabled=true;
			
			
			// Only kamyon3's carpismalar is disabled; a later hit on another truck changes
			// kontrol, and the next frame hands every state over to that truck.
			minikamyon1.GetComponent<carpismalar>().enabled=true;
			minikamyon2.GetComponent<carpismalar>().enabled=true;
			minikamyon3.GetComponent<carpismalar>().enabled=true;
			kamyon1.GetComponent<carpismalar>().enabled=true;
			kamyon2.GetComponent<carpismalar>().enabled=true;
			kamyon3.GetComponent<carpismalar>().enabled=false;			
			break;
		}

	}
}
