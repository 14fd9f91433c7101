/*
 * Lets the player choose which one of the scene objects kamyon1, tirB and tirK is active by
 * tapping it, after applying saved PlayerPrefs choices. Start retextures the ten tir_P parts,
 * builds two screen rectangles where taps are ignored, and turns on one of two target objects.
 * Each Update raycasts from the last touch and stores a code in kontrol for a named hit. The
 * switch then re-applies, every frame, which object has its controller, _ok object and AudioSource
 * on. kontrol persists between frames, so a tap that selects nothing keeps the current choice.
 */
using UnityEngine;

public class fm_TKasa2 : MonoBehaviour {
	
	public Texture2D foreground;	
	public GameObject butonlar;
	public GameObject kamyon1;
	public GameObject tir1;
	public GameObject tirK;
	
	private string mesaj;
	private bool ignoreRaycast;
	public GameObject kamyon1_ok;
	public GameObject tir1_ok;
	public GameObject tirK_ok;
	
	public GUISkin yukleniyorSkin;
	/// <summary>
	/// Selection code: 0 none, 1 tirK, 2 tirB, 3 kamyon1; any other value matches no case, so
	/// Update switches nothing. Public, so a starting code can be set in the Inspector.
	/// </summary>
	public int kontrol = 0;	
	
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	public int kamera;
	
	private Rect sagalan;
	private Rect solalan;
	
	public Texture textir1;
	public Texture textir2;
	public Texture textir3;
	public Texture textir4;
	public GameObject tir_P1;
	public GameObject tir_P2;
	public GameObject tir_P3;
	public GameObject tir_P4;
	public GameObject tir_P5;
	public GameObject tir_P6;
	public GameObject tir_P7;
	public GameObject tir_P8;
	public GameObject tir_P9;
	public GameObject tir_P10;
	private int renkney;
	/// <summary>
	/// Holds the result for the last touch of the frame: true when that touch lies outside both
	/// rectangles. It is not reset when no finger is down, which is why Update also checks
	/// touchCount.
	/// </summary>
	private bool degissinmi;
	
