/*
 * Drives a menu screen of touch buttons. Start sizes every control from the screen size, shows
 * serbest or serbest2 according to the dilsecimi preference, and hides a loading overlay. Update
 * walks each touch, darkening a control or swapping its texture while a touch is over it, and acts
 * when a touch ends there. The home icon loads ACILIS at once, while serbest, serbest2 and parkmod
 * start a coroutine that shows the overlay before loading its scene. A click plays first when
 * sessecimi is 1.
 */
using UnityEngine;
using System.Collections;
using System.Security.Cryptography;



public class play_gecis : MonoBehaviour {
	public Texture2D ikonacik;
	public Texture2D ikonkapali;
	
	public GUITexture secimarka;
	public GUITexture home_ikon;
	
	public GUITexture parkmod;
	public GUITexture serbest;
	public GUITexture serbest2;
	
	
	public AudioClip metalik;
	AudioSource audioSource;
	
	
	private int dokunmaSayisi;
	private int selim;
	private int nereyegidiyoz;
	private float deg;
	private float tabelaboy;
	private float tabelaboy2;
	
	public GUISkin yukleniyorSkin; 
	private int dil;
	private string yukleniyor_dil;
	public GUITexture yukleniyor_zemin;
	public GUITexture yukleniyor_alfa;
	public GUIText yukleniyor_txt;
	public float bos=30;
	
void Start () {
	
	
	// Screen.width/12 divides as integers before becoming float: at 1200 px, sw is 100, so the bar
	// spans x -500 to 500 and is 87.5 high, centred vertically.
	float sw=Screen.width/12;
	
	
	
	yukleniyor_zemin.pixelInset = new Rect(-Screen.width/2+sw,-7*sw/8/2,10*sw,sw*7/8);
	yukleniyor_txt.fontSize=34;
	if(Screen.width<=1000){yukleniyor_txt.fontSize=30;}
	yukleniyor_txt.pixelOffset=new Vector2(0,-Screen.height/250);
	if(Screen.width>=2000) {yukleniyor_txt.fontSize=72;}
	yukleniyor_alfa.pixelInset = new Rect(-Screen.width/2,-Screen.height/2,Screen.width,Screen.height);
	// The overlay parts stay hidden until yuklen or yuklen2 shows them.
	yukleniyor_zemin.gameObject.SetActive(false);	yukleniyor_txt.gameObject.SetActive(false); yukleniyor_alfa.gameObject.SetActive(false);
	
	
	
	 dil=PlayerPrefs.GetInt ("dilsecimi");
	// A dilsecimi other than 1 or 2 leaves yukleniyor_dil null and leaves serbest and serbest2 as
	// the scene set them.
	if (dil==1){ yukleniyor_dil="Loading Levels...";}
	if (dil==2){ yukleniyor_dil="Seviyeler Yükleniyor...";}
	
	    audioSource = (AudioSource) gameObject.AddComponent("AudioSource");
	   
       
	    metalik = Resources.Load("metalik") as AudioClip;
	   
	 
int dil_secimi = PlayerPrefs.GetInt("dilsecimi");


// Integer division again: at 860 px height, deg is 20, tabelaboy is 204 and tabelaboy2 is about
// 210.1.
deg=Screen.height/43; //43
tabelaboy=10.2f*deg;
tabelaboy2=10.506f*deg;//10.506

	
if (dil_secimi==1)
		   {
			   serbest.enabled=true;
			   serbest2.enabled=false;
			  
		   }
if (dil_secimi==2)
		   {
			   serbest.enabled=false;
			   serbest2.enabled=true;
			  
			
		   }
 
 
float home=Screen.height/10;


home_ikon.pixelInset= new Rect(Screen.width/2-home,Screen.height/2-home+home*0.12f,home,home);
// A 45*deg square centred on its anchor. The buttons below are placed from its lower-left corner
// at fractions of its side, each twice as wide as it is high, and serbest and serbest2 share one
// rectangle.
secimarka.pixelInset= new Rect(-45*deg/2,-45*deg/2,45*deg,45*deg);
parkmod.pixelInset= new Rect(-45*deg/2+45*deg*0.60f-0.5120f*tabelaboy,-45*deg/2+45*deg*0.78f-tabelaboy+tabelaboy*0.1f,2*tabelaboy,tabelaboy);	
serbest.pixelInset= new Rect(-45*deg/2+45*deg*0.19f-0.9000f*tabelaboy2,-45*deg/2+45*deg*0.68f-tabelaboy2+tabelaboy*0.2f,2*tabelaboy2,tabelaboy2);	
serbest2.pixelInset= new Rect(-45*deg/2+45*deg*0.19f-0.9000f*tabelaboy2,-45*deg/2+45*deg*0.68f-tabelaboy2+tabelaboy*0.2f,2*tabelaboy2,tabelaboy2);	
}

 
 

/// <summary>
/// Shows the overlay with the language text, waits two 0.05 s steps so it can be drawn, then loads
/// freemodsecim; yuklen differs only in loading leveller.
/// </summary>
IEnumerator yuklen2()
	{
		while (true) 
		{
yukleniyor_txt.text=yukleniyor_dil;
			yukleniyor_alfa.gameObject.SetActive(true);yukleniyor_zemin.gameObject.SetActive(true);yukleniyor_txt.gameObject.SetActive(true);
			yield return new WaitForSeconds(0.05f);
			yield return new WaitForSeconds(0.05f);
			Application.LoadLevel ("freemodsecim");
		}
	} 
 
IEnumerator yuklen()
	{
		while (true) 
		{
yukleniyor_txt.text=yukleniyor_dil;
			yukleniyor_alfa.gameObject.SetActive(true);yukleniyor_zemin.gameObject.SetActive(true);yukleniyor_txt.gameObject.SetActive(true);
			yield return new WaitForSeconds(0.05f);
			yield return new WaitForSeconds(0.05f);
			Application.LoadLevel ("leveller");
		}
	} 
	
