using UnityEngine;

/// <summary>
/// Same selector as Level54_Kontrol. kontrol 0 means none and 1 to 5 pick one vehicle. Only that
/// vehicle drives, shows arrows and plays sound, while the rest keep carpismalar on.
/// </summary>
public class Level55_Kontrol : MonoBehaviour {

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
        // These Find calls replace Inspector values and only see active objects with these exact
        // names. A missing object stays null and makes the switch in Update throw.
        tir1        = GameObject.Find("tir1");
        tir2        = GameObject.Find("tir2");
        tir3        = GameObject.Find("tir3");
        kamyon1     = GameObject.Find("kamyon1");
        kamyon2     = GameObject.Find("kamyon2");
        // Integer division runs before the float conversion. For example, 1920 / 25 gives 76, so
        // the wide layout's right area becomes 876 pixels wide.
        float bosluk = Screen.width / 25;

        // An unset key returns 0. Any value other than 1 or 2 leaves both rects empty, and then
        // every touch position may select a vehicle.
        int konsecimi = PlayerPrefs.GetInt("konsecimi");
        if (konsecimi == 2)
        {
            // Coordinates are screen pixels with the origin at the bottom-left, matching
            // Touch.position, so both areas lie on the bottom edge. At 1900 pixels wide and above
            // the areas are doubled.
            if (Screen.width < 1900)
            {
                sagalan = new Rect(Screen.width - 400 - bosluk, 0, 400 + bosluk, 200);
                solalan = new Rect(0, 0, 180, 330);
            }
            else
            {
                // Example at width 1920: x = 1920 - 800 - 76 = 1044, width 876, height 400. The
                // area reaches the right edge.
                sagalan = new Rect(Screen.width - 800 - bosluk, 0, 800 + bosluk, 400);
                solalan = new Rect(0, 0, 360, 660);
            }
        }

        // Layout 1 swaps the sides. The large area starts at x = 0 and the narrow one ends at the
        // right edge.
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


        // Both targets start off. Only kamsecimi 1 (image target) or 2 (user-defined target) turns
        // one on, and any other value leaves both inactive.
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
    /// Handles a possible selection tap, then pushes the current selection's component state every
    /// frame.
    /// </summary>
    void Update() {
        
        // The flag ends up set by the final touch in the list. With no touches it is left as is,
        // and the touchCount test below stops selection.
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
            // Exact comparisons: only timeScale values of exactly 0 and 0.5 block selection.
            if (Time.timeScale != 0 && Time.timeScale != 0.5f)
            {
                // The ray is cast from the last touch, the same one that set the flag. This
                // requires a camera tagged MainCamera.
                Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);
                RaycastHit hit;

                if (Physics.Raycast(ray, out hit))            //eger ekranda butona basıldıysa..
                {
                    // A hit on the vehicle itself or on its "kasa" child selects it. Missing every
                    // vehicle keeps the earlier kontrol value.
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
            // The switch reapplies the state every frame, so outside changes to these components
            // are undone while a vehicle is selected. kontrol values other than 0 to 5 leave
            // everything unchanged.
            switch (kontrol)
            {

                // Case 0 leaves AudioSource and carpismalar untouched. They keep their scene or
                // previous state.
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

                    // In every selection case, carpismalar is off only on the chosen vehicle and
                    // on for the other four.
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
