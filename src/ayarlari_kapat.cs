/*
 * Runs a settings overlay whose choices are kept as small integer codes (dil, ses, muz, kam, kon,
 * kal) and mirrored in one-hot bool groups that drive radio-style toggles. Start reads the codes
 * from PlayerPrefs, sets the bools, applies the quality level and label language, and picks
 * screen-size offsets. OnGUI draws the labels and toggles and updates codes and bools when an
 * unselected option is clicked. FixedUpdate watches touches on the close button; a touch there
 * writes every code to PlayerPrefs, reactivates go with its ayarlar_tikla.kontrol set to 0, and
 * hides alfazemin.
 */
using UnityEngine;

public class ayarlari_kapat : MonoBehaviour {
	public GameObject ayarlar_main;
	public GUITexture ayarlar_carpisi;
	public Texture2D carpi2;
	public Texture2D carpi1;
	public GUITexture ayarlar_carpi;
	public int ayar_sw;
	int dokunmaSayisi;
	public GameObject go;
	public int zalderio;
	public float ekran_en;
	public float ekran_boy;
	public GUISkin aktif_skin;
	public GUISkin aktif_skin2;
	public GUISkin aktif_skin3;
	public GUISkin aktif_sk_marker;
	public GUISkin aktif_sk_marker2;
	public float kutu;
	public float kutu2;
	public float hiza;
	/// <summary>
	/// The bool pairs and the quality quartet below act as radio groups: each toggle sets one
	/// member true and the rest false, and these initializers give the selection shown when Start
	/// finds no matching stored code.
	/// </summary>
	public bool joystick_solda;
	public bool joystick_sagda = true;
	public bool kalite_basit;
	public bool kalite_orta;
	public bool kalite_iyi = true;
	public bool kalite_eniyi;
	public bool ses_acik = true;
	public bool ses_kapali;
	public GUITexture alfazemin;
	public bool muzik_kapali = true;
	public bool muzik_acik;
	public bool marker_var = true;
	public bool marker_yok;
	public bool TR_aktif;
	public bool EN_aktif = true;
	/// <summary>
	/// Set after a click sound plays so further toggles during the same touch stay silent;
	/// FixedUpdate clears it once no finger is down.
	/// </summary>
	private bool sescaldi;
	
	/// <summary>
	/// English defaults; Start and the language toggles overwrite all of them, but when the stored
	/// language code is neither 1 nor 2 these first strings stay on screen.
	/// </summary>
	private string txt_ayarlar = "Options";
	private string txt_kontrol = "Control";
	private string txt_kalite = "Quality";
	private string txt_ses = "Sound";
	private string txt_muzik = "Music";
	private string txt_kamera = "Camera";
	private string txt_dil = "Language";
	private string txt_basit = "Simple";
	private string txt_orta = "Good";
	private string txt_iyi = "Beautiful";
	private string txt_eniyi = "Best";
	private string txt_acik = "On";
	private string txt_kapali = "Off";
	private AudioSource audioSource;
	public AudioClip metalik;
	public AudioClip bip;
	public int sesacik;
	
	// değişkenlerim
	public int dil = 1;
	public int ses = 1;
	public int muz = 1;
	public int kam = 1;
	public int kon = 1;
	public int kal = 2;
	/// <summary>
	/// Extra upward pixel nudges per toggle row, all zero on screens 600 px tall or less.
	/// </summary>
	int eksi2;
	int eksi3;
	int eksi4;
	int eksi5;
	
