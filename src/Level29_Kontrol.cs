/*
 * Lets the player switch control between five vehicles, two of which share the arac_1_minikamyon
 * drive script. Start resolves the vehicles by name, sizes two bottom-corner screen areas from the
 * saved "konsecimi" layout and the screen width, and activates one of two target objects from the
 * saved "kamsecimi" value. In Update, the last touch of the frame is tested against those areas.
 * Outside them, it is raycast, and the name of the object hit picks a value for kontrol. A switch
 * then reapplies that choice every frame, turning on exactly one vehicle's drive script, marker
 * and AudioSource and the other vehicles' carpismalar.
 */
using UnityEngine;

public class Level29_Kontrol : MonoBehaviour
{
    public Texture2D foreground;
    public GameObject butonlar;
    public GameObject minikamyon1;
    public GameObject minikamyon2;
    public GameObject hback;
    public GameObject klasik;
    public GameObject minibus;
    
    private string mesaj = "";
    private bool ignoreRaycast = false;

    /// <summary>
    /// Markers shown one at a time by the switch in Update. Unlike the vehicles, Start does not
    /// look them up, so they must be assigned before the first frame.
    /// </summary>
    public GameObject minikamyon1_ok,minikamyon2_ok,hback_ok,klasik_ok,minibus_ok;
    public GUISkin yukleniyorSkin;
    /// <summary>
    /// Selected vehicle: 1 minikamyon1, 2 minikamyon2, 3 hback, 4 minibus, 5 klasik. This numbering
    /// differs from Level28_Kontrol, where klasik is 3 and hback is 4. 0 disables all drive scripts
    /// and markers, and any value without a case changes nothing.
    /// </summary>
    public int kontrol;
    public GameObject ImgTrg;
    public GameObject UsrDfnTrg;
    /// <summary>
    /// Copied from PlayerPrefs "kamsecimi" in Start. 1 activates ImgTrg, 2 activates UsrDfnTrg, and
    /// anything else leaves both off.
    /// </summary>
    public int kamera;
    /// <summary>
    /// Screen areas in touch coordinates whose size and side depend on the saved layout and the
    /// screen width. Both are zero-sized when the layout value is neither 1 nor 2.
    /// </summary>
    Rect sagalan;
    Rect solalan;
    /// <summary>
    /// Result of the area test for the last touch processed. It is only acted on in frames that
    /// have at least one touch.
    /// </summary>
    bool degissinmi = false;

    void Start()
    {
        
        // These lookups overwrite the inspector values. A name with no active object in the scene
        // yields null.
        klasik = GameObject.Find("klasik");
        minibus = GameObject.Find("minibus");
        hback = GameObject.Find("hback");
        minikamyon1 = GameObject.Find("minikamyon1");
        // minikamyon2 is driven by the same arac_1_minikamyon type as minikamyon1, so the switch
        // tells them apart by object, not by component type.
        minikamyon2 = GameObject.Find("minikamyon2");

        // Integer division before the float conversion: 1600 / 25 gives 64, and 1599 / 25 gives
        // 63.
        float bosluk = Screen.width / 25;
        // A missing key reads as 0. Then neither layout block below runs, the rects keep their
        // zero size, and no touch is excluded.
        int konumScrn = PlayerPrefs.GetInt("konsecimi");
        if (konumScrn == 2)
        {
            
            if (Screen.width < 1900)
            {
                // Example at 1600 wide: bosluk is 64, so the area spans x = 1600 - 400 - 64 = 1136
                // to 1600, and y from 0 to 200.
                sagalan = new Rect((Screen.width - 400) - bosluk, 0, 400 + bosluk, 200);
                // 180 wide and 330 high from the bottom-left corner, so it reaches higher up the
                // screen than sagalan.
                solalan = new Rect(0, 0, 180, 330);
            }
            else
            {
                // Used at 1900 pixels and wider. It doubles the narrow layout's sizes, but
                // bosluk is still added only once.
                sagalan = new Rect((Screen.width - 800) - bosluk, 0, 800 + bosluk, 400);
                solalan = new Rect(0, 0, 360, 660);
            }
        }

        // Mirror of layout 2: sagalan starts at the left edge and solalan is placed against the
        // right edge.
        if (konumScrn == 1)
        {
            if (Screen.width < 1900)
            {
                // At 1600 wide this covers x from 0 to 464, since bosluk is 64.
                sagalan = new Rect(0, 0, 400 + bosluk, 200);
                solalan = new Rect(Screen.width - 180, 0, 180, 330);
            }
            else
            {
                sagalan = new Rect(0, 0, 800 + bosluk, 400);
                // At 1920 wide solalan starts at x = 1920 - 360 = 1560 and ends at the right edge.
                solalan = new Rect(Screen.width - 360, 0, 360, 660); ;
            }
        }

        // klasik is the starting selection, so case 5 is applied on the first Update.
        kontrol = 5;
        
        // Both targets are deactivated first, so only a saved 1 or 2 turns one of them on.
        UsrDfnTrg.SetActive(false);
        ImgTrg.SetActive(false);
        kamera = PlayerPrefs.GetInt("kamsecimi");
        if (kamera == 2)
        {
            UsrDfnTrg.SetActive(true);
            ImgTrg.SetActive(false);
        }

        if (kamera == 1)
        {
            UsrDfnTrg.SetActive(false);
            ImgTrg.SetActive(true);
        }
    }

