/*
 * Shows a touch-driven map of 55 level icons and loads the level the player picks. Start lays out
 * the background, home button, loading panel and icons using the screen height. It then reads the
 * highest open level and the language from PlayerPrefs, tints each icon as passed, current or
 * locked, and starts yanson to blink the current one. Update hit-tests every touch: a touch ending
 * on the home icon loads the ACILIS scene. A touch ending on an open icon stores that level's
 * number in nereyegidiyoz and starts yuklen, which shows the loading panel and then loads that
 * level's scene.
 */
using System.Collections;

using UnityEngine;

[ExecuteInEditMode]
public partial class level_sec : MonoBehaviour
{
    /// <summary>
    /// Highest open level. Start overwrites this default with the stored "hangiseviye" value, and
    /// Update lets icons 1 up to this number load.
    /// </summary>
    public int hangi_seviye = 1;
    public GUISkin skinim; //create a public copy of our GUISkin
    public GUISkin skinim2;
	/// <summary>
	/// Language choice read from "dilsecimi"; only 1 and 2 set the caption strings.
	/// </summary>
	int dil;
    /// <summary>
    /// Word printed before the level number in the loading caption.
    /// </summary>
    string leveli = string.Empty;
    /// <summary>
    /// Copied from Input.touchCount at the start of each Update.
    /// </summary>
    public int dokunmaSayisi=0;
    public float en = 80f;
    public int mevcut_level = 1;
    /// <summary>
    /// Textures for the home icon: ikonacik while a finger is over it, ikonkapali otherwise.
    /// </summary>
    public Texture2D ikonacik;
    public Texture2D ikonkapali;
    public GUITexture home_ikon;
    public GUIText level1_sure;
    public GUITexture arac1, arac2, arac3, arac4, arac5, arac6, arac7, arac8, arac9, arac10, arac11, arac12;
    public AudioClip metalik;

    /// <summary>
    /// yanacakikon is set in Start to the current level's icon and is the one yanson blinks.
    /// </summary>
    public GUITexture
        
		level1_ikonu,
		level2_ikonu,
		level3_ikonu,
		level4_ikonu,
		level5_ikonu,
		level6_ikonu,
		level7_ikonu,
		level8_ikonu,
		level9_ikonu,
		level10_ikonu,
		level11_ikonu,
		level12_ikonu,
		level13_ikonu,
		level14_ikonu,
		level15_ikonu,
		level16_ikonu,
		level17_ikonu,
		level18_ikonu,
		level19_ikonu,
		level20_ikonu,
		level21_ikonu,
		level22_ikonu,
		level23_ikonu,
		level24_ikonu,
		level25_ikonu,
		level26_ikonu,
		level27_ikonu,
		level28_ikonu,
		level29_ikonu,
		level30_ikonu,
		level31_ikonu,
		level32_ikonu,
		level33_ikonu,
		level34_ikonu,
		level35_ikonu,
		level36_ikonu,
		level37_ikonu,
		level38_ikonu,
		level39_ikonu,
		level40_ikonu,
		level41_ikonu,
		level42_ikonu,
		level43_ikonu,
		level44_ikonu,
		level45_ikonu,
		level46_ikonu,
		level47_ikonu,
		level48_ikonu,
		level49_ikonu,
		level50_ikonu,
		level51_ikonu,
		level52_ikonu,
		level53_ikonu,
		level54_ikonu,
		level55_ikonu,
		yanacakikon;
    /// <summary>
    /// Icon textures for passed, current and locked levels, chosen in Start by comparing each level
    /// number with hangi_seviye.
    /// </summary>
    public Texture2D gecilen;
	public Texture2D aktif;
	public Texture2D pasif;
    public Texture2D ilk, ikinci;

    /// <summary>
    /// Text that follows the level number in the loading caption.
    /// </summary>
    string yukleniyor_dil;
    private GUIStyle customButton;
    int selim;
    /// <summary>
    /// Level number picked in Update; yuklen reads it for both the caption and the scene name.
    /// </summary>
    int nereyegidiyoz;
    public GUISkin yukleniyorSkin;

	/// <summary>
	/// Map background. yuklen halves its alpha behind the loading panel.
	/// </summary>
	public GUITexture levelsecarka;

