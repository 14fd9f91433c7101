/*
 * Runs a four-page instruction sequence in English (dilsecimi 1) or Turkish (2). Start finds all
 * eight page textures by name, shows page 1 of the chosen language and gives every page the same
 * rectangle. Update then hides the visible page and shows the next each time a touch ends on it. A
 * release on page 4 hides it with nothing after.
 */
using UnityEngine;

public class yonerge_kontrol : MonoBehaviour {
public GUITexture yonerge1_tr;
public GUITexture yonerge1_en;
public GUITexture yonerge2_tr;
public GUITexture yonerge2_en;
public GUITexture yonerge3_tr;
public GUITexture yonerge3_en;
public GUITexture yonerge4_tr;
public GUITexture yonerge4_en;
	int dokunmaSayisi;
	private int dil;

	// Use this for initialization
	void Start () {
		
		float sw=Screen.width;
		// These lookups replace inspector values; if an object name is missing, GetComponent
		// throws here.
		yonerge1_tr=GameObject.Find ("yonerge1_tr").GetComponent(typeof(GUITexture)) as GUITexture;
			yonerge1_en=GameObject.Find ("yonerge1_en").GetComponent(typeof(GUITexture)) as GUITexture;
			yonerge2_tr=GameObject.Find ("yonerge2_tr").GetComponent(typeof(GUITexture)) as GUITexture;
			yonerge2_en=GameObject.Find ("yonerge2_en").GetComponent(typeof(GUITexture)) as GUITexture;
			yonerge3_tr=GameObject.Find ("yonerge3_tr").GetComponent(typeof(GUITexture)) as GUITexture;
			yonerge3_en=GameObject.Find ("yonerge3_en").GetComponent(typeof(GUITexture)) as GUITexture;
			yonerge4_tr=GameObject.Find ("yonerge4_tr").GetComponent(typeof(GUITexture)) as GUITexture;
			yonerge4_en=GameObject.Find ("yonerge4_en").GetComponent(typeof(GUITexture)) as GUITexture;
		
			dil=PlayerPrefs.GetInt ("dilsecimi");
		 // Any other dilsecimi value keeps every page as the scene left it.
		 if (dil==1)
		{
		yonerge1_tr.enabled=false;
		yonerge2_tr.enabled=false;
		yonerge3_tr.enabled=false;
		yonerge4_tr.enabled=false;
		
		yonerge1_en.enabled=true;
		yonerge2_en.enabled=false;
		yonerge3_en.enabled=false;
		yonerge4_en.enabled=false;
		
		}
		
		
		if (dil==2)
		{
		yonerge1_en.enabled=false;
		yonerge2_en.enabled=false;
		yonerge3_en.enabled=false;
		yonerge4_en.enabled=false;
		
		yonerge1_tr.enabled=true;
		yonerge2_tr.enabled=false;
		yonerge3_tr.enabled=false;
		yonerge4_tr.enabled=false;
		}

// The negative width makes each box run from sw/4 back to -sw/4, with y from -sw/8 to sw/8; at
// 1280 px wide that is 640 by 320, centred on the anchor.
yonerge1_tr.pixelInset= new Rect(sw/4,-sw/8,-sw/2,sw/4);
yonerge1_en.pixelInset= new Rect(sw/4,-sw/8,-sw/2,sw/4);
yonerge2_tr.pixelInset= new Rect(sw/4,-sw/8,-sw/2,sw/4);
yonerge2_en.pixelInset= new Rect(sw/4,-sw/8,-sw/2,sw/4);
yonerge3_tr.pixelInset= new Rect(sw/4,-sw/8,-sw/2,sw/4);
yonerge3_en.pixelInset= new Rect(sw/4,-sw/8,-sw/2,sw/4);
yonerge4_tr.pixelInset= new Rect(sw/4,-sw/8,-sw/2,sw/4);
yonerge4_en.pixelInset= new Rect(sw/4,-sw/8,-sw/2,sw/4);

	}

	
		void Update () {

      dokunmaSayisi = Input.touchCount;

        // All pages share one rectangle and HitTest also hits hidden ones, so each page's enabled
        // is tested beside it: a touch ending over it turns only the visible page.
        for(int i = 0; i < dokunmaSayisi; i++){
            Touch touch = Input.GetTouch(i);
			// Only releases act, so a held finger doesn't advance a page every frame.
			if (touch.phase!=TouchPhase.Ended) continue;

// The else-if chain lets one release move one page. With separate ifs, the page just enabled would
// pass its own test in the same pass, and the touch would run on to the end.
if (yonerge1_en.HitTest(touch.position) && yonerge1_en.enabled)
			{
			yonerge1_en.enabled=false;yonerge2_en.enabled=true;yonerge3_en.enabled=false;
			yonerge4_en.enabled=false;
			}
			else if (yonerge1_tr.HitTest(touch.position) && yonerge1_tr.enabled)
			{
			yonerge1_tr.enabled=false;yonerge2_tr.enabled=true;yonerge3_tr.enabled=false;
			yonerge4_tr.enabled=false;
			}
			
			
			
			
			
			
			
			else if (yonerge2_en.HitTest(touch.position) && yonerge2_en.enabled)
			{
			yonerge2_en.enabled=false;yonerge3_en.enabled=true;yonerge4_en.enabled=false;
			}
			else if (yonerge2_tr.HitTest(touch.position) && yonerge2_tr.enabled)
			{
			yonerge2_tr.enabled=false;yonerge3_tr.enabled=true;yonerge4_tr.enabled=false;
			}
			
			
			else if (yonerge3_en.HitTest(touch.position) && yonerge3_en.enabled)
			{
			yonerge3_en.enabled=false;yonerge4_en.enabled=true;
			}
			else if (yonerge3_tr.HitTest(touch.position) && yonerge3_tr.enabled)
			{
			yonerge3_tr.enabled=false;yonerge4_tr.enabled=true;
			}
			
			
			
			else if (yonerge4_en.HitTest(touch.position) && yonerge4_en.enabled)
			{
			// The last page has no successor, so a release on it leaves no page shown, and nothing
			// here brings one back.
			yonerge4_en.enabled=false;
			}
			else if (yonerge4_tr.HitTest(touch.position) && yonerge4_tr.enabled)
			{
			yonerge4_tr.enabled=false;
			}
			
			
			
			
			


}


	}
}
