/*
 * Watches the health of a healthbar component on the same object and, once it drops to zero or
 * below, turns the level into a failure screen. Gameplay controls are hidden, a backdrop, a panel
 * and three buttons are shown and laid out from the screen size, a sound plays, and an ad is shown
 * as soon as one is ready. Start must run first, because it finds every GUITexture by object name
 * and hides the overlay. A touch that ends on a button restarts the level or loads another scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;

public class gorevfail : MonoBehaviour {
	
	private int dokunmaSayisi;
	public GUITexture alfazemin;
		public GUITexture tekraroyna;
		public GUITexture anamenu;
		public GUITexture levelsecimi;
		public GUITexture menuzemin;
		public GUITexture pause;
	
	private float alfa1;
	private float alfa2;
	private float alfa3;
	
	/// <summary>
	/// Stays true until zeminbuyu runs, so that coroutine is started only on the first failing
	/// frame.
	/// </summary>
	bool buyukucul2 =true;
	
	public AudioClip metalik;
	public AudioClip failses;

	public GUITexture kayip1;
	public GUITexture kayip2;
	public GUITexture kayip3;
	public GUITexture kayip4;
	public GUITexture kayip5;
	public GUITexture kayip6;
	public GameObject sek;
	private float saglik;

	void Start () {
		
		Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", true);
		metalik = Resources.Load("metalik") as AudioClip;
		failses = Resources.Load("fail") as AudioClip;
		
		
		// Base button size. For example, a screen 720 pixels high gives 720 / 6.4 = 112.5.
		alfa1 =(Screen.height)/(6.4f);
		alfa2 =(Screen.height)/(6.4f);
		alfa3 =(Screen.height)/(6.4f);
pause=GameObject.Find("guitex_pause").GetComponent(typeof(GUITexture)) as GUITexture;
alfazemin = GameObject.Find("guitex_alfazemin").GetComponent(typeof(GUITexture)) as GUITexture;
tekraroyna = GameObject.Find("guitex_tekraroyna").GetComponent(typeof(GUITexture)) as GUITexture;
anamenu = GameObject.Find("guitex_anamenu").GetComponent(typeof(GUITexture)) as GUITexture;
levelsecimi = GameObject.Find("guitex_levelsecimi").GetComponent(typeof(GUITexture)) as GUITexture;
		menuzemin = GameObject.Find("guitex_failzemin").GetComponent(typeof(GUITexture)) as GUITexture;
kayip1 = GameObject.Find("Btn_fren").GetComponent(typeof(GUITexture)) as GUITexture;
kayip2= GameObject.Find("Btn_geri").GetComponent(typeof(GUITexture)) as GUITexture;
kayip3 = GameObject.Find("Btn_ileri").GetComponent(typeof(GUITexture)) as GUITexture;
kayip4 = GameObject.Find("Direksiyon Zemini").GetComponent(typeof(GUITexture)) as GUITexture;
kayip5 = GameObject.Find("Joystick").GetComponent(typeof(GUITexture)) as GUITexture;
kayip6 = GameObject.Find("Hiz_Gostergesi").GetComponent(typeof(GUITexture)) as GUITexture;

alfazemin.enabled =false;
tekraroyna.enabled =false;
anamenu.enabled =false;
levelsecimi.enabled =false;
menuzemin.enabled =false;

// Offset by half the screen in each direction and sized to the full screen, so the backdrop spans
// it entirely.
alfazemin.pixelInset = new Rect(-Screen.width / 2, -Screen.height / 2, Screen.width, Screen.height);

		
	
	
	
}
/// <summary>
/// The loop body ends in yield break, so it runs once. It runs synchronously inside StartCoroutine,
/// so the carpan factors are already 1 when Update lays out the overlay in that same frame. Before
/// this they are 0.
/// </summary>
IEnumerator zeminbuyu(){
		while(true){
		carpan=1;
		carpan2=1;
		carpan3=1;
		carpan4=1;		
tekraroyna.enabled =true;
anamenu.enabled =true;
levelsecimi.enabled =true;
			buyukucul2=false;
			audio.PlayOneShot(failses, 0.25f);
			Time.timeScale = 0.99f; 
			StartCoroutine(ShowAdWhenReady());
			yield break;
		}
		}
/// <summary>
/// Checks readiness once per frame and shows a single ad when one becomes available.
/// </summary>
IEnumerator ShowAdWhenReady() { 
		while (!Advertisement.isReady()) { 
			yield return null;
		}
		
		Advertisement.Show();

	}
	// Update is called once per frame
	 
	float carpan;
	float animeksi;	float anim;
	float carpan2;	float carpan3;	float carpan4;
	void Update () {
			// Half of a button's shrink from its base size, added to x and y so a scaled button
			// stays centred. At carpan2 = 1 this gives (112.5 - 112.5) / 2 = 0.
			float ayarlamax =(alfa1-alfa1*carpan2)/2;
			float ayarlamam =(alfa2-alfa2*carpan3)/2;		
			float ayarlamay =(alfa3-alfa3*carpan4)/2;
		saglik =GetComponent<healthbar> ().health;
	
		// Runs on every frame while health is at or below zero, so layout and visibility are
		// reapplied each frame.
		if(saglik <= 0){
		if(buyukucul2){
		StartCoroutine(zeminbuyu());
		}
					
	

		// On a 1280x720 screen with carpan = 1, the panel is x = -640 + 280 = -360, y = -180, 720
		// wide and 360 high.
		menuzemin.pixelInset = new Rect(((-Screen.width / 2) + ((Screen.width-Screen.height)/2))*carpan, -Screen.height / 4*carpan, Screen.height*carpan, (Screen.height / 2)*carpan);
		// On the same screen, x = -360 + 720 * 0.57 = 50.4 and y = -180 + 360 * 0.35 = -54, with a
		// size of 112.5.
		tekraroyna.pixelInset = new Rect(((-Screen.width / 2) +((Screen.width-Screen.height)/2))+Screen.height*0.57f	+ayarlamam, (-Screen.height / 4) +Screen.height/2*0.35f	+ayarlamam, (Screen.height/6.4f)*carpan3, (Screen.height/6.4f)*carpan3);
		anamenu.pixelInset = new Rect(((-Screen.width / 2) +((Screen.width-Screen.height)/2))+Screen.height*0.37f	+ayarlamax, (-Screen.height / 4) +Screen.height/2*0.35f	+ayarlamax, (Screen.height/6.4f)*carpan2, (Screen.height/6.4f)*carpan2);
		levelsecimi.pixelInset = new Rect(((-Screen.width / 2) +((Screen.width-Screen.height)/2))+Screen.height*0.77f		+ayarlamay, (-Screen.height / 4) + Screen.height/2*0.35f	+ayarlamay, (Screen.height/6.4f)*carpan4, (Screen.height/6.4f)*carpan4);
		
			pause.enabled =false;
			alfazemin.enabled =true;
			tekraroyna.enabled =true;
			anamenu.enabled =true;
			levelsecimi.enabled =true;
			menuzemin.enabled =true;
			
			tekraroyna.color =new Color32(255,122,122,128);
			anamenu.color =new Color32(255,122,122,128);
			levelsecimi.color =new Color32(255,122,122,128);
kayip1.enabled =false;
kayip2.enabled =false;
kayip3.enabled =false;
kayip4.enabled =false;
kayip5.enabled =false;
kayip6.enabled =false;


								
		}//fail sonu
		// Handles only touches that end on a button while that button is enabled. The buttons are
		// enabled only after failure.
		dokunmaSayisi = Input.touchCount;
		for (int i = 0; i < dokunmaSayisi; i++) {
			Touch touch = Input.GetTouch(i);
		 
			if (tekraroyna.HitTest(touch.position) &&  touch.phase == TouchPhase.Ended && tekraroyna.enabled == true) {
			
					if(PlayerPrefs.GetInt("sessecimi")==1){
				 audio.PlayOneShot(metalik, 0.1f);
			}
				// timeScale is global and persists across scene loads, so it is set back to 1 here
				// after failure set it to 0.99.
				Time.timeScale = 1;
			Application.LoadLevel(Application.loadedLevel);
			}		
			if (anamenu.HitTest(touch.position) &&  touch.phase == TouchPhase.Ended && anamenu.enabled == true) {
			
					if(PlayerPrefs.GetInt("sessecimi")==1){
				 audio.PlayOneShot(metalik, 0.1f);
			}
				Time.timeScale = 1;
			Application.LoadLevel("ACILIS");
			}					
			if (levelsecimi.HitTest(touch.position) &&  touch.phase == TouchPhase.Ended && levelsecimi.enabled == true) {
			
					if(PlayerPrefs.GetInt("sessecimi")==1){
				 audio.PlayOneShot(metalik, 0.1f);
			}
				Time.timeScale = 1;
			Application.LoadLevel("leveller");
			}
				
		}
	
		

}
}