	void Update(){
        dokunmaSayisi = Input.touchCount;
        for(int i = 0; i < dokunmaSayisi; i++){
            Touch touch = Input.GetTouch(i);
			
			
			// With several touches, the last one in the loop decides each texture and tint; with
			// no touches the loop is skipped and the controls keep their last look.
			if (home_ikon.HitTest(touch.position)){home_ikon.texture=ikonacik;}else {home_ikon.texture=ikonkapali; }
			
			
			if (home_ikon.HitTest(touch.position)&& touch.phase == TouchPhase.Ended){ 
			
		 if (PlayerPrefs.GetInt("sessecimi")==1)
			   {
			
			 audio.PlayOneShot(metalik,0.1f);
			   }
		
			// Reset here because, after the finger lifts, no frame passes through this loop to
			// clear it.
			home_ikon.texture=ikonkapali;
			Application.LoadLevel ("ACILIS");
			
			}
			
			
			if (serbest.HitTest(touch.position)){serbest.guiTexture.color=(Color32)new Color32(90,90,90,128);}else {serbest.guiTexture.color=(Color32)new Color32(128,128,128,128); }
			if (serbest2.HitTest(touch.position)){serbest2.guiTexture.color=(Color32)new Color32(90,90,90,128);}else {serbest2.guiTexture.color=(Color32)new Color32(128,128,128,128); }
			if (parkmod.HitTest(touch.position)){parkmod.guiTexture.color=(Color32)new Color32(90,90,90,128);}else {parkmod.guiTexture.color=(Color32)new Color32(128,128,128,128); }
			
			
			if (serbest.HitTest(touch.position)&& touch.phase == TouchPhase.Ended){ 
			
		 if (PlayerPrefs.GetInt("sessecimi")==1)
			   {
			
			 audio.PlayOneShot(metalik,0.1f);			   
			   }
			 serbest.guiTexture.color=(Color32)new Color32(128,128,128,128);
			StartCoroutine(yuklen2());
			}
			
			if (serbest2.HitTest(touch.position)&& touch.phase == TouchPhase.Ended){ 
			
		 if (PlayerPrefs.GetInt("sessecimi")==1)
			   {
			
			 audio.PlayOneShot(metalik,0.1f);
			   }
			 serbest2.guiTexture.color=(Color32)new Color32(128,128,128,128);
			StartCoroutine(yuklen2());
			}
			
			 if (parkmod.HitTest(touch.position)&& touch.phase == TouchPhase.Ended){ 
			
		 if (PlayerPrefs.GetInt("sessecimi")==1)
			   {
			
			 audio.PlayOneShot(metalik,0.1f);
			   }
StartCoroutine(yuklen());
			   
						   parkmod.guiTexture.color=(Color32)new Color32(128,128,128,128);	   }
			
			}
			
			
			
			

			
	
				
					}
	
}
