/*
 * Lets the player switch control between two trucks by tapping either a truck or its kasa-named
 * part. Start finds the trucks by name, builds the same control rectangles as the six-vehicle
 * level and picks the camera target from kamsecimi. Each Update may pick a truck with a raycast
 * from a touch outside those rectangles. It then re-applies the drive script, arrow, sound and
 * collision state for kontrol.
 */
using UnityEngine;

public class Level51_Kontrol : MonoBehaviour {

	public   Texture2D foreground ;
	public   GameObject butonlar;
	public   GameObject tirkasa1 ;
	public   GameObject tirkasa2 ;

	private string mesaj;
	private bool ignoreRaycast = false;

	public  GameObject tirkasa1_ok ;
	public  GameObject tirkasa2_ok ;

	public GUISkin yukleniyorSkin ;


	public int kontrol ;
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	public int kamera ;

	private Rect sagalan;
	private Rect solalan;
	private bool degissinmi = false;
	
	void Start ()
	{
		// The fields are named tirkasa but are filled from the scene objects named kamyon1 and
		// kamyon2, replacing any inspector assignment.
		tirkasa1 = GameObject.Find("kamyon1");
		tirkasa2 = GameObject.Find("kamyon2");


		float bosluk =	Screen.width/25;
		int konsecimi = PlayerPrefs.GetInt("konsecimi");
		
		if(konsecimi == 2)
		{
			if(Screen.width < 1900)
			{
				sagalan = new Rect(Screen.width-400-bosluk,0,400+bosluk,200);
				solalan= new Rect(0,0,180,330);
			}
			else
			{
				sagalan = new Rect(Screen.width-800-bosluk,0,800+bosluk,400);
				solalan= new Rect(0,0,360,660);
			}
		}
		
		if(konsecimi == 1)
		{
			if(Screen.width < 1900)
			{
				sagalan = new Rect(0,0,400+bosluk,200);
				solalan= new Rect(Screen.width-180,0,180,330);
			}
			else
			{
				sagalan = new Rect(0,0,800+bosluk,400);
				solalan= new Rect(Screen.width-360,0,360,660);
			}
		}

		UsrDfnTrg.SetActive (false);
		ImgTrg.SetActive (false);

		kamera = PlayerPrefs.GetInt ("kamsecimi");
		if (kamera == 2)
		{
			UsrDfnTrg.SetActive (true);
			ImgTrg.SetActive (false);
		}
		if(kamera == 1)
		{
			UsrDfnTrg.SetActive (false);
			ImgTrg.SetActive (true);
		}


	}

	
	void Update()
	{
		// Each touch overwrites degissinmi, so only the last touch in the list decides whether a
		// selection may happen.
		foreach(Touch touch in Input.touches)
		{
			if(sagalan.Contains(touch.position)|| solalan.Contains(touch.position))
			{
				degissinmi = false;
			}
			else
			{
				degissinmi = true;
			}
		}
		
		if(degissinmi == true && Input.touchCount > 0)
		{
			if(Time.timeScale != 0 && Time.timeScale != 0.5f)
			{
				// The ray uses the last touch, the same one that set degissinmi.
				Ray ray = Camera.main.ScreenPointToRay ( Input.GetTouch(Input.touchCount - 1).position);	
				
				RaycastHit hit;
				if ( Physics.Raycast (ray, out hit))
				{
					// A hit on either the truck itself or the object named with the kasa suffix
					// selects it. Any other name leaves kontrol unchanged.
					if(hit.transform.name == "kamyon1" || hit.transform.name == "kamyon1kasa")
					{
						kontrol = 1;
					}
					if(hit.transform.name == "kamyon2" || hit.transform.name == "kamyon2kasa")
					{
						kontrol = 2;
					}
				}
			}
			
		}



		switch(kontrol)
		{
			
		// As in the six-vehicle level, 0 turns off only the drive scripts and arrows, and values
		// other than 0, 1 or 2 change nothing.
		case 0:
			tirkasa1.GetComponent<arac_1_kamyon>().enabled = false;
			tirkasa2.GetComponent<arac_1_kamyon>().enabled = false;

			tirkasa1_ok.SetActive(false);
			tirkasa2_ok.SetActive(false);
			
			break;
			
		case 1:
			tirkasa1.GetComponent<arac_1_kamyon>().enabled = true;
			tirkasa2.GetComponent<arac_1_kamyon>().enabled = false;

			tirkasa1_ok.SetActive(true);
			tirkasa2_ok.SetActive(false);
			
			tirkasa1.GetComponent<AudioSource>().enabled = true;
			tirkasa2.GetComponent<AudioSource>().enabled = false;

			tirkasa1.GetComponent<carpismalar>().enabled = false;
			tirkasa2.GetComponent<carpismalar>().enabled = true;

			break;
			
		case 2:
			tirkasa1.GetComponent<arac_1_kamyon>().enabled = false;
			tirkasa2.GetComponent<arac_1_kamyon>().enabled = true;

			tirkasa1_ok.SetActive(false);
			tirkasa2_ok.SetActive(true);
			
			tirkasa1.GetComponent<AudioSource>().enabled = false;
			tirkasa2.GetComponent<AudioSource>().enabled = true;
			
			tirkasa1.GetComponent<carpismalar>().enabled = true;
			tirkasa2.GetComponent<carpismalar>().enabled = false;
			break;


		}
	}
	
}
