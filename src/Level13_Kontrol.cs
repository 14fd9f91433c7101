/*
 * Start looks up six vehicle objects by name, builds two screen rectangles from the saved
 * "konsecimi" preference, and switches on one of two target objects from "kamsecimi". Each frame,
 * if the last touch falls outside both rectangles, a ray is cast from the main camera through it,
 * and hitting a vehicle by name stores a number from 1 to 6 in kontrol. The switch then enables
 * that vehicle's arac_1 component, its _ok object and its AudioSource. It also enables carpismalar
 * on the other five vehicles. kontrol starts at 1, so hback1 is the selection before any touch.
 */
using UnityEngine;

public class Level13_Kontrol : MonoBehaviour {

	public Texture2D foreground;
	public GameObject butonlar;
	public GameObject hback1;
	public GameObject pickup1;
	/// <summary>
	/// Start overwrites these six fields with GameObject.Find, so Inspector values are replaced; a
	/// missing object leaves null and the GetComponent calls in Update would throw.
	/// </summary>
	public GameObject sedan1,sedan2,sedan3,sedan4;

	string mesaj;
	bool ignoreRaycast;

	/// <summary>
	/// These are never looked up in code and must be assigned in the Inspector, since every case
	/// except 0 calls SetActive on all six.
	/// </summary>
	public GameObject hback1_ok,pickup1_ok,sedan1_ok,sedan2_ok,sedan3_ok,sedan4_ok;

	public GUISkin yukleniyorSkin;

	/// <summary>
	/// The selection number: 1 hback1, 2 to 5 sedan1 to sedan4, 6 pickup1; Update re-applies it
	/// every frame.
	/// </summary>
	public int kontrol;

	/// <summary>
	/// ImgTrg is replaced by a Find in Start, but UsrDfnTrg must come from the Inspector because
	/// Start calls SetActive on it unconditionally.
	/// </summary>
	public GameObject ImgTrg,UsrDfnTrg;

	/// <summary>
	/// Overwritten in Start by the "kamsecimi" preference, so an Inspector value has no effect.
	/// </summary>
	public int kamera;


/// <summary>
/// Pixel rectangles in which a touch does not select a vehicle; touch positions have their origin
/// at the bottom-left, so y = 0 puts them at the bottom corners.
/// </summary>
Rect sagalan,solalan;
/// <summary>
/// Set from the touches of the current frame and kept across frames.
/// </summary>
bool degissinmi;
	// Use this for initialization
	void Start () {
		
		ImgTrg=GameObject.Find("0_ImageTarget");
		sedan1=GameObject.Find("sedan1");
		sedan2=GameObject.Find("sedan2");
		sedan3=GameObject.Find("sedan3");
		sedan4=GameObject.Find("sedan4");
		pickup1=GameObject.Find("pickup1");
		hback1=GameObject.Find("hback1");

		// Screen.width is an int, so this is integer division before conversion to float: a 1280
		// px screen gives 51, not 51.2.
		float bosluk=Screen.width/25;

		// A value other than 1 or 2 leaves both rectangles at zero size; Contains is then false
		// for every point, so any touch can select.
		int secim = PlayerPrefs.GetInt("konsecimi");
		if(secim==2)
		{	
			// Screens 1900 px wide or more get areas twice as large (400 becomes 800, 180 becomes
			// 360). The bosluk margin is not doubled.
			if(Screen.width<1900f)	
			{
			// Anchors sagalan to the right edge: at 1280 px, x = 1280 - 400 - 51 = 829 and width
			// 451, so it ends exactly at 1280; solalan takes the left corner.
			sagalan=new Rect((Screen.width-400-bosluk),0,400+bosluk,200);
			solalan=new Rect(0,0,180,330);
			}
			else
			{
			sagalan=new Rect((Screen.width-800-bosluk),0,800+bosluk,400);
			solalan=new Rect(0,0,360,660);
			}
		}

		if(secim==1)
		{    
			if(Screen.width<1900f)	
			{
			// Mirror of the layout above, with sagalan at the left and solalan flush with the
			// right edge.
			sagalan=new Rect(0,0,400+bosluk,200);
			solalan=new Rect(Screen.width-180,0,180,330);
			}
			else
			{
			sagalan=new Rect(0,0,800+bosluk,400);
			solalan=new Rect(Screen.width-360,0,360,660);
			}
		}
	
		// The starting selection is forced to hback1 whatever the Inspector held.
		kontrol=1;
		// Both targets are switched off first, so a "kamsecimi" value other than 1 or 2 leaves
		// neither active.
		UsrDfnTrg.SetActive(false);
	    ImgTrg.SetActive(false);

        kamera=PlayerPrefs.GetInt("kamsecimi");
		if(kamera==2)
		{
		UsrDfnTrg.SetActive(true);
		ImgTrg.SetActive(false);
		
		}
		if(kamera==1)
		{
			UsrDfnTrg.SetActive(false);
	        ImgTrg.SetActive(true);
		}

	}

