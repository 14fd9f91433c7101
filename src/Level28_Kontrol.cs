/*
 * Lets the player pick one of four vehicles by touch and keeps the other three passive. Start
 * looks the vehicles up by name, builds two screen areas from the saved "konsecimi" layout and
 * turns on one of two target objects from the saved "kamsecimi" value. Each frame, Update checks
 * the last touch against those areas. A touch outside both is raycast into the scene, and a hit on
 * a vehicle stores its number in kontrol. The switch then applies kontrol every frame: the chosen
 * vehicle gets its drive script, marker and AudioSource, and the others get their carpismalar
 * component.
 */
using UnityEngine;

public class Level28_Kontrol : MonoBehaviour
{
    public Texture2D foreground;
    public GameObject butonlar;
    public GameObject minikamyon1;
    public GameObject minibus;
    public GameObject klasik;
    public GameObject hback;
    
    private string mesaj = "";
    private bool ignoreRaycast = false;

    public GameObject minikamyon1_ok, minibus_ok, klasik_ok, hback_ok;
    public GUISkin yukleniyorSkin;
    /// <summary>
    /// Selected vehicle: 1 minikamyon1, 2 minibus, 3 klasik, 4 hback, and 0 switches all drive
    /// scripts and markers off. The field is public, and a value with no case in Update leaves
    /// every component as it was.
    /// </summary>
    public int kontrol;
    public GameObject ImgTrg;
    public GameObject UsrDfnTrg;
    public int kamera;
    /// <summary>
    /// When the last touch of a frame lies inside sagalan or solalan, no selection raycast is made.
    /// </summary>
    Rect sagalan;
    Rect solalan;
    /// <summary>
    /// Kept between frames, but only read when there is at least one touch. At that point it holds
    /// the result for the current frame's last touch.
    /// </summary>
    bool degissinmi = false;

