/*
 * Lets the player pick one of nine scene vehicles by touching it, then keeps only that vehicle
 * switched on for control. Start finds the vehicles by name, builds two screen rectangles from a
 * saved preference, and activates one of two objects from another saved preference. Each frame,
 * Update takes the last touch and, if it falls outside both rectangles and the time scale is
 * neither 0 nor 0.5, raycasts into the scene. A hit on a known vehicle name stores that vehicle's
 * number in kontrol. The switch then reapplies the on/off state of every vehicle's components,
 * markers, audio and carpismalar for that number.
 */
using System;
using UnityEngine;

public class Level47_Kontrol : MonoBehaviour
{
	public Texture2D foreground;

	public GameObject butonlar;

	/// <summary>
	/// Start overwrites this and the eight vehicle fields below with GameObject.Find, so any
	/// Inspector value is replaced. The scene must contain active objects with exactly these names,
	/// or the field becomes null and the switch in Update throws when it calls GetComponent.
	/// </summary>
	public GameObject otobus1;

	public GameObject otobus2;

	public GameObject otobus3;

	public GameObject tir1;

	public GameObject tir2;

	public GameObject kamyon1;

	public GameObject klasik1;

	public GameObject sedan1;

	public GameObject minikamyon1;

	private string mesaj;

	private bool ignoreRaycast;

	/// <summary>
	/// The nine _ok objects are not looked up in Start, so they must be assigned in the Inspector.
	/// Cases 1 to 9 activate exactly one of them, the one matching the selected vehicle, and case 0
	/// deactivates all of them.
	/// </summary>
	public GameObject otobus1_ok;

	public GameObject otobus2_ok;

	public GameObject otobus3_ok;

	public GameObject tir1_ok;

	public GameObject tir2_ok;

	public GameObject kamyon1_ok;

	public GameObject klasik1_ok;

	public GameObject sedan1_ok;

	public GameObject minikamyon1_ok;

	public GUISkin yukleniyorSkin;

	/// <summary>
	/// Selection number: 0 means none, and 1 to 9 map in order to otobus1, otobus2, otobus3, tir1,
	/// tir2, kamyon1, klasik1, sedan1, minikamyon1. It keeps its value across frames, so a vehicle
	/// stays selected until another is hit. Being public, it can also be set from the Inspector or
	/// other scripts.
	/// </summary>
	public int kontrol;

	/// <summary>
	/// Start first deactivates this object and UsrDfnTrg, then activates at most one of them,
	/// chosen by the saved kamsecimi value.
	/// </summary>
	public GameObject ImgTrg;

	public GameObject UsrDfnTrg;

	/// <summary>
	/// Holds the saved kamsecimi value: 2 activates UsrDfnTrg, 1 activates ImgTrg, and any other
	/// value, including the 0 that PlayerPrefs.GetInt returns for a missing key, leaves both
	/// inactive.
	/// </summary>
	public int kamera;

	/// <summary>
	/// Screen-space rectangle in pixels, with its origin at the bottom-left like Touch.position. A
	/// touch inside it or solalan never starts a selection raycast.
	/// </summary>
	private Rect sagalan;

	private Rect solalan;

	/// <summary>
	/// Set from the touches in each frame. When there are no touches it keeps its old value, which
	/// is harmless because the raycast also requires Input.touchCount &gt; 0.
	/// </summary>
	private bool degissinmi;

