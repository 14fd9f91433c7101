/*
 * Lets the player pick one of seven vehicles by tapping it, then switches that vehicle into the
 * driven state. Start finds the vehicles by scene name. It also builds two screen rectangles from
 * the saved layout choice, so taps on the on-screen controls are not read as picks, and turns on
 * one of two target objects from the saved camera choice. Each Update checks the touches and
 * raycasts the last touch in the list to set kontrol. It then applies kontrol: the chosen vehicle
 * gets its driving script, marker object and AudioSource enabled and its carpismalar disabled,
 * while the other six get the reverse.
 */
using UnityEngine;

public class Level35_Kontrol : MonoBehaviour
{
    public Texture2D foreground;
    public GameObject butonlar;

    /// <summary>
    /// Start overwrites each vehicle field with GameObject.Find using the same scene name, which
    /// replaces any Inspector assignment. If an object is missing, the field is null and the
    /// GetComponent calls in Update's switch throw.
    /// </summary>
    public GameObject klasik1;
    public GameObject midibus1;
    public GameObject midibus2;
    public GameObject midibus3;
    public GameObject sedan1;
    public GameObject minikamyon1;
    public GameObject minikamyon2;
    string mesaj;
    private bool ignoreRaycast;

    /// <summary>
    /// One marker object per vehicle. For kontrol 1 to 7 the switch shows only the chosen vehicle's
    /// marker, and for kontrol 0 it hides all seven.
    /// </summary>
    public GameObject minikamyon1_ok;
    public GameObject minikamyon2_ok;
    public GameObject klasik1_ok;
    public GameObject midibus1_ok;
    public GameObject midibus2_ok;
    public GameObject midibus3_ok;
    public GameObject sedan1_ok;

    public GUISkin yukleniyorSkin;

    /// <summary>
    /// Selected vehicle: 0 means none, and 1 to 7 follow the order of the raycast checks in Update
    /// (minikamyon1, minikamyon2, klasik1, midibus1, midibus2, sedan1, midibus3). The value stays
    /// the same across frames until another vehicle is tapped. Any other value matches no case and
    /// leaves every component as it was.
    /// </summary>
    public int kontrol = 0;     //tüm script için buton kontrolü 
    /// <summary>
    /// Start makes one of these two active from the kamsecimi preference, and both stay inactive
    /// for any value other than 1 or 2.
    /// </summary>
    public GameObject ImgTrg;
    public GameObject UsrDfnTrg;
    public int kamera;

    /// <summary>
    /// Touch regions that cannot pick a vehicle. Start sizes and places them, and Update compares
    /// them with Touch.position, which Unity measures from the bottom-left corner, so y from 0 up
    /// to the height is a strip along the bottom of the screen.
    /// </summary>
    Rect sagalan;
    Rect solalan;
    /// <summary>
    /// True when the last checked touch lay outside both regions. Because it is a field it keeps
    /// its value between frames, and Update only acts on it while at least one touch is present.
    /// </summary>
    bool degissinmi = false;