	void Start() {
		// GetInt returns 0 for a missing key, and any value other than 1 to 4 leaves all ten
		// textures as they were.
		renkney=PlayerPrefs.GetInt("renksecimi");
		if(renkney==1)
		{
			tir_P1.renderer.material.mainTexture = textir1;
			tir_P2.renderer.material.mainTexture = textir1;
			tir_P3.renderer.material.mainTexture = textir1;
			tir_P4.renderer.material.mainTexture = textir1;
			tir_P5.renderer.material.mainTexture = textir1;
			tir_P6.renderer.material.mainTexture = textir1;
			tir_P7.renderer.material.mainTexture = textir1;
			tir_P8.renderer.material.mainTexture = textir1;
			tir_P9.renderer.material.mainTexture = textir1;
			tir_P10.renderer.material.mainTexture = textir1;
		}
		if(renkney==2)
		{
			tir_P1.renderer.material.mainTexture = textir2;
			tir_P2.renderer.material.mainTexture = textir2;
			tir_P3.renderer.material.mainTexture = textir2;
			tir_P4.renderer.material.mainTexture = textir2;
			tir_P5.renderer.material.mainTexture = textir2;
			tir_P6.renderer.material.mainTexture = textir2;
			tir_P7.renderer.material.mainTexture = textir2;
			tir_P8.renderer.material.mainTexture = textir2;
			tir_P9.renderer.material.mainTexture = textir2;
			tir_P10.renderer.material.mainTexture = textir2;
		}
		if(renkney==3)
		{
			tir_P1.renderer.material.mainTexture = textir3;
			tir_P2.renderer.material.mainTexture = textir3;
			tir_P3.renderer.material.mainTexture = textir3;
			tir_P4.renderer.material.mainTexture = textir3;
			tir_P5.renderer.material.mainTexture = textir3;
			tir_P6.renderer.material.mainTexture = textir3;
			tir_P7.renderer.material.mainTexture = textir3;
			tir_P8.renderer.material.mainTexture = textir3;
			tir_P9.renderer.material.mainTexture = textir3;
			tir_P10.renderer.material.mainTexture = textir3;
		}
		if(renkney==4)
		{
			tir_P1.renderer.material.mainTexture = textir4;
			tir_P2.renderer.material.mainTexture = textir4;
			tir_P3.renderer.material.mainTexture = textir4;
			tir_P4.renderer.material.mainTexture = textir4;
			tir_P5.renderer.material.mainTexture = textir4;
			tir_P6.renderer.material.mainTexture = textir4;
			tir_P7.renderer.material.mainTexture = textir4;
			tir_P8.renderer.material.mainTexture = textir4;
			tir_P9.renderer.material.mainTexture = textir4;
			tir_P10.renderer.material.mainTexture = textir4;
		}
		// Replaces any Inspector references with lookups by name. Update dereferences all three
		// every frame, so the scene needs active objects with these names.
		kamyon1= GameObject.Find("kamyon1");	
		tir1 = GameObject.Find("tirB");
		tirK = GameObject.Find("tirK");
		
		// Screen.width is an int, so the division truncates before the float conversion: a width
		// of 1280 gives 51, not 51.2.
		float bosluk = Screen.width/25;
		int konsecim= PlayerPrefs.GetInt("konsecimi");
		// Touch positions count from the bottom-left corner, so rectangles at y 0 cover strips
		// along the bottom edge. For konsecimi 2 at width 1280, sagalan starts at 1280-400-51 =
		// 829, is 451 wide and reaches the right edge. solalan is 180 by 330 at the left. At
		// widths of 1900 and above every size doubles except bosluk.
		if(konsecim==2)
		{
			if (Screen.width<1900)
			{
				sagalan = new Rect(Screen.width-400-bosluk, 0, 400+bosluk, 200);		
			    solalan = new Rect(0, 0, 180, 330);
			}
			else
			{
				sagalan = new Rect(Screen.width-800-bosluk, 0, 800+bosluk, 400);		
			    solalan = new Rect(0, 0, 360, 660);
			}
		}
		if(konsecim==1)
		{
			if (Screen.width<1900)
			{
			    sagalan = new Rect(0, 0, 400+bosluk, 200);
			    solalan = new Rect(Screen.width-180, 0, 180, 330);
			}
			else
			{
				sagalan = new Rect(0, 0, 800+bosluk, 400);
			    solalan = new Rect(Screen.width-360, 0, 360, 660);
			}
		}
		
		
		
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
	void Update()
	{
		
		Vector2 dokunus = Vector2.zero;
		// Each pass overwrites both the flag and dokunus, so only the last touch in the array
		// counts.
		foreach (Touch touch in Input.touches) 
		{
		    dokunus = touch.position;
		    if (sagalan.Contains(touch.position)==true || solalan.Contains(touch.position)==true)
		    {
				degissinmi=false;
			}
		    else
			{
				degissinmi=true;
			}
		}
		if(degissinmi==true && Input.touchCount > 0)
		{
			if(Time.timeScale!=0 && Time.timeScale!=0.5)
			{
		       // The ray is cast from the same touch that set the flag.
		       Ray ray = Camera.main.ScreenPointToRay(dokunus);
			   RaycastHit hit;
		       // The nearest collider's transform name picks the code, and tirK and tirKasa both
		       // give 1. The names are distinct, so at most one test matches, and any other hit
		       // leaves kontrol unchanged.
		       if (Physics.Raycast(ray,out hit ))
		       {
			      if (hit.transform.name == "tirK" | hit.transform.name =="tirKasa")
			      {
					kontrol = 1;
			      }
			      if (hit.transform.name == "tirB")
		          {
			        kontrol = 2;
		          }
		          if (hit.transform.name == "kamyon1")
		          {
			        kontrol = 3;
		          }
		      }
			}
		}
	
	// In cases 1 to 3 the chosen object gets its controller, _ok object and AudioSource on and the
	// other two get them off. fm_carpismalar works the reverse way: it is off on the chosen object
	// and on for the others. Case 0 turns off the controllers and _ok objects but leaves
	// AudioSource and fm_carpismalar as they are.
	switch (kontrol)
	{
	   case 0: tirK.GetComponent<arac_1_tir>().enabled = false; tir1.GetComponent<arac_1_tir>().enabled = false; kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
		   		tirK_ok.SetActive(false);kamyon1_ok.SetActive(false);tir1_ok.SetActive(false); break;
		
	   case 1: tirK.GetComponent<arac_1_tir>().enabled = true; tir1.GetComponent<arac_1_tir>().enabled = false; kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
		  		tirK_ok.SetActive(true); kamyon1_ok.SetActive(false);  tir1_ok.SetActive(false);
		  		tirK.GetComponent<AudioSource>().enabled = true; tir1.GetComponent<AudioSource>().enabled = false; kamyon1.GetComponent<AudioSource>().enabled = false;
		  		tirK.GetComponent<fm_carpismalar>().enabled = false; tir1.GetComponent<fm_carpismalar>().enabled = true; kamyon1.GetComponent<fm_carpismalar>().enabled = true;
		  		break;
	   case 2: tirK.GetComponent<arac_1_tir>().enabled = false; tir1.GetComponent<arac_1_tir>().enabled = true;  kamyon1.GetComponent<arac_1_kamyon>().enabled = false;
		  		tirK_ok.SetActive(false); kamyon1_ok.SetActive(false); tir1_ok.SetActive(true);
		  		tirK.GetComponent<AudioSource>().enabled = false; tir1.GetComponent<AudioSource>().enabled = true; kamyon1.GetComponent<AudioSource>().enabled = false;
		  		tirK.GetComponent<fm_carpismalar>().enabled = true; tir1.GetComponent<fm_carpismalar>().enabled = false; kamyon1.GetComponent<fm_carpismalar>().enabled = true;
		  		break;
	   case 3: tirK.GetComponent<arac_1_tir>().enabled = false;  tir1.GetComponent<arac_1_tir>().enabled = false; kamyon1.GetComponent<arac_1_kamyon>().enabled = true;
		  		tirK_ok.SetActive(false); kamyon1_ok.SetActive(true); tir1_ok.SetActive(false);
		  		tirK.GetComponent<AudioSource>().enabled = false; tir1.GetComponent<AudioSource>().enabled = false; kamyon1.GetComponent<AudioSource>().enabled = true;
		  		tirK.GetComponent<fm_carpismalar>().enabled = true; tir1.GetComponent<fm_carpismalar>().enabled = true; kamyon1.GetComponent<fm_carpismalar>().enabled = false;
		  		break;
	
	}	
	}
}
