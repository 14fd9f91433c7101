/*
 * Turns tapping into a choice of which one of kamyon1, tirB and tirK is active, after Start
 * applies the saved PlayerPrefs texture, layout and target choices. Start sets the tir_P textures
 * and builds two exclusion rectangles in screen space. It then activates at most one of UsrDfnTrg
 * and ImgTrg. Each frame, Update tests the last touch against the rectangles, raycasts from it to
 * update kontrol, and then re-applies component states for kontrol whether or not it changed.
 */
using UnityEngine;

public class fm_TKasa3 : MonoBehaviour {
	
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
	/// 0 selects nothing, 1 tirK, 2 tirB, 3 kamyon1. Values outside 0 to 3 leave all components
	/// untouched.
	/// </summary>
	public int kontrol = 0;	
	
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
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
	public int kamera;
	
	/// <summary>
	/// Filled in Start only when konsecimi is 1 or 2. Otherwise both stay zero-sized, contain no
	/// point, and so never block a tap.
	/// </summary>
	private Rect sagalan;
	private Rect solalan;
	private bool degissinmi;
	
	void Start() {
		// A missing key reads as 0, which, like any value outside 1 to 4, changes no texture.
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
		// Overwrites the public fields with scene lookups. A name with no active match leaves the
		// field null, and the switch below dereferences it every frame.
		kamyon1= GameObject.Find("kamyon1");	
		tir1 = GameObject.Find("tirB");
		tirK = GameObject.Find("tirK");
		
		// Truncating int division: at width 1920 bosluk is 76. With konsecimi 2 and width 1900 or
		// more, sagalan then starts at 1920-800-76 = 1044 and is 876 wide by 400 high. Since y
		// counts up from the bottom, it covers a strip at the bottom right.
		float bosluk = Screen.width/25;
		int konsecim= PlayerPrefs.GetInt("konsecimi");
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
		// Value 1 mirrors the layout, putting sagalan at the left edge and solalan at the right
		// edge.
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
		
		
		
		// Both targets start off, so a kamsecimi other than 1 or 2 leaves neither active.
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
		
		// Later touches overwrite the flag, so only the last touch in Input.touches decides it.
		foreach (Touch touch in Input.touches) 
		{
		    if (sagalan.Contains(touch.position)==true || solalan.Contains(touch.position)==true)
		    {
				degissinmi=false;
			}
		    else
			{
				degissinmi=true;
			}
		}
		// The touchCount test stops a flag left true from an earlier frame from firing when no
		// finger is down.
		if(degissinmi==true && Input.touchCount > 0)
		{
			// Selection is skipped while Time.timeScale is exactly 0 or 0.5.
			if(Time.timeScale!=0 && Time.timeScale!=0.5)
			{
		       // The raycast uses the last touch, the same one that set the flag.
		       Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);
			   RaycastHit hit;
		       // A miss, or a hit on any other name, keeps the previous kontrol. tirK and tirKasa
		       // both map to 1.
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
	
	// Runs every frame. In each of cases 1 to 3, exactly one object has its controller, _ok object
	// and AudioSource on, and fm_carpismalar is on only for the two objects not chosen.
	switch (kontrol)
	{
	   // Case 0 disables the controllers and hides the _ok objects but leaves AudioSource and
	   // fm_carpismalar as they were.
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