	void Start () {
		// Clicks go through an added AudioSource whose volume follows the stored sound code: 1
		// gives full volume, any other value mutes it, including the 0 returned for a missing key.
		audioSource = gameObject.AddComponent<AudioSource>();
		metalik = (AudioClip)Resources.Load("metalik");
		audioSource.clip = metalik;
		audioSource.loop = false;
		audioSource.playOnAwake = false;
		if(PlayerPrefs.GetInt("sessecimi") == 1)
		{
			audioSource.volume = 1;
		}
		else
		{
			audioSource.volume = 0;
		}
		bip = (AudioClip)Resources.Load("bip");
		ekran_en = Screen.width;
		ekran_boy = Screen.height;
		kutu = ekran_boy/6;
		kutu2 = ekran_en/100;
		
		// GetInt returns 0 for a key never saved, so on first run every code is 0, no branch below
		// matches, the bools keep their initializers and the quality level is left unchanged.
		dil = PlayerPrefs.GetInt("dilsecimi");
		ses = PlayerPrefs.GetInt("sessecimi");
		muz = PlayerPrefs.GetInt("muzsecimi");
		kam = PlayerPrefs.GetInt("kamsecimi");
		kon = PlayerPrefs.GetInt("konsecimi");
		kal = PlayerPrefs.GetInt("kalsecimi");
		
		
		if(kon == 1)
		{
			joystick_solda = true;
			joystick_sagda = false;
		}
		if(kon == 2)
		{
			joystick_sagda = true;
			joystick_solda = false;
		}
		if(kam == 1)
		{
			marker_yok = true;
			marker_var = false;
		}
		if(kam == 2)
		{
			marker_yok = false;
			marker_var = true;
		}
		if(ses==1)
		{
			ses_acik = true;
			ses_kapali = false;
		}
		if(ses==2)
		{
			ses_acik = false;
			ses_kapali = true;
		}
		if(muz==1)
		{
			muzik_acik = true;
			muzik_kapali = false;
		}
		if(muz==2)
		{
			muzik_acik = false;
			muzik_kapali = true;
		}
		if(kal==1)
		{
			kalite_basit = true;
			kalite_orta = false;
			kalite_iyi = false;
			kalite_eniyi = false;
			// Quality level is kal plus two (1→3 … 4→6); the quality toggles in OnGUI repeat the
			// same mapping.
			QualitySettings.SetQualityLevel(3);
		}
		if(kal==2)
		{
			kalite_basit = false;
			kalite_orta = true;
			kalite_iyi = false;
			kalite_eniyi = false;
			QualitySettings.SetQualityLevel(4);
		}
		if(kal==3)
		{
			kalite_basit = false;
			kalite_orta = false;
			kalite_iyi = true;
			kalite_eniyi = false;
			QualitySettings.SetQualityLevel(5);
		}
		if(kal==4)
		{
			kalite_basit = false;
			kalite_orta = false;
			kalite_iyi = false;
			kalite_eniyi = true;
			QualitySettings.SetQualityLevel(6);
		}
		
		// These strings are duplicated in the EN and TR toggles in OnGUI, so a wording change must
		// be made in both places.
		if(dil==1)
		{
			txt_ayarlar = "Settings";
			txt_kontrol = "Controls";
			txt_kalite = "Graphics";
			txt_ses = "Sound";
			txt_muzik = "Music";
			txt_kamera = "Camera";
			txt_dil = "Language";
			txt_basit = "Simple";
			txt_orta = "Good";
			txt_iyi = "Beautiful";
			txt_eniyi = "Best";
			txt_acik = "On";
			txt_kapali = "Off";
			EN_aktif = true;
			TR_aktif = false;
		}
		if(dil==2)
		{
			txt_ayarlar = "Ayarlar";
			txt_kontrol = "Kontrol";
			txt_kalite = "Grafik";
			txt_ses = "Ses";
			txt_muzik = "Müzik";
			txt_kamera = "Kamera";
			txt_dil = "Dil";
			txt_basit = "Basit";
			txt_orta = "Orta";
			txt_iyi = "İyi";
			txt_eniyi = "En iyi";
			txt_acik = "Açık";
			txt_kapali = "Kapalı";
			EN_aktif = false;
			TR_aktif = true;
		}
		// hiza is subtracted from every toggle's y: 2 lifts toggles two pixels on screens at least
		// 720 tall, -3 lowers them three pixels on smaller ones.
		if(Screen.height >= 720)
		{
			hiza = 2;
		}
		else
		{
			hiza = -3;
		}
		if(Screen.height <= 600)
		{
			eksi2 = 0;
			eksi3 = 0;
			eksi4 = 0;
			eksi5 = 0;
		}
		else
		{
			eksi2 = 2;
			eksi3 = 3;
			eksi4 = 4;
			eksi5 = 5;
		}
	}
	/// <summary>
	/// For each touch over the close button it saves and closes; the button image is set per touch,
	/// so with several fingers the last touch in the list decides between pressed and normal
	/// texture.
	/// </summary>
	void FixedUpdate () {
		dokunmaSayisi = Input.touchCount;
		for(int i=0;i<dokunmaSayisi;i++)
		{
			Touch dokunma = Input.GetTouch(i);
			if ( ayarlar_carpi.HitTest( dokunma.position)) 
			{
				ayarlar_tikla cs = go.GetComponent<ayarlar_tikla>();
				go.SetActive(true);
 				cs.kontrol = 0;
				zalderio = 2;
				// Language, camera, control and quality toggles only change fields, so their
				// choices reach PlayerPrefs here when the close button is touched.
				PlayerPrefs.SetInt("sessecimi",ses);
				PlayerPrefs.SetInt("dilsecimi",dil);
				PlayerPrefs.SetInt("muzsecimi",muz);
				PlayerPrefs.SetInt("kamsecimi",kam);
				// kon is rederived from the joystick bools: right off gives 1, left off gives 2,
				// and if neither is false kon keeps its current value.
				if(joystick_sagda == false)
				{
					kon = 1;
				}
				if(joystick_solda == false)
				{
					kon = 2;
				}
				PlayerPrefs.SetInt("konsecimi",kon);
				PlayerPrefs.SetInt("kalsecimi",kal);
				PlayerPrefs.Save();
				
				alfazemin.enabled = false;
			}
			if ( ayarlar_carpi.HitTest( dokunma.position)) 
			{
				ayarlar_carpisi.texture = carpi2;
			}
			else
			{
				ayarlar_carpisi.texture = carpi1;
			}
		}
		// With no finger down the sound latch is released so the next touch may click again; with
		// mouse input touchCount stays 0 and the latch clears every fixed step.
		if(dokunmaSayisi == 0)
		{
			sescaldi = false;
		}
	}
	
