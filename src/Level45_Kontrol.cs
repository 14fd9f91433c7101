/*
 * Lets the player pick which of six vehicles in the level to control by tapping it, and keeps the
 * components of all six in step with that choice. Start looks up the vehicles by object name,
 * builds two screen regions whose place depends on the saved konsecimi value, and shows one of two
 * target objects based on the saved kamsecimi value. Each Update ignores touches that land in
 * either region and raycasts from the last touch to set kontrol to 1–6 by the name of the object
 * hit. It then reapplies the component and arrow states for the current kontrol value every frame.
 */
using System;
using UnityEngine;

public class Level45_Kontrol : MonoBehaviour
{
	public Texture2D foreground;

	public GameObject butonlar;

	private string mesaj;

	/// <summary>
	/// Overwritten in Start by a scene lookup on the name tir1, so any inspector value is replaced;
	/// the same holds for the other five vehicle fields.
	/// </summary>
	public GameObject tir1;

	public GameObject tir2;

	public GameObject tir3;

	public GameObject kamyon1;

	public GameObject kamyon2;

	public GameObject sedan1;

	private bool ignoreRaycast;

	/// <summary>
	/// Indicator objects. For a chosen vehicle only its own one is active, and kontrol 0 hides all
	/// six.
	/// </summary>
	public GameObject tir1_ok;

	public GameObject tir2_ok;

	public GameObject tir3_ok;

	public GameObject kamyon1_ok;

	public GameObject kamyon2_ok;

	public GameObject sedan1_ok;

	public GUISkin yukleniyorSkin;

	/// <summary>
	/// Selection code: 0 means none, and 1 to 6 follow the order tir1, tir2, tir3, kamyon1,
	/// kamyon2, sedan1. Being public, it can also be set from outside; a value outside 0 to 6
	/// matches no case and leaves every component as it was.
	/// </summary>
	public int kontrol;

	/// <summary>
	/// After Start at most one of ImgTrg and UsrDfnTrg is active, chosen by the kamsecimi
	/// preference; any value other than 1 or 2 leaves both inactive.
	/// </summary>
	public GameObject ImgTrg;

	public GameObject UsrDfnTrg;

	public int kamera;

	/// <summary>
	/// Touch-exclusion areas: a touch inside either one does not change the selection. If konsecimi
	/// is neither 1 nor 2 they stay zero-sized and exclude nothing.
	/// </summary>
	private Rect sagalan;

	private Rect solalan;

	/// <summary>
	/// Set from the touches of the current frame. It keeps its old value on frames with no touches,
	/// which has no effect because the raycast also needs touchCount above zero.
	/// </summary>
	private bool degissinmi;

	private void Start()
	{
		// Lookup is by exact object name, and the same names are compared against raycast hits in
		// Update, so renaming a vehicle breaks both.
		this.tir1 = GameObject.Find("tir1");
		this.tir2 = GameObject.Find("tir2");
		this.tir3 = GameObject.Find("tir3");
		this.kamyon1 = GameObject.Find("kamyon1");
		this.kamyon2 = GameObject.Find("kamyon2");
		this.sedan1 = GameObject.Find("sedan1");
		// Screen.width / 25 is integer division before the float conversion, e.g. 1280 gives 51,
		// so the wider region is 451 pixels wide.
		float bosluk = Screen.width / 25;
		int konsecimi = PlayerPrefs.GetInt("konsecimi");
		// With konsecimi 2 the wider region sits at the right edge and the narrow one at the left;
		// konsecimi 1 mirrors this. Both start at y 0, and since touch positions count y up from
		// the bottom of the screen, they cover the bottom corners.
		if (konsecimi == 2)
		{
			// Screens 1900 pixels wide or more get regions twice as large. For example, at 1920
			// wide with konsecimi 2, bosluk is 76 and sagalan spans x 1044 to 1920, y 0 to 400.
			if (Screen.width < 1900)
			{
				this.sagalan = new Rect(Screen.width - 400f - bosluk, 0f, 400f + bosluk, 200f);
				this.solalan = new Rect(0f, 0f, 180f, 330f);
			}
			else
			{
				this.sagalan = new Rect(Screen.width - 800f - bosluk, 0f, 800f + bosluk, 400f);
				this.solalan = new Rect(0f, 0f, 360f, 660f);
			}
		}
		if (konsecimi == 1)
		{
			if (Screen.width < 1900)
			{
				this.sagalan = new Rect(0f, 0f, 400f + bosluk, 200f);
				this.solalan = new Rect(Screen.width - 180, 0f, 180f, 330f);
			}
			else
			{
				this.sagalan = new Rect(0f, 0f, 800f + bosluk, 400f);
				this.solalan = new Rect(Screen.width - 360, 0f, 360f, 660f);
			}
		}
		// Both targets are hidden first, so only the branch below that matches kamsecimi turns one
		// back on.
		this.UsrDfnTrg.SetActive(false);
		this.ImgTrg.SetActive(false);
		this.kamera = PlayerPrefs.GetInt("kamsecimi");
		if (this.kamera == 2)
		{
			this.UsrDfnTrg.SetActive(true);
			this.ImgTrg.SetActive(false);
		}
		if (this.kamera == 1)
		{
			this.UsrDfnTrg.SetActive(false);
			this.ImgTrg.SetActive(true);
		}
	}