	bool sescaldi;
    /// <summary>
    /// yukleniyor_alfa is a full-screen overlay and yukleniyor_zemin the panel behind the loading
    /// text.
    /// </summary>
    public GUITexture yukleniyor_zemin, yukleniyor_alfa;
    public GUIText yukleniyor_txt;
    void Start()
    {
        // The clip set in the Inspector is replaced by the Resources asset named metalik; if that
        // asset is absent or not an AudioClip, the as cast leaves null.
        metalik = Resources.Load("metalik") as AudioClip;
		int dikey = Screen.height;
		// The map is twice as tall as it is wide, so its width depends on the height alone and can
		// exceed the screen width.
		int yatay = dikey*2;

		// Left edge of the map, which is twice the screen height wide and centred. Algebraically
		// this is -H: for 1280x720, yatay = 1440 and solkenar = -640 - 80 = -720. Integer
		// division can shift it by one pixel.
		int solkenar = -Screen.width/2 -(dikey*2- Screen.width)/2;

        // Screen.height / 10 is integer division before the float conversion, so a height of 725
        // gives 72, not 72.5. The home icon's right edge sits on the right half-width, and its top
        // rises 0.12 of its size past the half-height: at 720 the inset is (568, 296.64, 72, 72).
        float ikonboyu = Screen.height / 10;
		home_ikon.pixelInset = new Rect((Screen.width/2)-ikonboyu, (Screen.height/2)-ikonboyu+0.12f*ikonboyu, ikonboyu, ikonboyu);
        
		// The loading panel keeps one twelfth of the width as a margin on each side. It is 10/12
		// of the width wide and 7/8 of a twelfth tall, centred vertically. For a width of 1280:
		// pay = 106, so the panel is 1060 by 92.75.
		float pay = Screen.width / 12;
		yukleniyor_zemin.pixelInset = new Rect(-Screen.width/2 + pay, -7.0f * pay / 8.0f / 2.0f, 10.0f * pay, 7.0f * pay / 8.0f); 
        // Font size steps with width: 30 up to 1000 px, 34 above that, and 72 from 2000 px. The
        // 2000 check runs last, so it wins on wide screens.
        yukleniyor_txt.fontSize = 34;
        if (Screen.width <= 1000) yukleniyor_txt.fontSize = 30;
        // -Screen.height / 250 is integer division that truncates toward zero, so the text drops 2
        // px at a height of 720 and not at all below 250.
        yukleniyor_txt.pixelOffset = new Vector2(0.0f, -Screen.height / 250);
        if (Screen.width >= 2000) yukleniyor_txt.fontSize = 72;

		// Background spans yatay by dikey, starting at solkenar and at -H/2, so it fills the
		// height and overflows the sides equally.
		levelsecarka.pixelInset = new Rect(solkenar,-Screen.height/2,yatay,dikey);

		// x is one eighteenth of the height (40 at 720) and scales every icon. Each row centres an
		// icon at a fraction of the map width from the map's left edge and a fraction of the
		// height down from the top, subtracting half of a hand-tuned box. Level 1 at 1280x720:
		// left = -720 + 360 - 30 = -390, bottom = 360 - 106.56 - 30 = 223.44, side 56.
		float x = Screen.height/18f;
		level1_ikonu.pixelInset = new Rect( solkenar+yatay*0.25f-(1.5f*x)/2f,Screen.height/2-dikey*0.148f-(1.5f*x)/2f,1.5f*x-4,1.5f*x-4);
		level2_ikonu.pixelInset = new Rect( solkenar+yatay*0.298f-(1.5f*x)/2f,Screen.height/2-dikey*0.150f-(1.5f*x)/2f,1.5f*x-5,1.5f*x-5);
		level3_ikonu.pixelInset = new Rect( solkenar+yatay*0.35f-(1.5f*x)/2f,Screen.height/2-dikey*0.152f-(1.5f*x)/2f,1.5f*x-4,1.5f*x-4);
		level4_ikonu.pixelInset = new Rect( solkenar+yatay*0.409f-(1.5f*x)/2f,Screen.height/2-dikey*0.150f-(1.57f*x)/2f,1.5f*x-1,1.5f*x-1);
		level5_ikonu.pixelInset = new Rect( solkenar+yatay*0.460f-(1.7f*x)/2f,Screen.height/2-dikey*0.180f-(1.85f*x)/2f,1.5f*x+8,1.5f*x+8);
		level6_ikonu.pixelInset = new Rect( solkenar+yatay*0.477f-(2.05f*x)/2f,Screen.height/2-dikey*0.247f-(2.2f*x)/2f,1.95f*x,1.95f*x);
		level7_ikonu.pixelInset = new Rect( solkenar+yatay*0.457f-(1.73f*x)/2f,Screen.height/2-dikey*0.313f-(1.78f*x)/2f,1.5f*x+2,1.5f*x+2);
		level8_ikonu.pixelInset = new Rect( solkenar+yatay*0.408f-(1.2f*x)/2f,Screen.height/2-dikey*0.3485f-(1.4f*x)/2f,1.5f*x-3,1.5f*x-3);
		level9_ikonu.pixelInset = new Rect( solkenar+yatay*0.367f-(1.5f*x)/2f,Screen.height/2-dikey*0.326f-(1.5f*x)/2f,1.5f*x,1.5f*x);
		level10_ikonu.pixelInset = new Rect( solkenar+yatay*0.336f-(1.77f*x)/2f,Screen.height/2-dikey*0.275f-(1.40f*x)/2f,1.5f*x-4,1.5f*x-4);
		level11_ikonu.pixelInset = new Rect( solkenar+yatay*0.2895f-(1.4f*x)/2f,Screen.height/2-dikey*0.228f-(1.5f*x)/2f,1.5f*x-6,1.5f*x-6);
		level12_ikonu.pixelInset = new Rect( solkenar+yatay*0.2435f-(1.85f*x)/2f,Screen.height/2-dikey*0.220f-(1.75f*x)/2f,1.6f*x,1.6f*x);
		level13_ikonu.pixelInset = new Rect( solkenar+yatay*0.194f-(1.6f*x)/2f,Screen.height/2-dikey*0.274f-(1.75f*x)/2f,1.85f*x,1.85f*x);
		level14_ikonu.pixelInset = new Rect( solkenar+yatay*0.206f-(1.8f*x)/2f,Screen.height/2-dikey*0.369f-(1.75f*x)/2f,1.84f*x,1.84f*x);
		level15_ikonu.pixelInset = new Rect( solkenar+yatay*0.257f-(1.75f*x)/2f,Screen.height/2-dikey*0.430f-(1.5f*x)/2f,1.65f*x,1.65f*x);
		level16_ikonu.pixelInset = new Rect( solkenar+yatay*0.293f-(1.7f*x)/2f,Screen.height/2-dikey*0.510f-(1.8f*x)/2f,1.65f*x,1.65f*x);
		level17_ikonu.pixelInset = new Rect( solkenar+yatay*0.329f-(1.5f*x)/2f,Screen.height/2-dikey*0.58f-(1.95f*x)/2f,1.75f*x,1.75f*x);
		level18_ikonu.pixelInset = new Rect( solkenar+yatay*0.3835f-(1.1f*x)/2f,Screen.height/2-dikey*0.585f-(1.3f*x)/2f,1.65f*x,1.65f*x);
		level19_ikonu.pixelInset = new Rect( solkenar+yatay*0.4405f-(1.5f*x)/2f,Screen.height/2-dikey*0.5185f-(1.5f*x)/2f,1.6f*x,1.6f*x);
		level20_ikonu.pixelInset = new Rect( solkenar+yatay*0.488f-(1.5f*x)/2f,Screen.height/2-dikey*0.446f-(1.5f*x)/2f,1.5f*x,1.5f*x);
		level21_ikonu.pixelInset = new Rect( solkenar+yatay*0.521f-(1.5f*x)/2f,Screen.height/2-dikey*0.393f-(1.5f*x)/2f,1.6f*x,1.6f*x);
		level22_ikonu.pixelInset = new Rect( solkenar+yatay*0.5585f-(1.5f*x)/2f,Screen.height/2-dikey*0.3385f-(1.5f*x)/2f,1.5f*x,1.5f*x);
		level23_ikonu.pixelInset = new Rect( solkenar+yatay*0.595f-(1.5f*x)/2f,Screen.height/2-dikey*0.288f-(1.5f*x)/2f,1.55f*x,1.55f*x);
		level24_ikonu.pixelInset = new Rect( solkenar+yatay*0.64f-(1.5f*x)/2f,Screen.height/2-dikey*0.2385f-(1.6f*x)/2f,1.6f*x,1.6f*x);
		level25_ikonu.pixelInset = new Rect( solkenar+yatay*0.689f-(1.75f*x)/2f,Screen.height/2-dikey*0.206f-(1.8f*x)/2f,1.75f*x,1.75f*x);
		level26_ikonu.pixelInset = new Rect( solkenar+yatay*0.745f-(1.5f*x)/2f,Screen.height/2-dikey*0.2095f-(1.7f*x)/2f,1.75f*x,1.75f*x);
		level27_ikonu.pixelInset = new Rect( solkenar+yatay*0.793f-(1.7f*x)/2f,Screen.height/2-dikey*0.236f-(2f*x)/2f,1.75f*x,1.75f*x);
		level28_ikonu.pixelInset = new Rect( solkenar+yatay*0.811f-(2.2f*x)/2f,Screen.height/2-dikey*0.305f-(2.5f*x)/2f,1.95f*x,1.95f*x);
		level29_ikonu.pixelInset = new Rect( solkenar+yatay*0.783f-(2.2f*x)/2f,Screen.height/2-dikey*0.3865f-(1.8f*x)/2f,1.7f*x,1.7f*x);
		level30_ikonu.pixelInset = new Rect( solkenar+yatay*0.734f-(2.3f*x)/2f,Screen.height/2-dikey*0.4125f-(1.8f*x)/2f,1.6f*x,1.6f*x);
		level31_ikonu.pixelInset = new Rect( solkenar+yatay*0.681f-(2.4f*x)/2f,Screen.height/2-dikey*0.429f-(1.8f*x)/2f,1.6f*x,1.6f*x);
		level32_ikonu.pixelInset = new Rect( solkenar+yatay*0.619f-(1.5f*x)/2f,Screen.height/2-dikey*0.475f-(1.5f*x)/2f,1.75f*x,1.75f*x);
		level33_ikonu.pixelInset = new Rect( solkenar+yatay*0.619f-(1.79f*x)/2f,Screen.height/2-dikey*0.565f-(1.5f*x)/2f,1.75f*x,1.75f*x);
		level34_ikonu.pixelInset = new Rect( solkenar+yatay*0.670f-(1.5f*x)/2f,Screen.height/2-dikey*0.611f-(1.5f*x)/2f,1.5f*x,1.5f*x);
		level35_ikonu.pixelInset = new Rect( solkenar+yatay*0.722f-(1.4f*x)/2f,Screen.height/2-dikey*0.643f-(1.7f*x)/2f,1.6f*x,1.6f*x);
		level36_ikonu.pixelInset = new Rect( solkenar+yatay*0.765f-(1.5f*x)/2f,Screen.height/2-dikey*0.685f-(1.9f*x)/2f,1.65f*x,1.65f*x);
		level37_ikonu.pixelInset = new Rect( solkenar+yatay*0.792f-(1.87f*x)/2f,Screen.height/2-dikey*0.7735f-(1.85f*x)/2f,1.78f*x,1.78f*x);
		level38_ikonu.pixelInset = new Rect( solkenar+yatay*0.778f-(1.87f*x)/2f,Screen.height/2-dikey*0.875f-(1.5f*x)/2f,1.85f*x,1.85f*x);
		level39_ikonu.pixelInset = new Rect( solkenar+yatay*0.731f-(1.5f*x)/2f,Screen.height/2-dikey*0.91f-(1.6f*x)/2f,1.8f*x,1.8f*x);
		level40_ikonu.pixelInset = new Rect( solkenar+yatay*0.680f-(1.5f*x)/2f,Screen.height/2-dikey*0.89f-(1.93f*x)/2f,1.75f*x,1.75f*x);
		level41_ikonu.pixelInset = new Rect( solkenar+yatay*0.643f-(1.75f*x)/2f,Screen.height/2-dikey*0.815f-(1.7f*x)/2f,1.67f*x,1.67f*x);
		level42_ikonu.pixelInset = new Rect( solkenar+yatay*0.610f-(1.75f*x)/2f,Screen.height/2-dikey*0.735f-(1.6f*x)/2f,1.6f*x,1.6f*x);
		level43_ikonu.pixelInset = new Rect( solkenar+yatay*0.568f-(1.7f*x)/2f,Screen.height/2-dikey*0.676f-(1.6f*x)/2f,1.5f*x,1.5f*x);
		level44_ikonu.pixelInset = new Rect( solkenar+yatay*0.503f-(1.5f*x)/2f,Screen.height/2-dikey*0.670f-(1.5f*x)/2f,1.5f*x,1.5f*x);
		level45_ikonu.pixelInset = new Rect( solkenar+yatay*0.43f-(1.5f*x)/2f,Screen.height/2-dikey*0.672f-(1.5f*x)/2f,1.5f*x,1.5f*x);
		level46_ikonu.pixelInset = new Rect( solkenar+yatay*0.372f-(1.5f*x)/2f,Screen.height/2-dikey*0.6785f-(1.5f*x)/2f,1.5f*x,1.5f*x);
		level47_ikonu.pixelInset = new Rect( solkenar+yatay*0.312f-(1.5f*x)/2f,Screen.height/2-dikey*0.694f-(1.5f*x)/2f,1.65f*x,1.65f*x);
		level48_ikonu.pixelInset = new Rect( solkenar+yatay*0.2595f-(1.5f*x)/2f,Screen.height/2-dikey*0.7205f-(1.5f*x)/2f,1.78f*x,1.78f*x);
		level49_ikonu.pixelInset = new Rect( solkenar+yatay*0.2205f-(1.7f*x)/2f,Screen.height/2-dikey*0.795f-(1.5f*x)/2f,1.9f*x,1.9f*x);
		level50_ikonu.pixelInset = new Rect( solkenar+yatay*0.247f-(1.5f*x)/2f,Screen.height/2-dikey*0.8745f-(1.75f*x)/2f,1.78f*x,1.78f*x);
		level51_ikonu.pixelInset = new Rect( solkenar+yatay*0.295f-(1.2f*x)/2f,Screen.height/2-dikey*0.901f-(1.5f*x)/2f,1.65f*x,1.65f*x);
		level52_ikonu.pixelInset = new Rect( solkenar+yatay*0.36f-(1.2f*x)/2f,Screen.height/2-dikey*0.9125f-(1.5f*x)/2f,1.6f*x,1.6f*x);
		level53_ikonu.pixelInset = new Rect( solkenar+yatay*0.42f-(1.2f*x)/2f,Screen.height/2-dikey*0.9165f-(1.5f*x)/2f,1.55f*x,1.55f*x);
		level54_ikonu.pixelInset = new Rect( solkenar+yatay*0.478f-(1.2f*x)/2f,Screen.height/2-dikey*0.917f-(1.5f*x)/2f,1.5f*x,1.5f*x);
		level55_ikonu.pixelInset = new Rect( solkenar+yatay*0.5402f-(1.3f*x)/2f,Screen.height/2-dikey*0.912f-(1.5f*x)/2f,1.45f*x,1.45f*x);

        // Panel, text and overlay stay hidden until yuklen shows them.
        yukleniyor_zemin.gameObject.SetActive(false);
        yukleniyor_txt.gameObject.SetActive(false);
        yukleniyor_alfa.gameObject.SetActive(false);

		
        
        // The overlay covers the whole screen, offset by half the width and half the height.
        yukleniyor_alfa.pixelInset = new Rect(-Screen.width/2, -Screen.height/2, Screen.width, Screen.height);
        
         
         selim = 0;
       
         // PlayerPrefs.GetInt returns 0 when the key is absent. The loop below then marks every
         // icon locked and starts no blink, and Update opens no icon because n <= 0 never holds.
         hangi_seviye = PlayerPrefs.GetInt("hangiseviye");

		// Levels before hangi_seviye are passed, hangi_seviye itself is the current one and blinks,
		// later ones are locked. Past level 55 every icon shows as passed and none blinks.
		GUITexture[] ikonlar = ikonlari();
		for (int i = 0; i < ikonlar.Length; i++)
		{
			if (i + 1 < hangi_seviye) { ikonlar[i].texture = gecilen; }
			// Only one index can equal hangi_seviye, so at most one yanson coroutine starts.
			if (i + 1 == hangi_seviye) { ikonlar[i].texture = aktif; yanacakikon = ikonlar[i]; StartCoroutine(yanson()); }
			if (i + 1 > hangi_seviye) { ikonlar[i].texture = pasif; }
		}

		 // Values other than 1 and 2 leave leveli empty and yukleniyor_dil null, and the string
		 // concatenation in yuklen prints both as empty.
		 dil = PlayerPrefs.GetInt("dilsecimi");

         if (dil == 1)
         {
             leveli = "Level";
             yukleniyor_dil = "Loading...";
         }
         if (dil == 2)
         {
             leveli = "Seviye";
             yukleniyor_dil = "Yükleniyor...";
         }
    }
  
