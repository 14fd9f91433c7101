/*
 * Lets the player pick one of nine scene vehicles by touching it. Only that vehicle keeps its
 * driving script, marker object and AudioSource enabled, while its carpismalar component is turned
 * off and every other vehicle's carpismalar is turned on. Start finds the vehicles by name, builds
 * two screen rectangles from a saved layout setting, selects tir3 by default, and activates one of
 * two target objects from a saved camera setting. Each Update turns the latest touch outside those
 * rectangles into a raycast, maps the hit object's name to a code in kontrol, and then reapplies
 * the full component state for that code.
 */
using UnityEngine;

public class Level44_Kontrol : MonoBehaviour {
	
	public Texture2D foreground;
	
	public GameObject butonlar;
	
	/// <summary>
	/// Start replaces these nine references using GameObject.Find, so Inspector values are
	/// overwritten. Each object must carry its matching arac_1_ script, an AudioSource and a
	/// carpismalar component, because Update fetches these on every frame.
	/// </summary>
	public GameObject tir1;
	public GameObject tir2;
	public GameObject tir3;
	
	public GameObject kamyon1;
	public GameObject kamyon2;
	
	public GameObject midibus1;
	
	public GameObject klasik1;
	public GameObject klasik2;
	
	public GameObject minikamyon1;
	
	private string mesaj;
	private bool ignoreRaycast;
	
	/// <summary>
	/// One marker object per vehicle, shown only for the selected vehicle. Start does not look
	/// these up, so they must be assigned in the Inspector.
	/// </summary>
	public GameObject tir1_ok;
	public GameObject tir2_ok;
	public GameObject tir3_ok;

	public GameObject kamyon1_ok;
	public GameObject kamyon2_ok;
	
	public GameObject midibus1_ok;
	
	public GameObject klasik1_ok;
	public GameObject klasik2_ok;
	
	public GameObject minikamyon1_ok;
	
	public GUISkin yukleniyorSkin;
	
	/// <summary>
	/// Selection code: 1 tir1, 2 tir2, 3 kamyon1, 4 kamyon2, 5 midibus1, 6 klasik1, 7 klasik2, 8
	/// minikamyon1, 9 tir3. Code 0 turns every driving script and marker off. Values outside 0 to 9
	/// match no case, so the components keep whatever state the last applied code left. Because the
	/// field is public, the Inspector or other scripts can also set it.
	/// </summary>
	public int kontrol;
	
	/// <summary>
	/// Start toggles these two objects from the saved camera choice. Both must be assigned, since
	/// Start calls SetActive on them unconditionally.
	/// </summary>
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	
	/// <summary>
	/// Saved camera choice read in Start. A value of 1 activates ImgTrg and 2 activates UsrDfnTrg.
	/// Any other value, including the 0 that PlayerPrefs returns for a missing key, leaves both
	/// off.
	/// </summary>
	public int kamera;
	
	/// <summary>
	/// Screen rectangles, in touch coordinates with the origin at the bottom-left, where touches do
	/// not change the selection. If the saved layout is neither 1 nor 2 they stay zero-sized and
	/// contain no point, so every touch counts.
	/// </summary>
	private Rect sagalan, solalan;
	/// <summary>
	/// True when the latest touch seen lay outside both rectangles. As a field it keeps its value
	/// across frames that have no touches, which is why Update also checks touchCount.
	/// </summary>
	private bool degissinmi;
	
