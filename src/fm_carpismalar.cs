/*
 * Gives collision feedback for the object it sits on. Contact with an object tagged "ARAC" or
 * "Park Araci" always plays one of two warning clips. If at least 2.6 seconds have built up since
 * the last effect, it also resets the timer and shows one of three particle effects at the first
 * contact point. That effect is labelled with a random text texture picked from the saved language
 * setting. Awake finds the shared effect objects and loads textures, and Start hides the effects,
 * adds the audio source and loads the clips. The timer advances only in FixedUpdate, so it pauses
 * while the component is disabled.
 */
using UnityEngine;

public class fm_carpismalar : MonoBehaviour
{
/// <summary>
/// Seconds since the last effect. In FixedUpdate, Time.deltaTime returns the fixed step; with a
/// step of 0.02, reaching 2.6 takes 130 steps.
/// </summary>
private float say ;
public GameObject efekt1;
public GameObject efekt2;
public GameObject efekt4;

public AudioClip uyari1;
public AudioClip uyari2;
public AudioSource audioSource2;

public GameObject efekt1_text;
public GameObject efekt2_text;
public GameObject efekt4_text;

public  Texture2D efektyazi1;
public Texture2D efektyazi2;
public Texture2D efektyazi3;
public Texture2D efektyazi4;
public Texture2D efektyazi5;
public Texture2D efektyazi6;
public Texture2D efektyazi7;
public Texture2D efektyazi8;
public Texture2D efektyazi9;


/// <summary>
/// For objects present when the scene loads, every Awake runs before any Start. Each copy of this
/// component therefore finds the effect objects while they are still active, before the first Start
/// hides them. Every copy then shares the same three effects.
/// </summary>
void Awake()
{
   efekt1=GameObject.Find("efekt1");
   efekt2=GameObject.Find("efekt2");
   efekt4=GameObject.Find("efekt4");
   
   efekt1_text=GameObject.Find("efekt1_text");
   efekt2_text=GameObject.Find("efekt2_text");
   efekt4_text=GameObject.Find("efekt4_text");
   
   // Textures 1 to 4 serve language 1 and textures 5 to 8 serve language 2. Texture 9 is shared by
   // both.
   efektyazi1 = Resources.Load("EFFcrash256") as Texture2D;
   efektyazi2 = Resources.Load("EFFoops256") as Texture2D;
   efektyazi3 = Resources.Load("EFFpfff256") as Texture2D;
   efektyazi4 = Resources.Load("EFFpuuf256") as Texture2D;
   efektyazi5 = Resources.Load("EFFaboo256") as Texture2D;
   efektyazi6 = Resources.Load("EFFcat256") as Texture2D;
   efektyazi7 = Resources.Load("EFFkutt256") as Texture2D;
   efektyazi8 = Resources.Load("EFFpatt256") as Texture2D;
   efektyazi9 = Resources.Load("EFFunlem256") as Texture2D;
}

void Start()
{
  efekt1.SetActive(false);
  efekt2.SetActive(false);    
  efekt4.SetActive(false); 
  
  efekt1.particleSystem.Stop();
  efekt2.particleSystem.Stop();    
  efekt4.particleSystem.Stop(); 
  
  // A separate source is added here, and the warnings below play through it rather than the
  // object's own audio component.
  audioSource2 = gameObject.AddComponent<AudioSource>();
  // Priority 0 is the most important value in Unity's 0 to 256 range.
  audioSource2.priority = 0;

  uyari1 = Resources.Load("uyari1")as AudioClip;
  uyari2 = Resources.Load("uyari2")as AudioClip;
}

void FixedUpdate()
{
// Runs only while the component is enabled.
say = say + Time.deltaTime;
}

void resetle()
{
say = 0.0f;
}

void OnCollisionEnter(Collision carpan_nesne)
{
if(carpan_nesne.gameObject.tag == "ARAC" || carpan_nesne.gameObject.tag =="Park Araci")
{
  // The integer Range excludes its maximum, so this gives 1 or 2. Each clip plays at a volume
  // scale of 0.1.
  int uyarisec =Random.Range(1,3);
  
  if(uyarisec ==1)
    {   
        audioSource2.PlayOneShot(uyari1,0.1f);
    }
    
    if(uyarisec ==2)
    {   
        audioSource2.PlayOneShot(uyari2,0.1f);
    }
    
if(say >= 2.6f)
{
    
resetle();

// Gives 1, 2 or 3, choosing efekt1, efekt2 or efekt4 with equal chance.
int efektsec =Random.Range(1,4);

if(efektsec ==1)
{
  // A dilsecimi value other than 1 or 2 leaves the label with whatever texture it last had.
  int dilim =PlayerPrefs.GetInt("dilsecimi");

  if(dilim==1)
  { 
    // Gives 1 to 5; value 5 picks the texture shared by both languages.
    int yazisec1 =Random.Range(1,6);
    
    if(yazisec1 ==1)
    {   
        efekt1_text.renderer.material.mainTexture = efektyazi1;
    }
    
    if(yazisec1 ==2)
    {   
        efekt1_text.renderer.material.mainTexture = efektyazi2;
    }
    
    if(yazisec1 ==3)
    {   
        efekt1_text.renderer.material.mainTexture = efektyazi3;
    }
    
    if(yazisec1 ==4)
    {   
        efekt1_text.renderer.material.mainTexture = efektyazi4;
    }
    
    if(yazisec1 ==5)
    {   
        efekt1_text.renderer.material.mainTexture = efektyazi9;
    }

  }
  
  
    if(dilim==2)
  { 
    int yazisec2 =Random.Range(1,6);
    
    if(yazisec2 ==1)
    {   
        efekt1_text.renderer.material.mainTexture = efektyazi5;
    }
    
    if(yazisec2 ==2)
    {   
        efekt1_text.renderer.material.mainTexture = efektyazi6;
    }
    
    if(yazisec2 ==3)
    {   
        efekt1_text.renderer.material.mainTexture = efektyazi7;
    }
    
    if(yazisec2 ==4)
    {   
        efekt1_text.renderer.material.mainTexture = efektyazi8;
    }
    
    if(yazisec2 ==5)
    {   
        efekt1_text.renderer.material.mainTexture = efektyazi9;
    }

  }

  // The chosen effect is switched on and the other two are switched off, so only one is visible at
  // a time.
  efekt1.SetActive(true);
  efekt2.SetActive(false); 
  efekt4.SetActive(false);  
  
  // The contact point is in world space but is written as a local position. The two agree only
  // when the effect's parent has an identity transform or there is no parent.
  efekt1.transform.localPosition = carpan_nesne.contacts[0].point;   
  efekt1.GetComponent<ParticleSystem>().Play();
}

// Same steps as the first effect, applied to efekt2 and its label.
if(efektsec ==2)
{
  int dilim =PlayerPrefs.GetInt("dilsecimi");

  if(dilim==1)
  { 
    int yazisec1 =Random.Range(1,6);
    
    if(yazisec1 ==1)
    {   
        efekt2_text.renderer.material.mainTexture = efektyazi1;
    }
    
    if(yazisec1 ==2)
    {   
        efekt2_text.renderer.material.mainTexture = efektyazi2;
    }
    
    if(yazisec1 ==3)
    {   
        efekt2_text.renderer.material.mainTexture = efektyazi3;
    }
    
    if(yazisec1 ==4)
    {   
        efekt2_text.renderer.material.mainTexture = efektyazi4;
    }
    
    if(yazisec1 ==5)
    {   
        efekt2_text.renderer.material.mainTexture = efektyazi9;
    }

  }
  
  
    if(dilim==2)
  { 
    int yazisec2 =Random.Range(1,6);
    
    if(yazisec2 ==1)
    {   
        efekt2_text.renderer.material.mainTexture = efektyazi5;
    }
    
    if(yazisec2 ==2)
    {   
        efekt2_text.renderer.material.mainTexture = efektyazi6;
    }
    
    if(yazisec2 ==3)
    {   
        efekt2_text.renderer.material.mainTexture = efektyazi7;
    }
    
    if(yazisec2 ==4)
    {   
        efekt2_text.renderer.material.mainTexture = efektyazi8;
    }
    
    if(yazisec2 ==5)
    {   
        efekt2_text.renderer.material.mainTexture = efektyazi9;
    }

  }
  

  efekt2.SetActive(true);
  efekt1.SetActive(false);  
  efekt4.SetActive(false);   
  
  efekt2.transform.localPosition = carpan_nesne.contacts[0].point; 
  efekt2.GetComponent<ParticleSystem>().Play();
}

// Same steps again for efekt4 and its label.
if(efektsec ==3)
{
  int dilim =PlayerPrefs.GetInt("dilsecimi");

  if(dilim==1)
  { 
    int yazisec1 =Random.Range(1,6);
    
    if(yazisec1 ==1)
    {   
        efekt4_text.renderer.material.mainTexture = efektyazi1;
    }
    
    if(yazisec1 ==2)
    {   
        efekt4_text.renderer.material.mainTexture = efektyazi2;
    }
    
    if(yazisec1 ==3)
    {   
        efekt4_text.renderer.material.mainTexture = efektyazi3;
    }
    
    if(yazisec1 ==4)
    {   
        efekt4_text.renderer.material.mainTexture = efektyazi4;
    }
    
    if(yazisec1 ==5)
    {   
        efekt4_text.renderer.material.mainTexture = efektyazi9;
    }

  }
  
  
    if(dilim==2)
  { 
    int yazisec2 =Random.Range(1,6);
    
    if(yazisec2 ==1)
    {   
        efekt4_text.renderer.material.mainTexture = efektyazi5;
    }
    
    if(yazisec2 ==2)
    {   
        efekt4_text.renderer.material.mainTexture = efektyazi6;
    }
    
    if(yazisec2 ==3)
    {   
        efekt4_text.renderer.material.mainTexture = efektyazi7;
    }
    
    if(yazisec2 ==4)
    {   
        efekt4_text.renderer.material.mainTexture = efektyazi8;
    }
    
    if(yazisec2 ==5)
    {   
        efekt4_text.renderer.material.mainTexture = efektyazi9;
    }

  }
  

  efekt4.SetActive(true);
  efekt2.SetActive(false);   
  efekt1.SetActive(false);     
  
  efekt4.transform.localPosition = carpan_nesne.contacts[0].point;   
  efekt4.GetComponent<ParticleSystem>().Play();
}

}
}

}

}
