/*
 * Lets the player switch among three vehicles, minikamyon1, minibus and klasik, by tapping them,
 * and reapplies the choice every frame. Start finds the vehicles by name, places two
 * touch-exclusion rectangles by the konsecimi preference and screen width, selects klasik and
 * activates one tracking target from kamsecimi. Update raycasts a touch that lands outside both
 * rectangles, unless time scale is 0 or 0.5, and maps the hit name to kontrol. A switch then turns
 * on the chosen vehicle's control component, marker and AudioSource and turns off its carpismalar,
 * while the other two get the opposite.
 */
using System.Linq;
using UnityEngine;
using Vuforia;
using System;

public class Level27_Kontrol : MonoBehaviour {

	public Texture2D foreground;
	public GameObject butonlar;
	public GameObject minikamyon1;
	public GameObject minibus;
	public GameObject klasik;
	private string mesaj;
	private bool ignoreRaycast = false;
	public GameObject minikamyon1_ok;
	public GameObject minibus_ok;
	public GameObject klasik_ok;
	public GUISkin yukleniyorSkin;

	/// <summary>
	/// Selection index here: 1 minikamyon1, 2 minibus, 3 klasik, 0 none. The numbers differ from
	/// the six-vehicle level, where minibus is 4 and klasik is 5.
	/// </summary>
	public int kontrol;
	
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;

	public int kamera;

	private Rect sagalan;
	private Rect solalan;

	private bool degissinmi;

	void Start() 
	{
		klasik = GameObject.Find("klasik");
		minibus = GameObject.Find("minibus");
		minikamyon1 = GameObject.Find("minikamyon1");

		// On a 1920-pixel-wide screen bosluk is 76 and the large layout applies, so with konsecimi
		// 2 sagalan spans x 1044 to 1920 with height 400.
		var bosluk = Screen.width / 25; 

		int konsecimi = PlayerPrefs.GetInt("konsecimi");
		if(konsecimi == 2)
		{
			if(Screen.width < 1900)
			{
				sagalan = new Rect(Screen.width - 400 - bosluk, 0, 400 + bosluk, 200);
				solalan = new Rect(0, 0, 180, 330);
			}
			else
			{
				sagalan = new Rect(Screen.width - 800 - bosluk, 0, 800 + bosluk, 400);
				solalan = new Rect(0, 0, 360, 660);
			}
		}
		if(konsecimi == 1)
		{
			if(Screen.width < 1900)
			{
				sagalan = new Rect(0, 0, 400 + bosluk, 200);
				solalan = new Rect(Screen.width - 180, 0, 180, 330);
			}
			else
			{
				sagalan = new Rect(0, 0, 800 + bosluk, 400);
				solalan = new Rect(Screen.width - 360, 0, 360, 660);
			}
		}


		// klasik is selected at start; its index here is 3.
		kontrol = 3;

		UsrDfnTrg.SetActive(false);
		ImgTrg.SetActive(false);

		kamera = PlayerPrefs.GetInt("kamsecimi");
		if(kamera == 2)
		{
			UsrDfnTrg.SetActive(true);
			ImgTrg.SetActive(false);
		}
		if(kamera == 1)
		{
			UsrDfnTrg.SetActive(false);
			ImgTrg.SetActive(true);
		}
	}

	void Update ()
	{
        // Only the last touch in the array sets degissinmi; with no touches it keeps its previous
        // value.
        foreach (Touch touch in Input.touches)
		{
			if(sagalan.Contains(touch.position) || solalan.Contains(touch.position))
			{
				degissinmi = false;
			}
			else
			{
				degissinmi = true;
			}
		}

		if(degissinmi)
		{
			if(Time.timeScale != 0 && Time.timeScale != 0.5f)
			{
				if (Input.touchCount > 0)
				{
					// The raycast uses the last touch, the same touch checked above.
					Ray dokunusRay = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);
					RaycastHit dokunusHit;
					
					// Hits on objects with other names leave the selection unchanged.
					if (Physics.Raycast(dokunusRay, out dokunusHit))
					{
						if(dokunusHit.transform.name == "minikamyon1")
						{
							kontrol = 1;
						}
						if(dokunusHit.transform.name == "minibus")
						{
							kontrol = 2;
						}
						if(dokunusHit.transform.name == "klasik")
						{
							kontrol = 3;
						}
					}
				}
			}
		}

		switch(kontrol) {
			// Case 0 clears the control components and markers only; carpismalar and AudioSource
			// keep their states.
			case 0: 
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			minibus.GetComponent<arac_1_minibus>().enabled = false;
			klasik.GetComponent<arac_1_klasik>().enabled = false;
			minikamyon1_ok.SetActive(false);
			minibus_ok.SetActive(false);
			klasik_ok.SetActive(false);
			break;		
			case 1: 
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = true;
			minibus.GetComponent<arac_1_minibus>().enabled = false;
			klasik.GetComponent<arac_1_klasik>().enabled = false;
			minikamyon1_ok.SetActive(true);
			minibus_ok.SetActive(false);
			klasik_ok.SetActive(false);

			// carpismalar is turned off on the selected vehicle and turned on for the other two.
			minikamyon1.GetComponent<carpismalar>().enabled = false;
			minibus.GetComponent<carpismalar>().enabled = true;
			klasik.GetComponent<carpismalar>().enabled = true;

			minikamyon1.GetComponent<AudioSource>().enabled = true;
			minibus.GetComponent<AudioSource>().enabled = false;
			klasik.GetComponent<AudioSource>().enabled = false;
			break;
			case 2: 
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			minibus.GetComponent<arac_1_minibus>().enabled = true;
			klasik.GetComponent<arac_1_klasik>().enabled = false;
			minikamyon1_ok.SetActive(false);
			minibus_ok.SetActive(true);
			klasik_ok.SetActive(false);

			minikamyon1.GetComponent<carpismalar>().enabled = true;
			minibus.GetComponent<carpismalar>().enabled = false;
			klasik.GetComponent<carpismalar>().enabled = true;

			minikamyon1.GetComponent<AudioSource>().enabled = false;
			minibus.GetComponent<AudioSource>().enabled = true;
			klasik.GetComponent<AudioSource>().enabled = false;
			break;
			// This is also the state applied from the first frame, since Start sets kontrol to 3.
			case 3: 
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			minibus.GetComponent<arac_1_minibus>().enabled = false;
			klasik.GetComponent<arac_1_klasik>().enabled = true;
			minikamyon1_ok.SetActive(false);
			minibus_ok.SetActive(false);
			klasik_ok.SetActive(true);

			minikamyon1.GetComponent<carpismalar>().enabled = true;
			minibus.GetComponent<carpismalar>().enabled = true;
			klasik.GetComponent<carpismalar>().enabled = false;

			minikamyon1.GetComponent<AudioSource>().enabled = false;
			minibus.GetComponent<AudioSource>().enabled = false;
			klasik.GetComponent<AudioSource>().enabled = true;
			break;
        }

	}
}