	// Update is called once per frame
	void Update () {

		// Each touch overwrites degissinmi, so with several fingers down only the last touch in
		// the array decides.
		foreach(Touch touch in Input.touches)
			{
			if(sagalan.Contains(touch.position)||solalan.Contains(touch.position))
			{
				degissinmi=false;
			}
			else
			{
				degissinmi=true;
			}
  		    }

				// The ray is cast from the last touch, the same one that decided degissinmi.
				if(degissinmi&&Input.touchCount>0)
				{			  
	 			  // Selection is skipped while timeScale is exactly 0 or 0.5.
	 			  if(Time.timeScale!=0&&Time.timeScale!=0.5f)
			      {			
				        Ray ray=Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);

				        RaycastHit hit;
				        // Only the first collider hit counts, and its transform name must match
				        // exactly. A collider on a differently named child, or a hit on anything
				        // else, leaves kontrol unchanged.
				        if(Physics.Raycast(ray,out hit))
				        {

					        if(hit.transform.name=="hback1")
					        {
						          kontrol=1;
					        }
					        if(hit.transform.name=="sedan1")
					        {
						          kontrol=2;						
					        }
                             if(hit.transform.name=="sedan2")
					        {
						          kontrol=3;
						
					        }
					         if(hit.transform.name=="sedan3")
					        {
						          kontrol=4;
						
					        }
					         if(hit.transform.name=="sedan4")
					        {
						          kontrol=5;
						
					        }
					         if(hit.transform.name=="pickup1")
					        {
						          kontrol=6;
						
					        }
				        }
		         }
			   }