    void Start()
    {

        // These lookups replace whatever was assigned in the inspector. GameObject.Find returns
        // null when no active object has that name, so each vehicle must be active in the scene
        // with exactly this name.
        klasik = GameObject.Find("klasik");
        minibus = GameObject.Find("minibus");
        minikamyon1 = GameObject.Find("minikamyon1");
        hback = GameObject.Find("hback");

        // Screen.width is an int, so the division is done on integers before the float conversion:
        // 1920 / 25 gives 76, not 76.8.
        float bosluk = Screen.width / 25;
        // PlayerPrefs.GetInt returns 0 for a missing key. With 0 neither layout block runs, both
        // rects stay zero-sized, Rect.Contains is false for any point, and so no touch is filtered
        // out.
        int konumScrn = PlayerPrefs.GetInt("konsecimi");
        // Layout 2 puts sagalan in the bottom-right corner and solalan in the bottom-left.
        if (konumScrn == 2)
        {
            
            if (Screen.width < 1900)
            {
                // Touch positions count from the bottom-left, so y = 0 puts both areas along the
                // bottom edge. With width 1280: bosluk is 51, so the area runs from x = 829 to
                // 1280 and is 200 high.
                sagalan = new Rect((Screen.width - 400) - bosluk, 0, 400 + bosluk, 200);
                solalan = new Rect(0, 0, 180, 330);
            }
            else
            {
                // Example at 1920 wide: bosluk is 76, so the area starts at x = 1920 - 800 - 76 =
                // 1044, is 876 wide and ends at the right edge.
                sagalan = new Rect((Screen.width - 800) - bosluk, 0, 800 + bosluk, 400);
                solalan = new Rect(0, 0, 360, 660);
            }
        }

        // Layout 1 mirrors layout 2, with sagalan at the bottom-left and solalan at the
        // bottom-right.
        if (konumScrn == 1)
        {
            if (Screen.width < 1900)
            {
                sagalan = new Rect(0, 0, 400 + bosluk, 200);
                // On a 1280-wide screen x = 1280 - 180 = 1100, so the 180-wide area ends exactly
                // at the right edge.
                solalan = new Rect(Screen.width - 180, 0, 180, 330);
            }
            else
            {
                sagalan = new Rect(0, 0, 800 + bosluk, 400);
                solalan = new Rect(Screen.width - 360, 0, 360, 660); ;
            }
        }

        // klasik starts selected, so the first Update applies case 3 before any touch arrives.
        kontrol = 3;

        // Both targets are switched off first. A saved value other than 1 or 2, including the 0
        // returned for a missing key, leaves both inactive.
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

        // Each touch overwrites degissinmi, so only the last one in Input.touches counts. Example:
        // a touch at (640, 500) followed by one inside sagalan gives false, and no raycast happens
        // this frame.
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
        // The raycast uses the last touch, the same one that decided the filter.
        if (degissinmi && Input.touchCount > 0)
        {
            // Selection is blocked while Time.timeScale is 0 or exactly 0.5, and any other scale
            // allows it.
            if (Time.timeScale != 0 && Time.timeScale != 0.5f)
            {
                var ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);
                RaycastHit hit;

                // Only an exact match of the hit transform's name changes kontrol. A hit on any
                // other object, or no hit at all, keeps the current selection.
                if (Physics.Raycast(ray, out hit))
                {
                    if (hit.transform.name == "minikamyon1")
                    {
                        kontrol = 1;
                    }
                    if (hit.transform.name == "minibus")
                    {
                        kontrol = 2;
                    }
                    if (hit.transform.name == "klasik")
                    {
                        kontrol = 3;
                    }

                    if (hit.transform.name == "hback")
                    {
                        kontrol = 4;
                    }
                }

            }
        }
        // Runs every frame whether or not kontrol changed, so a component switched by other code
        // is set back here on the next Update.
        switch (kontrol)
        {
            // Unlike cases 1 to 4, this case leaves the AudioSource and carpismalar components as
            // the previous case set them.
            case 0:
                {
                    minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
                    minibus.GetComponent<arac_1_minibus>().enabled = false;
                    klasik.GetComponent<arac_1_klasik>().enabled = false;
                    hback.GetComponent<arac_1_hback>().enabled = false;
                    minikamyon1_ok.SetActive(false);
                    minibus_ok.SetActive(false);
                    klasik_ok.SetActive(false);
                    hback_ok.SetActive(false);
                    break;
                }
            // Cases 1 to 4 share one pattern. The chosen vehicle gets its drive script, marker and
            // AudioSource on and its carpismalar off, while the other three get the reverse.
            case 1:
                {
                    minikamyon1.GetComponent<arac_1_minikamyon>().enabled = true;
                    minibus.GetComponent<arac_1_minibus>().enabled = false;
                    klasik.GetComponent<arac_1_klasik>().enabled = false;
                    hback.GetComponent<arac_1_hback>().enabled = false;
                    minikamyon1_ok.SetActive(true);
                    minibus_ok.SetActive(false);
                    klasik_ok.SetActive(false);
                    hback_ok.SetActive(false);
                    minikamyon1.GetComponent<AudioSource>().enabled = true;
                    minibus.GetComponent<AudioSource>().enabled = false;
                    klasik.GetComponent<AudioSource>().enabled = false;
                    hback.GetComponent<AudioSource>().enabled = false;
                    minikamyon1.GetComponent<carpismalar>().enabled = false;
                    minibus.GetComponent<carpismalar>().enabled = true;
                    klasik.GetComponent<carpismalar>().enabled = true;
                    hback.GetComponent<carpismalar>().enabled = true;
                    break;
                }
            case 2:
                {
                    minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
                    minibus.GetComponent<arac_1_minibus>().enabled = true;
                    klasik.GetComponent<arac_1_klasik>().enabled = false;
                    hback.GetComponent<arac_1_hback>().enabled = false;
                    minikamyon1_ok.SetActive(false);
                    minibus_ok.SetActive(true);
                    klasik_ok.SetActive(false);
                    hback_ok.SetActive(false);
                    minikamyon1.GetComponent<AudioSource>().enabled = false;
                    minibus.GetComponent<AudioSource>().enabled = true;
                    klasik.GetComponent<AudioSource>().enabled = false;
                    hback.GetComponent<AudioSource>().enabled = false;
                    minikamyon1.GetComponent<carpismalar>().enabled = true;
                    minibus.GetComponent<carpismalar>().enabled = false;
                    klasik.GetComponent<carpismalar>().enabled = true;
                    hback.GetComponent<carpismalar>().enabled = true;
                    break;
                }
            case 3:
                {
                    minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
                    minibus.GetComponent<arac_1_minibus>().enabled = false;
                    klasik.GetComponent<arac_1_klasik>().enabled = true;
                    hback.GetComponent<arac_1_hback>().enabled = false;
                    minikamyon1_ok.SetActive(false);
                    minibus_ok.SetActive(false);
                    klasik_ok.SetActive(true);
                    hback_ok.SetActive(false);
                    minikamyon1.GetComponent<AudioSource>().enabled = false;
                    minibus.GetComponent<AudioSource>().enabled = false;
                    klasik.GetComponent<AudioSource>().enabled = true;
                    hback.GetComponent<AudioSource>().enabled = false;
                    minikamyon1.GetComponent<carpismalar>().enabled = true;
                    minibus.GetComponent<carpismalar>().enabled = true;
                    klasik.GetComponent<carpismalar>().enabled = false;
                    hback.GetComponent<carpismalar>().enabled = true;
                    break;
                }
            case 4:
                {
                    minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
                    minibus.GetComponent<arac_1_minibus>().enabled = false;
                    klasik.GetComponent<arac_1_klasik>().enabled = false;
                    hback.GetComponent<arac_1_hback>().enabled = true;
                    minikamyon1_ok.SetActive(false);
                    minibus_ok.SetActive(false);
                    klasik_ok.SetActive(false);
                    hback_ok.SetActive(true);
                    minikamyon1.GetComponent<AudioSource>().enabled = false;
                    minibus.GetComponent<AudioSource>().enabled = false;
                    klasik.GetComponent<AudioSource>().enabled = false;
                    hback.GetComponent<AudioSource>().enabled = true;
                    minikamyon1.GetComponent<carpismalar>().enabled = true;
                    minibus.GetComponent<carpismalar>().enabled = true;
                    klasik.GetComponent<carpismalar>().enabled = true;
                    hback.GetComponent<carpismalar>().enabled = false;
                    break;
                }
        }
    }

}