    bool hop = true;
    /// <summary>
    /// Blinks yanacakikon without end, half a second with the dim, half-transparent tint and half a
    /// second fully white, so there is one cycle per second. hop is cleared at the start of each
    /// cycle and set after both waits.
    /// </summary>
    IEnumerator yanson()
    {
        while (true) { 
            hop = false;
            yanacakikon.guiTexture.color = new Color32(128, 128, 128,128);
            yield return new WaitForSeconds(0.5f);
            yanacakikon.guiTexture.color = new Color32(255, 255, 255,255);
            yield return new WaitForSeconds(0.5f);
            hop = true;
        }
    }
    IEnumerator yuklen()
    {
        while (true) { 
            // Builds a caption such as "Level 12  Loading..." from the language strings and the
            // chosen number.
            yukleniyor_txt.text = leveli +" "+ nereyegidiyoz.ToString() + "  " +yukleniyor_dil;

            yukleniyor_alfa.gameObject.SetActive(true);yukleniyor_zemin.gameObject.SetActive(true);yukleniyor_txt.gameObject.SetActive(true);
		
            levelsecarka.color = new Color(levelsecarka.color.r, levelsecarka.color.g, levelsecarka.color.b, 0.5f);
            // The two short waits let frames render with the panel visible before the scene is
            // replaced.
            yield return new WaitForSeconds(0.05f);

            yield return new WaitForSeconds(0.05f);

            // The scene name is "level_" plus the number, e.g. level_12 for the twelfth icon.
            Application.LoadLevel("level_"+nereyegidiyoz.ToString());
        }
    }