	// Use this for initialization
	void Start () {
		 // Araçlar
		
		tir1 = GameObject.Find("tir1");
		tir2 = GameObject.Find("tir2");
		tir3 = GameObject.Find("tir3");
		
		kamyon1 = GameObject.Find("kamyon1");
		kamyon2 = GameObject.Find("kamyon2");
		
		midibus1 = GameObject.Find("midibus1");
		
		klasik1 = GameObject.Find("klasik1");
		klasik2 = GameObject.Find("klasik2");
		
		minikamyon1 = GameObject.Find("minikamyon1");
		
		// The division is done on integers before the result becomes a float. A 1280-pixel screen
		// gives 51 rather than 51.2, and a 1920-pixel screen gives 76.
		float bosluk= Screen.width / 25;
		
		// PlayerPrefs returns 0 when the key is absent, and 0 matches neither layout below.
		int konsecim = PlayerPrefs.GetInt("konsecimi");
		
		// Layout 2 puts the wide area at the bottom-right and the narrow one at the bottom-left.
		// For a 1280-pixel screen, bosluk is 51, so sagalan spans x 829 to 1280 and y 0 to 200.
		if(konsecim ==2)
		{
			// Below 1900 pixels the smaller sizes are used; from 1900 up every size doubles. On a
			// 1920-pixel screen sagalan becomes x 1044 to 1920 and y 0 to 400, and solalan becomes
			// x 0 to 360 and y 0 to 660.
			if(Screen.width <1900)
			{
				sagalan = new Rect(Screen.width-400-bosluk,0,400+bosluk,200);
				solalan = new Rect(0,0,180,330);
			}
			else
			{
				sagalan = new Rect(Screen.width-800-bosluk,0,800+bosluk,400);
				solalan = new Rect(0,0,360,660);
			}
		}
		
		// Layout 1 mirrors layout 2: the wide area moves to the bottom-left and the narrow one to
		// the bottom-right. On a 1280-pixel screen sagalan spans x 0 to 451 and solalan spans x
		// 1100 to 1280.
		if(konsecim == 1)
		{
			if(Screen.width <1900)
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
		
		
		// Starts with code 9, so tir3 is the driven vehicle until the player touches another one.
		kontrol = 9;
		
		// Both targets are switched off first, so a camera value other than 1 or 2 leaves neither
		// of them active.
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
	
	// Update is called once per frame
	void Update () 
	{
		// Only the last touch in the list decides degissinmi, because each pass overwrites the
		// value. The raycast below uses the position of that same touch.
		Vector2 secilenKonum = Vector2.zero;
		foreach(Touch dokunma in Input.touches)
		{
			secilenKonum = dokunma.position;
			// Contains counts the left and lower edges as inside and the right and upper edges as
			// outside. In the 1280-pixel layout 2 example, a touch at x 829 is inside sagalan,
			// while one at exactly y 200 is outside.
			if(sagalan.Contains(dokunma.position) || solalan.Contains(dokunma.position))
			{
				degissinmi = false;
			}
			else
			{
				degissinmi = true;
			}
		}
		
		// Both conditions are needed. degissinmi can be left true from an earlier frame, and the
		// touchCount check keeps that old value from starting a raycast when no finger is down.
		if(degissinmi && Input.touchCount > 0)
		{
			// Selection is skipped while the time scale is exactly 0 or exactly 0.5; any other
			// value, such as 1, allows it. The comparison is exact, so a value like 0.49 still
			// allows selection.
			if(Time.timeScale!= 0 && Time.timeScale != 0.5f)
			{
				// Camera.main is null when no camera is tagged MainCamera, and this line then
				// throws.
				Ray ray = Camera.main.ScreenPointToRay(secilenKonum);
				RaycastHit hit;
				
				// Only the nearest collider along the ray is considered. Its transform name must
				// exactly equal one of the nine names. Any other hit, or no hit at all, leaves
				// kontrol as it was, so a touch can only change the selection to another vehicle.
				if(Physics.Raycast(ray,out hit))
				{
					if(hit.transform.name == "tir1")
					{
						kontrol = 1;
					}
				
					if(hit.transform.name == "tir2")
					{
						kontrol = 2;
					}
					
					if(hit.transform.name == "kamyon1")
					{
						kontrol = 3;
					}
					
					if(hit.transform.name == "kamyon2")
					{
						kontrol = 4;
					}
					
					if(hit.transform.name == "midibus1")
					{
						kontrol = 5;
					}
					
					if(hit.transform.name == "klasik1")
					{
						kontrol = 6;
					}
					
					if(hit.transform.name == "klasik2")
					{
						kontrol = 7;
					}
					
					if(hit.transform.name == "minikamyon1")
					{
						kontrol = 8;
					}
					
					// tir3 maps to 9 while 3 belongs to kamyon1, so the codes do not follow the
					// number in a vehicle's name.
					if(hit.transform.name == "tir3")
					{
						kontrol = 9;
					}
					
				}
			}
			
			
		}
		
		// The state for the current code is reapplied every frame, whether or not there was a
		// touch. While kontrol stays between 1 and 9, any other script that flips these components
		// is overridden on the next frame. Each case sets every flag explicitly, so the result
		// does not depend on the previous code.
		switch(kontrol)
		{
			// Case 0 turns off every driving script and marker but leaves each AudioSource and
			// carpismalar component as the last applied code set it. Nothing in this class assigns
			// 0, so this case is reached only through the public field.
			case 0:
				// Each vehicle kind has its own driving script type. If a vehicle lacks that type,
				// GetComponent returns null and the assignment throws.
				tir1.GetComponent<arac_1_tir>().enabled = false;
				tir2.GetComponent<arac_1_tir>().enabled = false;
				tir3.GetComponent<arac_1_tir>().enabled = false;
				
				kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
				kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
				
				midibus1.GetComponent<arac_1_midibus>().enabled = false;
				
				klasik1.GetComponent<arac_1_klasik>().enabled = false;
				klasik2.GetComponent<arac_1_klasik>().enabled = false;
				
				minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
				
				tir1_ok.SetActive(false);
				tir2_ok.SetActive(false);
				tir3_ok.SetActive(false);
				
				kamyon1_ok.SetActive(false);
				kamyon2_ok.SetActive(false);
				
				midibus1_ok.SetActive(false);
				
				klasik1_ok.SetActive(false);
				klasik2_ok.SetActive(false);
				
				minikamyon1_ok.SetActive(false);
				

			break;
			
			// Cases 1 to 9 follow one pattern. The selected vehicle gets its driving script on,
			// marker on, AudioSource on and carpismalar off, and the other eight get the reverse.
			// Adding a vehicle means adding its lines to all ten cases. Here tir1 is selected.
			case 1:				
				tir1.GetComponent<arac_1_tir>().enabled = true;
				tir2.GetComponent<arac_1_tir>().enabled = false;
				tir3.GetComponent<arac_1_tir>().enabled = false;
				
				kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
				kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
				
				midibus1.GetComponent<arac_1_midibus>().enabled = false;
				
				klasik1.GetComponent<arac_1_klasik>().enabled = false;
				klasik2.GetComponent<arac_1_klasik>().enabled = false;
				
				minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
				
				tir1_ok.SetActive(true);
				tir2_ok.SetActive(false);
				tir3_ok.SetActive(false);
				
				kamyon1_ok.SetActive(false);
				kamyon2_ok.SetActive(false);
				
				midibus1_ok.SetActive(false);
				
				klasik1_ok.SetActive(false);
				klasik2_ok.SetActive(false);
				
				minikamyon1_ok.SetActive(false);
				
				// Only the selected vehicle's AudioSource stays enabled among these nine, so at
				// most one of them is heard.
				tir1.GetComponent<AudioSource>().enabled = true;
				tir2.GetComponent<AudioSource>().enabled = false;
				tir3.GetComponent<AudioSource>().enabled = false;

				kamyon1.GetComponent<AudioSource>().enabled = false;
				kamyon2.GetComponent<AudioSource>().enabled = false;

				midibus1.GetComponent<AudioSource>().enabled = false;

				klasik1.GetComponent<AudioSource>().enabled = false;
				klasik2.GetComponent<AudioSource>().enabled = false;

				minikamyon1.GetComponent<AudioSource>().enabled = false;

				// carpismalar is off on the selected vehicle and on for the other eight, the
				// opposite of the driving script.
				tir1.GetComponent<carpismalar>().enabled = false;
				tir2.GetComponent<carpismalar>().enabled = true;
				tir3.GetComponent<carpismalar>().enabled = true;
				
				kamyon1.GetComponent<carpismalar>().enabled = true;
				kamyon2.GetComponent<carpismalar>().enabled = true;
				
				midibus1.GetComponent<carpismalar>().enabled = true;
				
				klasik1.GetComponent<carpismalar>().enabled = true;
				klasik2.GetComponent<carpismalar>().enabled = true;
				
				minikamyon1.GetComponent<carpismalar>().enabled = true;
			break;
			
			// Code 2 selects tir2. It shares the arac_1_tir type with tir1 and tir3, so the three
			// differ only in which object's component is enabled.
			case 2:
				tir1.GetComponent<arac_1_tir>().enabled = false;
				tir2.GetComponent<arac_1_tir>().enabled = true;
				tir3.GetComponent<arac_1_tir>().enabled = false;
				
				kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
				kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
				
				midibus1.GetComponent<arac_1_midibus>().enabled = false;
				
				klasik1.GetComponent<arac_1_klasik>().enabled = false;
				klasik2.GetComponent<arac_1_klasik>().enabled = false;
				
				minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
				
				tir1_ok.SetActive(false);
				tir2_ok.SetActive(true);
				tir3_ok.SetActive(false);
				
				kamyon1_ok.SetActive(false);
				kamyon2_ok.SetActive(false);
				
				midibus1_ok.SetActive(false);
				
				klasik1_ok.SetActive(false);
				klasik2_ok.SetActive(false);
				
				minikamyon1_ok.SetActive(false);
				
				
				tir1.GetComponent<AudioSource>().enabled = false;
				tir2.GetComponent<AudioSource>().enabled = true;
				tir3.GetComponent<AudioSource>().enabled = false;

				kamyon1.GetComponent<AudioSource>().enabled = false;
				kamyon2.GetComponent<AudioSource>().enabled = false;

				midibus1.GetComponent<AudioSource>().enabled = false;

				klasik1.GetComponent<AudioSource>().enabled = false;
				klasik2.GetComponent<AudioSource>().enabled = false;

				minikamyon1.GetComponent<AudioSource>().enabled = false;
				
				tir1.GetComponent<carpismalar>().enabled = true;
				tir2.GetComponent<carpismalar>().enabled = false;
				tir3.GetComponent<carpismalar>().enabled = true;
				
				kamyon1.GetComponent<carpismalar>().enabled = true;
				kamyon2.GetComponent<carpismalar>().enabled = true;
				
				midibus1.GetComponent<carpismalar>().enabled = true;
				
				klasik1.GetComponent<carpismalar>().enabled = true;
				klasik2.GetComponent<carpismalar>().enabled = true;
				
				minikamyon1.GetComponent<carpismalar>().enabled = true;
			break;
			
			// Code 3 selects kamyon1, the first of the two vehicles driven by arac_1_kamyon.
			case 3:
				tir1.GetComponent<arac_1_tir>().enabled = false;
				tir2.GetComponent<arac_1_tir>().enabled = false;
				tir3.GetComponent<arac_1_tir>().enabled = false;
				
				kamyon1.GetComponent<arac_1_kamyon>().enabled = true;
				kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
				
				midibus1.GetComponent<arac_1_midibus>().enabled = false;
				
				klasik1.GetComponent<arac_1_klasik>().enabled = false;
				klasik2.GetComponent<arac_1_klasik>().enabled = false;
				
				minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
				
				tir1_ok.SetActive(false);
				tir2_ok.SetActive(false);
				tir3_ok.SetActive(false);
				
				kamyon1_ok.SetActive(true);
				kamyon2_ok.SetActive(false);
				
				midibus1_ok.SetActive(false);
				
				klasik1_ok.SetActive(false);
				klasik2_ok.SetActive(false);
				
				minikamyon1_ok.SetActive(false);
				
				tir1.GetComponent<AudioSource>().enabled = false;
				tir2.GetComponent<AudioSource>().enabled = false;
				tir3.GetComponent<AudioSource>().enabled = false;

				kamyon1.GetComponent<AudioSource>().enabled = true;
				kamyon2.GetComponent<AudioSource>().enabled = false;

				midibus1.GetComponent<AudioSource>().enabled = false;

				klasik1.GetComponent<AudioSource>().enabled = false;
				klasik2.GetComponent<AudioSource>().enabled = false;

				minikamyon1.GetComponent<AudioSource>().enabled = false;
				
				tir1.GetComponent<carpismalar>().enabled = true;
				tir2.GetComponent<carpismalar>().enabled = true;
				tir3.GetComponent<carpismalar>().enabled = true;
				
				kamyon1.GetComponent<carpismalar>().enabled = false;
				kamyon2.GetComponent<carpismalar>().enabled = true;
				
				midibus1.GetComponent<carpismalar>().enabled = true;
				
				klasik1.GetComponent<carpismalar>().enabled = true;
				klasik2.GetComponent<carpismalar>().enabled = true;
				
				minikamyon1.GetComponent<carpismalar>().enabled = true;
			break;
			
			// Code 4 selects kamyon2, the second arac_1_kamyon vehicle.
			case 4:
				tir1.GetComponent<arac_1_tir>().enabled = false;
				tir2.GetComponent<arac_1_tir>().enabled = false;
				tir3.GetComponent<arac_1_tir>().enabled = false;
				
				kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
				kamyon2.GetComponent<arac_1_kamyon>().enabled = true;
				
				midibus1.GetComponent<arac_1_midibus>().enabled = false;
				
				klasik1.GetComponent<arac_1_klasik>().enabled = false;
				klasik2.GetComponent<arac_1_klasik>().enabled = false;
				
				minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
				
				tir1_ok.SetActive(false);
				tir2_ok.SetActive(false);
				tir3_ok.SetActive(false);
				
				kamyon1_ok.SetActive(false);
				kamyon2_ok.SetActive(true);
				
				midibus1_ok.SetActive(false);
				
				klasik1_ok.SetActive(false);
				klasik2_ok.SetActive(false);
				
				minikamyon1_ok.SetActive(false);
				
				tir1.GetComponent<AudioSource>().enabled = false;
				tir2.GetComponent<AudioSource>().enabled = false;
				tir3.GetComponent<AudioSource>().enabled = false;

				kamyon1.GetComponent<AudioSource>().enabled = false;
				kamyon2.GetComponent<AudioSource>().enabled = true;

				midibus1.GetComponent<AudioSource>().enabled = false;

				klasik1.GetComponent<AudioSource>().enabled = false;
				klasik2.GetComponent<AudioSource>().enabled = false;

				minikamyon1.GetComponent<AudioSource>().enabled = false;
				
				tir1.GetComponent<carpismalar>().enabled = true;
				tir2.GetComponent<carpismalar>().enabled = true;
				tir3.GetComponent<carpismalar>().enabled = true;
				
				kamyon1.GetComponent<carpismalar>().enabled = true;
				kamyon2.GetComponent<carpismalar>().enabled = false;
				
				midibus1.GetComponent<carpismalar>().enabled = true;
				
				klasik1.GetComponent<carpismalar>().enabled = true;
				klasik2.GetComponent<carpismalar>().enabled = true;
				
				minikamyon1.GetComponent<carpismalar>().enabled = true;
			break;
			
			// Code 5 selects midibus1, the only vehicle with arac_1_midibus.
			case 5:
				tir1.GetComponent<arac_1_tir>().enabled = false;
				tir2.GetComponent<arac_1_tir>().enabled = false;
				tir3.GetComponent<arac_1_tir>().enabled = false;
				
				kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
				kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
				
				midibus1.GetComponent<arac_1_midibus>().enabled = true;
				
				klasik1.GetComponent<arac_1_klasik>().enabled = false;
				klasik2.GetComponent<arac_1_klasik>().enabled = false;
				
				minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;

				tir1_ok.SetActive(false);
				tir2_ok.SetActive(false);
				tir3_ok.SetActive(false);
				
				kamyon1_ok.SetActive(false);
				kamyon2_ok.SetActive(false);
				
				midibus1_ok.SetActive(true);
				
				klasik1_ok.SetActive(false);
				klasik2_ok.SetActive(false);
				
				minikamyon1_ok.SetActive(false);
				
				tir1.GetComponent<AudioSource>().enabled = false;
				tir2.GetComponent<AudioSource>().enabled = false;
				tir3.GetComponent<AudioSource>().enabled = false;

				kamyon1.GetComponent<AudioSource>().enabled = false;
				kamyon2.GetComponent<AudioSource>().enabled = false;

				midibus1.GetComponent<AudioSource>().enabled = true;

				klasik1.GetComponent<AudioSource>().enabled = false;
				klasik2.GetComponent<AudioSource>().enabled = false;

				minikamyon1.GetComponent<AudioSource>().enabled = false;
								
				tir1.GetComponent<carpismalar>().enabled = true;
				tir2.GetComponent<carpismalar>().enabled = true;
				tir3.GetComponent<carpismalar>().enabled = true;
				
				kamyon1.GetComponent<carpismalar>().enabled = true;
				kamyon2.GetComponent<carpismalar>().enabled = true;
				
				midibus1.GetComponent<carpismalar>().enabled = false;
				
				klasik1.GetComponent<carpismalar>().enabled = true;
				klasik2.GetComponent<carpismalar>().enabled = true;
				
				minikamyon1.GetComponent<carpismalar>().enabled = true;
			break;
			
			// Code 6 selects klasik1, the first of the two arac_1_klasik vehicles.
			case 6:
				tir1.GetComponent<arac_1_tir>().enabled = false;
				tir2.GetComponent<arac_1_tir>().enabled = false;
				tir3.GetComponent<arac_1_tir>().enabled = false;
				
				kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
				kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
				
				midibus1.GetComponent<arac_1_midibus>().enabled = false;
				
				klasik1.GetComponent<arac_1_klasik>().enabled = true;
				klasik2.GetComponent<arac_1_klasik>().enabled = false;
				
				minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
				
				tir1_ok.SetActive(false);
				tir2_ok.SetActive(false);
				tir3_ok.SetActive(false);
				
				kamyon1_ok.SetActive(false);
				kamyon2_ok.SetActive(false);
				
				midibus1_ok.SetActive(false);
				
				klasik1_ok.SetActive(true);
				klasik2_ok.SetActive(false);
				
				minikamyon1_ok.SetActive(false);
				
				tir1.GetComponent<AudioSource>().enabled = false;
				tir2.GetComponent<AudioSource>().enabled = false;
				tir3.GetComponent<AudioSource>().enabled = false;

				kamyon1.GetComponent<AudioSource>().enabled = false;
				kamyon2.GetComponent<AudioSource>().enabled = false;

				midibus1.GetComponent<AudioSource>().enabled = false;

				klasik1.GetComponent<AudioSource>().enabled = true;
				klasik2.GetComponent<AudioSource>().enabled = false;

				minikamyon1.GetComponent<AudioSource>().enabled = false;
				
				tir1.GetComponent<carpismalar>().enabled = true;
				tir2.GetComponent<carpismalar>().enabled = true;
				tir3.GetComponent<carpismalar>().enabled = true;
				
				kamyon1.GetComponent<carpismalar>().enabled = true;
				kamyon2.GetComponent<carpismalar>().enabled = true;
				
				midibus1.GetComponent<carpismalar>().enabled = true;
				
				klasik1.GetComponent<carpismalar>().enabled = false;
				klasik2.GetComponent<carpismalar>().enabled = true;
				
				minikamyon1.GetComponent<carpismalar>().enabled = true;
			break;
			
			
			// Code 7 selects klasik2.
			case 7:
				tir1.GetComponent<arac_1_tir>().enabled = false;
				tir2.GetComponent<arac_1_tir>().enabled = false;
				tir3.GetComponent<arac_1_tir>().enabled = false;
				
				kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
				kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
				
				midibus1.GetComponent<arac_1_midibus>().enabled = false;
				
				klasik1.GetComponent<arac_1_klasik>().enabled = false;
				klasik2.GetComponent<arac_1_klasik>().enabled = true;
				
				minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
				
				tir1_ok.SetActive(false);
				tir2_ok.SetActive(false);
				tir3_ok.SetActive(false);
				
				kamyon1_ok.SetActive(false);
				kamyon2_ok.SetActive(false);
				
				midibus1_ok.SetActive(false);
				
				klasik1_ok.SetActive(false);
				klasik2_ok.SetActive(true);
				
				minikamyon1_ok.SetActive(false);
				
				tir1.GetComponent<AudioSource>().enabled = false;
				tir2.GetComponent<AudioSource>().enabled = false;
				tir3.GetComponent<AudioSource>().enabled = false;

				kamyon1.GetComponent<AudioSource>().enabled = false;
				kamyon2.GetComponent<AudioSource>().enabled = false;

				midibus1.GetComponent<AudioSource>().enabled = false;

				klasik1.GetComponent<AudioSource>().enabled = false;
				klasik2.GetComponent<AudioSource>().enabled = true;

				minikamyon1.GetComponent<AudioSource>().enabled = false;
				
				tir1.GetComponent<carpismalar>().enabled = true;
				tir2.GetComponent<carpismalar>().enabled = true;
				tir3.GetComponent<carpismalar>().enabled = true;
				
				kamyon1.GetComponent<carpismalar>().enabled = true;
				kamyon2.GetComponent<carpismalar>().enabled = true;
				
				midibus1.GetComponent<carpismalar>().enabled = true;
				
				klasik1.GetComponent<carpismalar>().enabled = true;
				klasik2.GetComponent<carpismalar>().enabled = false;
				
				minikamyon1.GetComponent<carpismalar>().enabled = true;
			break;
			
			// Code 8 selects minikamyon1, the only vehicle with arac_1_minikamyon.
			case 8:
				tir1.GetComponent<arac_1_tir>().enabled = false;
				tir2.GetComponent<arac_1_tir>().enabled = false;
				tir3.GetComponent<arac_1_tir>().enabled = false;
				
				kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
				kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
				
				midibus1.GetComponent<arac_1_midibus>().enabled = false;
				
				klasik1.GetComponent<arac_1_klasik>().enabled = false;
				klasik2.GetComponent<arac_1_klasik>().enabled = false;
				
				minikamyon1.GetComponent<arac_1_minikamyon>().enabled = true;
				
				tir1_ok.SetActive(false);
				tir2_ok.SetActive(false);
				tir3_ok.SetActive(false);
				
				kamyon1_ok.SetActive(false);
				kamyon2_ok.SetActive(false);
				
				midibus1_ok.SetActive(false);
				
				klasik1_ok.SetActive(false);
				klasik2_ok.SetActive(false);
				
				minikamyon1_ok.SetActive(true);
				
				tir1.GetComponent<AudioSource>().enabled = false;
				tir2.GetComponent<AudioSource>().enabled = false;
				tir3.GetComponent<AudioSource>().enabled = false;

				kamyon1.GetComponent<AudioSource>().enabled = false;
				kamyon2.GetComponent<AudioSource>().enabled = false;

				midibus1.GetComponent<AudioSource>().enabled = false;

				klasik1.GetComponent<AudioSource>().enabled = false;
				klasik2.GetComponent<AudioSource>().enabled = false;

				minikamyon1.GetComponent<AudioSource>().enabled = true;
				
				tir1.GetComponent<carpismalar>().enabled = true;
				tir2.GetComponent<carpismalar>().enabled = true;
				tir3.GetComponent<carpismalar>().enabled = true;
				
				kamyon1.GetComponent<carpismalar>().enabled = true;
				kamyon2.GetComponent<carpismalar>().enabled = true;
				
				midibus1.GetComponent<carpismalar>().enabled = true;
				
				klasik1.GetComponent<carpismalar>().enabled = true;
				klasik2.GetComponent<carpismalar>().enabled = true;
				
				minikamyon1.GetComponent<carpismalar>().enabled = false;
			break;
			
			// Code 9 selects tir3. It is the state applied from the first frame, since Start sets
			// kontrol to 9.
			case 9:
				tir1.GetComponent<arac_1_tir>().enabled = false;
				tir2.GetComponent<arac_1_tir>().enabled = false;
				tir3.GetComponent<arac_1_tir>().enabled = true;
				
				kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
				kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
				
				midibus1.GetComponent<arac_1_midibus>().enabled = false;
				
				klasik1.GetComponent<arac_1_klasik>().enabled = false;
				klasik2.GetComponent<arac_1_klasik>().enabled = false;
				
				minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
				
				tir1_ok.SetActive(false);
				tir2_ok.SetActive(false);
				tir3_ok.SetActive(true);
				
				kamyon1_ok.SetActive(false);
				kamyon2_ok.SetActive(false);
				
				midibus1_ok.SetActive(false);
				
				klasik1_ok.SetActive(false);
				klasik2_ok.SetActive(false);
				
				minikamyon1_ok.SetActive(false);
				
				tir1.GetComponent<AudioSource>().enabled = false;
				tir2.GetComponent<AudioSource>().enabled = false;
				tir3.GetComponent<AudioSource>().enabled = true;

				kamyon1.GetComponent<AudioSource>().enabled = false;
				kamyon2.GetComponent<AudioSource>().enabled = false;

				midibus1.GetComponent<AudioSource>().enabled = false;

				klasik1.GetComponent<AudioSource>().enabled = false;
				klasik2.GetComponent<AudioSource>().enabled = false;

				minikamyon1.GetComponent<AudioSource>().enabled = false;
				
				tir1.GetComponent<carpismalar>().enabled = true;
				tir2.GetComponent<carpismalar>().enabled = true;
				tir3.GetComponent<carpismalar>().enabled = false;
				
				kamyon1.GetComponent<carpismalar>().enabled = true;
				kamyon2.GetComponent<carpismalar>().enabled = true;
				
				midibus1.GetComponent<carpismalar>().enabled = true;
				
				klasik1.GetComponent<carpismalar>().enabled = true;
				klasik2.GetComponent<carpismalar>().enabled = true;
				
				minikamyon1.GetComponent<carpismalar>().enabled = true;
			break;
		}
	
	}
}
