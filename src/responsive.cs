/*
 * Places and drives the on-screen driving controls. Start fetches HUD objects by scene name and
 * sizes the damage bar, label rects, speed gauge and pedal icons from Screen.width, using doubled
 * pixel sizes on wide screens. It also puts the pedal icons left or right according to the stored
 * konsecimi value. Update swaps icon textures for touch feedback, and OnGUI reads health to set
 * selim and draws the speed, level and mevcutseviye labels.
 */
using UnityEngine;

public class responsive : MonoBehaviour {
	public GUITexture ileriikon;
	public GUITexture geriikon;
	public GUITexture hizmetre;
	public GUITexture fren;
	public GameObject slider;
	public GUITexture sliderzemin;
	public GUITexture alfazemin;
	public GUITexture hasarzemin;
	public Rect konum2;
	public Rect konum3;
	public Rect konum4;
	public GUISkin skinim;
	public Rect solalt_ileri;
	public int selim;
	public GameObject deger;
	public GUISkin skinim2;
	private int dokunmaSayisi;
	public Texture2D ileriaktif;
	public Texture2D geriaktif;
	public Texture2D frenaktif;
	public Texture2D ileripasif;
	public Texture2D geripasif;
	public Texture2D frenpasif;
	private GameObject kamera;
	public int mevcutseviye;
	// Use this for initialization
	void Start () {
		ileriikon.guiTexture.texture = ileriaktif;
		geriikon.guiTexture.texture = geriaktif;
		fren.guiTexture.texture = frenaktif;
		alfazemin=GameObject.Find("guitex_alfazemin").GetComponent(typeof(GUITexture))as GUITexture;
		alfazemin.transform.localPosition=new Vector3(alfazemin.transform.localPosition.x,alfazemin.transform.localPosition.y,99);
		konum3=new Rect(150,67,50,50);
		deger=GameObject.Find("0_Kontrol");
		hasarzemin=GameObject.Find("0_hasarbar").GetComponent(typeof(GUITexture))as GUITexture;
		if (Screen.width>1900){
			hasarzemin.pixelInset=new Rect(-520,Screen.height/2-35,1040,36);	
			konum2=new Rect(100,205,90,50);		
			konum3=new Rect(304,138,80,50);
			konum4=new Rect(293,65,60,44);
		}
		else{
			hasarzemin.pixelInset=new Rect(-260,Screen.height/2-20,520,20);	
			konum2=new Rect(52,102,50,50);		
			konum3=new Rect(150,67,50,50);
			konum4=new Rect(144,30,40,30);
		}
		// GetInt yields 0 for an unset key, which matches neither branch, so the pedal icons then
		// keep their existing insets.
		int konsecimi=PlayerPrefs.GetInt("konsecimi");
		if(konsecimi==2){
			if(Screen.width>1919){
				// Insets are offsets from each GUITexture's position. On a 1920×1080 screen the
				// forward icon starts at x -960+68 = -892 and y -540+488 = -52.
				solalt_ileri=new Rect(Screen.width/-2+Screen.width/28,Screen.height/-2+488,180,180);
				ileriikon.pixelInset=solalt_ileri;
				Rect solalt_geri=new Rect(Screen.width/-2+Screen.width/28,Screen.height/-2+92,180,180);
				geriikon.pixelInset=solalt_geri;
				// The 300-pixel brake, shifted 62 left, is centred on the same column as the
				// 180-pixel pedals within two pixels. Vertically it sits between them, overlapping
				// both.
				Rect solalt_fren=new Rect(Screen.width/-2+Screen.width/28-62,Screen.height/-2+230,300,300);
				fren.pixelInset=solalt_fren;
			}
			else{
				solalt_ileri=new Rect(Screen.width/-2+Screen.width/28,Screen.height/-2+244,90,90);
				ileriikon.pixelInset=solalt_ileri;
				Rect solalt_geri=new Rect(Screen.width/-2+Screen.width/28,Screen.height/-2+46,90,90);
				geriikon.pixelInset=solalt_geri;
				Rect solalt_fren=new Rect(Screen.width/-2+Screen.width/28-31,Screen.height/-2+115,150,150);
				fren.pixelInset=solalt_fren;			
			}
		}
		if(konsecimi==1){
			if(Screen.width>1919){
				// Mirrored layout: each icon is anchored by its right edge, a 28th of the screen
				// width in from the right side.
				solalt_ileri=new Rect(Screen.width/2-Screen.width/28-180,Screen.height/-2+488,180,180);
				ileriikon.pixelInset=solalt_ileri;
				Rect solalt_geri=new Rect(Screen.width/2-Screen.width/28-180,Screen.height/-2+92,180,180);
				geriikon.pixelInset=solalt_geri;
				Rect solalt_fren=new Rect(Screen.width/2-Screen.width/28-242,Screen.height/-2+230,300,300);
				fren.pixelInset=solalt_fren;
			}
			else{
				solalt_ileri=new Rect(Screen.width/2-Screen.width/28-90,Screen.height/-2+244,90,90);
				ileriikon.pixelInset=solalt_ileri;
				Rect solalt_geri=new Rect(Screen.width/2-Screen.width/28-90,Screen.height/-2+46,90,90);
				geriikon.pixelInset=solalt_geri;
				Rect solalt_fren=new Rect(Screen.width/2-Screen.width/28-121,Screen.height/-2+115,150,150);
				fren.pixelInset=solalt_fren;			
			}
		}
		if(Screen.width>1919){
			// The gauge's upper edge sits exactly height/2 above the GUITexture's position, and
			// its left edge one pixel past -width/2.
			Rect solalt_hiz=new Rect(-Screen.width/2-1,Screen.height/2-256,512,256);
			hizmetre.pixelInset=solalt_hiz;
		}
		else{
			Rect solalt_hiz=new Rect(-Screen.width/2-1,Screen.height/2-128,256,128);
			hizmetre.pixelInset=solalt_hiz;
		}		
	}	
	// Update is called once per frame
	void Update () {
		dokunmaSayisi=Input.touchCount;
		// Touches are handled in order, so a later touch overrides textures set by an earlier one.
		// The touched icon gets its pasif texture and the other two their aktif ones.
		for(int i=0;i<dokunmaSayisi;i++){
			Touch dokunma=Input.GetTouch(i);
			if(ileriikon.HitTest(dokunma.position)){
				ileriikon.guiTexture.texture=ileripasif;
				geriikon.guiTexture.texture=geriaktif;
				fren.guiTexture.texture=frenaktif;
			}
			// A touch in its Ended phase restores all three aktif textures. Because this check
			// follows each hit test, a lifting finger leaves no icon pasif by the end of its own
			// pass.
			if(dokunma.phase == TouchPhase.Ended){
				geriikon.guiTexture.texture=geriaktif;
				ileriikon.guiTexture.texture=ileriaktif;
				fren.guiTexture.texture=frenaktif;
			}
			if(geriikon.HitTest(dokunma.position)){
				geriikon.guiTexture.texture=geripasif;
				ileriikon.guiTexture.texture=ileriaktif;
				fren.guiTexture.texture=frenaktif;
			}
			if(dokunma.phase == TouchPhase.Ended){
				geriikon.guiTexture.texture=geriaktif;
				ileriikon.guiTexture.texture=ileriaktif;
				fren.guiTexture.texture=frenaktif;
			}
			if(fren.HitTest(dokunma.position)){
				fren.guiTexture.texture=frenpasif;
				geriikon.guiTexture.texture=geriaktif;
				ileriikon.guiTexture.texture=ileriaktif;
			}
			if(dokunma.phase == TouchPhase.Ended){
				fren.guiTexture.texture=frenaktif;
				geriikon.guiTexture.texture=geriaktif;
				ileriikon.guiTexture.texture=ileriaktif;
				fren.guiTexture.texture=frenaktif;
			}
		}
	}	
	void OnGUI(){
		// Health is read on every GUI event from the healthbar on 0_Kontrol. selim is set to 1 at
		// zero or below and is not cleared here.
		float deger2=deger.GetComponent<healthbar>().health;
		if(deger2<=0){
			selim=1;
		}
		// Labels draw only while alfazemin is disabled, with font sizes written into the shared
		// skins just before each label.
		if(alfazemin.enabled==false){
			GUI.skin=skinim;
			if (Screen.width>1900){
				skinim.label.fontSize=34;				
			}
		else{
			skinim.label.fontSize=16;
		}
		GUI.Label(konum2,"km/h");
		if(Screen.width>1900){
			skinim.label.fontSize=22;
		}
		else{
			skinim.label.fontSize=16;
		}
		GUI.Label(konum3,"level");
		GUI.skin=skinim2;
		if (Screen.width>1900){
			skinim2.label.fontSize=60;
		}
		else{
			skinim2.label.fontSize=28;
		}
		GUI.Label(konum4,mevcutseviye.ToString());
	  }
 	}	
}