	/// <summary>
	/// Runs once before the first Update, so the vehicle references and rectangles are ready when
	/// the switch first runs.
	/// </summary>
	private void Start()
	{
		otobus1 = GameObject.Find("otobus1");
		otobus2 = GameObject.Find("otobus2");
		otobus3 = GameObject.Find("otobus3");
		tir1 = GameObject.Find("tir1");
		tir2 = GameObject.Find("tir2");
		kamyon1 = GameObject.Find("kamyon1");
		klasik1 = GameObject.Find("klasik1");
		sedan1 = GameObject.Find("sedan1");
		minikamyon1 = GameObject.Find("minikamyon1");
		// Integer division happens before the conversion to float. For example, a width of 1290
		// gives 1290 / 25 = 51, not 51.6. This margin widens only the larger rectangle.
		float bosluk = Screen.width / 25;
		// A value of 2 puts the larger area at the bottom right of the touch space and the smaller
		// one at the left; 1 mirrors them. Any other value leaves both rectangles at zero size,
		// which never contain a point, so no touch is ignored.
		int konsecimi = PlayerPrefs.GetInt("konsecimi");
		if (konsecimi == 2)
		{
			// Widths below 1900 use the base sizes, and 1900 or more doubles them. For example, at
			// a width of 1280 the larger rectangle starts at 1280 - 400 - 51 = 829, is 451 wide
			// and 200 high, covering x 829..1280 and y 0..200.
			if (Screen.width < 1900)
			{
				sagalan = new Rect(Screen.width - 400f - bosluk, 0f, 400f + bosluk, 200f);
				solalan = new Rect(0f, 0f, 180f, 330f);
			}
			else
			{
				sagalan = new Rect(Screen.width - 800f - bosluk, 0f, 800f + bosluk, 400f);
				solalan = new Rect(0f, 0f, 360f, 660f);
			}
		}
		if (konsecimi == 1)
		{
			if (Screen.width < 1900)
			{
				sagalan = new Rect(0f, 0f, 400f + bosluk, 200f);
				// Screen.width - 180 is computed as an int and then converted. At a width of 1280
				// this rectangle covers x 1100..1280 and y 0..330.
				solalan = new Rect(Screen.width - 180, 0f, 180f, 330f);
			}
			else
			{
				sagalan = new Rect(0f, 0f, 800f + bosluk, 400f);
				solalan = new Rect(Screen.width - 360, 0f, 360f, 660f);
			}
		}
		// Both objects are deactivated before the check, so any kamsecimi value other than 1 or 2
		// leaves them both off.
		UsrDfnTrg.SetActive(value: false);
		ImgTrg.SetActive(value: false);
		kamera = PlayerPrefs.GetInt("kamsecimi");
		if (kamera == 2)
		{
			UsrDfnTrg.SetActive(value: true);
			ImgTrg.SetActive(value: false);
		}
		if (kamera == 1)
		{
			UsrDfnTrg.SetActive(value: false);
			ImgTrg.SetActive(value: true);
		}
	}

