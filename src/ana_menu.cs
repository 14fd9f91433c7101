/*
 * Builds the main menu screen: Start sizes and places every GUITexture and GUIText from the
 * current screen size, starts an ad coroutine and seeds a saved progress flag. Update then watches
 * touches and opens a social or site link when a touch ends over its element. Layout runs once in
 * Start, so later screen-size changes are not re-applied.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;
using Vuforia;

public class ana_menu : MonoBehaviour {
	
	public GUITexture oyna_butonu;
	public GUITexture ayarlar_butonu;
	public GUITexture nasil_butonu;
	public GUITexture buton_zemin;
	public GUITexture en_arka;
	
	public GUITexture ayarlar_zemini;
	public GUITexture ayarlar_kapat_btn;
	public GUITexture ayarlar_kapat_btnX;
	
	/// <summary>
	/// Touch count read fresh each frame in Update; it is not kept between frames.
	/// </summary>
	private int dokunmaSayisi;
	public float oran2;
	public float deger;
	
	public float ekran_en;
	public float ekran_boy;
	
	public GUITexture facebooklogo;
	public GUITexture twitterlogo;
	public GUITexture sitezemin;
	public GUIText siteadres;
	public GUIText mailadres;
	
	public GUITexture logo;
	
	
	/// <summary>
	/// Layout units from Start: yenioran is a twentieth of the width (64 at 1280), yenioran2 a
	/// twentieth of the height (36 at 720), yenioran3 width/2.2 (about 581.8) for the logo.
	/// </summary>
	private float yenioran;
	private float yenioran2;
	private float yenioran3;
	
	void Start () {
		
		///////////////
		///Reklamlar///
		//////////////
		
			Advertisement.Initialize ("YOUR_GAME_ID", true);
		// The coroutine polls each frame until an ad is ready, then shows it once.
		StartCoroutine (ShowAdWhenReady ());



		// Keeps the flag at 1 once set; any other or missing value is stored as 0, so the key
		// exists from here on.
		if (PlayerPrefs.GetInt("level1_bitti")!=1){
			PlayerPrefs.SetInt("level1_bitti",0);
		}

			
			
			float deger=0;
			// Screen.width and 8 are both ints, so this is integer division: 1280 gives 160, 1281
			// also gives 160.
			deger=Screen.width/8;
			
			yenioran=Screen.width/20;
			
			ekran_en=Screen.width;
			ekran_boy=Screen.height;
			
			oran2=Screen.width/Screen.height;
			
		yenioran2=Screen.height/20;
			
			oran2=ekran_en/ekran_boy;
			
			yenioran3=Screen.width/2.2f;
			
			// At 1280x720: x = -640+32+5 = -603, y = -360+18 = -342, a 64-pixel square. The
			// -Screen.width/2 and -Screen.height/2 terms reach the left and bottom edges when the
			// element's transform sits at the screen centre.
			twitterlogo.pixelInset= new Rect(-Screen.width/2 +yenioran/2 + 5,-Screen.height/2+yenioran2/2, yenioran,yenioran); 
			facebooklogo.pixelInset= new Rect(-Screen.width/2 + 3*(yenioran/2 + 5 ) ,-Screen.height/2+yenioran2/2, yenioran,yenioran); 
			sitezemin.pixelInset= new Rect(-Screen.width/2 + 5*(yenioran/2 + 5) ,-Screen.height/2+yenioran2/2, 5*yenioran,yenioran); 
			
			siteadres.pixelOffset =new Vector2( -Screen.width/2 + 5*(yenioran/2+5) + 5*yenioran/2 ,-Screen.height/2+yenioran2/2 + yenioran/2);
		mailadres.pixelOffset =new Vector2(-Screen.width/2 + yenioran/4,(Screen.height/2) -2*yenioran2);
		
		// At 1280x720 this is about 581.8 by 290.9, with x about 9.7 and y about 83, placing the
		// logo in the upper right.
		logo.pixelInset= new Rect(Screen.width/2 -yenioran3 - yenioran3/12,(Screen.height/2) -yenioran3/2.1f,yenioran3,yenioran3/2);
		
		
				
			// A width of exactly 1025, 1300 or 1800 matches no branch, so the font sizes set
			// beforehand remain.
			if(Screen.width<1025){
				siteadres.fontSize=23;
				mailadres.fontSize=18;
			}
			
			if(Screen.width>1025 && Screen.width<1300){
				siteadres.fontSize=26;
				mailadres.fontSize=23;
			}
						
			if(Screen.width>1300 && Screen.width<1800){
				siteadres.fontSize=36;
				mailadres.fontSize=30;
			}
			
			if(Screen.width>1800 ){
				siteadres.fontSize=48;
				mailadres.fontSize=40;
			}
			
			
				
			//oyna butonunun pozisyonunu ayarliyoruz.
			Rect oyna_pozisyon = new Rect(Screen.width/2-(deger*3*0.42f+deger/2-8),-Screen.height/2+(deger*3*0.22f-deger/2-4),deger,deger);
			oyna_butonu.pixelInset=oyna_pozisyon;
			
			//ayarlar butonunun pozisyonunu ayarliyoruz.
			Rect ayarlar_pozisyon = new Rect(Screen.width/2-deger*3+deger*3/2-deger/2+18,-Screen.height/2+deger*3*0.59f-deger/2,deger,deger);
			ayarlar_butonu.pixelInset=ayarlar_pozisyon;
			
			//nasil oynanir butonunun pozisyonunu ayarliyoruz.
			Rect nasil_pozisyon = new Rect(Screen.width/2-deger*3+deger*3*0.22f-deger/2,-Screen.height/2+deger*3*0.38f-deger/2,deger,deger);
			nasil_butonu.pixelInset=nasil_pozisyon;
			
			//butonlarin bulundugu zeminin pozisyonunu ayarliyoruz.
			Rect buton_zemin_pozisyon = new Rect(Screen.width/2-(deger*3-1),-Screen.height/2,deger*3,deger*3);
			// A square three button-units wide anchored to the right: at 1280, x = 640-479 = 161
			// and width 480.
			buton_zemin.pixelInset=buton_zemin_pozisyon;
			
			//en arkaya konulan zeminin pozisyonunu ayarliyoruz.
			Rect en_arka_pozisyon = new Rect(-Screen.width/2,-Screen.height/2,ekran_boy*16/9,ekran_boy);
			en_arka.pixelInset=en_arka_pozisyon;
			
			//ayarlar butonu basildiginda acilan zemin pozisyonunu ayarliyoruz.
			Rect ayarlar_zemini_pozisyon = new Rect((Screen.width-(ekran_boy-ekran_boy/6)*1.49f)/2+-Screen.width/2,-Screen.height/2+ekran_boy/12,(ekran_boy-ekran_boy/6)*1.49f,ekran_boy-ekran_boy/6);
			ayarlar_zemini.pixelInset=ayarlar_zemini_pozisyon;
			
			
			// Aspect ratios up to about 4:3 (1.333) move both close graphics 50 pixels further
			// left.
			if(ekran_en/ekran_boy<=1.34f){
			//ayarlar butonu basildiginda acilan zeminin kapatma butonunun pozisyonunu ayarliyoruz.
			Rect ayarlar_kapat_btn_pozisyon = new Rect(Screen.width/2-(Screen.width-(ekran_boy-ekran_boy/6)*1.49f)/2-ekran_boy/12-50,Screen.height/2-(Screen.height-(ekran_boy-ekran_boy/6)*1.49f/2)+ekran_boy/6,ekran_boy/6,ekran_boy/6);
			ayarlar_kapat_btn.pixelInset=ayarlar_kapat_btn_pozisyon;
			
			Rect ayarlar_kapat_btnX_pozisyon = new Rect(Screen.width/2-(Screen.width-(ekran_boy-ekran_boy/6)*1.49f)/2-ekran_boy/16-50,Screen.height/2-(Screen.height-(ekran_boy-ekran_boy/6)*1.49f/2)+ekran_boy/6+ekran_boy/32-5,ekran_boy/8,ekran_boy/8);
			ayarlar_kapat_btnX.pixelInset=ayarlar_kapat_btnX_pozisyon;
			}else{
			//ayarlar butonu basildiginda acilan zeminin kapatma butonunun pozisyonunu ayarliyoruz.
			Rect ayarlar_kapat_btn_pozisyon = new Rect(Screen.width/2-(Screen.width-(ekran_boy-ekran_boy/6)*1.49f)/2-ekran_boy/12,Screen.height/2-(Screen.height-(ekran_boy-ekran_boy/6)*1.49f/2)+ekran_boy/6,ekran_boy/6,ekran_boy/6);
			ayarlar_kapat_btn.pixelInset=ayarlar_kapat_btn_pozisyon;
			
			Rect ayarlar_kapat_btnX_pozisyon = new Rect(Screen.width/2-(Screen.width-(ekran_boy-ekran_boy/6)*1.49f)/2-ekran_boy/16,Screen.height/2-(Screen.height-(ekran_boy-ekran_boy/6)*1.49f/2)+ekran_boy/6+ekran_boy/32-5,ekran_boy/8,ekran_boy/8);
			ayarlar_kapat_btnX.pixelInset=ayarlar_kapat_btnX_pozisyon;
			}
			
		}
	
	
	private IEnumerator ShowAdWhenReady() {
		while (!Advertisement.isReady ()) {
			yield return null;
		}
		Advertisement.Show ();
	}
	
	
	void Update () {
		dokunmaSayisi=Input.touchCount;
		
		for(int j=0;j<dokunmaSayisi;j++){
			
			Touch dokunma= Input.GetTouch(j);
		
			// Each ended touch is checked against every link, so two touches ending on different
			// logos in one frame open both.
			if (facebooklogo.HitTest (dokunma.position) && dokunma.phase == TouchPhase.Ended) {
				Application.OpenURL ("http://www.facebook.com/ExampleGame");}
			
			if (twitterlogo.HitTest (dokunma.position) && dokunma.phase == TouchPhase.Ended) {
				Application.OpenURL ("http://www.twitter.com/ExampleGame");}
			
			// Either the site background or its text counts as a hit.
			if ((sitezemin.HitTest (dokunma.position) || siteadres.HitTest (dokunma.position)) && dokunma.phase == TouchPhase.Ended) {
				Application.OpenURL ("http://www.examplegame.example");}
		}
	}
}