	/// <summary>
	/// Every call redraws all labels and toggles, and a toggle reporting a click on an unselected
	/// option updates state in the same pass; font sizes are written into the shared skin assets
	/// each call.
	/// </summary>
	void OnGUI() 
	{
		GUI.skin = aktif_skin;
		// Checks run in order and the last match wins: height 500 gives 30, 1080 gives 60; heights
		// from 600 through 720 set nothing and keep the skin's current size.
		if(Screen.height < 600)
		{
			aktif_skin.label.fontSize = 30;	
		}
		if(Screen.height > 720)
		{
			aktif_skin.label.fontSize = 40;	
		}
		if(Screen.height > 1000)
		{
			aktif_skin.label.fontSize = 60;	
		}
		aktif_skin.label.alignment = TextAnchor.MiddleCenter;
		// The content area is ekran_boy less a sixth, below a twelfth-height margin. At 720 px:
		// 720/12 = 60, (720 − 120)/24 = 25, so the title sits at y = 60 + 25 − 15 = 70.
		GUI.Label (new Rect (Screen.width/2 - 100, ekran_boy/12 + (ekran_boy - ekran_boy/6)/24 - 15, 210, 70), txt_ayarlar);
		
		GUI.skin = aktif_skin2;
		// Later checks test width, so on a wide screen width overrides height: a 1280×600 screen
		// gets 28, then 32.
		if(Screen.height < 650)
		{
			aktif_skin2.label.fontSize = 28;	
		}
		if(Screen.width > 720)
		{
			aktif_skin2.label.fontSize = 32;	
		}
		if(Screen.width > 1900)
		{
			aktif_skin2.label.fontSize = 50;	
		}
		aktif_skin2.label.alignment = TextAnchor.MiddleRight;
		// Very wide screens use a narrower column factor (1.2 instead of 1.49) and push rows down
		// 30 px; rows step by ekran_boy/9.5, about 75.8 px at 720 height.
		if(Screen.width > 1900)
		{
			GUI.Label (new Rect ((Screen.width-(ekran_boy-ekran_boy/6)*1.2f)/2, ekran_boy/12 + (ekran_boy - ekran_boy/6)/6 + ekran_boy/26 + 30, 200, 50), txt_kontrol);
			GUI.Label (new Rect ((Screen.width-(ekran_boy-ekran_boy/6)*1.2f)/2, ekran_boy/12 + (ekran_boy - ekran_boy/6)/6 + ekran_boy/26 + ekran_boy/9.5f + 30, 200, 45), txt_kalite);
			GUI.Label (new Rect ((Screen.width-(ekran_boy-ekran_boy/6)*1.2f)/2, ekran_boy/12 + (ekran_boy - ekran_boy/6)/6 + ekran_boy/26 + 2 * ekran_boy/9.5f + 30, 200, 45), txt_ses);
			GUI.Label (new Rect ((Screen.width-(ekran_boy-ekran_boy/6)*1.2f)/2, ekran_boy/12 + (ekran_boy - ekran_boy/6)/6 + ekran_boy/26 + 3 * ekran_boy/9.5f + 30, 200, 45), txt_muzik);
			GUI.Label (new Rect ((Screen.width-(ekran_boy-ekran_boy/6)*1.2f)/2, ekran_boy/12 + (ekran_boy - ekran_boy/6)/6 + ekran_boy/26 + 4 * ekran_boy/9.5f + 30, 200, 45), txt_kamera);
			GUI.Label (new Rect ((Screen.width-(ekran_boy-ekran_boy/6)*1.2f)/2, ekran_boy/12 + (ekran_boy - ekran_boy/6)/6 + ekran_boy/26 + 5 * ekran_boy/9.5f + 30, 200, 45), txt_dil);
		}
		else
		{
			GUI.Label (new Rect ((Screen.width-(ekran_boy-ekran_boy/6)*1.49f)/2 - Screen.width/40, ekran_boy/12 + (ekran_boy - ekran_boy/6)/6 + ekran_boy/26, 200, 50), txt_kontrol);
			GUI.Label (new Rect ((Screen.width-(ekran_boy-ekran_boy/6)*1.49f)/2 - Screen.width/40, ekran_boy/12 + (ekran_boy - ekran_boy/6)/6 + ekran_boy/26 + ekran_boy/9.5f, 200, 40), txt_kalite);
			GUI.Label (new Rect ((Screen.width-(ekran_boy-ekran_boy/6)*1.49f)/2 - Screen.width/40, ekran_boy/12 + (ekran_boy - ekran_boy/6)/6 + ekran_boy/26 + 2 * ekran_boy/9.5f, 200, 40), txt_ses);
			GUI.Label (new Rect ((Screen.width-(ekran_boy-ekran_boy/6)*1.49f)/2 - Screen.width/40, ekran_boy/12 + (ekran_boy - ekran_boy/6)/6 + ekran_boy/26 + 3 * ekran_boy/9.5f, 200, 40), txt_muzik);
			GUI.Label (new Rect ((Screen.width-(ekran_boy-ekran_boy/6)*1.49f)/2 - Screen.width/40, ekran_boy/12 + (ekran_boy - ekran_boy/6)/6 + ekran_boy/26 + 4 * ekran_boy/9.5f, 200, 40), txt_kamera);
			GUI.Label (new Rect ((Screen.width-(ekran_boy-ekran_boy/6)*1.49f)/2 - Screen.width/40, ekran_boy/12 + (ekran_boy - ekran_boy/6)/6 + ekran_boy/26 + 5 * ekran_boy/9.5f, 200, 40), txt_dil);
		}

		
		GUI.skin= aktif_skin;
		if(Screen.width > 1900)
		{
			aktif_skin.toggle.fontSize = 32;
		}
		else
		{
			aktif_skin.toggle.fontSize = 18;
		}
		// Toggle columns are ekran_boy/5 wide and 2·ekran_boy/10 apart, so they abut. At 1280×720:
		// 600·1.49 = 894, (1280 − 894)/2 = 193, plus 894/3 = 298, minus 1280/40 = 32 (integer
		// division) gives x = 459, next column 144 px right. Rows step ekran_boy/9.8 from the
		// music row: control −3, quality −2, sound −1, camera +1, language +2. The block runs only
		// when the click selects an option not already chosen.
		if (GUI.Toggle (new Rect ((Screen.width-(ekran_boy-ekran_boy/6)*1.49f)/2 + (ekran_boy - ekran_boy/6)*1.49f * 1/3 - Screen.width/40, ekran_boy/12 + (ekran_boy - ekran_boy/6)*0.566f - hiza - 3*ekran_boy/9.8f - eksi5, ekran_boy/5, ekran_boy/10), joystick_solda, "") == true && joystick_solda == false) {
			if(!sescaldi)
			{
				audio.PlayOneShot(metalik, 0.1f);
			}
			sescaldi = true;
			joystick_solda = true;
			joystick_sagda = false;
			kon = 1;
			PlayerPrefs.Save();
		}
		GUI.skin = aktif_skin3;
		if (GUI.Toggle (new Rect ((Screen.width-(ekran_boy-ekran_boy/6)*1.49f)/2 + (ekran_boy - ekran_boy/6)*1.49f * 1/3 + 2*ekran_boy/10 - Screen.width/40, ekran_boy/12 + (ekran_boy - ekran_boy/6)*0.566f - hiza - 3*ekran_boy/9.8f - eksi5, ekran_boy/5, ekran_boy/10), joystick_sagda, "") == true && joystick_sagda == false) {
			if(!sescaldi)
			{
				audio.PlayOneShot(metalik, 0.1f);
			}
			sescaldi = true;
			joystick_solda = false;
			joystick_sagda = true;
			kon = 2;
			PlayerPrefs.Save();
		}
		
		GUI.skin= aktif_skin2;
		if(Screen.width > 1900)
		{
			aktif_skin2.toggle.alignment = TextAnchor.MiddleCenter;
			aktif_skin2.toggle.fontSize = 40;
			aktif_skin2.toggle.padding.left = -60;
		}
		else
		{
			aktif_skin2.toggle.alignment = TextAnchor.MiddleCenter;
			aktif_skin2.toggle.fontSize = 20;
		}
		// Quality choices set the engine level immediately, not only when the overlay closes.
		if (GUI.Toggle (new Rect ((Screen.width-(ekran_boy-ekran_boy/6)*1.49f)/2 + (ekran_boy - ekran_boy/6)*1.49f * 1/3 - Screen.width/40, ekran_boy/12 + (ekran_boy - ekran_boy/6)*0.566f - hiza - 2*ekran_boy/9.8f - eksi5, ekran_boy/5, ekran_boy/10), kalite_basit, txt_basit) == true && kalite_basit == false) {
			if(!sescaldi)
			{
				audio.PlayOneShot(metalik, 0.1f);
			}
			sescaldi = true;
			QualitySettings.SetQualityLevel(3);
			kalite_basit = true;
			kalite_orta = false;
			kalite_iyi = false;
			kalite_eniyi = false;
			kal = 1;
			PlayerPrefs.Save();
		}
		if (GUI.Toggle (new Rect ((Screen.width-(ekran_boy-ekran_boy/6)*1.49f)/2 + (ekran_boy - ekran_boy/6)*1.49f * 1/3 + 2*ekran_boy/10 - Screen.width/40, ekran_boy/12 + (ekran_boy - ekran_boy/6)*0.566f - hiza - 2*ekran_boy/9.8f - eksi5, ekran_boy/5, ekran_boy/10), kalite_orta, txt_orta) == true && kalite_orta == false) {
			if(!sescaldi)
			{
				audio.PlayOneShot(metalik, 0.1f);
			}
			sescaldi = true;
			QualitySettings.SetQualityLevel(4);
			kalite_basit = false;
			kalite_orta = true;
			kalite_iyi = false;
			kalite_eniyi = false;
			kal = 2;
			PlayerPrefs.Save();
		}
		if (GUI.Toggle (new Rect ((Screen.width-(ekran_boy-ekran_boy/6)*1.49f)/2 + (ekran_boy - ekran_boy/6)*1.49f * 1/3 + 4*ekran_boy/10 - Screen.width/40, ekran_boy/12 + (ekran_boy - ekran_boy/6)*0.566f - hiza - 2*ekran_boy/9.8f - eksi5, ekran_boy/5, ekran_boy/10), kalite_iyi, txt_iyi) == true && kalite_iyi == false) {
			if(!sescaldi)
			{
				audio.PlayOneShot(metalik, 0.1f);
			}
			sescaldi = true;
			QualitySettings.SetQualityLevel(5);
			sesacik = 0;
			kalite_basit = false;
			kalite_orta = false;
			kalite_iyi = true;
			kalite_eniyi = false;
			kal = 3;
			PlayerPrefs.Save();
		}
		if (GUI.Toggle (new Rect ((Screen.width-(ekran_boy-ekran_boy/6)*1.49f)/2 + (ekran_boy - ekran_boy/6)*1.49f * 1/3 + 6*ekran_boy/10 - Screen.width/40, ekran_boy/12 + (ekran_boy - ekran_boy/6)*0.566f - hiza - 2*ekran_boy/9.8f - eksi5, ekran_boy/5, ekran_boy/10), kalite_eniyi, txt_eniyi) == true && kalite_eniyi == false) {
			if(!sescaldi)
			{
				audio.PlayOneShot(metalik, 0.1f);
			}
			sescaldi = true;
			QualitySettings.SetQualityLevel(6);
			sesacik = 0;
			kalite_basit = false;
			kalite_orta = false;
			kalite_iyi = false;
			kalite_eniyi = true;
			kal = 4;
			PlayerPrefs.Save();
		}
		// Sound on plays the bip as feedback, stores sessecimi at once and raises the added
		// AudioSource to full volume.
		if (GUI.Toggle (new Rect ((Screen.width-(ekran_boy-ekran_boy/6)*1.49f)/2 + (ekran_boy - ekran_boy/6)*1.49f * 1/3 - Screen.width/40, ekran_boy/12 + (ekran_boy - ekran_boy/6)*0.566f - hiza - ekran_boy/9.8f - eksi4, ekran_boy/5, ekran_boy/10), ses_acik, txt_acik) == true && ses_acik == false) {
			ses = 1;
			if(!sescaldi)
			{
				audio.PlayOneShot(metalik, 0.1f);
			}
			sescaldi = true;
			audio.PlayOneShot(bip, 0.1f);
			ses_acik = true;
			ses_kapali = false;
			PlayerPrefs.SetInt("sessecimi",ses);
			PlayerPrefs.Save();
			audioSource.volume = 1;
		}
		// Sound off stores 2 immediately and mutes the added AudioSource.
		if (GUI.Toggle (new Rect ((Screen.width-(ekran_boy-ekran_boy/6)*1.49f)/2 + (ekran_boy - ekran_boy/6)*1.49f * 1/3 + 2*ekran_boy/10 - Screen.width/40, ekran_boy/12 + (ekran_boy - ekran_boy/6)*0.566f - hiza - ekran_boy/9.8f - eksi4, ekran_boy/5, ekran_boy/10), ses_kapali, txt_kapali) == true && ses_kapali == false) {
			if(!sescaldi)
			{
				audio.PlayOneShot(metalik, 0.1f);
			}
			sescaldi = true;
			ses = 2;
			ses_kapali = true;
			ses_acik = false;
			PlayerPrefs.SetInt("sessecimi",ses);
			PlayerPrefs.Save();
			audioSource.volume = 0;
		}
		// Music choice is written to muzsecimi immediately.
		if (GUI.Toggle (new Rect ((Screen.width-(ekran_boy-ekran_boy/6)*1.49f)/2 + (ekran_boy - ekran_boy/6)*1.49f * 1/3 - Screen.width/40, ekran_boy/12 + (ekran_boy - ekran_boy/6)*0.566f - hiza - eksi3, ekran_boy/5, ekran_boy/10), muzik_acik, txt_acik) == true && muzik_acik == false) {
			if(!sescaldi)
			{
				audio.PlayOneShot(metalik, 0.1f);
			}
			sescaldi = true;
			muzik_acik = true;
			muzik_kapali = false;
			muz = 1;
			PlayerPrefs.SetInt("muzsecimi",muz);
			PlayerPrefs.Save();
		}
		if (GUI.Toggle (new Rect ((Screen.width-(ekran_boy-ekran_boy/6)*1.49f)/2 + (ekran_boy - ekran_boy/6)*1.49f * 1/3 + 2*ekran_boy/10 - Screen.width/40, ekran_boy/12 + (ekran_boy - ekran_boy/6)*0.566f - hiza - eksi3, ekran_boy/5, ekran_boy/10), muzik_kapali, txt_kapali) == true && muzik_kapali == false) {
			if(!sescaldi)
			{
				audio.PlayOneShot(metalik, 0.1f);
			}
			sescaldi = true;
			muzik_kapali = true;
			muzik_acik = false;
			muz = 2;
			PlayerPrefs.SetInt("muzsecimi",muz);
			PlayerPrefs.Save();
		}
		
		
		
		
		GUI.skin = aktif_sk_marker;
		// Camera marker toggles use their own skins and no label text; marker on stores kam 2, off
		// stores kam 1.
		if (GUI.Toggle (new Rect ((Screen.width-(ekran_boy-ekran_boy/6)*1.49f)/2 + (ekran_boy - ekran_boy/6)*1.49f * 1/3 - Screen.width/40, ekran_boy/12 + (ekran_boy - ekran_boy/6)*0.566f - hiza + ekran_boy/9.8f - eksi2, ekran_boy/5, ekran_boy/10), marker_var, "") == true && marker_var == false) {
			if(!sescaldi)
			{
				audio.PlayOneShot(metalik, 0.1f);
			}
			sescaldi = true;
			marker_var = true;
			marker_yok = false;
			kam = 2;
			PlayerPrefs.Save();
		}
		
		
		
		GUI.skin = aktif_sk_marker2;
		if (GUI.Toggle (new Rect ((Screen.width-(ekran_boy-ekran_boy/6)*1.49f)/2 + (ekran_boy - ekran_boy/6)*1.49f * 1/3 + 2*ekran_boy/10 - Screen.width/40, ekran_boy/12 + (ekran_boy - ekran_boy/6)*0.566f - hiza + ekran_boy/9.8f - eksi2, ekran_boy/5, ekran_boy/10), marker_yok, "") == true && marker_yok == false) {
			if(!sescaldi)
			{
				audio.PlayOneShot(metalik, 0.1f);
			}
			sescaldi = true;
			marker_yok = true;
			marker_var = false;
			kam = 1;
			PlayerPrefs.Save();
		}
		
		
		
		GUI.skin= aktif_skin2;
		// The language row uses no eksi nudge; choosing a language rewrites every label string, so
		// the next GUI pass shows the new text.
		if (GUI.Toggle (new Rect ((Screen.width-(ekran_boy-ekran_boy/6)*1.49f)/2 + (ekran_boy - ekran_boy/6)*1.49f * 1/3 - Screen.width/40, ekran_boy/12 + (ekran_boy - ekran_boy/6)*0.566f - hiza + 2*ekran_boy/9.8f, ekran_boy/5, ekran_boy/10), EN_aktif, "EN") == true && EN_aktif == false) {
			if(!sescaldi)
			{
				audio.PlayOneShot(metalik, 0.1f);
			}
			sescaldi = true;
			txt_ayarlar = "Settings";
			txt_kontrol = "Controls";
			txt_kalite = "Graphics";
			txt_ses = "Sound";
			txt_muzik = "Music";
			txt_kamera = "Camera";
			txt_dil = "Language";
			txt_basit = "Simple";
			txt_orta = "Good";
			txt_iyi = "Beautiful";
			txt_eniyi = "Best";
			txt_acik = "On";
			txt_kapali = "Off";
			EN_aktif = true;
			TR_aktif = false;
			dil = 1;
			PlayerPrefs.Save();
		}
		if (GUI.Toggle (new Rect ((Screen.width-(ekran_boy-ekran_boy/6)*1.49f)/2 + (ekran_boy - ekran_boy/6)*1.49f * 1/3 + 2*ekran_boy/10 - Screen.width/40, ekran_boy/12 + (ekran_boy - ekran_boy/6)*0.566f - hiza + 2*ekran_boy/9.8f, ekran_boy/5, ekran_boy/10), TR_aktif, "TR") == true && TR_aktif == false) {
			if(!sescaldi)
			{
				audio.PlayOneShot(metalik, 0.1f);
			}
			sescaldi = true;
			txt_ayarlar = "Ayarlar";
			txt_kontrol = "Kontrol";
			txt_kalite = "Grafik";
			txt_ses = "Ses";
			txt_muzik = "Müzik";
			txt_kamera = "Kamera";
			txt_dil = "Dil";
			txt_basit = "Basit";
			txt_orta = "Orta";
			txt_iyi = "İyi";
			txt_eniyi = "En iyi";
			txt_acik = "Açık";
			txt_kapali = "Kapalı";
			EN_aktif = false;
			TR_aktif = true;
			PlayerPrefs.Save();
			dil = 2;
		}
	}
}