	/// <summary>
	/// Runs in two stages each frame: touch input may change kontrol, then the switch pushes
	/// kontrol out to the vehicles' components. A selection therefore persists until another
	/// vehicle is tapped.
	/// </summary>
	private void Update()
	{
		Touch[] touches = Input.touches;
		// Every touch overwrites degissinmi, so only the last touch in the array decides whether
		// selection is allowed.
		for (int i = 0; i < touches.Length; i++)
		{
			Touch touch = touches[i];
			if (this.sagalan.Contains(touch.position) || this.solalan.Contains(touch.position))
			{
				this.degissinmi = false;
			}
			else
			{
				this.degissinmi = true;
			}
		}
		// Selection is blocked while time is stopped or running at half speed. The raycast uses
		// the last touch, the same one the flag came from.
		if (this.degissinmi && Input.touchCount > 0 && (Time.timeScale != 0f && Time.timeScale != 0.5f))
		{
			Ray ray = Camera.main.ScreenPointToRay(touches[touches.Length - 1].position);
			RaycastHit raycastHit;
			// Missing everything, or hitting an object with any other name, keeps the current
			// selection.
			if (Physics.Raycast(ray, out raycastHit))
			{
				if (raycastHit.transform.name == "tir1")
				{
					this.kontrol = 1;
				}
				if (raycastHit.transform.name == "tir2")
				{
					this.kontrol = 2;
				}
				if (raycastHit.transform.name == "tir3")
				{
					this.kontrol = 3;
				}
				if (raycastHit.transform.name == "kamyon1")
				{
					this.kontrol = 4;
				}
				if (raycastHit.transform.name == "kamyon2")
				{
					this.kontrol = 5;
				}
				if (raycastHit.transform.name == "sedan1")
				{
					this.kontrol = 6;
				}
			}
		}
		// Applied every frame, not only when kontrol changes, so if another script toggles these
		// components, the settings made here win again on the next frame.
		switch (this.kontrol)
		{
		// With no selection only the drive components and arrows are turned off; AudioSource and
		// carpismalar keep whatever state they had.
		case 0:
			this.tir1.GetComponent<arac_1_tir>().enabled = false;
			this.tir2.GetComponent<arac_1_tir>().enabled = false;
			this.tir3.GetComponent<arac_1_tir>().enabled = false;
			this.kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			this.kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
			this.sedan1.GetComponent<arac_1_sedan>().enabled = false;
			this.tir1_ok.SetActive(false);
			this.tir2_ok.SetActive(false);
			this.tir3_ok.SetActive(false);
			this.kamyon1_ok.SetActive(false);
			this.kamyon2_ok.SetActive(false);
			this.sedan1_ok.SetActive(false);
			break;
		// Each case 1 to 6 follows one pattern. The chosen vehicle's drive component, arrow and
		// AudioSource are on and all others off, while carpismalar is the reverse: off on the
		// chosen vehicle and on for the other five.
		case 1:
			this.tir1.GetComponent<arac_1_tir>().enabled = true;
			this.tir2.GetComponent<arac_1_tir>().enabled = false;
			this.tir3.GetComponent<arac_1_tir>().enabled = false;
			this.kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			this.kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
			this.sedan1.GetComponent<arac_1_sedan>().enabled = false;
			this.tir1_ok.SetActive(true);
			this.tir2_ok.SetActive(false);
			this.tir3_ok.SetActive(false);
			this.kamyon1_ok.SetActive(false);
			this.kamyon2_ok.SetActive(false);
			this.sedan1_ok.SetActive(false);
			this.tir1.GetComponent<AudioSource>().enabled = true;
			this.tir2.GetComponent<AudioSource>().enabled = false;
			this.tir3.GetComponent<AudioSource>().enabled = false;
			this.kamyon1.GetComponent<AudioSource>().enabled = false;
			this.kamyon2.GetComponent<AudioSource>().enabled = false;
			this.sedan1.GetComponent<AudioSource>().enabled = false;
			// Inverse of the lines above: carpismalar runs on every vehicle except the one being
			// controlled.
			this.tir1.GetComponent<carpismalar>().enabled = false;
			this.tir2.GetComponent<carpismalar>().enabled = true;
			this.tir3.GetComponent<carpismalar>().enabled = true;
			this.kamyon1.GetComponent<carpismalar>().enabled = true;
			this.kamyon2.GetComponent<carpismalar>().enabled = true;
			this.sedan1.GetComponent<carpismalar>().enabled = true;
			break;
		case 2:
			this.tir1.GetComponent<arac_1_tir>().enabled = false;
			this.tir2.GetComponent<arac_1_tir>().enabled = true;
			this.tir3.GetComponent<arac_1_tir>().enabled = false;
			this.kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			this.kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
			this.sedan1.GetComponent<arac_1_sedan>().enabled = false;
			this.tir1_ok.SetActive(false);
			this.tir2_ok.SetActive(true);
			this.tir3_ok.SetActive(false);
			this.kamyon1_ok.SetActive(false);
			this.kamyon2_ok.SetActive(false);
			this.sedan1_ok.SetActive(false);
			this.tir1.GetComponent<AudioSource>().enabled = false;
			this.tir2.GetComponent<AudioSource>().enabled = true;
			this.tir3.GetComponent<AudioSource>().enabled = false;
			this.kamyon1.GetComponent<AudioSource>().enabled = false;
			this.kamyon2.GetComponent<AudioSource>().enabled = false;
			this.sedan1.GetComponent<AudioSource>().enabled = false;
			this.tir1.GetComponent<carpismalar>().enabled = true;
			this.tir2.GetComponent<carpismalar>().enabled = false;
			this.tir3.GetComponent<carpismalar>().enabled = true;
			this.kamyon1.GetComponent<carpismalar>().enabled = true;
			this.kamyon2.GetComponent<carpismalar>().enabled = true;
			this.sedan1.GetComponent<carpismalar>().enabled = true;
			break;
		case 3:
			this.tir1.GetComponent<arac_1_tir>().enabled = false;
			this.tir2.GetComponent<arac_1_tir>().enabled = false;
			this.tir3.GetComponent<arac_1_tir>().enabled = true;
			this.kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			this.kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
			this.sedan1.GetComponent<arac_1_sedan>().enabled = false;
			this.tir1_ok.SetActive(false);
			this.tir2_ok.SetActive(false);
			this.tir3_ok.SetActive(true);
			this.kamyon1_ok.SetActive(false);
			this.kamyon2_ok.SetActive(false);
			this.sedan1_ok.SetActive(false);
			this.tir1.GetComponent<AudioSource>().enabled = false;
			this.tir2.GetComponent<AudioSource>().enabled = false;
			this.tir3.GetComponent<AudioSource>().enabled = true;
			this.kamyon1.GetComponent<AudioSource>().enabled = false;
			this.kamyon2.GetComponent<AudioSource>().enabled = false;
			this.sedan1.GetComponent<AudioSource>().enabled = false;
			this.tir1.GetComponent<carpismalar>().enabled = true;
			this.tir2.GetComponent<carpismalar>().enabled = true;
			this.tir3.GetComponent<carpismalar>().enabled = false;
			this.kamyon1.GetComponent<carpismalar>().enabled = true;
			this.kamyon2.GetComponent<carpismalar>().enabled = true;
			this.sedan1.GetComponent<carpismalar>().enabled = true;
			break;
		case 4:
			this.tir1.GetComponent<arac_1_tir>().enabled = false;
			this.tir2.GetComponent<arac_1_tir>().enabled = false;
			this.tir3.GetComponent<arac_1_tir>().enabled = false;
			this.kamyon1.GetComponent<arac_1_kamyon>().enabled = true;
			this.kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
			this.sedan1.GetComponent<arac_1_sedan>().enabled = false;
			this.tir1_ok.SetActive(false);
			this.tir2_ok.SetActive(false);
			this.tir3_ok.SetActive(false);
			this.kamyon1_ok.SetActive(true);
			this.kamyon2_ok.SetActive(false);
			this.sedan1_ok.SetActive(false);
			this.tir1.GetComponent<AudioSource>().enabled = false;
			this.tir2.GetComponent<AudioSource>().enabled = false;
			this.tir3.GetComponent<AudioSource>().enabled = false;
			this.kamyon1.GetComponent<AudioSource>().enabled = true;
			this.kamyon2.GetComponent<AudioSource>().enabled = false;
			this.sedan1.GetComponent<AudioSource>().enabled = false;
			this.tir1.GetComponent<carpismalar>().enabled = true;
			this.tir2.GetComponent<carpismalar>().enabled = true;
			this.tir3.GetComponent<carpismalar>().enabled = true;
			this.kamyon1.GetComponent<carpismalar>().enabled = false;
			this.kamyon2.GetComponent<carpismalar>().enabled = true;
			this.sedan1.GetComponent<carpismalar>().enabled = true;
			break;
		case 5:
			this.tir1.GetComponent<arac_1_tir>().enabled = false;
			this.tir2.GetComponent<arac_1_tir>().enabled = false;
			this.tir3.GetComponent<arac_1_tir>().enabled = false;
			this.kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			this.kamyon2.GetComponent<arac_1_kamyon>().enabled = true;
			this.sedan1.GetComponent<arac_1_sedan>().enabled = false;
			this.tir1_ok.SetActive(false);
			this.tir2_ok.SetActive(false);
			this.tir3_ok.SetActive(false);
			this.kamyon1_ok.SetActive(false);
			this.kamyon2_ok.SetActive(true);
			this.sedan1_ok.SetActive(false);
			this.tir1.GetComponent<AudioSource>().enabled = false;
			this.tir2.GetComponent<AudioSource>().enabled = false;
			this.tir3.GetComponent<AudioSource>().enabled = false;
			this.kamyon1.GetComponent<AudioSource>().enabled = false;
			this.kamyon2.GetComponent<AudioSource>().enabled = true;
			this.sedan1.GetComponent<AudioSource>().enabled = false;
			this.tir1.GetComponent<carpismalar>().enabled = true;
			this.tir2.GetComponent<carpismalar>().enabled = true;
			this.tir3.GetComponent<carpismalar>().enabled = true;
			this.kamyon1.GetComponent<carpismalar>().enabled = true;
			this.kamyon2.GetComponent<carpismalar>().enabled = false;
			this.sedan1.GetComponent<carpismalar>().enabled = true;
			break;
		// The sedan uses arac_1_sedan and the two kamyon objects use arac_1_kamyon, so each case
		// must fetch the drive component type that matches that object.
		case 6:
			this.tir1.GetComponent<arac_1_tir>().enabled = false;
			this.tir2.GetComponent<arac_1_tir>().enabled = false;
			this.tir3.GetComponent<arac_1_tir>().enabled = false;
			this.kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			this.kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
			this.sedan1.GetComponent<arac_1_sedan>().enabled = true;
			this.tir1_ok.SetActive(false);
			this.tir2_ok.SetActive(false);
			this.tir3_ok.SetActive(false);
			this.kamyon1_ok.SetActive(false);
			this.kamyon2_ok.SetActive(false);
			this.sedan1_ok.SetActive(true);
			this.tir1.GetComponent<AudioSource>().enabled = false;
			this.tir2.GetComponent<AudioSource>().enabled = false;
			this.tir3.GetComponent<AudioSource>().enabled = false;
			this.kamyon1.GetComponent<AudioSource>().enabled = false;
			this.kamyon2.GetComponent<AudioSource>().enabled = false;
			this.sedan1.GetComponent<AudioSource>().enabled = true;
			this.tir1.GetComponent<carpismalar>().enabled = true;
			this.tir2.GetComponent<carpismalar>().enabled = true;
			this.tir3.GetComponent<carpismalar>().enabled = true;
			this.kamyon1.GetComponent<carpismalar>().enabled = true;
			this.kamyon2.GetComponent<carpismalar>().enabled = true;
			this.sedan1.GetComponent<carpismalar>().enabled = false;
			break;
		}
	}
}
