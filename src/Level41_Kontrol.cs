/*
 * Lets the player tap one of five vehicles in the scene to select it, and keeps at most one of
 * them driveable, marked and audible. Start finds the five vehicles by name, sizes two screen
 * areas from a saved layout choice and the screen width, and turns on one of two camera objects
 * from another saved choice. Each Update tests the touches against those areas, raycasts the last
 * touch into the scene when it falls outside both, and stores the hit vehicle's number (1 to 5) in
 * kontrol. A switch on kontrol then sets the enabled flags on every vehicle's components and on
 * the five marker objects, every frame.
 */
using UnityEngine;

public class Level41_Kontrol : MonoBehaviour
{
    public Texture2D foreground;
    public GameObject butonlar;
    /// <summary>
    /// These five are reassigned in Start from objects with these exact names, replacing any
    /// Inspector values. Update uses all five every frame, so each name must exist in the scene.
    /// </summary>
    public GameObject tir1, sedan1, kamyon1, kamyon2, hback1;
    string mesaj;
    bool ignoreRaycast;
    /// <summary>
    /// Markers shown over the vehicle with the matching name; only the selected vehicle's marker is
    /// left active.
    /// </summary>
    public GameObject tir1_ok, sedan1_ok, kamyon1_ok, kamyon2_ok, hback1_ok;
    public GUISkin yukleniyorSkin;
    /// <summary>
    /// 0 means no vehicle is selected and 1 to 5 map to tir1, sedan1, kamyon1, kamyon2 and hback1.
    /// A value outside 0 to 5 matches no case, so every component keeps its last state.
    /// </summary>
    public int kontrol;

    /// <summary>
    /// Start deactivates both, then reactivates at most one from the saved "kamsecimi" value.
    /// </summary>
    public GameObject ImgTrg, UsrDfnTrg;
    public int kamera;

    /// <summary>
    /// Screen areas where a touch never selects a vehicle. If "konsecimi" is neither 1 nor 2, both
    /// stay zero-sized and no touch falls inside them.
    /// </summary>
    Rect sagalan, solalan;
	/// <summary>
	/// Kept between frames and not reset when there are no touches, which is why Update also checks
	/// touchCount.
	/// </summary>
	bool degissinmi;
   
