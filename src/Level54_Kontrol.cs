using UnityEngine;

/// <summary>
/// Per-frame selector for five vehicles. The stored kontrol value (0 none, 1 to 5 one vehicle)
/// decides which vehicle's driving script, arrows and AudioSource are on. Every other vehicle keeps
/// its carpismalar component on.
/// </summary>
public class Level54_Kontrol : MonoBehaviour {

    public Texture2D foreground;

    //araçları ve hangi aşamada olduklarını tanımlamalarımız
    public GameObject butonlar;
    public GameObject tir1, tir2, tir3, kamyon1, kamyon2;
    private string mesaj;
    private bool ignoreRaycast;
    public GameObject tir1_ok, tir2_ok, tir3_ok, kamyon1_ok, kamyon2_ok;
    
    public GUISkin yukleniyorSkin;

    public int kontrol;

    public GameObject ImgTrg, UsrDfnTrg;
    public int kamera;

    private Rect sagalan, solalan;
    private bool degissinmi;

    void Start () {
        // GameObject.Find overwrites any Inspector assignment and only finds active objects with
        // these exact names. If one is missing, the field is null and the switch in Update throws
        // when it calls GetComponent on it.
        tir1        = GameObject.Find("tir1");
        tir2        = GameObject.Find("tir2");
        tir3        = GameObject.Find("tir3");
        kamyon1     = GameObject.Find("kamyon1");
        kamyon2     = GameObject.Find("kamyon2");
        // Integer division happens before the result becomes a float. For example, 1280 / 25 gives
        // 51, not 51.2. The margin widens the right-hand control area as the screen gets wider.
        float bosluk = Screen.width / 25;

        // A missing key reads as 0. Any value other than 1 or 2 leaves both rects at zero size, so
        // no screen area is excluded from vehicle selection.
        int konsecimi = PlayerPrefs.GetInt("konsecimi");
        if (konsecimi == 2)
        {
            // Rects are in screen pixels with the origin at the bottom-left, the same space as
            // Touch.position. So y = 0 places both areas along the bottom edge. Screens 1900
            // pixels wide or more get areas twice the size.
            if (Screen.width < 1900)
            {
                // Example at width 1280: x = 1280 - 400 - 51 = 829, width 451. The area spans to
                // the right edge, 200 pixels high.
                sagalan = new Rect(Screen.width - 400 - bosluk, 0, 400 + bosluk, 200);
                solalan = new Rect(0, 0, 180, 330);
            }
            else
            {
                sagalan = new Rect(Screen.width - 800 - bosluk, 0, 800 + bosluk, 400);
                solalan = new Rect(0, 0, 360, 660);
            }
        }

        // Mirror of layout 2. The wide area sits on the left and the 180 or 360 pixel area hugs
        // the right edge.
        if (konsecimi == 1)
        {
            if (Screen.width < 1900)
            {
                sagalan = new Rect(0, 0, 400 + bosluk, 200);
                solalan = new Rect(Screen.width - 180, 0, 180, 330);
            }
            else
            {
                sagalan = new Rect(0, 0, 800 + bosluk, 400);
                solalan = new Rect(Screen.width - 360, 0, 360, 660);
            } 
        }


        // Both targets are switched off first, so a kamsecimi value other than 1 or 2 leaves
        // neither tracking target active.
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

    /// <summary>
    /// Each frame, a tap may change the selected vehicle, and then the component state for the
    /// current selection is reapplied.
    /// </summary>
    void Update() {
        
        // Each touch overwrites degissinmi, so the flag reflects the last touch in the list only.
        // When no touch is present the flag keeps its old value, but the touchCount check below
        // blocks selection anyway.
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

        if (degissinmi && Input.touchCount > 0)
        {
            // Selection is skipped while timeScale is exactly 0 or exactly 0.5. Other scales,
            // including other slow-motion values, allow it.
            if (Time.timeScale != 0 && Time.timeScale != 0.5f)
            {
                // The ray uses the last touch, the same one that decided the control-area test
                // above. Camera.main needs a camera tagged MainCamera.
                Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);
                RaycastHit hit;

                if (Physics.Raycast(ray, out hit))            //eger ekranda butona basıldıysa..
                {
                    // The nearest collider decides the hit. A vehicle counts whether its own
                    // collider or its "kasa" child is hit. A hit on anything else leaves kontrol
                    // unchanged, so the previous selection stays.
                    if (hit.transform.name == "tir1" || hit.transform.name == "tir1kasa")
                    { //araca fiziksel cevirmeyle vurunca aktif
                        kontrol = 1;
                    }

                    if (hit.transform.name == "tir2" || hit.transform.name == "tir2kasa")
                    {
                        kontrol = 2;
                    }

                    if (hit.transform.name == "tir3" || hit.transform.name == "tir3kasa")
                    {
                        kontrol = 3;
                    }

                    if (hit.transform.name == "kamyon1" || hit.transform.name == "kamyon1kasa")
                    {
                        kontrol = 4;
                    }

                    if (hit.transform.name == "kamyon2" || hit.transform.name == "kamyon2kasa")
                    {
                        kontrol = 5;
                    }

                }
            }
        }
            // This runs every frame, not only on a change. Anything else that toggles these
            // components is overwritten on the next frame while kontrol is 1 to 5. Values outside
            // 0 to 5 match no case and change nothing.
            switch (kontrol)
            {

                // The no-selection state only turns off driving scripts and arrows. AudioSource
                // and carpismalar keep whatever state they already had.
                case 0:                                         //araçlardan herhengi birisi secilmemisse
                    tir1.GetComponent<arac_1_tir>().enabled = false;         //aslında araba uzaklaşıp kendi kendisine gitmesin diye off yapmışız o scriptleri
                    tir2.GetComponent<arac_1_tir>().enabled = false;        //aksi takdirde yakın araclardan birisi tetiklenince onda diger araclardakiler de
                    tir3.GetComponent<arac_1_tir>().enabled = false;        //yapıs
                    kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
                    kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
                    tir1_ok.SetActive(false);                   //ok bloklarımız hangı araçta vurunca çıkıyor
                    tir2_ok.SetActive(false);
                    tir3_ok.SetActive(false);
                    kamyon1_ok.SetActive(false);
                    kamyon2_ok.SetActive(false);

                    break;

                case 1:                                         //tir1e basıldıysa 
                    tir1.GetComponent<arac_1_tir>().enabled = true;
                    tir2.GetComponent<arac_1_tir>().enabled = false;        //diger araclar kapalı
                    tir3.GetComponent<arac_1_tir>().enabled = false;
                    kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
                    kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
                    tir1_ok.SetActive(true);                    //sadece o aracın okları devrede kalıyor
                    tir2_ok.SetActive(false);
                    tir3_ok.SetActive(false);
                    kamyon1_ok.SetActive(false);
                    kamyon2_ok.SetActive(false);


                    tir1.GetComponent<AudioSource>().enabled = true;        //araclara silah ve araç sesleri atılsaydı aktifi kapalı olanlar nedeniyle mapte kibir yerde
                    tir2.GetComponent<AudioSource>().enabled = false;       //ses olamıyodu tetikleme yapılamıyordu araclar cok gerideyse sesler duyulmuyordu artık hangı sure 
                    tir3.GetComponent<AudioSource>().enabled = false;       //acıksa o an baysaların ses cıkarrmayacagı şekilde açık kalıyor
                    kamyon1.GetComponent<AudioSource>().enabled = false;
                    kamyon2.GetComponent<AudioSource>().enabled = false;

                    // The selected vehicle's own carpismalar is turned off, and every other
                    // vehicle's is on. Each of cases 1 to 5 keeps this one-off rule.
                    tir1.GetComponent<carpismalar>().enabled = false;       //araçlar arası etkilesim patlaması vb. editler burda
                    tir2.GetComponent<carpismalar>().enabled = true;
                    tir3.GetComponent<carpismalar>().enabled = true;
                    kamyon1.GetComponent<carpismalar>().enabled = true;
                    kamyon2.GetComponent<carpismalar>().enabled = true;

                    break;

                case 2:                                         //tir2ye basıldıysa
                    tir1.GetComponent<arac_1_tir>().enabled = false;
                    tir2.GetComponent<arac_1_tir>().enabled = true;         //diger araclar kapalı
                    tir3.GetComponent<arac_1_tir>().enabled = false;
                    kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
                    kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
                    tir1_ok.SetActive(false);                   //sadece o aracın okları devrede kalıyor
                    tir2_ok.SetActive(true);
                    tir3_ok.SetActive(false);
                    kamyon1_ok.SetActive(false);
                    kamyon2_ok.SetActive(false);

                    tir1.GetComponent<AudioSource>().enabled = false;        //araclara silah ve araç sesleri atılsaydı aktifi kapalı olanlar nedeniyle mapte kibir yerde
                    tir2.GetComponent<AudioSource>().enabled = true;       //ses olamıyodu tetikleme yapılamıyordu araclar cok gerideyse sesler duyulmuyordu artık hangı sure 
                    tir3.GetComponent<AudioSource>().enabled = false;       //acıksa o an baysaların ses cıkarrmayacagı şekilde açık kalıyor
                    kamyon1.GetComponent<AudioSource>().enabled = false;
                    kamyon2.GetComponent<AudioSource>().enabled = false;

                    tir1.GetComponent<carpismalar>().enabled = true;        //araçlar arası etkilesim patlaması vb. editler burda
                    tir2.GetComponent<carpismalar>().enabled = false;
                    tir3.GetComponent<carpismalar>().enabled = true;
                    kamyon1.GetComponent<carpismalar>().enabled = true;
                    kamyon2.GetComponent<carpismalar>().enabled = true;

                    
                    break;

            case 3:                                         //tir3te basıldıysa
                    tir1.GetComponent<arac_1_tir>().enabled = false;
                    tir2.GetComponent<arac_1_tir>().enabled = false;        //diger araclar kapalı
                    tir3.GetComponent<arac_1_tir>().enabled = true;
                    kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
                    kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
                    tir1_ok.SetActive(false);                   //sadece o aracın okları devrede kalıyor
                    tir2_ok.SetActive(false);
                    tir3_ok.SetActive(true);
                    kamyon1_ok.SetActive(false);
                    kamyon2_ok.SetActive(false);

                    tir1.GetComponent<AudioSource>().enabled = false;        //araclara silah ve araç sesleri atılsaydı aktifi kapalı olanlar nedeniyle mapte kibir yerde
                    tir2.GetComponent<AudioSource>().enabled = false;       //ses olamıyodu tetikleme yapılamıyordu araclar cok gerideyse sesler duyulmuyordu artık hangı sure 
                    tir3.GetComponent<AudioSource>().enabled = true;       //acıksa o an baysaların ses cıkarrmayacagı şekilde açık kalıyor
                    kamyon1.GetComponent<AudioSource>().enabled = false;
                    kamyon2.GetComponent<AudioSource>().enabled = false;

                    tir1.GetComponent<carpismalar>().enabled = true;        //araçlar arası etkilesim patlaması vb. editler burda
                    tir2.GetComponent<carpismalar>().enabled = true;
                    tir3.GetComponent<carpismalar>().enabled = false;
                    kamyon1.GetComponent<carpismalar>().enabled = true;
                    kamyon2.GetComponent<carpismalar>().enabled = true;


                    break;

            case 4:                                         //kamyon1e basıldıysa
                    tir1.GetComponent<arac_1_tir>().enabled = false;
                    tir2.GetComponent<arac_1_tir>().enabled = false;        //diger araclar kapalı
                    tir3.GetComponent<arac_1_tir>().enabled = false;
                    kamyon1.GetComponent<arac_1_kamyon>().enabled = true;
                    kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
                    tir1_ok.SetActive(false);                   //sadece o aracın okları devrede kalıyor
                    tir2_ok.SetActive(false);
                    tir3_ok.SetActive(false);
                    kamyon1_ok.SetActive(true);
                    kamyon2_ok.SetActive(false);

                    tir1.GetComponent<AudioSource>().enabled = false;        //araclara silah ve araç sesleri atılsaydı aktifi kapalı olanlar nedeniyle mapte kibir yerde
                    tir2.GetComponent<AudioSource>().enabled = false;       //ses olamıyodu tetikleme yapılamıyordu araclar cok gerideyse sesler duyulmuyordu artık hangı sure 
                    tir3.GetComponent<AudioSource>().enabled = false;       //acıksa o an baysaların ses cıkarrmayacagı şekilde açık kalıyor
                    kamyon1.GetComponent<AudioSource>().enabled = true;
                    kamyon2.GetComponent<AudioSource>().enabled = false;

                    tir1.GetComponent<carpismalar>().enabled = true;        //araçlar arası etkilesim patlaması vb. editler burda
                    tir2.GetComponent<carpismalar>().enabled = true;
                    tir3.GetComponent<carpismalar>().enabled = true;
                    kamyon1.GetComponent<carpismalar>().enabled = false;
                    kamyon2.GetComponent<carpismalar>().enabled = true;


                    break;

            case 5:                                         //kamyon2ye basıldıysa
                    tir1.GetComponent<arac_1_tir>().enabled = false;
                    tir2.GetComponent<arac_1_tir>().enabled = false;        //diger araclar kapalı
                    tir3.GetComponent<arac_1_tir>().enabled = false;
                    kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
                    kamyon2.GetComponent<arac_1_kamyon>().enabled = true;
                    tir1_ok.SetActive(false);                   //sadece o aracın okları devrede kalıyor
                    tir2_ok.SetActive(false);
                    tir3_ok.SetActive(false);
                    kamyon1_ok.SetActive(false);
                    kamyon2_ok.SetActive(true);

                    tir1.GetComponent<AudioSource>().enabled = false;        //araclara silah ve araç sesleri atılsaydı aktifi kapalı olanlar nedeniyle mapte kibir yerde
                    tir2.GetComponent<AudioSource>().enabled = false;       //ses olamıyodu tetikleme yapılamıyordu araclar cok gerideyse sesler duyulmuyordu artık hangı sure 
                    tir3.GetComponent<AudioSource>().enabled = false;       //acıksa o an baysaların ses cıkarrmayacagı şekilde açık kalıyor
                    kamyon1.GetComponent<AudioSource>().enabled = false;
                    kamyon2.GetComponent<AudioSource>().enabled = true;

                    tir1.GetComponent<carpismalar>().enabled = true;        //araçlar arası etkilesim patlaması vb. editler burda
                    tir2.GetComponent<carpismalar>().enabled = true;
                    tir3.GetComponent<carpismalar>().enabled = true;
                    kamyon1.GetComponent<carpismalar>().enabled = true;
                    kamyon2.GetComponent<carpismalar>().enabled = false;

                    break;
        }
    }
}
