/*
 * Runs a level's pickup selection and a tap-through instruction panel. Start reads saved choices
 * for language, control layout and camera, sizes a full-screen backdrop and the panel, and builds
 * two screen rects where touches are ignored. Each Update raycasts the last touch to choose
 * pickup1 or pickup2 into kontrol, then enables the chosen pickup's components. When the panel is
 * tapped, Update advances yoner and swaps the panel texture, and the fifth step removes the panel.
 */
using UnityEngine;

public class Level1_Kontrol : MonoBehaviour {
public Texture2D foreground;
public GameObject butonlar;
public GameObject pickup1;
public GameObject pickup2;
public GUITexture yonerge1;
private string mesaj;
private bool ignoreRaycast =false;
public GameObject pickup1_ok;
public GameObject pickup2_ok;
public Texture2D en1;
public Texture2D en2;
public Texture2D en3;
public Texture2D en4;
public Texture2D tr1;
public Texture2D tr2;
public Texture2D tr3;
public Texture2D tr4;
public GUISkin  yukleniyorSkin;
public int kontrol = 0;
//Touch control
int dokunmaSayisi =0;
//Kontrol izni;
public GameObject ImgTrg;
public GameObject UsrDfnTrg;
public int kamera;

 Rect sagalan;
Rect solalan;
GUITexture siyahzemin;

int dil;
int yoner;
bool degissinmi;
	
