/*
 * Drives the end-of-level panel. Start finds the panel, its buttons and the driving controls by
 * scene name and hides them. While ok1, ok2 and ok3 sum to 3, Update lays them out from the screen
 * size, hides the controls and sets Time.timeScale to 0. It starts zeminbuyu once, which saves
 * progress and shows the buttons, then yuklen, which pulses ilerle. A touch ending on a shown
 * button restores timeScale and loads a scene.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Level-complete screen, shown once ok1 + ok2 + ok3 reaches 3; level_55 shows the finish banner
/// instead of the buttons.
/// </summary>
public class gorevbasari : MonoBehaviour {

	public int seviyekac;
	public GUITexture alfazemin;
	/// <summary>
	/// Cleared by yuklen when a pulse starts; Update starts yuklen only while this and hoba are
	/// true.
	/// </summary>
	bool buyukucul=true;
	/// <summary>
	/// Lets zeminbuyu start; it clears this, so its body runs a single time.
	/// </summary>
	bool buyukucul2=true;
	public AudioClip metalik;
	public int ok1,ok2,ok3;
	public GameObject arachiz;
	public GUITexture basarili_zemin;
	public  GUITexture tekrar_oyna;
	public  GUITexture ana_menu;
	public GUITexture ilerle;
	public GUITexture levelsecimi;
	public GUITexture pause;
	public AudioClip basarises; 
	public AudioClip bing; 
	public GUITexture kayip1;
	public GUITexture kayip2;
	public GUITexture kayip3;
	public GUITexture kayip4;
	public GUITexture kayip5;
	public GUITexture kayip6;
	public GameObject kontrole;
	int dokunmaSayisi;
	int dokunmaSayisi2;
	public Color yesilimsi;
	/// <summary>
	/// Extra pixels of size (anim) and half as many of offset (animeksi) for ilerle, so the pulse
	/// grows around its centre.
	/// </summary>
	float anim;
	float animeksi;
	/// <summary>
	/// Pulse multiplier: 2 on screens at least 2000 pixels wide, otherwise 1.
	/// </summary>
	int selim=1;
	/// <summary>
	/// Base button side, Screen.height/6.4, e.g. 168.75 px at 1080 high.
	/// </summary>
	float alfa1,alfa2,alfa3,alfa4;
	/// <summary>
	/// Panel and button scale; they stay 0 until zeminbuyu sets them to 1, so the first layout
	/// frame draws zero-sized rects.
	/// </summary>
	float carpan;
	float carpan2;
	float carpan3;
	float carpan4;
	float carpan5;
		bool hoba=false;

	public AudioSource audioSource;
	public GUITexture finish;

	
	/// <summary>
	/// The loop ends with yield break on its first pass and nothing yields before it, so the whole
	/// body runs inside the StartCoroutine call.
	/// </summary>
	IEnumerator zeminbuyu () {
		while(true)
		
		{int yenile = PlayerPrefs.GetInt("hangiseviye");
			// Only raises the saved level: stored 5 with seviyekac 5 becomes 6, stored 8 stays 8.
			if (seviyekac>=yenile) {
				PlayerPrefs.SetInt ("hangiseviye", seviyekac+1);}
			
			audio.PlayOneShot (basarises, 0.8f);
			

			kayip1.enabled = false;
			kayip2.enabled = false;
			kayip3.enabled = false;
			kayip4.enabled = false;
			kayip5.enabled = false;
			kayip6.enabled = false;
			carpan = 1;
			carpan2 = 1;
			carpan3 = 1;
			carpan4 = 1;
			carpan5 = 1;
	
		
			buyukucul2 = false;
			ana_menu.enabled = true;
			ilerle.enabled = true;
			tekrar_oyna.enabled = true;
			levelsecimi.enabled = true;
			basarili_zemin.enabled = true;
			hoba = true;
			yield break;
		
		}
	}
	
	/// <summary>
	/// Each pass takes 12 real-time steps in which anim climbs from 2 to 14 and back to 4 (times
	/// selim) and ilerle's alpha rises from 104 to 128 and falls to 108. The loop clears buyukucul
	/// again before its next yield, so Update never sees it true after the first start and this one
	/// coroutine keeps repeating.
	/// </summary>
	IEnumerator yuklen ()
	{while(true)
		
	{

		buyukucul = false;
		// Waits use real time, since Update sets Time.timeScale to 0.
		yield return StartCoroutine (bekle (0.022f));
		anim = 2*selim;
		animeksi = 1*selim;
		ilerle.color =new Color32(172,255,224,104);
		yield return StartCoroutine (bekle (0.022f));
		anim = 4*selim;
		animeksi =2*selim;
		ilerle.color =new Color32(162,255,224,108);
		yield return StartCoroutine (bekle (0.022f));
		anim = 6*selim;
		animeksi =3*selim;
		ilerle.color =new Color32(152,255,224,112);
		yield return StartCoroutine (bekle (0.022f));
		anim = 8*selim;
		animeksi =4*selim;	
		ilerle.color =new Color32(142,255,224,116);	
		yield return StartCoroutine (bekle (0.022f));
		anim = 10*selim;
		animeksi =5*selim;
		ilerle.color =new Color32(172,255,224,120);
		yield return StartCoroutine (bekle (0.022f));
		anim = 12*selim;
		animeksi =6*selim;
		ilerle.color =new Color32(172,255,224,124);
		yield return StartCoroutine (bekle (0.022f));
		anim = 14*selim;
		animeksi =7*selim;
		ilerle.color =new Color32(172,255,224,128);
		yield return StartCoroutine (bekle (0.022f));
		anim = 12*selim;
		animeksi =6*selim;
		ilerle.color =new Color32(172,255,224,124);
		yield return StartCoroutine (bekle (0.022f));
		anim = 10*selim;
		animeksi =5*selim;
		ilerle.color =new Color32(172,255,224,120);
		yield return StartCoroutine (bekle (0.022f));
		anim = 8*selim;
		animeksi =4*selim;	
		ilerle.color =new Color32(172,255,224,116);		
		yield return StartCoroutine (bekle (0.022f));
		anim = 6*selim;
		animeksi =3*selim;
		ilerle.color =new Color32(172,255,224,112);
		yield return StartCoroutine (bekle (0.022f));
		anim = 4*selim;
		animeksi =2*selim;
		ilerle.color =new Color32(172,255,224,108);
		buyukucul = true;
	}}
	
	/// <summary>
	/// Checks once per frame; at 60 fps a 0.022 s wait ends on the second frame after it starts,
	/// about 33 ms.
	/// </summary>
	private IEnumerator bekle (float sure)
	{
		float bitis = Time.realtimeSinceStartup + sure;
		while (Time.realtimeSinceStartup < bitis)
			yield return null;
	}

	void Start () {


		// GameObject.Find skips inactive objects, so the banner is found before being deactivated;
		// Update reactivates it later.
		if (Application.loadedLevelName=="level_55") {
			
			finish = GameObject.Find ("finish_gui").GetComponent(typeof(GUITexture)) as GUITexture;finish.enabled=false;
			finish.gameObject.SetActive(false);
		}
		audioSource = gameObject.AddComponent<AudioSource> ();
		audioSource.priority=0;
		basarises = Resources.Load("basari") as AudioClip;
		metalik = Resources.Load("metalik") as AudioClip;
		Application.targetFrameRate = 60;


		alfa1 = Screen.height/6.4f;
		alfa2 = Screen.height/6.4f;
		alfa3 = Screen.height/6.4f;
		alfa4 = Screen.height/6.4f;

		if (Screen.width >= 2000)
		selim = 2;
		Application.targetFrameRate = 60;
		pause = GameObject.Find("guitex_pause").GetComponent(typeof(GUITexture)) as GUITexture;
		tekrar_oyna = GameObject.Find("guitex_tekraroyna").GetComponent(typeof(GUITexture)) as GUITexture;
		ana_menu = GameObject.Find ("guitex_anamenu").GetComponent(typeof(GUITexture)) as GUITexture;
		basarili_zemin = GameObject.Find("basarili_zemin").GetComponent(typeof(GUITexture)) as GUITexture;
		ilerle = GameObject.Find ("guitex_ilerle").GetComponent(typeof(GUITexture)) as GUITexture;
		levelsecimi= GameObject.Find ("guitex_levelsecimi").GetComponent(typeof(GUITexture)) as GUITexture;

		kontrole = GameObject.Find("0_Kontrol");
		arachiz = GameObject.FindGameObjectWithTag("Park Araci");
		alfazemin = GameObject.Find("guitex_alfazemin").GetComponent(typeof(GUITexture)) as GUITexture;
		alfazemin.enabled=false;
	
		basarili_zemin.enabled = false;
		
		tekrar_oyna.enabled = false;

		ana_menu.enabled = false;

		ilerle.enabled = false;

		levelsecimi.enabled = false;

		// Places ilerle at 0.81 of the screen height across a height-wide area centred
		// horizontally; at 1920x1080, x = -960+420+874.8 = 334.8 and y = -270+162 = -108.
		ilerle.pixelInset = new Rect(-Screen.width/2+(Screen.width-Screen.height)/2 +Screen.height*0.81f, -Screen.height/4+Screen.height/2*0.3f, Screen.height/6.4f, Screen.height/6.4f); 
		kayip1 = GameObject.Find ("Btn_fren").GetComponent(typeof(GUITexture)) as GUITexture;
		kayip2 = GameObject.Find ("Btn_geri").GetComponent(typeof(GUITexture)) as GUITexture;
		kayip3 = GameObject.Find ("Btn_ileri").GetComponent(typeof(GUITexture)) as GUITexture;
		kayip4 = GameObject.Find ("Direksiyon Zemini").GetComponent(typeof(GUITexture)) as GUITexture;
		kayip5 = GameObject.Find ("Joystick").GetComponent(typeof(GUITexture)) as GUITexture;
		kayip6 = GameObject.Find ("Hiz_Gostergesi").GetComponent(typeof(GUITexture)) as GUITexture;
			
		ilerle.color =new Color32(172,255,224,128);
		
	
	
	}
	
	void Update () {


		// Runs every frame while the sum is 3, so layout and hiding are reapplied each frame.
		if (ok1 + ok2 + ok3 == 3 && Application.loadedLevelName != "level_55") {
			// Half the size lost to scaling, added to x and y to keep a button centred; 0 at scale
			// 1.
			float alfa1x=(alfa1-alfa1*carpan2)/2;
			float alfa2x=(alfa2-alfa2*carpan3)/2;
			float alfa3x=(alfa3-alfa3*carpan4)/2;
			float alfa4x=(alfa4-alfa4*carpan5)/2;
			// x = -w/2+(w-h)/2 is about -h/2, so the panel is h wide, h/2 high and centred on the
			// texture origin.
			basarili_zemin.pixelInset = new Rect((-Screen.width/2+(Screen.width-Screen.height)/2)*carpan, -Screen.height/4*carpan, (Screen.height)*carpan, Screen.height/2*carpan);
			// Buttons share one row at y = -h/4+0.15h, with left edges at 0.30, 0.47, 0.64 and
			// 0.81 of h from the panel's left.
			tekrar_oyna.pixelInset = new Rect(-Screen.width/2+(Screen.width-Screen.height)/2 +Screen.height*0.47f+alfa2x, -Screen.height/4+Screen.height/2*0.3f+alfa2x, alfa2*carpan3, alfa2*carpan3);
			ana_menu.pixelInset = new Rect(-Screen.width/2+(Screen.width-Screen.height)/2 +Screen.height*0.3f+alfa1x, -Screen.height/4+Screen.height/2*0.3f+alfa1x, alfa1*carpan2, alfa1*carpan2);
			ilerle.pixelInset = new Rect(-Screen.width/2+(Screen.width-Screen.height)/2 +Screen.height*0.81f-animeksi+alfa4x, -Screen.height/4+Screen.height/2*0.3f-animeksi+alfa4x, carpan5*(alfa4+anim), carpan5*(alfa4+anim));
			levelsecimi.pixelInset = new Rect(-Screen.width/2+(Screen.width-Screen.height)/2 +Screen.height*0.64f+alfa3x, -Screen.height/4+Screen.height/2*0.3f+alfa3x, alfa3*carpan4, alfa3*carpan4);
				
			
				alfazemin.enabled = true;

				basarili_zemin.enabled = true;
				pause.enabled = false;
			
			
			// Checked before zeminbuyu sets hoba, so yuklen first starts on the following frame.
			if (buyukucul && hoba == true) {
				StartCoroutine(yuklen());}
			
			if (buyukucul2 == true) {
				StartCoroutine(zeminbuyu ());	
			}

			
		
			tekrar_oyna.color =new Color32(172,255,224,128);
			
			ana_menu.color =new Color32(172,255,224,128);
					
			levelsecimi.color =new Color32(172,255,224,128);
			
	




			// alfazemin was enabled just above, so on this path only the hiding branch runs.
			if (alfazemin.enabled) {
				kayip1.enabled = false;
				kayip2.enabled = false;
				kayip3.enabled = false;
				kayip4.enabled = false;
				kayip5.enabled = false;
				kayip6.enabled = false;
			}

			if (alfazemin.enabled == false) {
				kayip1.enabled = true;
				kayip2.enabled = true;
				kayip3.enabled = true;
				kayip4.enabled = true;
				kayip5.enabled = true;
				kayip6.enabled = true;
			
			}
			Time.timeScale = 0;

		}



	if (ok1 + ok2 + ok3 == 3 && Application.loadedLevelName == "level_55") {
			
	

			
			

		
			alfazemin.enabled = true;
			finish.enabled=true;
			finish.gameObject.SetActive(true);
			// Integer half-width; the banner is xa by xa/2 and centred, e.g. 960x480 at
			// (-480,-240) on a 1920 wide screen.
			float xa = Screen.width/2;
			finish.guiTexture.pixelInset = new Rect (-xa/2+0f, -xa/4+0, xa, xa/2);
			
			kayip1.enabled = false;
			kayip2.enabled = false;
			kayip3.enabled = false;
			kayip4.enabled = false;
			kayip5.enabled = false;
			kayip6.enabled = false;
			pause.enabled = false;
			pause.gameObject.SetActive(false);

				Time.timeScale = 0;
			
			 
		}
		
	
		
		// A button acts when a touch ends over it while it is enabled, so taps register only after
		// the panel shows.
		dokunmaSayisi = Input.touchCount;
		for (int i = 0; i < dokunmaSayisi;i++)
		{
			Touch dokunma = Input.GetTouch (i);
			if (Application.loadedLevelName=="level_55" && finish.HitTest(dokunma.position) && dokunma.phase== TouchPhase.Ended && finish.enabled == true){

				// Here progress is written without the raise-only check used in zeminbuyu.
				PlayerPrefs.SetInt("hangiseviye",seviyekac+1);
				Time.timeScale=1;
				Application.LoadLevel("ACILIS");

			}
			if (tekrar_oyna.HitTest (dokunma.position) && dokunma.phase== TouchPhase.Ended && tekrar_oyna.enabled == true)
			{
				
				if (PlayerPrefs.GetInt("sessecimi")==1) {
					audio.PlayOneShot (metalik, 0.1f);}
				// timeScale is global and outlives scene loads, so it is reset to 1 before each
				// load.
				Time.timeScale = 1;
				Application.LoadLevel(Application.loadedLevel);
				
				
				
				
				
			}

			
			
			
			
			if (ana_menu.HitTest (dokunma.position) && dokunma.phase== TouchPhase.Ended && ana_menu.enabled == true)
			{
				
				if (PlayerPrefs.GetInt("sessecimi")==1) {
					audio.PlayOneShot (metalik, 0.1f);}
				Time.timeScale=1;
				Application.LoadLevel("ACILIS");
				
				
				
				
			}
			if (levelsecimi.HitTest (dokunma.position) && dokunma.phase== TouchPhase.Ended && levelsecimi.enabled == true)
			{
				
				if (PlayerPrefs.GetInt("sessecimi")==1) {
					audio.PlayOneShot (metalik, 0.1f);}
				Time.timeScale = 1;
				Application.LoadLevel("leveller");
				
				
				
			}
			// Loads the next build index; skipped on level_55, which shows the finish banner
			// instead.
			if (ilerle.HitTest (dokunma.position) && dokunma.phase== TouchPhase.Ended&& ilerle.enabled == true && Application.loadedLevelName != "level_55")
			{
				
				if (PlayerPrefs.GetInt("sessecimi")==1) {
					audio.PlayOneShot (metalik, 0.1f);}
				Time.timeScale = 1;
				Application.LoadLevel(Application.loadedLevel+1);
				
			}
				

			
			
		}
	}
}
