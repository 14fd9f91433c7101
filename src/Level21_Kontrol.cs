/*
 * Lets the player pick which of six vehicles is driven by tapping it, and keeps the scene's
 * components in line with that pick. Start looks up the vehicles by name, sizes two screen areas
 * from a stored device setting, and turns on one of two tracking target objects from a stored
 * camera setting. Each frame, Update turns a tap outside those areas into a raycast and maps the
 * hit object's name to a number in kontrol. A switch then re-applies, for that number, the enabled
 * state of every vehicle's drive script, arrow object, audio source and carpismalar component.
 * kontrol is the only state shared between the tap handling and the switch.
 */
using UnityEngine;

public class Level21_Kontrol : MonoBehaviour {
    public Texture2D foreground;
    public GameObject butonlar;
    public GameObject minikamyon1;
    public GameObject minikamyon2;
    public GameObject minikamyon3;
    public GameObject hback;
    public GameObject sedan;
    public GameObject minibus;
    private string mesaj;
    private bool ignoreRaycast;
    /// <summary>
    /// Arrow objects, one per vehicle; for selections 1 to 6 the switch in Update activates only
    /// the chosen vehicle's arrow.
    /// </summary>
    public GameObject minikamyon1_ok;
    public GameObject minikamyon2_ok;
    public GameObject minikamyon3_ok;
    public GameObject hback_ok;
    public GameObject sedan_ok;
    public GameObject minibus_ok;
    public GUISkin yukleniyorSkin;
    /// <summary>
    /// Selected vehicle: 1 to 3 are the three minikamyon objects, 4 is hback, 5 the minibus, 6
    /// sedan, and 0 turns every driver off. Any other value leaves everything as it is, because the
    /// switch's default branch does nothing.
    /// </summary>
    public int kontrol;
    public GameObject ImgTrg; //ImageTarget
    public GameObject UsrDfnTrg; //UserDefinedTarget
    /// <summary>
    /// Copy of the stored kamsecimi value read in Start; 1 activates ImgTrg and 2 activates
    /// UsrDfnTrg.
    /// </summary>
    public int kamera;

    //ses kapatma
    private Rect sagalan; //sag kisim
    private Rect solalan; // sol kisim
    /// <summary>
    /// True when the last touch checked in Update lay outside both areas; only then may a tap
    /// change the selection. It keeps its value on frames with no touches, which is why Update also
    /// requires touchCount above zero.
    /// </summary>
    private bool degissinmi;

	// Use this for initialization
	void Start () {
        // GameObject.Find overwrites any Inspector assignment and returns null for a name not
        // found among active objects; a null here makes the GetComponent calls in Update's switch
        // throw. The minibus is looked up as yeniminibus, the same name the raycast matches.
        sedan = GameObject.Find("sedan");
        minibus = GameObject.Find("yeniminibus");
        hback = GameObject.Find("hback");
        minikamyon1 = GameObject.Find("minikamyon1");
        minikamyon2 = GameObject.Find("minikamyon2");
        minikamyon3 = GameObject.Find("minikamyon3");

        //ses kapatma
        float bosluk = Screen.width / 25;
        // Screen.width / 25 is integer division done before the float assignment, so a
        // 1280-pixel-wide screen gives a gap of 51, not 51.2. konsecimi reads 0 when the key was
        // never saved, and any value other than 1 or 2 leaves both areas as empty Rects, so no
        // touch is excluded.
        int konsecimi = PlayerPrefs.GetInt("konsecimi");
        if (konsecimi == 2) //tablet
        {
            // Screens 1900 pixels wide or more get every size doubled. In touch coordinates, which
            // Unity counts from the bottom-left, this layout puts the wide area at the right edge
            // and the tall narrow one at the left, both starting at the bottom row. Example: width
            // 1280 gives sagalan from x 829 to 1280 and y 0 to 200.
            if (Screen.width < 1900) // tablet
            {
                sagalan = new Rect(Screen.width - 400 - bosluk, 0, 400 + bosluk, 200);
                solalan = new Rect(0, 0, 180, 330);
            }
            else // android x86
            {
                sagalan = new Rect(Screen.width - 800 - bosluk, 0, 800 + bosluk, 400);
                solalan = new Rect(0, 0, 360, 660);
            }
        }
 
        if (konsecimi == 1) //telefon
        {
            if (Screen.width < 1900) // tablet
            {
                // Mirror of the tablet layout: the wide area starts at the left edge and the
                // narrow one sits at the right, with the same 1900-pixel split doubling the sizes.
                sagalan = new Rect(0, 0, 400 + bosluk, 200);
                solalan = new Rect(Screen.width - 180, 0, 180, 330);
            }
            else // android x86
            {
                sagalan = new Rect(0, 0, 800 + bosluk, 400);
                solalan = new Rect(Screen.width - 360, 0, 360, 660);
            }
        }
        //ses kapatma bitiyor
        kontrol = 5;
        // kontrol starts at 5, so the minibus is driven first. Both targets are switched off here
        // so that at most the one chosen below ends up active.
        UsrDfnTrg.SetActive(false);
        ImgTrg.SetActive(false);

        // A stored value of 0, which is also what an unsaved key returns, or anything other than 1
        // or 2, leaves both targets inactive.
        kamera = PlayerPrefs.GetInt("kamsecimi");
        //2:user defined target
        if (kamera == 2)
        {
            UsrDfnTrg.SetActive(true);
            ImgTrg.SetActive(false);
        }
        //1:sayi-resim (image)
        if (kamera == 1)
        {
            UsrDfnTrg.SetActive(false);
            ImgTrg.SetActive(true);
        }
	}
	