    void Start()
    {
        tir1 = GameObject.Find("tir1");
        sedan1 = GameObject.Find("sedan1");
        kamyon1 = GameObject.Find("kamyon1");
        kamyon2 = GameObject.Find("kamyon2");
        hback1 = GameObject.Find("hback1");


        // Integer division runs before the float conversion, so on a 1080-pixel-wide screen bosluk is
        // 43, not 43.2.
        float bosluk = (Screen.width / 25);
        int kons;
        // Layout 2 puts the wide area on the right and the tall one on the left, and layout 1
        // mirrors this. Screens 1900 pixels or wider get both areas at double size.
        kons = PlayerPrefs.GetInt("konsecimi");
        if (kons == 2)
        {
            if (Screen.width < 1900)
            {
                // With a width of 1080 and bosluk 43, this area runs from x = 637 to the right edge,
                // 443 wide and 200 high.
                sagalan = new Rect(Screen.width - 400 - bosluk, 0, 400 + bosluk, 200);
                // A 180 by 330 block at the origin; Input touch positions start at the bottom
                // left, so this is the bottom-left corner.
                solalan = new Rect(0, 0, 180, 330);
            }
            else
            {
                sagalan = new Rect(Screen.width - 800 - bosluk, 0, 800 + bosluk, 400);
                solalan = new Rect(0, 0, 360, 660);
            }
            
        }
        
        if (kons == 1)
        {
            if (Screen.width < 1900)
            {
                sagalan = new Rect(0, 0, 400 + bosluk, 200);
                // Mirrored to the right edge: on a 1080-wide screen this block starts at x = 900.
                solalan = new Rect(Screen.width - 180, 0, 180, 330);
            }
            else
            {
                sagalan = new Rect(0, 0, 800 + bosluk, 400);
                solalan = new Rect(Screen.width - 360, 0, 360, 660);
            }
            
        }
        //kameralar
        UsrDfnTrg.SetActive(false);
        // Both are turned off first, so a saved value other than 1 or 2 leaves both cameras
        // inactive.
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

		Vector2 secilen = Vector2.zero;
		// Each touch overwrites secilen and degissinmi, so with several fingers down only the last
		// touch in the list counts.
		foreach (var touch in Input.touches) {
			secilen = touch.position;
			if (sagalan.Contains(touch.position)||solalan.Contains(touch.position))
			{
				degissinmi=false;
				
			}
			else
			{
				degissinmi=true;
				
			}
		}
		
		// Without the touchCount check, a degissinmi value left from an earlier frame would
		// raycast from the zero position.
		if(degissinmi && Input.touchCount > 0)
		{
	        // Taps are ignored while the time scale is exactly 0 or exactly 0.5.
	        if (Time.timeScale != 0f && Time.timeScale != 0.5f)
	        {
	            // The ray uses the last touch, the one that decided the area test above.
	            Ray ray = Camera.main.ScreenPointToRay(secilen);
	            RaycastHit hit;
	            // A miss, or a hit on an object with any other name, leaves kontrol and the
	            // current selection unchanged.
	            if (Physics.Raycast(ray, out hit))
	            {
	                // The match is on the exact name of the hit transform, so a hit on a child
	                // collider with a different name selects nothing.
	                if (hit.transform.name == "tir1")
	                    kontrol = 1;
	                if (hit.transform.name == "sedan1")
	                    kontrol = 2;
	                if (hit.transform.name == "kamyon1")
	                    kontrol = 3;
	                if (hit.transform.name == "kamyon2")
	                    kontrol = 4;
	                if (hit.transform.name == "hback1")
	                    kontrol = 5;
	            }
	        }
		}

        // Runs every frame even when kontrol has not changed, looking up and setting every
        // component again.
        switch (kontrol)
        {
            case 0:
                // Case 0 turns off only the driving scripts and markers; AudioSource and
                // carpismalar keep whatever state they had.
                tir1.GetComponent<arac_1_tir>().enabled = false;
                sedan1.GetComponent<arac_1_sedan>().enabled = false;
                kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
                // Both trucks use the same arac_1_kamyon script type, as separate components on
                // separate objects.
                kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
                hback1.GetComponent<arac_1_hback>().enabled = false;

                tir1_ok.SetActive(false);
                sedan1_ok.SetActive(false);
                kamyon1_ok.SetActive(false);
                kamyon2_ok.SetActive(false);
                hback1_ok.SetActive(false);
                break;
            case 1:
                // Cases 1 to 5 follow one pattern: the selected vehicle gets its driving script,
                // marker and AudioSource on, the other four get them off.
                tir1.GetComponent<arac_1_tir>().enabled = true;
                sedan1.GetComponent<arac_1_sedan>().enabled = false;
                kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
                kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
                hback1.GetComponent<arac_1_hback>().enabled = false;

                tir1_ok.SetActive(true);

                sedan1_ok.SetActive(false);
                kamyon1_ok.SetActive(false);
                kamyon2_ok.SetActive(false);
                hback1_ok.SetActive(false);

                //sesleri kapatıp açma
                tir1.GetComponent<AudioSource>().enabled = true;
                sedan1.GetComponent<AudioSource>().enabled = false;
                kamyon1.GetComponent<AudioSource>().enabled = false;
                kamyon2.GetComponent<AudioSource>().enabled = false;
                hback1.GetComponent<AudioSource>().enabled = false;

                //carpismaları controle baglama
                tir1.GetComponent<carpismalar>().enabled = false;
                sedan1.GetComponent<carpismalar>().enabled = true;
                kamyon1.GetComponent<carpismalar>().enabled = true;
                kamyon2.GetComponent<carpismalar>().enabled = true;
                hback1.GetComponent<carpismalar>().enabled = true;

                break;
            case 2:
                // Same pattern as case 1 with sedan1 selected.
                tir1.GetComponent<arac_1_tir>().enabled = false;
                sedan1.GetComponent<arac_1_sedan>().enabled = true;
                kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
                kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
                hback1.GetComponent<arac_1_hback>().enabled = false;


                tir1_ok.SetActive(false);
                sedan1_ok.SetActive(true);

                kamyon1_ok.SetActive(false);
                kamyon2_ok.SetActive(false);
                hback1_ok.SetActive(false);

                //sesleri kapatıp açma
                tir1.GetComponent<AudioSource>().enabled = false;
                sedan1.GetComponent<AudioSource>().enabled = true;
                kamyon1.GetComponent<AudioSource>().enabled = false;
                kamyon2.GetComponent<AudioSource>().enabled = false;
                hback1.GetComponent<AudioSource>().enabled = false;

                //carpismaları controle baglama
                tir1.GetComponent<carpismalar>().enabled = true;
                sedan1.GetComponent<carpismalar>().enabled = false;
                kamyon1.GetComponent<carpismalar>().enabled = true;
                kamyon2.GetComponent<carpismalar>().enabled = true;
                hback1.GetComponent<carpismalar>().enabled = true;
                break;
            case 3:
                // Same pattern with kamyon1 selected; kamyon2 stays off even though it carries the
                // same script type.
                tir1.GetComponent<arac_1_tir>().enabled = false;
                sedan1.GetComponent<arac_1_sedan>().enabled = false;
                kamyon1.GetComponent<arac_1_kamyon>().enabled = true;
                kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
                hback1.GetComponent<arac_1_hback>().enabled = false;


                tir1_ok.SetActive(false);
                sedan1_ok.SetActive(false);

                kamyon1_ok.SetActive(true);
                kamyon2_ok.SetActive(false);
                hback1_ok.SetActive(false);

                //sesleri kapatıp açma
                tir1.GetComponent<AudioSource>().enabled = false;
                sedan1.GetComponent<AudioSource>().enabled = false;
                kamyon1.GetComponent<AudioSource>().enabled = true;
                kamyon2.GetComponent<AudioSource>().enabled = false;
                hback1.GetComponent<AudioSource>().enabled = false;
                
                //carpismaları controle baglama
                tir1.GetComponent<carpismalar>().enabled = true;
                sedan1.GetComponent<carpismalar>().enabled = true;
                kamyon1.GetComponent<carpismalar>().enabled = false;
                kamyon2.GetComponent<carpismalar>().enabled = true;
                hback1.GetComponent<carpismalar>().enabled = true;
                break;
            case 4:
                // Same pattern with kamyon2 selected.
                tir1.GetComponent<arac_1_tir>().enabled = false;
                sedan1.GetComponent<arac_1_sedan>().enabled = false;
                kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
                kamyon2.GetComponent<arac_1_kamyon>().enabled = true;
                hback1.GetComponent<arac_1_hback>().enabled = false;

                tir1_ok.SetActive(false);
                sedan1_ok.SetActive(false);
                kamyon1_ok.SetActive(false);
                kamyon2_ok.SetActive(true);
                hback1_ok.SetActive(false);

                //sesleri kapatıp açma
                tir1.GetComponent<AudioSource>().enabled = false;
                sedan1.GetComponent<AudioSource>().enabled = false;
                kamyon1.GetComponent<AudioSource>().enabled = false;
                kamyon2.GetComponent<AudioSource>().enabled = true;
                hback1.GetComponent<AudioSource>().enabled = false;
                
                //carpismaları controle baglama
                tir1.GetComponent<carpismalar>().enabled = true;
                sedan1.GetComponent<carpismalar>().enabled = true;
                kamyon1.GetComponent<carpismalar>().enabled = true;
                kamyon2.GetComponent<carpismalar>().enabled = false;
                hback1.GetComponent<carpismalar>().enabled = true;
                break;
            case 5:
                // Same pattern with hback1 selected.
                tir1.GetComponent<arac_1_tir>().enabled = false;
                sedan1.GetComponent<arac_1_sedan>().enabled = false;
                kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
                kamyon2.GetComponent<arac_1_kamyon>().enabled = false;
                hback1.GetComponent<arac_1_hback>().enabled = true;

                tir1_ok.SetActive(false);
                sedan1_ok.SetActive(false);
                kamyon1_ok.SetActive(false);
                kamyon2_ok.SetActive(false);
                hback1_ok.SetActive(true);

                //sesleri kapatıp açma
                tir1.GetComponent<AudioSource>().enabled = false;
                sedan1.GetComponent<AudioSource>().enabled = false;
                kamyon1.GetComponent<AudioSource>().enabled = false;
                kamyon2.GetComponent<AudioSource>().enabled = false;
                hback1.GetComponent<AudioSource>().enabled = true;
                
                //carpismaları controle baglama
                tir1.GetComponent<carpismalar>().enabled = true;
                sedan1.GetComponent<carpismalar>().enabled = true;
                kamyon1.GetComponent<carpismalar>().enabled = true;
                kamyon2.GetComponent<carpismalar>().enabled = true;
                // The selected hback1 is the only vehicle with its carpismalar component off.
                hback1.GetComponent<carpismalar>().enabled = false;
                break;
            
        }



    }

      

}