	/// <summary>
	/// The 55 level icons in level order, so that level n is ikonlari()[n - 1].
	/// </summary>
	GUITexture[] ikonlari()
	{
		return new GUITexture[] {
			level1_ikonu, level2_ikonu, level3_ikonu, level4_ikonu, level5_ikonu, level6_ikonu, level7_ikonu, level8_ikonu, level9_ikonu, level10_ikonu,
			level11_ikonu, level12_ikonu, level13_ikonu, level14_ikonu, level15_ikonu, level16_ikonu, level17_ikonu, level18_ikonu, level19_ikonu, level20_ikonu,
			level21_ikonu, level22_ikonu, level23_ikonu, level24_ikonu, level25_ikonu, level26_ikonu, level27_ikonu, level28_ikonu, level29_ikonu, level30_ikonu,
			level31_ikonu, level32_ikonu, level33_ikonu, level34_ikonu, level35_ikonu, level36_ikonu, level37_ikonu, level38_ikonu, level39_ikonu, level40_ikonu,
			level41_ikonu, level42_ikonu, level43_ikonu, level44_ikonu, level45_ikonu, level46_ikonu, level47_ikonu, level48_ikonu, level49_ikonu, level50_ikonu,
			level51_ikonu, level52_ikonu, level53_ikonu, level54_ikonu, level55_ikonu };
	}

