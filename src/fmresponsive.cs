/*
 * Lays out and highlights the touch control textures and draws the speed unit and level labels.
 * Start sets the three buttons to their aktif images and places them on the left or right from the
 * konsecimi preference. It sizes everything by screen width. Update swaps a button to its pasif
 * image while a touch is on it and restores all three when a touch ends. OnGUI draws the labels
 * only while alfazemin is disabled, the same condition the speed button in arac_1_tir uses.
 */
using UnityEngine;

public class fmresponsive : MonoBehaviour {

	public GUITexture ileriikon;
	public GUITexture geriikon;
	public GUITexture hizmetre;
	public GUITexture fren;
	public GUIText fpsgoster;
	public GameObject slider;
	public GUITexture sliderzemin;
	public Rect konum2 ;
	public Rect konum3 ;
	public Rect konum4 ;
	public GUISkin skinim;
    public GUISkin skinim2;
    public Rect solalt_ileri ;
    public int selim;
    public GameObject deger;
	public GUITexture alfazemin;
    int dokunmaSayisi;
    /// <summary>
    /// Each button has two images: Update shows pasif while it is touched and aktif otherwise.
    /// </summary>
    public Texture2D ileriaktif;
    public Texture2D geriaktif ;
    public Texture2D frenaktif ;
    public Texture2D ileripasif;
    public Texture2D geripasif ;
    public Texture2D frenpasif ;
    public string mevcutseviye;
    void Start () 
	{
        ileriikon.guiTexture.texture = ileriaktif;
        geriikon.guiTexture.texture = geriaktif;
        fren.guiTexture.texture = frenaktif;
		alfazemin = GameObject.Find ("guitex_alfazemin").GetComponent(typeof(GUITexture)) as GUITexture;
        // Only the local z changes to 99; x and y are kept.
        alfazemin.transform.localPosition = new Vector3(alfazemin.transform.localPosition.x, alfazemin.transform.localPosition.y,99);
		konum3 = new Rect (150, 67, 50, 50);
        deger = GameObject.Find("0_Kontrol");
        // Label rects for the km/h, level and level value labels, chosen by screen width.
        if (Screen.width > 1900)
        {
            
            konum2 = new Rect(100, 205, 90, 50);
            konum3 = new Rect(304, 138, 80, 50);
            konum4 = new Rect(293, 65, 60, 44);
		}
        else
        {
            konum2 = new Rect(52,102, 50, 50);
            konum3 = new Rect(150, 67, 50, 50);
            konum4 = new Rect(144, 30, 40, 30);
		}
        int konsecimim;
		konsecimim = PlayerPrefs.GetInt("konsecimi");
		// konsecimi 2 puts the buttons on the left and 1 on the right; any other value leaves the
		// insets from the scene. Offsets use integer division, so at 1280 wide the x is 1280 / -2
		// + 1280 / 28 = -640 + 45 = -595.
		if (konsecimim == 2)
        {
            // The threshold here is 1919 rather than the 1900 used for the labels, so a 1910 px
            // screen gets large labels but small buttons.
            if (Screen.width > 1919)
            {
                solalt_ileri = new Rect(Screen.width / -2 + (Screen.width / 28), Screen.height / -2 + 488, 180, 180);
                ileriikon.pixelInset = solalt_ileri;
                Rect solalt_geri = new Rect(Screen.width / -2 + (Screen.width / 28), Screen.height / -2 +92, 180, 180);
                geriikon.pixelInset = solalt_geri;
                Rect solalt_fren = new Rect(Screen.width / -2 + (Screen.width / 28)-62, Screen.height / -2 + 230, 300, 300);
                fren.pixelInset = solalt_fren;
            }
            else
            {
                solalt_ileri = new Rect(Screen.width / -2 + (Screen.width / 28), Screen.height / -2 + 244, 90, 90);
                ileriikon.pixelInset = solalt_ileri;
                Rect solalt_geri = new Rect(Screen.width / -2 + (Screen.width / 28), Screen.height / -2 + 46, 90, 90);
                geriikon.pixelInset = solalt_geri;
                // The brake sits centred between the other two: its vertical centre 115 + 75 = 190
                // is the midpoint of reverse at 91 and forward at 289, and the -31 shift brings
                // its horizontal centre within a pixel of theirs.
                Rect solalt_fren = new Rect(Screen.width / -2 + (Screen.width / 28)-31, Screen.height / -2 + 115, 150, 150);
                fren.pixelInset = solalt_fren;
		
            }

        } 
        if (konsecimim == 1)
        {
            if (Screen.width > 1919)
            {
                // Right-side mirror: each button's right edge sits Screen.width / 28 inside the
                // half-width offset; at 1280 wide the x is 640 - 45 - 90 = 505 and the right edge
                // is 595.
                solalt_ileri = new Rect(Screen.width / 2 - (Screen.width / 28)-180, Screen.height / -2 + 488, 180, 180);
                ileriikon.pixelInset = solalt_ileri;
                Rect solalt_geri = new Rect(Screen.width / 2 - (Screen.width / 28)-180, Screen.height / -2 + 92, 180, 180);
                geriikon.pixelInset = solalt_geri;
                Rect solalt_fren = new Rect(Screen.width / 2 - (Screen.width / 28)-242, Screen.height / -2 + 230, 300, 300);
                fren.pixelInset = solalt_fren;
            }
            else
            {
                solalt_ileri = new Rect(Screen.width / 2 - (Screen.width / 28)-90, Screen.height / -2 + 244, 90, 90);
                ileriikon.pixelInset = solalt_ileri;
                Rect solalt_geri = new Rect(Screen.width / 2 - (Screen.width / 28)-90, Screen.height / -2 + 46, 90, 90);
                geriikon.pixelInset = solalt_geri;
                Rect solalt_fren = new Rect(Screen.width / 2 - (Screen.width / 28)-121, Screen.height / -2 + 115, 150, 150);
                fren.pixelInset = solalt_fren;
            }
        }
        if (Screen.width > 1919)
        {
            // The speedometer's top edge sits half the screen height above the anchor, and its
            // left edge sits one pixel past half the width.
            Rect solalt_hizmetre = new Rect(-Screen.width / 2 - 1, Screen.height / 2 - 256, 512, 256);
            hizmetre.pixelInset = solalt_hizmetre;
        }
        else
        {
            Rect solalt_hizmetre = new Rect(-Screen.width / 2 - 1, Screen.height / 2 - 128, 256, 128);
            hizmetre.pixelInset = solalt_hizmetre;
        }

    }
	void Update ()
    {
        dokunmaSayisi = Input.touchCount;
        // Touches in any phase are tested here. The checks run forward, reverse, brake, each
        // followed by the same Ended reset, so a touch that ends on a button leaves all three at
        // aktif, and a later touch overwrites images set by an earlier one.
        for (int i = 0; i < dokunmaSayisi; i++)
        {
            Touch t = Input.GetTouch(i);
            if (ileriikon.HitTest(t.position))
            {
                ileriikon.guiTexture.texture = ileripasif;
                geriikon.guiTexture.texture = geriaktif;
                fren.guiTexture.texture = frenaktif;
            }
            
            if (t.phase == TouchPhase.Ended)
            {
                geriikon.guiTexture.texture = geriaktif;
                ileriikon.guiTexture.texture = ileriaktif;
                fren.guiTexture.texture = frenaktif;
            }
            if (geriikon.HitTest(t.position))
            {
                geriikon.guiTexture.texture = geripasif;
                ileriikon.guiTexture.texture = ileriaktif;
                fren.guiTexture.texture = frenaktif;
            }
            
            if (t.phase == TouchPhase.Ended)
            {
                geriikon.guiTexture.texture = geriaktif;
                ileriikon.guiTexture.texture = ileriaktif;
                fren.guiTexture.texture = frenaktif;
            }
            if (fren.HitTest(t.position))
            {
                fren.guiTexture.texture = frenpasif;
                geriikon.guiTexture.texture = geriaktif;
                ileriikon.guiTexture.texture = ileriaktif;
            }
            
            if (t.phase == TouchPhase.Ended)
            {
                fren.guiTexture.texture = frenaktif;
                geriikon.guiTexture.texture = geriaktif;
                ileriikon.guiTexture.texture = ileriaktif;
                fren.guiTexture.texture = frenaktif;
            }
        }

    }
	void OnGUI()
    {
		if (alfazemin.enabled == false)
        {
			// Font sizes are written into the shared skin before each label because the same label
			// style serves two sizes, 34 for km/h and 22 for level on wide screens; the level
			// value uses skinim2.
			GUI.skin = skinim;
            if (Screen.width > 1900)
            {
                skinim.label.fontSize = 34;
            }
            else
            {
                skinim.label.fontSize = 16;
            }
			GUI.Label (konum2, "km/h");
            if (Screen.width > 1900)
            {
                skinim.label.fontSize = 22;
            }
            else
            {
                skinim.label.fontSize = 16;
            }
			GUI.Label (konum3, "level");
            GUI.skin = skinim2;
            if (Screen.width > 1900)
            {
                skinim2.label.fontSize = 60;
            }
            else
            {
                skinim2.label.fontSize = 28;
            }
            GUI.Label(konum4, mevcutseviye);
		}
	}

}