    void Start()
    {
        minikamyon1 = GameObject.Find("minikamyon1");
        minikamyon2 = GameObject.Find("minikamyon2");
        klasik1 = GameObject.Find("klasik1");
        midibus1 = GameObject.Find("midibus1");
        midibus2 = GameObject.Find("midibus2");
        midibus3 = GameObject.Find("midibus3");
        sedan1 = GameObject.Find("sedan1");

        

        // Screen.width / 25 is integer division done before the float conversion, so a width of
        // 1280 gives 51 rather than 51.2.
        float bosluk = Screen.width / 25;
        int konsecimi = PlayerPrefs.GetInt("konsecimi");

        // Layout choice 2 puts the wide region against the right edge and the tall one at the
        // left. At width 1280, bosluk is 51, so sagalan is Rect(829, 0, 451, 200) and ends exactly
        // at x 1280, while solalan covers x 0 to 180.
        if (konsecimi == 2)
        {
            // Below 1900 pixels wide the regions use the small sizes. At 1900 or more every size
            // doubles, except the bosluk margin.
            if (Screen.width < 1900)
            {
                sagalan = new Rect(Screen.width - (400) - bosluk, 0, 400 + bosluk, 200);
                solalan = new Rect(0, 0, 180, 330);
            }
            else
            {
                sagalan = new Rect(Screen.width - (800) - bosluk, 0, 800 + bosluk, 400);
                solalan = new Rect(0, 0, 360, 660);
            }

        }
        // Choice 1 mirrors choice 2: sagalan starts at x 0 and solalan sits against the right
        // edge. If the saved value is neither 1 nor 2, both rectangles keep zero size, Contains
        // never matches, and every touch counts as a pick.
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


        // Both targets start inactive, so a kamsecimi value other than 1 or 2 leaves neither of
        // them active.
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
    /// Runs every frame. It first decides whether the current touch may pick a vehicle, then
    /// applies the component states for kontrol again, even when the selection has not changed.
    /// </summary>
    void Update()
    {

        // Each touch overwrites degissinmi, so with several fingers down only the last touch in
        // Input.touches decides whether picking is allowed.
        foreach (Touch dokunma in Input.touches)
        {

            if (sagalan.Contains(dokunma.position) || solalan.Contains(dokunma.position)) //gui alanlar?ndan biri
            {

                degissinmi = false;
            }
            else
            {
                degissinmi = true;
            }
        }

        // With no touch this block is skipped, so kontrol keeps the previous selection.
        if (degissinmi == true && Input.touchCount > 0)
        {  //bu alan dahilinde butona bas?larak else e girilirse araba hareketiyle ekibil ilgili ?????? olmamas? i?in

            // Picking is blocked while Time.timeScale is exactly 0 or exactly 0.5; any other
            // scale, such as 1, allows it.
            if (Time.timeScale != 0 && Time.timeScale != 0.5f)
            {
                // The ray uses the last touch in the list, the same one that set the flag above.
                Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);
                RaycastHit hit;

                // A miss, or a hit on an object whose name matches none of the checks below,
                // leaves kontrol unchanged. The names compared are the same ones Start passes to
                // GameObject.Find.
                if (Physics.Raycast(ray, out hit))
                {
                    if (hit.transform.name == "minikamyon1")
                    {
                        kontrol = 1;
                    }
                    if (hit.transform.name == "minikamyon2")
                    {
                        kontrol = 2;
                    }
                    if (hit.transform.name == "klasik1")
                    {
                        kontrol = 3;
                    }
                    if (hit.transform.name == "midibus1")
                    {
                        kontrol = 4;
                    }
                    if (hit.transform.name == "midibus2")
                    {
                        kontrol = 5;
                    }
                    if (hit.transform.name == "sedan1")
                    {
                        kontrol = 6;
                    }
                    if (hit.transform.name == "midibus3")
                    {
                        kontrol = 7;
                    }

                }


            }

        }







        // Cases 1 to 7 set the same four groups for each vehicle: driving script, marker,
        // AudioSource and carpismalar. The chosen vehicle has the first three on and carpismalar
        // off. Some vehicles share a script type: both minikamyon objects use arac_1_minikamyon,
        // and the three midibus objects use arac_1_midibus. A new vehicle needs a line in each
        // group of every case.
        switch (kontrol)
        {


            // Case 0 turns off every driving script and marker but leaves AudioSource and
            // carpismalar untouched, so those keep whatever state they already had.
            case 0:


            minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
            minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
            klasik1.GetComponent<arac_1_klasik>().enabled = false;
            midibus1.GetComponent<arac_1_midibus>().enabled = false;
            midibus2.GetComponent<arac_1_midibus>().enabled = false;
            sedan1.GetComponent<arac_1_sedan>().enabled = false;

            midibus3.GetComponent<arac_1_midibus>().enabled = false;

            minikamyon1_ok.SetActive(false);
            minikamyon2_ok.SetActive(false);
            klasik1_ok.SetActive(false);
            midibus1_ok.SetActive(false);
            midibus2_ok.SetActive(false);
            sedan1_ok.SetActive(false);

            midibus3_ok.SetActive(false);
            break;


            // Set by tapping minikamyon1.
            case 1:

            minikamyon1.GetComponent<arac_1_minikamyon>().enabled = true;
            minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
            klasik1.GetComponent<arac_1_klasik>().enabled = false;
            midibus1.GetComponent<arac_1_midibus>().enabled = false;
            midibus2.GetComponent<arac_1_midibus>().enabled = false;
            sedan1.GetComponent<arac_1_sedan>().enabled = false;

            midibus3.GetComponent<arac_1_midibus>().enabled = false;

            minikamyon1_ok.SetActive(true);
            minikamyon2_ok.SetActive(false);
            klasik1_ok.SetActive(false);
            midibus1_ok.SetActive(false);
            midibus2_ok.SetActive(false);
            sedan1_ok.SetActive(false);
            midibus3_ok.SetActive(false);


            // Sound plays only from the selected vehicle; the other six AudioSources are disabled.
            minikamyon1.GetComponent<AudioSource>().enabled = true;
            minikamyon2.GetComponent<AudioSource>().enabled = false;
            klasik1.GetComponent<AudioSource>().enabled = false;
            midibus1.GetComponent<AudioSource>().enabled = false;
            midibus2.GetComponent<AudioSource>().enabled = false;
            sedan1.GetComponent<AudioSource>().enabled = false;
            midibus3.GetComponent<AudioSource>().enabled = false;


            // carpismalar is the opposite of the other groups: off on the selected vehicle and on
            // for the six others.
            minikamyon1.GetComponent<carpismalar>().enabled = false;
            minikamyon2.GetComponent<carpismalar>().enabled = true;
            klasik1.GetComponent<carpismalar>().enabled = true;
            midibus1.GetComponent<carpismalar>().enabled = true;
            midibus2.GetComponent<carpismalar>().enabled = true;
            sedan1.GetComponent<carpismalar>().enabled = true;
            midibus3.GetComponent<carpismalar>().enabled = true;
            break;



            // Set by tapping minikamyon2. It uses the same arac_1_minikamyon type as minikamyon1,
            // but each GetComponent call reads the component on its own object.
            case 2:

            minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
            minikamyon2.GetComponent<arac_1_minikamyon>().enabled = true;
            klasik1.GetComponent<arac_1_klasik>().enabled = false;
            midibus1.GetComponent<arac_1_midibus>().enabled = false;
            midibus2.GetComponent<arac_1_midibus>().enabled = false;
            sedan1.GetComponent<arac_1_sedan>().enabled = false;

            midibus3.GetComponent<arac_1_midibus>().enabled = false;

            minikamyon1_ok.SetActive(false);
            minikamyon2_ok.SetActive(true);
            klasik1_ok.SetActive(false);
            midibus1_ok.SetActive(false);
            midibus2_ok.SetActive(false);
            sedan1_ok.SetActive(false);
            midibus3_ok.SetActive(false);



            minikamyon1.GetComponent<AudioSource>().enabled = false;
            minikamyon2.GetComponent<AudioSource>().enabled = true;
            klasik1.GetComponent<AudioSource>().enabled = false;
            midibus1.GetComponent<AudioSource>().enabled = false;
            midibus2.GetComponent<AudioSource>().enabled = false;
            sedan1.GetComponent<AudioSource>().enabled = false;
            midibus3.GetComponent<AudioSource>().enabled = false;




            minikamyon1.GetComponent<carpismalar>().enabled = true;
            minikamyon2.GetComponent<carpismalar>().enabled = false;
            klasik1.GetComponent<carpismalar>().enabled = true;
            midibus1.GetComponent<carpismalar>().enabled = true;
            midibus2.GetComponent<carpismalar>().enabled = true;
            sedan1.GetComponent<carpismalar>().enabled = true;
            midibus3.GetComponent<carpismalar>().enabled = true;

            break;


            // Set by tapping klasik1, the only vehicle driven by arac_1_klasik.
            case 3:

            minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
            minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
            klasik1.GetComponent<arac_1_klasik>().enabled = true;
            midibus1.GetComponent<arac_1_midibus>().enabled = false;
            midibus2.GetComponent<arac_1_midibus>().enabled = false;
            sedan1.GetComponent<arac_1_sedan>().enabled = false;

            midibus3.GetComponent<arac_1_midibus>().enabled = false;

            minikamyon1_ok.SetActive(false);
            minikamyon2_ok.SetActive(false);
            klasik1_ok.SetActive(true);
            midibus1_ok.SetActive(false);
            midibus2_ok.SetActive(false);
            sedan1_ok.SetActive(false);
            midibus3_ok.SetActive(false);



            minikamyon1.GetComponent<AudioSource>().enabled = false;
            minikamyon2.GetComponent<AudioSource>().enabled = false;
            klasik1.GetComponent<AudioSource>().enabled = true;
            midibus1.GetComponent<AudioSource>().enabled = false;
            midibus2.GetComponent<AudioSource>().enabled = false;
            sedan1.GetComponent<AudioSource>().enabled = false;
            midibus3.GetComponent<AudioSource>().enabled = false;




            minikamyon1.GetComponent<carpismalar>().enabled = true;
            minikamyon2.GetComponent<carpismalar>().enabled = true;
            klasik1.GetComponent<carpismalar>().enabled = false;
            midibus1.GetComponent<carpismalar>().enabled = true;
            midibus2.GetComponent<carpismalar>().enabled = true;
            sedan1.GetComponent<carpismalar>().enabled = true;
            midibus3.GetComponent<carpismalar>().enabled = true;


            break;


            // Set by tapping midibus1, the first of three vehicles sharing arac_1_midibus.
            case 4:

            minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
            minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
            klasik1.GetComponent<arac_1_klasik>().enabled = false;
            midibus1.GetComponent<arac_1_midibus>().enabled = true;
            midibus2.GetComponent<arac_1_midibus>().enabled = false;
            sedan1.GetComponent<arac_1_sedan>().enabled = false;

            midibus3.GetComponent<arac_1_midibus>().enabled = false;

            minikamyon1_ok.SetActive(false);
            minikamyon2_ok.SetActive(false);
            klasik1_ok.SetActive(false);
            midibus1_ok.SetActive(true);
            midibus2_ok.SetActive(false);
            sedan1_ok.SetActive(false);

            midibus3_ok.SetActive(false);

            minikamyon1.GetComponent<AudioSource>().enabled = false;
            minikamyon2.GetComponent<AudioSource>().enabled = false;
            klasik1.GetComponent<AudioSource>().enabled = false;
            midibus1.GetComponent<AudioSource>().enabled = true;
            midibus2.GetComponent<AudioSource>().enabled = false;
            sedan1.GetComponent<AudioSource>().enabled = false;
            midibus3.GetComponent<AudioSource>().enabled = false;


            minikamyon1.GetComponent<carpismalar>().enabled = true;
            minikamyon2.GetComponent<carpismalar>().enabled = true;
            klasik1.GetComponent<carpismalar>().enabled = true;
            midibus1.GetComponent<carpismalar>().enabled = false;
            midibus2.GetComponent<carpismalar>().enabled = true;
            sedan1.GetComponent<carpismalar>().enabled = true;
            midibus3.GetComponent<carpismalar>().enabled = true;

            break;


            // Set by tapping midibus2.
            case 5:

            minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
            minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
            klasik1.GetComponent<arac_1_klasik>().enabled = false;
            midibus1.GetComponent<arac_1_midibus>().enabled = false;
            midibus2.GetComponent<arac_1_midibus>().enabled = true;
            sedan1.GetComponent<arac_1_sedan>().enabled = false;

            midibus3.GetComponent<arac_1_midibus>().enabled = false;

            minikamyon1_ok.SetActive(false);
            minikamyon2_ok.SetActive(false);
            klasik1_ok.SetActive(false);
            midibus1_ok.SetActive(false);
            midibus2_ok.SetActive(true);
            sedan1_ok.SetActive(false);

            midibus3_ok.SetActive(false);

            minikamyon1.GetComponent<AudioSource>().enabled = false;
            minikamyon2.GetComponent<AudioSource>().enabled = false;
            klasik1.GetComponent<AudioSource>().enabled = false;
            midibus1.GetComponent<AudioSource>().enabled = false;
            midibus2.GetComponent<AudioSource>().enabled = true;
            sedan1.GetComponent<AudioSource>().enabled = false;
            midibus3.GetComponent<AudioSource>().enabled = false;


            minikamyon1.GetComponent<carpismalar>().enabled = true;
            minikamyon2.GetComponent<carpismalar>().enabled = true;
            klasik1.GetComponent<carpismalar>().enabled = true;
            midibus1.GetComponent<carpismalar>().enabled = true;
            midibus2.GetComponent<carpismalar>().enabled = false;
            sedan1.GetComponent<carpismalar>().enabled = true;
            midibus3.GetComponent<carpismalar>().enabled = true;

            break;

            // Set by tapping sedan1, the only vehicle using arac_1_sedan. It takes 6 and midibus3
            // takes 7, following the order of the name checks in Update.
            case 6:

            minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
            minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
            klasik1.GetComponent<arac_1_klasik>().enabled = false;
            midibus1.GetComponent<arac_1_midibus>().enabled = false;
            midibus2.GetComponent<arac_1_midibus>().enabled = false;
            sedan1.GetComponent<arac_1_sedan>().enabled = true;

            midibus3.GetComponent<arac_1_midibus>().enabled = false;

            minikamyon1_ok.SetActive(false);
            minikamyon2_ok.SetActive(false);
            klasik1_ok.SetActive(false);
            midibus1_ok.SetActive(false);
            midibus2_ok.SetActive(false);
            sedan1_ok.SetActive(true);

            midibus3_ok.SetActive(false);

            minikamyon1.GetComponent<AudioSource>().enabled = false;
            minikamyon2.GetComponent<AudioSource>().enabled = false;
            klasik1.GetComponent<AudioSource>().enabled = false;
            midibus1.GetComponent<AudioSource>().enabled = false;
            midibus2.GetComponent<AudioSource>().enabled = false;
            sedan1.GetComponent<AudioSource>().enabled = true;
            midibus3.GetComponent<AudioSource>().enabled = false;


            minikamyon1.GetComponent<carpismalar>().enabled = true;
            minikamyon2.GetComponent<carpismalar>().enabled = true;
            klasik1.GetComponent<carpismalar>().enabled = true;
            midibus1.GetComponent<carpismalar>().enabled = true;
            midibus2.GetComponent<carpismalar>().enabled = true;
            sedan1.GetComponent<carpismalar>().enabled = false;
            midibus3.GetComponent<carpismalar>().enabled = true;


            break;

            // Set by tapping midibus3, the third vehicle using arac_1_midibus.
            case 7:

            minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
            minikamyon2.GetComponent<arac_1_minikamyon>().enabled = false;
            klasik1.GetComponent<arac_1_klasik>().enabled = false;
            midibus1.GetComponent<arac_1_midibus>().enabled = false;
            midibus2.GetComponent<arac_1_midibus>().enabled = false;
            sedan1.GetComponent<arac_1_sedan>().enabled = false;

            midibus3.GetComponent<arac_1_midibus>().enabled = true;

            minikamyon1_ok.SetActive(false);
            minikamyon2_ok.SetActive(false);
            klasik1_ok.SetActive(false);
            midibus1_ok.SetActive(false);
            midibus2_ok.SetActive(false);
            sedan1_ok.SetActive(false);
            midibus3_ok.SetActive(true);

            minikamyon1.GetComponent<AudioSource>().enabled = false;
            minikamyon2.GetComponent<AudioSource>().enabled = false;
            klasik1.GetComponent<AudioSource>().enabled = false;
            midibus1.GetComponent<AudioSource>().enabled = false;
            midibus2.GetComponent<AudioSource>().enabled = false;
            sedan1.GetComponent<AudioSource>().enabled = false;
            midibus3.GetComponent<AudioSource>().enabled = true;


            minikamyon1.GetComponent<carpismalar>().enabled = true;
            minikamyon2.GetComponent<carpismalar>().enabled = true;
            klasik1.GetComponent<carpismalar>().enabled = true;
            midibus1.GetComponent<carpismalar>().enabled = true;
            midibus2.GetComponent<carpismalar>().enabled = true;
            sedan1.GetComponent<carpismalar>().enabled = true;
            midibus3.GetComponent<carpismalar>().enabled = false;

            break;








        }







    }
}