	void Update()
	{
		// With no touches the loop is skipped, and the home icon keeps its last texture. With
		// several touches, the last one tested decides that texture.
		dokunmaSayisi = Input.touchCount;
		GUITexture[] ikonlar = ikonlari();
		for (int i = 0; i < dokunmaSayisi; i++)
		{
			Touch touch = Input.GetTouch(i);

			// The home icon shows ikonacik while a finger is on it; lifting it there opens the menu.
			if (home_ikon.HitTest(touch.position)) { home_ikon.texture = ikonacik; } else { home_ikon.texture = ikonkapali; }

			if (home_ikon.HitTest(touch.position) && touch.phase == TouchPhase.Ended)
			{
				// Sound plays only when the stored "sessecimi" choice is 1, at a tenth of full
				// volume through the object's AudioSource.
				if (PlayerPrefs.GetInt("sessecimi") == 1)
				{
					audio.PlayOneShot(metalik, 0.1f);
				}
				home_ikon.texture = ikonkapali;
				Application.LoadLevel("ACILIS");
			}

			// A touch ending on an open level's icon (1 up to hangi_seviye) loads that level; a
			// locked icon does nothing.
			for (int n = 1; n <= ikonlar.Length; n++)
			{
				// n starts at 1 so that ikonlar[n - 1] is level n. When hangi_seviye is above 55,
				// every icon opens.
				if (n <= hangi_seviye && ikonlar[n - 1].HitTest(touch.position) && touch.phase == TouchPhase.Ended)
				{
					if (PlayerPrefs.GetInt("sessecimi") == 1)
					{
						audio.PlayOneShot(metalik, 0.1f);
					}
					// nereyegidiyoz has to be set before the coroutine starts, because yuklen
					// reads it for the caption and the scene name.
					nereyegidiyoz = n;
					StartCoroutine(yuklen());
				}
			}
		}
	}

/// <summary>
/// Only assigns skinim as the active GUISkin on each OnGUI call; no controls are drawn here.
/// </summary>
void OnGUI () {
GUI.skin=skinim; //Tell unity you want to use that GUISkin
}
}