    void Update()
    {

        // Every touch overwrites degissinmi, so the last entry in Input.touches alone decides. A
        // last touch inside either area blocks selection even if earlier touches were outside.
        foreach (Touch touch in Input.touches)
        {
            if (sagalan.Contains(touch.position) || solalan.Contains(touch.position))
            {
                degissinmi = false;
            }
            else
            {
                degissinmi = true;
            }
        }
        // The last touch is raycast, the same one that passed the area check.
        if (degissinmi && Input.touchCount > 0)
        {
            // Selection is skipped while Time.timeScale is 0 or exactly 0.5.
            if (Time.timeScale != 0 && Time.timeScale != 0.5f)
            {
                var ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);
                RaycastHit hit;

                // Physics.Raycast reports the nearest collider on the ray. If another object lies
                // in front of a vehicle, that object is hit, no name matches, and kontrol keeps
                // its value.
                if (Physics.Raycast(ray, out hit))
                {
                    // The checks are separate ifs, but the five names differ, so at most one of
                    // them matches a given hit.
                    if (hit.transform.name == "minikamyon1")
                    {
                        kontrol = 1;
                    }
                    if (hit.transform.name == "minikamyon2")
                    {
                        kontrol = 2;
                    }
                    if (hit.transform.name == "hback")
                    {
                        kontrol = 3;
                    }
                    if (hit.transform.name == "minibus")
                    {
                        kontrol = 4;
                    }
                    if (hit.transform.name == "klasik")
                    {
                        kontrol = 5;
                    }
                }

            }
        }
        // Applied every frame, not only when kontrol changes. Each frame the listed components are
        // fetched again and forced into the state for the current selection.
        switch (kontrol)
        {
            // Only drive scripts and markers are turned off here. The carpismalar and AudioSource
            // components keep whatever state the previous case gave them.
            case 0:
                {
                    minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
                    minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
                    hback.GetComponent<arac_1_hback>().enabled = false;
                    minibus.GetComponent<arac_1_minibus>().enabled = false;
                    klasik.GetComponent<arac_1_klasik>().enabled = false;
                    minikamyon1_ok.SetActive(false);
                    minikamyon2_ok.SetActive(false);
                    hback_ok.SetActive(false);
                    minibus_ok.SetActive(false);
                    klasik_ok.SetActive(false);
                    break;
                }
            // Cases 1 to 5 follow one pattern. The selected vehicle gets its drive script, marker
            // and AudioSource enabled and its carpismalar disabled, while the other four get the
            // opposite.
            case 1:
                {
                    minikamyon1.GetComponent<arac_1_minikamyon>().enabled = true;
                    minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
                    hback.GetComponent<arac_1_hback>().enabled = false;
                    minibus.GetComponent<arac_1_minibus>().enabled = false;
                    klasik.GetComponent<arac_1_klasik>().enabled = false;
                    minikamyon1_ok.SetActive(true);
                    minikamyon2_ok.SetActive(false);
                    hback_ok.SetActive(false);
                    minibus_ok.SetActive(false);
                    klasik_ok.SetActive(false);
                    // The selected vehicle's carpismalar is off, and it is on for all four
                    // vehicles that are not being driven.
                    minikamyon1.GetComponent<carpismalar>().enabled = false;
                    minikamyon2.GetComponent<carpismalar>().enabled = true;
                    hback.GetComponent<carpismalar>().enabled = true;
                    minibus.GetComponent<carpismalar>().enabled = true;
                    klasik.GetComponent<carpismalar>().enabled = true;
                    minikamyon1.GetComponent<AudioSource>().enabled = true;
                    minikamyon2.GetComponent<AudioSource>().enabled = false;
                    hback.GetComponent<AudioSource>().enabled = false;
                    minibus.GetComponent<AudioSource>().enabled = false;
                    klasik.GetComponent<AudioSource>().enabled = false;
                    break;
                }
            case 2:
                {
                    minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
                    minikamyon2.GetComponent<arac_1_minikamyon>().enabled = true;
                    hback.GetComponent<arac_1_hback>().enabled = false;
                    minibus.GetComponent<arac_1_minibus>().enabled = false;
                    klasik.GetComponent<arac_1_klasik>().enabled = false;
                    minikamyon1_ok.SetActive(false);
                    minikamyon2_ok.SetActive(true);
                    hback_ok.SetActive(false);
                    minibus_ok.SetActive(false);
                    klasik_ok.SetActive(false);
                    minikamyon1.GetComponent<carpismalar>().enabled = true;
                    minikamyon2.GetComponent<carpismalar>().enabled = false;
                    hback.GetComponent<carpismalar>().enabled = true;
                    minibus.GetComponent<carpismalar>().enabled = true;
                    klasik.GetComponent<carpismalar>().enabled = true;
                    minikamyon1.GetComponent<AudioSource>().enabled = false;
                    minikamyon2.GetComponent<AudioSource>().enabled = true;
                    hback.GetComponent<AudioSource>().enabled = false;
                    minibus.GetComponent<AudioSource>().enabled = false;
                    klasik.GetComponent<AudioSource>().enabled = false;
                    break;
                }
            case 3:
                {
                    minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
                    minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
                    hback.GetComponent<arac_1_hback>().enabled = true;
                    minibus.GetComponent<arac_1_minibus>().enabled = false;
                    klasik.GetComponent<arac_1_klasik>().enabled = false;
                    minikamyon1_ok.SetActive(false);
                    minikamyon2_ok.SetActive(false);
                    hback_ok.SetActive(true);
                    minibus_ok.SetActive(false);
                    klasik_ok.SetActive(false);
                    minikamyon1.GetComponent<carpismalar>().enabled = true;
                    minikamyon2.GetComponent<carpismalar>().enabled = true;
                    hback.GetComponent<carpismalar>().enabled = false;
                    minibus.GetComponent<carpismalar>().enabled = true;
                    klasik.GetComponent<carpismalar>().enabled = true;
                    minikamyon1.GetComponent<AudioSource>().enabled = false;
                    minikamyon2.GetComponent<AudioSource>().enabled = false;
                    hback.GetComponent<AudioSource>().enabled = true;
                    minibus.GetComponent<AudioSource>().enabled = false;
                    klasik.GetComponent<AudioSource>().enabled = false;
                    break;
                }
            case 4:
                {
                    minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
                    minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
                    hback.GetComponent<arac_1_hback>().enabled = false;
                    minibus.GetComponent<arac_1_minibus>().enabled = true;
                    klasik.GetComponent<arac_1_klasik>().enabled = false;
                    minikamyon1_ok.SetActive(false);
                    minikamyon2_ok.SetActive(false);
                    hback_ok.SetActive(false);
                    minibus_ok.SetActive(true);
                    klasik_ok.SetActive(false);
                    minikamyon1.GetComponent<carpismalar>().enabled = true;
                    minikamyon2.GetComponent<carpismalar>().enabled = true;
                    hback.GetComponent<carpismalar>().enabled = true;
                    minibus.GetComponent<carpismalar>().enabled = false;
                    klasik.GetComponent<carpismalar>().enabled = true;
                    minikamyon1.GetComponent<AudioSource>().enabled = false;
                    minikamyon2.GetComponent<AudioSource>().enabled = false;
                    hback.GetComponent<AudioSource>().enabled = false;
                    minibus.GetComponent<AudioSource>().enabled = true;
                    klasik.GetComponent<AudioSource>().enabled = false;
                    break;
                }
            // This is also the state set up by Start, so it is what the player sees before
            // touching anything.
            case 5:
                {
                    minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
                    minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
                    hback.GetComponent<arac_1_hback>().enabled = false;
                    minibus.GetComponent<arac_1_minibus>().enabled = false;
                    klasik.GetComponent<arac_1_klasik>().enabled = true;
                    minikamyon1_ok.SetActive(false);
                    minikamyon2_ok.SetActive(false);
                    hback_ok.SetActive(false);
                    minibus_ok.SetActive(false);
                    klasik_ok.SetActive(true);
                    minikamyon1.GetComponent<carpismalar>().enabled = true;
                    minikamyon2.GetComponent<carpismalar>().enabled = true;
                    hback.GetComponent<carpismalar>().enabled = true;
                    minibus.GetComponent<carpismalar>().enabled = true;
                    klasik.GetComponent<carpismalar>().enabled = false;
                    minikamyon1.GetComponent<AudioSource>().enabled = false;
                    minikamyon2.GetComponent<AudioSource>().enabled = false;
                    hback.GetComponent<AudioSource>().enabled = false;
                    minibus.GetComponent<AudioSource>().enabled = false;
                    klasik.GetComponent<AudioSource>().enabled = true;
                    break;
                }
        }
    }

}