		// Runs every frame even when kontrol has not changed. Values outside 0 to 6 match no case
		// and leave the components as they were.
		switch(kontrol)
		{

			// Disables all driving components and _ok objects but leaves every AudioSource and
			// carpismalar untouched.
			case 0:

				hback1.GetComponent<arac_1_hback>().enabled=false;
				sedan1.GetComponent<arac_1_sedan>().enabled=false;
				sedan2.GetComponent<arac_1_sedan>().enabled=false;
				sedan3.GetComponent<arac_1_sedan>().enabled=false;
				sedan4.GetComponent<arac_1_sedan>().enabled=false;
				pickup1.GetComponent<arac_1_pickup>().enabled=false;

				
				hback1_ok.SetActive(false);
				sedan1_ok.SetActive(false);
				sedan2_ok.SetActive(false);
				sedan3_ok.SetActive(false);
				sedan4_ok.SetActive(false);
				pickup1_ok.SetActive(false);

				break;

			// Every case from 1 to 6 sets four groups: it enables the chosen vehicle's arac_1
			// component, _ok object and AudioSource and disables the rest. It also disables
			// carpismalar only on the chosen vehicle.
			case 1:

				hback1.GetComponent<arac_1_hback>().enabled=true;
				sedan1.GetComponent<arac_1_sedan>().enabled=false;
				sedan2.GetComponent<arac_1_sedan>().enabled=false;
				sedan3.GetComponent<arac_1_sedan>().enabled=false;
				sedan4.GetComponent<arac_1_sedan>().enabled=false;
				pickup1.GetComponent<arac_1_pickup>().enabled=false;


				hback1_ok.SetActive(true);
				sedan1_ok.SetActive(false);
				sedan2_ok.SetActive(false);
				sedan3_ok.SetActive(false);
				sedan4_ok.SetActive(false);
				pickup1_ok.SetActive(false);


                hback1.GetComponent<AudioSource>().enabled=true;
                sedan1.GetComponent<AudioSource>().enabled=false;
				sedan2.GetComponent<AudioSource>().enabled=false;
				sedan3.GetComponent<AudioSource>().enabled=false;
				sedan4.GetComponent<AudioSource>().enabled=false;
				pickup1.GetComponent<AudioSource>().enabled=false;


				
				//hback için carpısmalar scırptı
				hback1.GetComponent<carpismalar>().enabled=false;
				sedan1.GetComponent<carpismalar>().enabled=true;
				sedan2.GetComponent<carpismalar>().enabled=true;
				sedan3.GetComponent<carpismalar>().enabled=true;
				sedan4.GetComponent<carpismalar>().enabled=true;
				pickup1.GetComponent<carpismalar>().enabled=true;



				break;

				// Same pattern as case 1 with sedan1 as the selection.
				case 2:

				hback1.GetComponent<arac_1_hback>().enabled=false;
				sedan1.GetComponent<arac_1_sedan>().enabled=true;
				sedan2.GetComponent<arac_1_sedan>().enabled=false;
				sedan3.GetComponent<arac_1_sedan>().enabled=false;
				sedan4.GetComponent<arac_1_sedan>().enabled=false;
				pickup1.GetComponent<arac_1_pickup>().enabled=false;

				hback1_ok.SetActive(false);
				sedan1_ok.SetActive(true);
				sedan2_ok.SetActive(false);
				sedan3_ok.SetActive(false);
				sedan4_ok.SetActive(false);
				pickup1_ok.SetActive(false);


                hback1.GetComponent<AudioSource>().enabled=false;
                sedan1.GetComponent<AudioSource>().enabled=true;
				sedan2.GetComponent<AudioSource>().enabled=false;
				sedan3.GetComponent<AudioSource>().enabled=false;
				sedan4.GetComponent<AudioSource>().enabled=false;
				pickup1.GetComponent<AudioSource>().enabled=false;



				

				hback1.GetComponent<carpismalar>().enabled=true;
				sedan1.GetComponent<carpismalar>().enabled=false;
				sedan2.GetComponent<carpismalar>().enabled=true;
				sedan3.GetComponent<carpismalar>().enabled=true;
				sedan4.GetComponent<carpismalar>().enabled=true;
				pickup1.GetComponent<carpismalar>().enabled=true;

				break;

				// Same pattern with sedan2 selected.
				case 3:

				hback1.GetComponent<arac_1_hback>().enabled=false;
				sedan1.GetComponent<arac_1_sedan>().enabled=false;
				sedan2.GetComponent<arac_1_sedan>().enabled=true;
				sedan3.GetComponent<arac_1_sedan>().enabled=false;
				sedan4.GetComponent<arac_1_sedan>().enabled=false;
				pickup1.GetComponent<arac_1_pickup>().enabled=false;

				hback1_ok.SetActive(false);
				sedan1_ok.SetActive(false);
				sedan2_ok.SetActive(true);
				sedan3_ok.SetActive(false);
				sedan4_ok.SetActive(false);
				pickup1_ok.SetActive(false);


                hback1.GetComponent<AudioSource>().enabled=false;
                sedan1.GetComponent<AudioSource>().enabled=false;
				sedan2.GetComponent<AudioSource>().enabled=true;
				sedan3.GetComponent<AudioSource>().enabled=false;
				sedan4.GetComponent<AudioSource>().enabled=false;
				pickup1.GetComponent<AudioSource>().enabled=false;


				hback1.GetComponent<carpismalar>().enabled=true;
				sedan1.GetComponent<carpismalar>().enabled=true;
				sedan2.GetComponent<carpismalar>().enabled=false;
				sedan3.GetComponent<carpismalar>().enabled=true;
				sedan4.GetComponent<carpismalar>().enabled=true;
				pickup1.GetComponent<carpismalar>().enabled=true;

break;

				// Same pattern with sedan3 selected.
				case 4:

				hback1.GetComponent<arac_1_hback>().enabled=false;
				sedan1.GetComponent<arac_1_sedan>().enabled=false;
				sedan2.GetComponent<arac_1_sedan>().enabled=false;
				sedan3.GetComponent<arac_1_sedan>().enabled=true;
				sedan4.GetComponent<arac_1_sedan>().enabled=false;
				pickup1.GetComponent<arac_1_pickup>().enabled=false;


				hback1_ok.SetActive(false);
				sedan1_ok.SetActive(false);
				sedan2_ok.SetActive(false);
				sedan3_ok.SetActive(true);
				sedan4_ok.SetActive(false);
				pickup1_ok.SetActive(false);


                hback1.GetComponent<AudioSource>().enabled=false;
                sedan1.GetComponent<AudioSource>().enabled=false;
				sedan2.GetComponent<AudioSource>().enabled=false;
				sedan3.GetComponent<AudioSource>().enabled=true;
				sedan4.GetComponent<AudioSource>().enabled=false;
				pickup1.GetComponent<AudioSource>().enabled=false;


				hback1.GetComponent<carpismalar>().enabled=true;
				sedan1.GetComponent<carpismalar>().enabled=true;
				sedan2.GetComponent<carpismalar>().enabled=true;
				sedan3.GetComponent<carpismalar>().enabled=false;
				sedan4.GetComponent<carpismalar>().enabled=true;
				pickup1.GetComponent<carpismalar>().enabled=true;

				break;

				// Same pattern with sedan4 selected.
				case 5:

				hback1.GetComponent<arac_1_hback>().enabled=false;
				sedan1.GetComponent<arac_1_sedan>().enabled=false;
				sedan2.GetComponent<arac_1_sedan>().enabled=false;
				sedan3.GetComponent<arac_1_sedan>().enabled=false;
				sedan4.GetComponent<arac_1_sedan>().enabled=true;
				pickup1.GetComponent<arac_1_pickup>().enabled=false;

				hback1_ok.SetActive(false);
				sedan1_ok.SetActive(false);
				sedan2_ok.SetActive(false);
				sedan3_ok.SetActive(false);
				sedan4_ok.SetActive(true);
				pickup1_ok.SetActive(false);


                hback1.GetComponent<AudioSource>().enabled=false;
                sedan1.GetComponent<AudioSource>().enabled=false;
				sedan2.GetComponent<AudioSource>().enabled=false;
				sedan3.GetComponent<AudioSource>().enabled=false;
				sedan4.GetComponent<AudioSource>().enabled=true;
				pickup1.GetComponent<AudioSource>().enabled=false;


				hback1.GetComponent<carpismalar>().enabled=true;
				sedan1.GetComponent<carpismalar>().enabled=true;
				sedan2.GetComponent<carpismalar>().enabled=true;
				sedan3.GetComponent<carpismalar>().enabled=true;
				sedan4.GetComponent<carpismalar>().enabled=false;
				pickup1.GetComponent<carpismalar>().enabled=true;

				break;

				// Same pattern with pickup1 selected; unlike the sedans and hback1, its driving
				// component is arac_1_pickup.
				case 6:

				hback1.GetComponent<arac_1_hback>().enabled=false;
				sedan1.GetComponent<arac_1_sedan>().enabled=false;
				sedan2.GetComponent<arac_1_sedan>().enabled=false;
				sedan3.GetComponent<arac_1_sedan>().enabled=false;
				sedan4.GetComponent<arac_1_sedan>().enabled=false;
				pickup1.GetComponent<arac_1_pickup>().enabled=true;


				hback1_ok.SetActive(false);
				sedan1_ok.SetActive(false);
				sedan2_ok.SetActive(false);
				sedan3_ok.SetActive(false);
				sedan4_ok.SetActive(false);
				pickup1_ok.SetActive(true);


                hback1.GetComponent<AudioSource>().enabled=false;
                sedan1.GetComponent<AudioSource>().enabled=false;
				sedan2.GetComponent<AudioSource>().enabled=false;
				sedan3.GetComponent<AudioSource>().enabled=false;
				sedan4.GetComponent<AudioSource>().enabled=false;
				pickup1.GetComponent<AudioSource>().enabled=true;



				
				hback1.GetComponent<carpismalar>().enabled=true;
				sedan1.GetComponent<carpismalar>().enabled=true;
				sedan2.GetComponent<carpismalar>().enabled=true;
				sedan3.GetComponent<carpismalar>().enabled=true;
				sedan4.GetComponent<carpismalar>().enabled=true;
				pickup1.GetComponent<carpismalar>().enabled=false;

				break;

		
		}//switch sonu

	}//update sonu

}//class sonu