	/// <summary>
	/// Runs every frame in two stages: first a possible new selection from touch input, then an
	/// unconditional reapplication of the state for the current kontrol.
	/// </summary>
	private void Update()
	{
		Touch[] touches = Input.touches;
		// Each touch overwrites degissinmi, so only the last touch in the array decides. For
		// example, a first touch inside sagalan and a second outside both rectangles gives true.
		for (int i = 0; i < touches.Length; i++)
		{
			Touch touch = touches[i];
			if (sagalan.Contains(touch.position) || solalan.Contains(touch.position))
			{
				degissinmi = false;
			}
			else
			{
				degissinmi = true;
			}
		}
		// The time-scale test uses exact float equality, so a scale of exactly 0 or 0.5 blocks
		// selection, while a value such as 0.4 or 1 allows it.
		if (degissinmi && Input.touchCount > 0 && (Time.timeScale != 0f && Time.timeScale != 0.5f))
		{
			// The ray is cast from the last touch, the same one that set degissinmi.
			Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);
			RaycastHit hitInfo;
			// Physics.Raycast with no distance or layer mask returns the nearest collider hit on
			// the default raycast layers. If nothing is hit, kontrol keeps its previous value.
			if (Physics.Raycast(ray, out hitInfo))
			{
				// The name comparisons are independent ifs. Because the nine names are distinct,
				// at most one matches. Hitting any other object, such as the ground, leaves the
				// selection unchanged.
				if (hitInfo.transform.name == "otobus1")
				{
					kontrol = 1;
				}
				if (hitInfo.transform.name == "otobus2")
				{
					kontrol = 2;
				}
				if (hitInfo.transform.name == "otobus3")
				{
					kontrol = 3;
				}
				if (hitInfo.transform.name == "tir1")
				{
					kontrol = 4;
				}
				if (hitInfo.transform.name == "tir2")
				{
					kontrol = 5;
				}
				if (hitInfo.transform.name == "kamyon1")
				{
					kontrol = 6;
				}
				if (hitInfo.transform.name == "klasik1")
				{
					kontrol = 7;
				}
				if (hitInfo.transform.name == "sedan1")
				{
					kontrol = 8;
				}
				if (hitInfo.transform.name == "minikamyon1")
				{
					kontrol = 9;
				}
			}
		}
		// The switch runs every frame even without input, reassigning every flag, including ones
		// that already hold the right value. Any kontrol value outside 0 to 9 matches no case and
		// changes nothing.
		switch (kontrol)
		{
		// Case 0 disables all nine driving components and hides all markers. It leaves AudioSource
		// and carpismalar as they were, so the sound and collision state of the last selected
		// vehicle carries over.
		case 0:
			// The three buses share the arac_1_otobus type and the two tir objects share
			// arac_1_tir, so every vehicle must carry the component type named on its line, or
			// GetComponent returns null and the assignment throws.
			otobus1.GetComponent<arac_1_otobus>().enabled = false;
			otobus2.GetComponent<arac_1_otobus>().enabled = false;
			otobus3.GetComponent<arac_1_otobus>().enabled = false;
			tir1.GetComponent<arac_1_tir>().enabled = false;
			tir2.GetComponent<arac_1_tir>().enabled = false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			klasik1.GetComponent<arac_1_klasik>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			otobus1_ok.SetActive(value: false);
			otobus2_ok.SetActive(value: false);
			otobus3_ok.SetActive(value: false);
			tir1_ok.SetActive(value: false);
			tir2_ok.SetActive(value: false);
			kamyon1_ok.SetActive(value: false);
			klasik1_ok.SetActive(value: false);
			sedan1_ok.SetActive(value: false);
			minikamyon1_ok.SetActive(value: false);
			break;
		// Every case from 1 to 9 follows one pattern: the chosen vehicle gets its driving
		// component, marker and AudioSource on and its carpismalar off, while every other vehicle
		// gets the opposite.
		case 1:
			otobus1.GetComponent<arac_1_otobus>().enabled = true;
			otobus2.GetComponent<arac_1_otobus>().enabled = false;
			otobus3.GetComponent<arac_1_otobus>().enabled = false;
			tir1.GetComponent<arac_1_tir>().enabled = false;
			tir2.GetComponent<arac_1_tir>().enabled = false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			klasik1.GetComponent<arac_1_klasik>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			otobus1_ok.SetActive(value: true);
			otobus2_ok.SetActive(value: false);
			otobus3_ok.SetActive(value: false);
			tir1_ok.SetActive(value: false);
			tir2_ok.SetActive(value: false);
			kamyon1_ok.SetActive(value: false);
			klasik1_ok.SetActive(value: false);
			sedan1_ok.SetActive(value: false);
			minikamyon1_ok.SetActive(value: false);
			// Only the selected vehicle's AudioSource stays enabled. Every vehicle must have an
			// AudioSource and a carpismalar component for these lines to run without throwing.
			otobus1.GetComponent<AudioSource>().enabled = true;
			otobus2.GetComponent<AudioSource>().enabled = false;
			otobus3.GetComponent<AudioSource>().enabled = false;
			tir1.GetComponent<AudioSource>().enabled = false;
			tir2.GetComponent<AudioSource>().enabled = false;
			kamyon1.GetComponent<AudioSource>().enabled = false;
			klasik1.GetComponent<AudioSource>().enabled = false;
			sedan1.GetComponent<AudioSource>().enabled = false;
			minikamyon1.GetComponent<AudioSource>().enabled = false;
			// The carpismalar flags are inverted relative to the driving flags: every vehicle
			// except the selected otobus1 has carpismalar enabled.
			otobus1.GetComponent<carpismalar>().enabled = false;
			otobus2.GetComponent<carpismalar>().enabled = true;
			otobus3.GetComponent<carpismalar>().enabled = true;
			tir1.GetComponent<carpismalar>().enabled = true;
			tir2.GetComponent<carpismalar>().enabled = true;
			kamyon1.GetComponent<carpismalar>().enabled = true;
			klasik1.GetComponent<carpismalar>().enabled = true;
			sedan1.GetComponent<carpismalar>().enabled = true;
			minikamyon1.GetComponent<carpismalar>().enabled = true;
			break;
		// Selects otobus2. It uses the same arac_1_otobus type as the other buses, told apart only
		// by which GameObject it is fetched from.
		case 2:
			otobus1.GetComponent<arac_1_otobus>().enabled = false;
			otobus2.GetComponent<arac_1_otobus>().enabled = true;
			otobus3.GetComponent<arac_1_otobus>().enabled = false;
			tir1.GetComponent<arac_1_tir>().enabled = false;
			tir2.GetComponent<arac_1_tir>().enabled = false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			klasik1.GetComponent<arac_1_klasik>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			otobus1_ok.SetActive(value: false);
			otobus2_ok.SetActive(value: true);
			otobus3_ok.SetActive(value: false);
			tir1_ok.SetActive(value: false);
			tir2_ok.SetActive(value: false);
			kamyon1_ok.SetActive(value: false);
			klasik1_ok.SetActive(value: false);
			sedan1_ok.SetActive(value: false);
			minikamyon1_ok.SetActive(value: false);
			otobus1.GetComponent<AudioSource>().enabled = false;
			otobus2.GetComponent<AudioSource>().enabled = true;
			otobus3.GetComponent<AudioSource>().enabled = false;
			tir1.GetComponent<AudioSource>().enabled = false;
			tir2.GetComponent<AudioSource>().enabled = false;
			kamyon1.GetComponent<AudioSource>().enabled = false;
			klasik1.GetComponent<AudioSource>().enabled = false;
			sedan1.GetComponent<AudioSource>().enabled = false;
			minikamyon1.GetComponent<AudioSource>().enabled = false;
			// With otobus2 selected, otobus1 has its carpismalar re-enabled here, undoing the
			// state case 1 may have left.
			otobus1.GetComponent<carpismalar>().enabled = true;
			otobus2.GetComponent<carpismalar>().enabled = false;
			otobus3.GetComponent<carpismalar>().enabled = true;
			tir1.GetComponent<carpismalar>().enabled = true;
			tir2.GetComponent<carpismalar>().enabled = true;
			kamyon1.GetComponent<carpismalar>().enabled = true;
			klasik1.GetComponent<carpismalar>().enabled = true;
			sedan1.GetComponent<carpismalar>().enabled = true;
			minikamyon1.GetComponent<carpismalar>().enabled = true;
			break;
		// Selects otobus3, so the third bus is the only one whose driving component, marker and
		// audio are on.
		case 3:
			otobus1.GetComponent<arac_1_otobus>().enabled = false;
			otobus2.GetComponent<arac_1_otobus>().enabled = false;
			otobus3.GetComponent<arac_1_otobus>().enabled = true;
			tir1.GetComponent<arac_1_tir>().enabled = false;
			tir2.GetComponent<arac_1_tir>().enabled = false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			klasik1.GetComponent<arac_1_klasik>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			otobus1_ok.SetActive(value: false);
			otobus2_ok.SetActive(value: false);
			otobus3_ok.SetActive(value: true);
			tir1_ok.SetActive(value: false);
			tir2_ok.SetActive(value: false);
			kamyon1_ok.SetActive(value: false);
			klasik1_ok.SetActive(value: false);
			sedan1_ok.SetActive(value: false);
			minikamyon1_ok.SetActive(value: false);
			otobus1.GetComponent<AudioSource>().enabled = false;
			otobus2.GetComponent<AudioSource>().enabled = false;
			otobus3.GetComponent<AudioSource>().enabled = true;
			tir1.GetComponent<AudioSource>().enabled = false;
			tir2.GetComponent<AudioSource>().enabled = false;
			kamyon1.GetComponent<AudioSource>().enabled = false;
			klasik1.GetComponent<AudioSource>().enabled = false;
			sedan1.GetComponent<AudioSource>().enabled = false;
			minikamyon1.GetComponent<AudioSource>().enabled = false;
			otobus1.GetComponent<carpismalar>().enabled = true;
			otobus2.GetComponent<carpismalar>().enabled = true;
			// Only otobus3 has carpismalar disabled while it is selected.
			otobus3.GetComponent<carpismalar>().enabled = false;
			tir1.GetComponent<carpismalar>().enabled = true;
			tir2.GetComponent<carpismalar>().enabled = true;
			kamyon1.GetComponent<carpismalar>().enabled = true;
			klasik1.GetComponent<carpismalar>().enabled = true;
			sedan1.GetComponent<carpismalar>().enabled = true;
			minikamyon1.GetComponent<carpismalar>().enabled = true;
			break;
		// Selects tir1, which is reached when the raycast hits an object named tir1.
		case 4:
			otobus1.GetComponent<arac_1_otobus>().enabled = false;
			otobus2.GetComponent<arac_1_otobus>().enabled = false;
			otobus3.GetComponent<arac_1_otobus>().enabled = false;
			tir1.GetComponent<arac_1_tir>().enabled = true;
			tir2.GetComponent<arac_1_tir>().enabled = false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			klasik1.GetComponent<arac_1_klasik>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			otobus1_ok.SetActive(value: false);
			otobus2_ok.SetActive(value: false);
			otobus3_ok.SetActive(value: false);
			tir1_ok.SetActive(value: true);
			tir2_ok.SetActive(value: false);
			kamyon1_ok.SetActive(value: false);
			klasik1_ok.SetActive(value: false);
			sedan1_ok.SetActive(value: false);
			minikamyon1_ok.SetActive(value: false);
			otobus1.GetComponent<AudioSource>().enabled = false;
			otobus2.GetComponent<AudioSource>().enabled = false;
			otobus3.GetComponent<AudioSource>().enabled = false;
			tir1.GetComponent<AudioSource>().enabled = true;
			tir2.GetComponent<AudioSource>().enabled = false;
			kamyon1.GetComponent<AudioSource>().enabled = false;
			klasik1.GetComponent<AudioSource>().enabled = false;
			sedan1.GetComponent<AudioSource>().enabled = false;
			minikamyon1.GetComponent<AudioSource>().enabled = false;
			otobus1.GetComponent<carpismalar>().enabled = true;
			otobus2.GetComponent<carpismalar>().enabled = true;
			otobus3.GetComponent<carpismalar>().enabled = true;
			// With tir1 selected, its own carpismalar is off and tir2, which shares the arac_1_tir
			// type, keeps carpismalar on.
			tir1.GetComponent<carpismalar>().enabled = false;
			tir2.GetComponent<carpismalar>().enabled = true;
			kamyon1.GetComponent<carpismalar>().enabled = true;
			klasik1.GetComponent<carpismalar>().enabled = true;
			sedan1.GetComponent<carpismalar>().enabled = true;
			minikamyon1.GetComponent<carpismalar>().enabled = true;
			break;
		// Selects tir2, the mirror of case 4. Driving and audio move to tir2, and tir1's
		// carpismalar comes back on.
		case 5:
			otobus1.GetComponent<arac_1_otobus>().enabled = false;
			otobus2.GetComponent<arac_1_otobus>().enabled = false;
			otobus3.GetComponent<arac_1_otobus>().enabled = false;
			tir1.GetComponent<arac_1_tir>().enabled = false;
			tir2.GetComponent<arac_1_tir>().enabled = true;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			klasik1.GetComponent<arac_1_klasik>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			otobus1_ok.SetActive(value: false);
			otobus2_ok.SetActive(value: false);
			otobus3_ok.SetActive(value: false);
			tir1_ok.SetActive(value: false);
			tir2_ok.SetActive(value: true);
			kamyon1_ok.SetActive(value: false);
			klasik1_ok.SetActive(value: false);
			sedan1_ok.SetActive(value: false);
			minikamyon1_ok.SetActive(value: false);
			otobus1.GetComponent<AudioSource>().enabled = false;
			otobus2.GetComponent<AudioSource>().enabled = false;
			otobus3.GetComponent<AudioSource>().enabled = false;
			tir1.GetComponent<AudioSource>().enabled = false;
			tir2.GetComponent<AudioSource>().enabled = true;
			kamyon1.GetComponent<AudioSource>().enabled = false;
			klasik1.GetComponent<AudioSource>().enabled = false;
			sedan1.GetComponent<AudioSource>().enabled = false;
			minikamyon1.GetComponent<AudioSource>().enabled = false;
			otobus1.GetComponent<carpismalar>().enabled = true;
			otobus2.GetComponent<carpismalar>().enabled = true;
			otobus3.GetComponent<carpismalar>().enabled = true;
			tir1.GetComponent<carpismalar>().enabled = true;
			tir2.GetComponent<carpismalar>().enabled = false;
			kamyon1.GetComponent<carpismalar>().enabled = true;
			klasik1.GetComponent<carpismalar>().enabled = true;
			sedan1.GetComponent<carpismalar>().enabled = true;
			minikamyon1.GetComponent<carpismalar>().enabled = true;
			break;
		// Selects kamyon1, the only vehicle driven by arac_1_kamyon.
		case 6:
			otobus1.GetComponent<arac_1_otobus>().enabled = false;
			otobus2.GetComponent<arac_1_otobus>().enabled = false;
			otobus3.GetComponent<arac_1_otobus>().enabled = false;
			tir1.GetComponent<arac_1_tir>().enabled = false;
			tir2.GetComponent<arac_1_tir>().enabled = false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = true;
			klasik1.GetComponent<arac_1_klasik>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			otobus1_ok.SetActive(value: false);
			otobus2_ok.SetActive(value: false);
			otobus3_ok.SetActive(value: false);
			tir1_ok.SetActive(value: false);
			tir2_ok.SetActive(value: false);
			kamyon1_ok.SetActive(value: true);
			klasik1_ok.SetActive(value: false);
			sedan1_ok.SetActive(value: false);
			minikamyon1_ok.SetActive(value: false);
			otobus1.GetComponent<AudioSource>().enabled = false;
			otobus2.GetComponent<AudioSource>().enabled = false;
			otobus3.GetComponent<AudioSource>().enabled = false;
			tir1.GetComponent<AudioSource>().enabled = false;
			tir2.GetComponent<AudioSource>().enabled = false;
			kamyon1.GetComponent<AudioSource>().enabled = true;
			klasik1.GetComponent<AudioSource>().enabled = false;
			sedan1.GetComponent<AudioSource>().enabled = false;
			minikamyon1.GetComponent<AudioSource>().enabled = false;
			otobus1.GetComponent<carpismalar>().enabled = true;
			otobus2.GetComponent<carpismalar>().enabled = true;
			otobus3.GetComponent<carpismalar>().enabled = true;
			tir1.GetComponent<carpismalar>().enabled = true;
			tir2.GetComponent<carpismalar>().enabled = true;
			// Only kamyon1 has carpismalar disabled in this case. The other eight are enabled.
			kamyon1.GetComponent<carpismalar>().enabled = false;
			klasik1.GetComponent<carpismalar>().enabled = true;
			sedan1.GetComponent<carpismalar>().enabled = true;
			minikamyon1.GetComponent<carpismalar>().enabled = true;
			break;
		// Selects klasik1. Its arac_1_klasik component, marker and audio are enabled, and those of
		// the rest are disabled.
		case 7:
			otobus1.GetComponent<arac_1_otobus>().enabled = false;
			otobus2.GetComponent<arac_1_otobus>().enabled = false;
			otobus3.GetComponent<arac_1_otobus>().enabled = false;
			tir1.GetComponent<arac_1_tir>().enabled = false;
			tir2.GetComponent<arac_1_tir>().enabled = false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			klasik1.GetComponent<arac_1_klasik>().enabled = true;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			otobus1_ok.SetActive(value: false);
			otobus2_ok.SetActive(value: false);
			otobus3_ok.SetActive(value: false);
			tir1_ok.SetActive(value: false);
			tir2_ok.SetActive(value: false);
			kamyon1_ok.SetActive(value: false);
			klasik1_ok.SetActive(value: true);
			sedan1_ok.SetActive(value: false);
			minikamyon1_ok.SetActive(value: false);
			otobus1.GetComponent<AudioSource>().enabled = false;
			otobus2.GetComponent<AudioSource>().enabled = false;
			otobus3.GetComponent<AudioSource>().enabled = false;
			tir1.GetComponent<AudioSource>().enabled = false;
			tir2.GetComponent<AudioSource>().enabled = false;
			kamyon1.GetComponent<AudioSource>().enabled = false;
			klasik1.GetComponent<AudioSource>().enabled = true;
			sedan1.GetComponent<AudioSource>().enabled = false;
			minikamyon1.GetComponent<AudioSource>().enabled = false;
			otobus1.GetComponent<carpismalar>().enabled = true;
			otobus2.GetComponent<carpismalar>().enabled = true;
			otobus3.GetComponent<carpismalar>().enabled = true;
			tir1.GetComponent<carpismalar>().enabled = true;
			tir2.GetComponent<carpismalar>().enabled = true;
			kamyon1.GetComponent<carpismalar>().enabled = true;
			// Only klasik1 has carpismalar disabled in this case.
			klasik1.GetComponent<carpismalar>().enabled = false;
			sedan1.GetComponent<carpismalar>().enabled = true;
			minikamyon1.GetComponent<carpismalar>().enabled = true;
			break;
		// Selects sedan1. Its arac_1_sedan component, marker and audio are enabled, and those of
		// the rest are disabled.
		case 8:
			otobus1.GetComponent<arac_1_otobus>().enabled = false;
			otobus2.GetComponent<arac_1_otobus>().enabled = false;
			otobus3.GetComponent<arac_1_otobus>().enabled = false;
			tir1.GetComponent<arac_1_tir>().enabled = false;
			tir2.GetComponent<arac_1_tir>().enabled = false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			klasik1.GetComponent<arac_1_klasik>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = true;
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			otobus1_ok.SetActive(value: false);
			otobus2_ok.SetActive(value: false);
			otobus3_ok.SetActive(value: false);
			tir1_ok.SetActive(value: false);
			tir2_ok.SetActive(value: false);
			kamyon1_ok.SetActive(value: false);
			klasik1_ok.SetActive(value: false);
			sedan1_ok.SetActive(value: true);
			minikamyon1_ok.SetActive(value: false);
			otobus1.GetComponent<AudioSource>().enabled = false;
			otobus2.GetComponent<AudioSource>().enabled = false;
			otobus3.GetComponent<AudioSource>().enabled = false;
			tir1.GetComponent<AudioSource>().enabled = false;
			tir2.GetComponent<AudioSource>().enabled = false;
			kamyon1.GetComponent<AudioSource>().enabled = false;
			klasik1.GetComponent<AudioSource>().enabled = false;
			sedan1.GetComponent<AudioSource>().enabled = true;
			minikamyon1.GetComponent<AudioSource>().enabled = false;
			otobus1.GetComponent<carpismalar>().enabled = true;
			otobus2.GetComponent<carpismalar>().enabled = true;
			otobus3.GetComponent<carpismalar>().enabled = true;
			tir1.GetComponent<carpismalar>().enabled = true;
			tir2.GetComponent<carpismalar>().enabled = true;
			kamyon1.GetComponent<carpismalar>().enabled = true;
			klasik1.GetComponent<carpismalar>().enabled = true;
			// Only sedan1 has carpismalar disabled in this case.
			sedan1.GetComponent<carpismalar>().enabled = false;
			minikamyon1.GetComponent<carpismalar>().enabled = true;
			break;
		// Selects minikamyon1, the last vehicle and the highest value kontrol is given by the
		// raycast.
		case 9:
			otobus1.GetComponent<arac_1_otobus>().enabled = false;
			otobus2.GetComponent<arac_1_otobus>().enabled = false;
			otobus3.GetComponent<arac_1_otobus>().enabled = false;
			tir1.GetComponent<arac_1_tir>().enabled = false;
			tir2.GetComponent<arac_1_tir>().enabled = false;
			kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
			klasik1.GetComponent<arac_1_klasik>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = true;
			otobus1_ok.SetActive(value: false);
			otobus2_ok.SetActive(value: false);
			otobus3_ok.SetActive(value: false);
			tir1_ok.SetActive(value: false);
			tir2_ok.SetActive(value: false);
			kamyon1_ok.SetActive(value: false);
			klasik1_ok.SetActive(value: false);
			sedan1_ok.SetActive(value: false);
			minikamyon1_ok.SetActive(value: true);
			otobus1.GetComponent<AudioSource>().enabled = false;
			otobus2.GetComponent<AudioSource>().enabled = false;
			otobus3.GetComponent<AudioSource>().enabled = false;
			tir1.GetComponent<AudioSource>().enabled = false;
			tir2.GetComponent<AudioSource>().enabled = false;
			kamyon1.GetComponent<AudioSource>().enabled = false;
			klasik1.GetComponent<AudioSource>().enabled = false;
			sedan1.GetComponent<AudioSource>().enabled = false;
			minikamyon1.GetComponent<AudioSource>().enabled = true;
			otobus1.GetComponent<carpismalar>().enabled = true;
			otobus2.GetComponent<carpismalar>().enabled = true;
			otobus3.GetComponent<carpismalar>().enabled = true;
			tir1.GetComponent<carpismalar>().enabled = true;
			tir2.GetComponent<carpismalar>().enabled = true;
			kamyon1.GetComponent<carpismalar>().enabled = true;
			klasik1.GetComponent<carpismalar>().enabled = true;
			sedan1.GetComponent<carpismalar>().enabled = true;
			// Only minikamyon1 has carpismalar disabled. It stays this way, and is reapplied every
			// frame, until a touch hits a different vehicle.
			minikamyon1.GetComponent<carpismalar>().enabled = false;
			break;
		}
	}
}