	// Update is called once per frame
	void Update () {
        //ses kapatma
        foreach (Touch dokunma in Input.touches)
        {
            // Each touch overwrites the flag, so with several fingers down only the last one in
            // Input.touches decides. Rect.Contains counts the right and top edges as outside the
            // area.
            if (sagalan.Contains(dokunma.position) || solalan.Contains(dokunma.position))
            { degissinmi = false; }
            else
            { degissinmi = true; }
        }
        if (degissinmi && Input.touchCount > 0)
        {
            // Taps do not change the selection while Time.timeScale is exactly 0 or exactly 0.5;
            // every other scale lets them through.
            if (Time.timeScale != 0 && Time.timeScale != 0.5f)
            {
                // The ray comes from the last touch, the same one that set the flag.
                Ray dokunmaisini = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position); // dokunulan baktigi yönden isini cikartirir...
                RaycastHit dokunmabilgisi;
                // The tapped object needs a collider for the ray to hit it. A miss, or a hit whose
                // transform name matches none of the six exact names below, leaves kontrol
                // unchanged.
                if (Physics.Raycast(dokunmaisini, out dokunmabilgisi))
                {
                    if (dokunmabilgisi.transform.name == "minikamyon1") kontrol = 1;
                    if (dokunmabilgisi.transform.name == "minikamyon2") kontrol = 2;
                    if (dokunmabilgisi.transform.name == "minikamyon3") kontrol = 3;
                    if (dokunmabilgisi.transform.name == "hback") kontrol = 4;
                    if (dokunmabilgisi.transform.name == "yeniminibus") kontrol = 5;
                    if (dokunmabilgisi.transform.name == "sedan") kontrol = 6;
                }
            }
        }
        // The switch runs every frame, not only when kontrol changes, so a component in this list
        // that other code turns on or off is set back here on the next frame.
        switch(kontrol)
        {
            // Case 0 turns off every drive script and arrow object but leaves the AudioSource and
            // carpismalar components as the last selection set them. The touch handling above
            // never assigns 0.
            case 0:
                minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
                minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
                minikamyon3.GetComponent<arac_1_minikamyon>().enabled = false;
                hback.GetComponent<arac_1_hback>().enabled = false;
                minibus.GetComponent<arac_1_minibus>().enabled = false;
                sedan.GetComponent<arac_1_sedan>().enabled = false;
                //----- ok eklentileri -----//
                minikamyon1_ok.SetActive(false);
                minikamyon2_ok.SetActive(false);
                minikamyon3_ok.SetActive(false);
                hback_ok.SetActive(false);
                minibus_ok.SetActive(false);
                sedan_ok.SetActive(false);
                break;
            // Cases 1 to 6 share one pattern: the chosen vehicle gets its drive script, arrow
            // object and AudioSource enabled while the other five have theirs off. Its carpismalar
            // is disabled while the other five have carpismalar enabled. The three minikamyon
            // objects use the same arac_1_minikamyon script type, so each case picks one by
            // object.
            case 1:
                minikamyon1.GetComponent<arac_1_minikamyon>().enabled = true;
                minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
                minikamyon3.GetComponent<arac_1_minikamyon>().enabled = false;
                hback.GetComponent<arac_1_hback>().enabled = false;
                minibus.GetComponent<arac_1_minibus>().enabled = false;
                sedan.GetComponent<arac_1_sedan>().enabled = false;
                //----- ok eklentileri -----//
                minikamyon1_ok.SetActive(true);
                minikamyon2_ok.SetActive(false);
                minikamyon3_ok.SetActive(false);
                hback_ok.SetActive(false);
                minibus_ok.SetActive(false);
                sedan_ok.SetActive(false);
                minikamyon1.GetComponent<AudioSource>().enabled = true;
                minikamyon2.GetComponent<AudioSource>().enabled = false;
                minikamyon3.GetComponent<AudioSource>().enabled = false;
                hback.GetComponent<AudioSource>().enabled = false;
                minibus.GetComponent<AudioSource>().enabled = false;
                sedan.GetComponent<AudioSource>().enabled = false;
                // The inverse of the audio lines above: the driven vehicle alone runs without
                // carpismalar.
                minikamyon1.GetComponent<carpismalar>().enabled = false;
                minikamyon2.GetComponent<carpismalar>().enabled = true;
                minikamyon3.GetComponent<carpismalar>().enabled = true;
                hback.GetComponent<carpismalar>().enabled = true;
                minibus.GetComponent<carpismalar>().enabled = true;
                sedan.GetComponent<carpismalar>().enabled = true;

                break;
            // The same pattern for minikamyon2, the object whose name sets kontrol to 2 in the
            // raycast check.
            case 2:
                minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
                minikamyon2.GetComponent<arac_1_minikamyon>().enabled = true;
                minikamyon3.GetComponent<arac_1_minikamyon>().enabled = false;
                hback.GetComponent<arac_1_hback>().enabled = false;
                minibus.GetComponent<arac_1_minibus>().enabled = false;
                sedan.GetComponent<arac_1_sedan>().enabled = false;

                //----- ok eklentileri -----//
                minikamyon1_ok.SetActive(false);
                minikamyon2_ok.SetActive(true);
                minikamyon3_ok.SetActive(false);
                hback_ok.SetActive(false);
                minibus_ok.SetActive(false);
                sedan_ok.SetActive(false);
                minikamyon1.GetComponent<AudioSource>().enabled = false;
                minikamyon2.GetComponent<AudioSource>().enabled = true;
                minikamyon3.GetComponent<AudioSource>().enabled = false;
                hback.GetComponent<AudioSource>().enabled = false;
                minibus.GetComponent<AudioSource>().enabled = false;
                sedan.GetComponent<AudioSource>().enabled = false;
                minikamyon1.GetComponent<carpismalar>().enabled = true;
                minikamyon2.GetComponent<carpismalar>().enabled = false;
                minikamyon3.GetComponent<carpismalar>().enabled = true;
                hback.GetComponent<carpismalar>().enabled = true;
                minibus.GetComponent<carpismalar>().enabled = true;
                sedan.GetComponent<carpismalar>().enabled = true;

                break;
            case 3:
                minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
                minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
                minikamyon3.GetComponent<arac_1_minikamyon>().enabled = true;
                hback.GetComponent<arac_1_hback>().enabled = false;
                minibus.GetComponent<arac_1_minibus>().enabled = false;
                sedan.GetComponent<arac_1_sedan>().enabled = false;

                //----- ok eklentileri -----//
                minikamyon1_ok.SetActive(false);
                minikamyon2_ok.SetActive(false);
                minikamyon3_ok.SetActive(true);
                hback_ok.SetActive(false);
                minibus_ok.SetActive(false);
                sedan_ok.SetActive(false);
                minikamyon1.GetComponent<AudioSource>().enabled = false;
                minikamyon2.GetComponent<AudioSource>().enabled = false;
                minikamyon3.GetComponent<AudioSource>().enabled = true;
                hback.GetComponent<AudioSource>().enabled = false;
                minibus.GetComponent<AudioSource>().enabled = false;
                sedan.GetComponent<AudioSource>().enabled = false;
                minikamyon1.GetComponent<carpismalar>().enabled = true;
                minikamyon2.GetComponent<carpismalar>().enabled = true;
                minikamyon3.GetComponent<carpismalar>().enabled = false;
                hback.GetComponent<carpismalar>().enabled = true;
                minibus.GetComponent<carpismalar>().enabled = true;
                sedan.GetComponent<carpismalar>().enabled = true;

                break;
            // hback is driven by its own arac_1_hback script type rather than the shared
            // minikamyon one.
            case 4:
                minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
                minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
                minikamyon3.GetComponent<arac_1_minikamyon>().enabled = false;
                hback.GetComponent<arac_1_hback>().enabled = true;
                minibus.GetComponent<arac_1_minibus>().enabled = false;
                sedan.GetComponent<arac_1_sedan>().enabled = false;

                //----- ok eklentileri -----//
                minikamyon1_ok.SetActive(false);
                minikamyon2_ok.SetActive(false);
                minikamyon3_ok.SetActive(false);
                hback_ok.SetActive(true);
                minibus_ok.SetActive(false);
                sedan_ok.SetActive(false);
                minikamyon1.GetComponent<AudioSource>().enabled = false;
                minikamyon2.GetComponent<AudioSource>().enabled = false;
                minikamyon3.GetComponent<AudioSource>().enabled = false;
                hback.GetComponent<AudioSource>().enabled = true;
                minibus.GetComponent<AudioSource>().enabled = false;
                sedan.GetComponent<AudioSource>().enabled = false;
                minikamyon1.GetComponent<carpismalar>().enabled = true;
                minikamyon2.GetComponent<carpismalar>().enabled = true;
                minikamyon3.GetComponent<carpismalar>().enabled = true;
                hback.GetComponent<carpismalar>().enabled = false;
                minibus.GetComponent<carpismalar>().enabled = true;
                sedan.GetComponent<carpismalar>().enabled = true;

                break;
            // The starting selection. Start sets kontrol to 5, so this branch runs from the first
            // frame until another vehicle is tapped.
            case 5:
                minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
                minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
                minikamyon3.GetComponent<arac_1_minikamyon>().enabled = false;
                hback.GetComponent<arac_1_hback>().enabled = false;
                minibus.GetComponent<arac_1_minibus>().enabled = true;
                sedan.GetComponent<arac_1_sedan>().enabled = false;

                //----- ok eklentileri -----//
                minikamyon1_ok.SetActive(false);
                minikamyon2_ok.SetActive(false);
                minikamyon3_ok.SetActive(false);
                hback_ok.SetActive(false);
                minibus_ok.SetActive(true);
                sedan_ok.SetActive(false);
                minikamyon1.GetComponent<AudioSource>().enabled = false;
                minikamyon2.GetComponent<AudioSource>().enabled = false;
                minikamyon3.GetComponent<AudioSource>().enabled = false;
                hback.GetComponent<AudioSource>().enabled = false;
                minibus.GetComponent<AudioSource>().enabled = true;
                sedan.GetComponent<AudioSource>().enabled = false;
                minikamyon1.GetComponent<carpismalar>().enabled = true;
                minikamyon2.GetComponent<carpismalar>().enabled = true;
                minikamyon3.GetComponent<carpismalar>().enabled = true;
                hback.GetComponent<carpismalar>().enabled = true;
                minibus.GetComponent<carpismalar>().enabled = false;
                sedan.GetComponent<carpismalar>().enabled = true;

                break;
            // Reached after a hit on the object named sedan, which uses the arac_1_sedan drive
            // script.
            case 6:
                minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
                minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
                minikamyon3.GetComponent<arac_1_minikamyon>().enabled = false;
                hback.GetComponent<arac_1_hback>().enabled = false;
                minibus.GetComponent<arac_1_minibus>().enabled = false;
                sedan.GetComponent<arac_1_sedan>().enabled = true;

                //----- ok eklentileri -----//
                minikamyon1_ok.SetActive(false);
                minikamyon2_ok.SetActive(false);
                minikamyon3_ok.SetActive(false);
                hback_ok.SetActive(false);
                minibus_ok.SetActive(false);
                sedan_ok.SetActive(true);
                minikamyon1.GetComponent<AudioSource>().enabled = false;
                minikamyon2.GetComponent<AudioSource>().enabled = false;
                minikamyon3.GetComponent<AudioSource>().enabled = false;
                hback.GetComponent<AudioSource>().enabled = false;
                minibus.GetComponent<AudioSource>().enabled = false;
                sedan.GetComponent<AudioSource>().enabled = true;
                minikamyon1.GetComponent<carpismalar>().enabled = true;
                minikamyon2.GetComponent<carpismalar>().enabled = true;
                minikamyon3.GetComponent<carpismalar>().enabled = true;
                hback.GetComponent<carpismalar>().enabled = true;
                minibus.GetComponent<carpismalar>().enabled = true;
                sedan.GetComponent<carpismalar>().enabled = false;

                break;
            // Values outside 0 to 6 change nothing, so the components keep the state of the last
            // handled selection.
            default: break;
        }
	}
}
