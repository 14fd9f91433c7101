/*
 * Sets up and runs vehicle selection for a scene with three vehicles. At start it reads saved
 * settings: a colour choice retextures ten truck parts with one of five textures, a layout choice
 * places two screen rectangles where touches are ignored, and a camera choice switches on one of
 * two target objects. Each frame, a touch outside those rectangles casts a ray into the scene, and
 * the name of the object it hits sets kontrol. A switch on kontrol then turns on the driving
 * script, arrow marker and audio of the chosen vehicle only. It also turns on the collision effect
 * script of the other two.
 */
using UnityEngine;

public class fm_KKasa1 : MonoBehaviour {
public Texture2D foreground;

public GameObject butonlar;

public GameObject  kamyon1;
public GameObject  tir1;
 
public GameObject kamK;
private string mesaj;
private bool ignoreRaycast;

public GameObject kamyon1_ok;
public GameObject tir1_ok;
public GameObject kamK_ok;

public GUISkin yukleniyorSkin;

/// <summary>
/// Selected vehicle: 0 none, 1 kamK, 2 tir1, 3 kamyon1. It is only overwritten by a ray hit, so a
/// selection holds across frames until another vehicle is touched.
/// </summary>
public int kontrol;

public GameObject ImgTrg;
public GameObject UsrDfnTrg;
public int kamera;

/// <summary>
/// Screen-pixel rectangles for the two areas where touches do not select a vehicle. Touch positions
/// start at the bottom-left corner, so rectangles with y = 0 lie along the bottom edge.
/// </summary>
private Rect sagalan;
private Rect solalan;

public Texture texkamyon1;
public Texture texkamyon2;
public Texture texkamyon3;
public Texture texkamyon4;
public Texture texkamyon5;


public GameObject kamyon_P1;
public GameObject kamyon_P2;
public GameObject kamyon_P3;
public GameObject kamyon_P4;
public GameObject kamyon_P5;
public GameObject kamyon_P6;
public GameObject kamyon_P7;
public GameObject kamyon_P8;
public GameObject kamyon_P9;
public GameObject kamyon_P10;
private int renkney;
/// <summary>
/// True when the last touch seen fell outside both areas.
/// </summary>
private bool degissinmi;

// Use this for initialization
void Start () 
{

// GetInt returns 0 for a missing key, and 0 or any value outside 1..5 leaves the scene's own
// textures in place. Reading renderer.material gives each part its own material instance, so the
// ten parts are retextured one by one.
renkney = PlayerPrefs.GetInt("renksecimi");

if(renkney==1)
{
kamyon_P1.renderer.material.mainTexture = texkamyon1;
kamyon_P2.renderer.material.mainTexture = texkamyon1;
kamyon_P3.renderer.material.mainTexture = texkamyon1;
kamyon_P4.renderer.material.mainTexture = texkamyon1;
kamyon_P5.renderer.material.mainTexture = texkamyon1;
kamyon_P6.renderer.material.mainTexture = texkamyon1;
kamyon_P7.renderer.material.mainTexture = texkamyon1;
kamyon_P8.renderer.material.mainTexture = texkamyon1;
kamyon_P9.renderer.material.mainTexture = texkamyon1;
kamyon_P10.renderer.material.mainTexture = texkamyon1;
}


if(renkney==2)
{
kamyon_P1.renderer.material.mainTexture = texkamyon2;
kamyon_P2.renderer.material.mainTexture = texkamyon2;
kamyon_P3.renderer.material.mainTexture = texkamyon2;
kamyon_P4.renderer.material.mainTexture = texkamyon2;
kamyon_P5.renderer.material.mainTexture = texkamyon2;
kamyon_P6.renderer.material.mainTexture = texkamyon2;
kamyon_P7.renderer.material.mainTexture = texkamyon2;
kamyon_P8.renderer.material.mainTexture = texkamyon2;
kamyon_P9.renderer.material.mainTexture = texkamyon2;
kamyon_P10.renderer.material.mainTexture = texkamyon2;
}

if(renkney==3)
{
kamyon_P1.renderer.material.mainTexture = texkamyon3;
kamyon_P2.renderer.material.mainTexture = texkamyon3;
kamyon_P3.renderer.material.mainTexture = texkamyon3;
kamyon_P4.renderer.material.mainTexture = texkamyon3;
kamyon_P5.renderer.material.mainTexture = texkamyon3;
kamyon_P6.renderer.material.mainTexture = texkamyon3;
kamyon_P7.renderer.material.mainTexture = texkamyon3;
kamyon_P8.renderer.material.mainTexture = texkamyon3;
kamyon_P9.renderer.material.mainTexture = texkamyon3;
kamyon_P10.renderer.material.mainTexture = texkamyon3;
}

if(renkney==4)
{
kamyon_P1.renderer.material.mainTexture = texkamyon4;
kamyon_P2.renderer.material.mainTexture = texkamyon4;
kamyon_P3.renderer.material.mainTexture = texkamyon4;
kamyon_P4.renderer.material.mainTexture = texkamyon4;
kamyon_P5.renderer.material.mainTexture = texkamyon4;
kamyon_P6.renderer.material.mainTexture = texkamyon4;
kamyon_P7.renderer.material.mainTexture = texkamyon4;
kamyon_P8.renderer.material.mainTexture = texkamyon4;
kamyon_P9.renderer.material.mainTexture = texkamyon4;
kamyon_P10.renderer.material.mainTexture = texkamyon4;
}

if(renkney==5)
{
kamyon_P1.renderer.material.mainTexture = texkamyon5;
kamyon_P2.renderer.material.mainTexture = texkamyon5;
kamyon_P3.renderer.material.mainTexture = texkamyon5;
kamyon_P4.renderer.material.mainTexture = texkamyon5;
kamyon_P5.renderer.material.mainTexture = texkamyon5;
kamyon_P6.renderer.material.mainTexture = texkamyon5;
kamyon_P7.renderer.material.mainTexture = texkamyon5;
kamyon_P8.renderer.material.mainTexture = texkamyon5;
kamyon_P9.renderer.material.mainTexture = texkamyon5;
kamyon_P10.renderer.material.mainTexture = texkamyon5;
}


// These lookups replace any Inspector assignment. If no active object has the name, the field
// becomes null and the GetComponent calls in Update's switch throw.
kamyon1 = GameObject.Find("kamyon1");
tir1 = GameObject.Find("tir1");
kamK = GameObject.Find("kamK");

// The division is done in integers before the result becomes a float. For example, a width of 1280
// gives 1280/25 = 51 rather than 51.2. With layout 2, the wide area is then x = 1280-400-51 = 829,
// width 451, height 200.
float bosluk = Screen.width/25;
   
int konumseci = PlayerPrefs.GetInt("konsecimi");

// Saved layout 2 puts the wide area bottom right and the tall area bottom left; layout 1 mirrors this.
// Any other value leaves both rectangles empty, so every touch counts as a vehicle tap.
if(konumseci ==2 )
{
 
// Screens 1900 pixels wide or more get areas exactly twice the size.
if(Screen.width <1900)  
{
sagalan = new Rect(Screen.width-400-bosluk,0,400+bosluk,200);
solalan = new Rect(0,0,180,330);
}
else
{
sagalan = new Rect(Screen.width-800-bosluk,0,800+bosluk,400);
solalan = new Rect(0,0,360,660);
}
}

if(konumseci==1 )
{
 if(Screen.width <1900)  
  { 
  sagalan = new Rect(0,0,400+bosluk,200);
 solalan = new Rect(Screen.width-180,0,180,330);
}  
else
{
 sagalan = new Rect(0,0,800+bosluk,400);
 solalan = new Rect(Screen.width-360,0,360,660);
}
}


// Both targets are switched off first. That way any kamsecimi value other than 1 or 2, including a
// missing key, leaves both inactive.
UsrDfnTrg.SetActive(false);
ImgTrg.SetActive(false);
kamera = PlayerPrefs.GetInt("kamsecimi");

if(kamera ==2)
{
 UsrDfnTrg.SetActive(true);
 ImgTrg.SetActive(false);
}

if(kamera ==1)
{
 UsrDfnTrg.SetActive(false);
 ImgTrg.SetActive(true);
}

}

// Update is called once per frame
void Update ()
{
 // Only the last touch in the list decides, and the ray below uses that same touch; with no
 // touches the flag keeps its last value.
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


// The touch count check is needed because degissinmi can still be true from an earlier frame after
// all fingers lift.
if(degissinmi && Input.touchCount > 0)
{
// Selection is skipped only while the time scale is exactly 0 or exactly 0.5.
if(Time.timeScale !=0 && Time.timeScale !=0.5f)
{
// The same last touch that set degissinmi is used for the ray, so the area check and the hit test
// agree.
Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);
RaycastHit hitInfo;

    if (Physics.Raycast(ray, out hitInfo)) 
    {
        
        // The name tested is that of the transform owning the hit collider. Both kamK and
        // kamyonKasa select vehicle 1, and each name matches at most one branch.
        if(hitInfo.transform.name == "kamK"|| hitInfo.transform.name == "kamyonKasa")
        {
        kontrol = 1;
        }
        
        if(hitInfo.transform.name == "tir1")
        {
         kontrol = 2;
        }
        
        if(hitInfo.transform.name == "kamyon1")
        {
         kontrol = 3;
        }
        
    }
    
   }
}

// The switch runs every frame, even without touches, so the chosen state is re-applied constantly.
switch(kontrol)
{
// State 0 leaves the AudioSource and fm_carpismalar components as they are in the scene.
case 0:
kamK.GetComponent<arac_1_kamyon>().enabled =false;
tir1.GetComponent<arac_1_tir>().enabled=false;
kamyon1.GetComponent<arac_1_kamyon>().enabled=false;

kamK_ok.SetActive(false);
kamyon1_ok.SetActive(false);
tir1_ok.SetActive(false);
break;

// In each selection case, the driven vehicle's collision effects are off and the other two
// vehicles' are on. Crash effects therefore come from the vehicles not being driven.
case 1:
// kamK and kamyon1 both use arac_1_kamyon for driving, while tir1 uses arac_1_tir.
kamK.GetComponent<arac_1_kamyon>().enabled =true;
tir1.GetComponent<arac_1_tir>().enabled=false;
kamyon1.GetComponent<arac_1_kamyon>().enabled=false;

kamK_ok.SetActive(true);
kamyon1_ok.SetActive(false);
tir1_ok.SetActive(false);

kamK.GetComponent<AudioSource>().enabled=true;
tir1.GetComponent<AudioSource>().enabled=false;
kamyon1.GetComponent<AudioSource>().enabled=false;

kamK.GetComponent<fm_carpismalar>().enabled =false;
tir1.GetComponent<fm_carpismalar>().enabled=true;
kamyon1.GetComponent<fm_carpismalar>().enabled=true;

break;

case 2:
kamK.GetComponent<arac_1_kamyon>().enabled =false;
tir1.GetComponent<arac_1_tir>().enabled=true;
kamyon1.GetComponent<arac_1_kamyon>().enabled=false;

kamK_ok.SetActive(false);
kamyon1_ok.SetActive(false);
tir1_ok.SetActive(true);

kamK.GetComponent<AudioSource>().enabled=false;
tir1.GetComponent<AudioSource>().enabled=true;
kamyon1.GetComponent<AudioSource>().enabled=false;

kamK.GetComponent<fm_carpismalar>().enabled =true;
tir1.GetComponent<fm_carpismalar>().enabled=false;
kamyon1.GetComponent<fm_carpismalar>().enabled=true;

break;

case 3:
kamK.GetComponent<arac_1_kamyon>().enabled =false;
tir1.GetComponent<arac_1_tir>().enabled=false;
kamyon1.GetComponent<arac_1_kamyon>().enabled=true;

kamK_ok.SetActive(false);
kamyon1_ok.SetActive(true);
tir1_ok.SetActive(false);

kamK.GetComponent<AudioSource>().enabled=false;
tir1.GetComponent<AudioSource>().enabled=false;
kamyon1.GetComponent<AudioSource>().enabled=true;

kamK.GetComponent<fm_carpismalar>().enabled =true;
tir1.GetComponent<fm_carpismalar>().enabled=true;
kamyon1.GetComponent<fm_carpismalar>().enabled=false;

break;

}


}
}