	// Use this for initialization
	void Start () {
	// yoner counts panel pages from 1; Update shows pages 1 to 4 and treats 5 as finished.
	yoner=1; 

		// Looked up by name, replacing any inspector references; Update's raycast compares against
		// these same names.
		pickup1=GameObject.Find("pickup1");
		pickup2=GameObject.Find("pickup2");
		dil=PlayerPrefs.GetInt("dilsecimi");
		kontrol=0;
		
		siyahzemin = GameObject.Find("guitex_alfazemin2").GetComponent(typeof(GUITexture)) as GUITexture;
		// The inset is screen-sized and centered on the object's position; at 1280x720 it is
		// (-640,-360,1280,720).
		siyahzemin.pixelInset= new Rect(-(Screen.width/2),-(Screen.height/2),Screen.width,Screen.height);
		siyahzemin.enabled=true;
		
		kontrol=1;
		if(dil==1){
		yonerge1.texture=en1;
		}
		if(dil==2){
		yonerge1.texture=tr1;
		}
		
		float hesap=Screen.width;
		yonerge1 = GameObject.Find("yonerge1").GetComponent(typeof(GUITexture)) as GUITexture;
		// The size comes from the width alone: at 1280 wide the panel is 640x320 with its corner
		// at (-320,-160).
		yonerge1.pixelInset= new Rect(-hesap/4,-hesap/8,hesap/2,hesap/4);
		
		// Screen.width/25 is integer division before the float conversion, so 1280 gives 51, and
		// at konsecimi 2 sagalan starts at x 829 with width 451.
		float bosluk=Screen.width/25;
		int konsecimi = PlayerPrefs.GetInt("konsecimi");
		// Touch positions start at the bottom-left, so both rects sit on the bottom edge.
		// konsecimi 1 mirrors 2 from side to side, and widths of 1900 or more double the sizes.
		// Any other value leaves both rects empty, so no touch is excluded.
		if(konsecimi==2){
			if(Screen.width <1900){
		sagalan=new Rect(Screen.width-400-bosluk,0,400+bosluk,200);
		solalan=new Rect(0,0,180,330);
			}else{
				sagalan=new Rect(Screen.width-800-bosluk,0,800+bosluk,400);
		solalan=new Rect(0,0,360,660);
			}
		}
		if(konsecimi==1){
		if(Screen.width <1900){
		sagalan=new Rect(0,0,400+bosluk,200);
		solalan=new Rect(Screen.width-180,0,180,330);
		}else{
			sagalan=new Rect(0,0,800+bosluk,400);
		solalan=new Rect(Screen.width-360,0,360,660);
		}
		}
		UsrDfnTrg.SetActive(false);
		ImgTrg.SetActive(false);
		// Only 1 and 2 activate a target; any other value leaves both targets inactive.
		kamera =PlayerPrefs.GetInt("kamsecimi");
		if(kamera==2){
			UsrDfnTrg.SetActive(true);
			ImgTrg.SetActive(false);
		}
		if(kamera==1){
			UsrDfnTrg.SetActive(false);
			ImgTrg.SetActive(true);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	RaycastHit hit;
	foreach (Touch theTouch in Input.touches)
		{		
			// Only the last touch in the list decides, and the ray below uses that same touch.
			if(sagalan.Contains(theTouch.position) || solalan.Contains(theTouch.position))
			{
			degissinmi=false;
			}else{
			degissinmi=true;
			}		
		}	
	
	// The touchCount check keeps a flag left over from an earlier frame from acting when nothing
	// is touching.
	if(degissinmi && Input.touchCount>0){
	
	// Selection is skipped while the time scale is 0 or 0.5.
	if(Time.timeScale!=0 && Time.timeScale!=0.5f){
// The ray uses the last touch, the same one that decided the flag.
Ray ray = Camera.main.ScreenPointToRay (Input.GetTouch(Input.touchCount - 1).position);
if (Physics.Raycast (ray, out hit)) {
			if(hit.transform.name=="pickup1"){
				kontrol=1;
			}
			if(hit.transform.name=="pickup2"){
				kontrol=2;
			}
			
	}
	}
	}
	// This runs every frame, so kontrol alone decides the state. The chosen pickup gets
	// arac_1_pickup, its sound and its ok marker. carpismalar is turned on for the other pickup
	// and off for the chosen one. Case 0 leaves carpismalar as it is.
	switch(kontrol)
	{
		case 0:
		pickup1.GetComponent<arac_1_pickup>().enabled=false;
		pickup2.GetComponent<arac_1_pickup>().enabled=false;
		pickup1.GetComponent<AudioSource>().enabled=false;
		pickup2.GetComponent<AudioSource>().enabled=false;
		pickup1_ok.SetActive(false);
		pickup2_ok.SetActive(false);
		
		break;
		case 1:
			pickup1.GetComponent<arac_1_pickup>().enabled=true;
			pickup2.GetComponent<arac_1_pickup>().enabled=false;
			pickup1.GetComponent<AudioSource>().enabled=true;
			pickup2.GetComponent<AudioSource>().enabled=false;
			
			pickup1_ok.SetActive(true);
			pickup2_ok.SetActive(false);
			
			pickup1.GetComponent<carpismalar>().enabled=false;
			pickup2.GetComponent<carpismalar>().enabled=true;
			
		break;
		case 2:
			pickup1.GetComponent<arac_1_pickup>().enabled=false;
			pickup2.GetComponent<arac_1_pickup>().enabled=true;
			pickup1.GetComponent<AudioSource>().enabled=false;
			pickup2.GetComponent<AudioSource>().enabled=true;
			
			pickup1_ok.SetActive(false);
			pickup2_ok.SetActive(true);
			
			pickup1.GetComponent<carpismalar>().enabled=true;
			pickup2.GetComponent<carpismalar>().enabled=false;
		
			
		break;
		
	}

//Yonerge1		
		//Touch Control
	dokunmaSayisi=Input.touchCount;
	for (int i=0;i<dokunmaSayisi;i++){
		
		Touch dokunma1=Input.GetTouch(i);
		// yoner<5 is tested first, so HitTest is never reached after case 5 has destroyed the
		// panel. Each touch that ends on the panel advances one page.
		if(yoner<5 && yonerge1.HitTest(dokunma1.position) && dokunma1.phase==TouchPhase.Ended){
			yoner++;}
	}
// dil 1 picks the en textures and dil 2 the tr textures; any other dil leaves the texture
// unchanged.
switch(yoner){
case 1:
	if(dil==1){
		yonerge1.texture=en1;
	}
	if(dil==2){
		yonerge1.texture=tr1;	
	}
break;

case 2:
	if(dil==1){
		yonerge1.texture=en2;}
	if(dil==2){
		yonerge1.texture=tr2;}
break;
case 3:
	if(dil==1){
		yonerge1.texture=en3;}
	if(dil==2)
	{yonerge1.texture=tr3;}

break;
case 4:
	if(dil==1){
		yonerge1.texture=en4;
	}
	if(dil==2){
		yonerge1.texture=tr4;}
break;
case 5:
// Removes the GUITexture component and hides the full-screen backdrop.
Destroy(yonerge1);
siyahzemin.enabled=false;
break;
}
	
	}
	}
