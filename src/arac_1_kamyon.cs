/*
 * Drives a ten-wheel vehicle from touch input and the on-screen Joystick. Each frame, Update
 * hit-tests every touch against the forward, reverse and brake GUITextures and sets the gaz, geri
 * and fren flags. Those flags decide the motor torque for all ten WheelColliders. Brake torque,
 * warning indicators and the engine sound are chosen from OnSolTeker's rpm, and the front pair
 * (OnSolTeker, OnSagTeker) steers from the joystick's x value. Update also stores the body's speed
 * in sontoplam, which OnGUI draws as a button label. Start must run first, because Update relies
 * on the objects it finds and caches.
 */
using UnityEngine;

public class arac_1_kamyon : MonoBehaviour {

   public WheelCollider  OnSolTeker;
public WheelCollider  OnSagTeker;
public WheelCollider  Teker3;
public WheelCollider Teker4;
public WheelCollider Teker5;
public WheelCollider Teker6;
public WheelCollider Teker7;
public WheelCollider Teker8;
public WheelCollider Teker9;
public WheelCollider Teker10;
	
	private float frensure;
	private int limit;
	private int dokunmaSayisi;
	public GameObject stop1;
	public GameObject geri1;
public GameObject stop2;
public GameObject geri2;
	private int gaz;
	private int geri;
	private int fren;
	
	public float MotorTorku=230f;
	public Touch touch1; 
	public Rect konum = new Rect(0, 0, 100,100);
	
	private float toplaminkoku;
	
	private GUITexture GUITEX_ileri;
	private GUITexture GUITEX_geri;
	private GUITexture GUITEX_fren;
	
GameObject go;
	private Vector3 hizbelirle;
private float sontoplam;
private float hizx;
private float hizy;
private float hizz ;
public int selim;
public GUISkin skin ;
public float motorguc;
public  float motorguc2;

public GUITexture alfazemin;
public float tekersabit;
private float ustlimit=1.05f;
private float altlimit=0.9f;

public AudioSource audioSource; 
private GameObject eksoz1;
private GameObject eksoz2;
/// <summary>
/// Spawns two "egsoz2" prefabs as children at fixed local offsets, tilted by -35 degrees. It adds a
/// looping AudioSource that starts at volume 0, and picks screen-dependent sizes. Then it hides the
/// four indicator objects and caches the three buttons and the Joystick. If a named object is
/// absent, GameObject.Find returns null and the later GetComponent or Update calls throw.
/// </summary>
void Start () {


gameObject.AddComponent<uyarises>();


eksoz1 = (GameObject)Instantiate(Resources.Load("egsoz2")); 


eksoz1.transform.parent =gameObject.transform;

eksoz2 = (GameObject)Instantiate(Resources.Load("egsoz2")); 


eksoz2.transform.parent =gameObject.transform;

eksoz1.transform.localPosition=new Vector3(-0.4018101f,0.6219659f,0.3983294f);

eksoz1.transform.localEulerAngles=new Vector3(-35f,0,0);

eksoz2.transform.localPosition=new Vector3(0.3992687f,0.6219657f,0.3975846f);

eksoz2.transform.localEulerAngles=new Vector3(-35f,0,0);




audioSource = gameObject.AddComponent<AudioSource>();

audioSource.enabled = true;
audioSource.priority = 150;
audioSource.loop = true;

audioSource.playOnAwake = true;

	  audio.Play();

	audioSource.volume = 0;
audio.clip = Resources.Load("toy") as AudioClip;
audioSource.Play();


// On wide screens tekersabit doubles, which halves steering for the same joystick input. For
// example, x=1 below 30 rpm gives 43/3.33≈12.9 degrees here, against 43/1.66≈25.9 degrees
// otherwise.
if (Screen .width>1900)
{
	skin.button.fontSize=80 ;
	
	tekersabit=3.33f; 
	
	konum = new Rect(80, 80, 100,100);
}
else
{

skin.button.fontSize=32 ;

	tekersabit=1.66f; 
	
konum = new Rect(15, 12, 100,100);
}

	
 alfazemin = GameObject.Find("guitex_alfazemin").GetComponent(typeof(GUITexture)) as GUITexture;

	
	geri1.SetActive(false);
stop1.SetActive(false);
geri2.SetActive(false);
stop2.SetActive(false);
GUITEX_ileri=GameObject.Find("Btn_ileri").GetComponent(typeof(GUITexture)) as GUITexture;
GUITEX_geri=GameObject.Find("Btn_geri").GetComponent(typeof(GUITexture)) as GUITexture;
GUITEX_fren=GameObject.Find("Btn_fren").GetComponent(typeof(GUITexture)) as GUITexture;
go = GameObject.Find("Joystick");




}
/// <summary>
/// The flags persist between frames. A Stationary touch sets one, and it stays set through Moved
/// frames until some touch Ends or no touches remain.
/// </summary>
void Update () {

Joystick j=go.GetComponent<Joystick>() ;

Vector2 position=j.position;

dokunmaSayisi= Input.touchCount;

// Touches are handled in order, so a later touch's Ended phase clears the flags and torques that
// an earlier touch set in the same frame.
for(int i=0; i < dokunmaSayisi; ++i)
	{
		
		Touch touch = Input.GetTouch(i);
		
		
		
		
		
		
		// Only Stationary touches act, so the frames where a touch begins or moves never press a
		// button.
		if(GUITEX_ileri.HitTest(touch.position) && touch.phase == TouchPhase.Stationary && GUITEX_ileri.enabled==true)
		{ 
			
			
			// Sound ramps only when the "sessecimi" pref is 1. Volume rises 0.004 per frame up to
			// about 0.30, and pitch rises 0.005 per frame up to ustlimit. Going from 0.9 to 1.05
			// takes about 30 frames.
			if (PlayerPrefs.GetInt("sessecimi")==1)
			{
			if(audioSource.volume <=.30f)

			{
			audioSource.volume +=0.004f;

			}
			
			
			
			if(audio.pitch <= ustlimit)
			{
				audio.pitch += 0.005f;
			}
			
			}

			// While forward is held and the truck rolls backward, the brakes grade by reverse
			// speed: 0 to -50 rpm gives 20, -50 to -100 gives 50, and below -100 gives 100. At the
			// shared edges the later check wins. For example, rpm 0 first gets 20, then the rpm>=0
			// block resets it to 0.
			if(OnSolTeker.rpm<=0 && OnSolTeker.rpm>=-50)
			{
			
OnSolTeker.brakeTorque = 20;
OnSagTeker.brakeTorque = 20;
Teker3.brakeTorque = 20;
Teker4.brakeTorque = 20;
Teker5.brakeTorque = 20;
Teker6.brakeTorque =20;
Teker7.brakeTorque = 20;
Teker8.brakeTorque = 20;
Teker9.brakeTorque = 20;
Teker10.brakeTorque = 20;

			}
			if(OnSolTeker.rpm<=-50 && OnSolTeker.rpm>=-100)
			{
OnSolTeker.brakeTorque = 50;
OnSagTeker.brakeTorque = 50;
Teker3.brakeTorque = 50;
Teker4.brakeTorque = 50;
Teker5.brakeTorque = 50;
Teker6.brakeTorque =50;
Teker7.brakeTorque = 50;
Teker8.brakeTorque = 50;
Teker9.brakeTorque = 50;
Teker10.brakeTorque = 50;




			}
			
			
			if(OnSolTeker.rpm<=-100)
			{
OnSolTeker.brakeTorque = 100;
OnSagTeker.brakeTorque = 100;
Teker3.brakeTorque = 100;
Teker4.brakeTorque = 100;
Teker5.brakeTorque = 100;
Teker6.brakeTorque =100;
Teker7.brakeTorque = 100;
Teker8.brakeTorque = 100;
Teker9.brakeTorque = 100;
Teker10.brakeTorque = 100;
			}
			
			if(OnSolTeker.rpm>=0)
			{
			
	OnSolTeker.brakeTorque = 0;
OnSagTeker.brakeTorque = 0;
Teker3.brakeTorque = 0;
Teker4.brakeTorque = 0;
Teker5.brakeTorque = 0;
Teker6.brakeTorque =0;
Teker7.brakeTorque = 0;
Teker8.brakeTorque = 0;
Teker9.brakeTorque = 0;
Teker10.brakeTorque = 0;
			
			}
			
			
		
			// The stop indicators mark that forward is pressed while the wheels still turn
			// backward.
			if(OnSolTeker.rpm<= -1)
			{
			 stop1.SetActive(true);
			 stop2.SetActive(true);
			}
			if(OnSolTeker.rpm>=0)
			{
			 stop1.SetActive(false);
			 stop2.SetActive(false);
			}
			
			
			gaz=1 ;
			geri=0 ;
			
		}
		
		else if(GUITEX_geri.HitTest(touch.position) && touch.phase == TouchPhase.Stationary && GUITEX_geri.enabled==true)
		{
			
			
			if (PlayerPrefs.GetInt("sessecimi")==1)
			{
			if(audioSource.volume <=.30f)

			{
			audioSource.volume +=0.004f;

			}
			
			
			 
			if(audio.pitch <= ustlimit)
			{
				audio.pitch += 0.005f;
			}
			
			}
			
			// Mirror of the forward case. At exactly 0 rpm both checks match and the second turns
			// the indicators off.
			if(OnSolTeker.rpm>=0)
			{
			 stop1.SetActive(true);
			 stop2.SetActive(true);
			}
			if(OnSolTeker.rpm<=0)
			{
			 stop1.SetActive(false);
			 stop2.SetActive(false);
			}
			
			

// Braking grades with forward speed while reverse is held: 10–100 rpm gives 20, 100–150 gives 30,
// and 150 or more gives 70. Between 0 and 10 rpm no brake value is written, so the previous one
// stays.
if(OnSolTeker.rpm>=10 && OnSolTeker.rpm<=50)
			{
			
OnSolTeker.brakeTorque = 20;
OnSagTeker.brakeTorque = 20;
Teker3.brakeTorque = 20;
Teker4.brakeTorque = 20;
Teker5.brakeTorque = 20;
Teker6.brakeTorque =20;
Teker7.brakeTorque = 20;
Teker8.brakeTorque = 20;
Teker9.brakeTorque = 20;
Teker10.brakeTorque = 20;

			}
			if(OnSolTeker.rpm>=50 && OnSolTeker.rpm<=100)
			{
OnSolTeker.brakeTorque = 20;
OnSagTeker.brakeTorque = 20;
Teker3.brakeTorque = 20;
Teker4.brakeTorque = 20;
Teker5.brakeTorque = 20;
Teker6.brakeTorque =20;
Teker7.brakeTorque =20;
Teker8.brakeTorque = 20;
Teker9.brakeTorque = 20;
Teker10.brakeTorque = 20;




			}
			
			
			if(OnSolTeker.rpm>=100 && OnSolTeker.rpm<=150)
			{
OnSolTeker.brakeTorque = 30;
OnSagTeker.brakeTorque = 30;
Teker3.brakeTorque = 30;
Teker4.brakeTorque = 30;
Teker5.brakeTorque = 30;
Teker6.brakeTorque =30;
Teker7.brakeTorque =30;
Teker8.brakeTorque = 30;
Teker9.brakeTorque = 30;
Teker10.brakeTorque = 30;
			}
			
			if(OnSolTeker.rpm>=150)
			{
			
OnSolTeker.brakeTorque = 70;
OnSagTeker.brakeTorque = 70;
Teker3.brakeTorque = 70;
Teker4.brakeTorque = 70;
Teker5.brakeTorque = 70;
Teker6.brakeTorque =70;
Teker7.brakeTorque =70;
Teker8.brakeTorque = 70;
Teker9.brakeTorque = 70;
Teker10.brakeTorque = 70;
}


			if(OnSolTeker.rpm<=0)
			
			{
			
OnSolTeker.brakeTorque = 0;
OnSagTeker.brakeTorque = 0;
Teker3.brakeTorque = 0;
Teker4.brakeTorque = 0;
Teker5.brakeTorque = 0;
Teker6.brakeTorque =0;
Teker7.brakeTorque = 0;
Teker8.brakeTorque = 0;
Teker9.brakeTorque = 0;
Teker10.brakeTorque = 0;
			
			}
			
			
			geri=1 ;
			gaz=0 ;
		}
		
		// This is a separate if rather than an else, so a second finger can brake while another
		// holds a direction. The motor torque zeroed here is overwritten after the loop if gaz or
		// geri is still 1.
		if(GUITEX_fren.HitTest(touch.position) && touch.phase == TouchPhase.Stationary && GUITEX_fren.enabled==true)
		{
			
			
			if (PlayerPrefs.GetInt("sessecimi")==1)
			{
			
			
			
			
			
			// Volume falls 0.08 per frame. Pitch drops 0.1 only while it lies in the range
			// [altlimit, ustlimit]. For example, 1.0 goes to 0.9, then 0.8, and stops there
			// because 0.8 is below 0.9.
			if(audioSource.volume >=0f)

			{
			audioSource.volume -=0.08f;

			}
			
			
			
			
				if(audio.pitch <= ustlimit && audio.pitch >= altlimit)
				{
					audio.pitch -= 0.1f;
				}
			
			}

			OnSolTeker.brakeTorque = 110;
		OnSagTeker.brakeTorque = 110;
		Teker3.brakeTorque = 110;
		 Teker4.brakeTorque = 110;
	 Teker5.brakeTorque = 110;
		Teker6.brakeTorque = 110;
		 Teker7.brakeTorque = 110;
		 Teker8.brakeTorque = 110;
		 Teker9.brakeTorque = 110;
		Teker10.brakeTorque = 110;
			stop1.SetActive(true);
			stop2.SetActive(true);
			OnSolTeker.motorTorque = 0;
		OnSagTeker.motorTorque = 0;
		Teker3.motorTorque = 0;
		 Teker4.motorTorque = 0;
	 Teker5.motorTorque = 0;
		Teker6.motorTorque = 0;
		 Teker7.motorTorque = 0;
		 Teker8.motorTorque = 0;
		 Teker9.motorTorque = 0;
		Teker10.motorTorque = 0;
			
			
			fren=1 ;
			
		}
		
		
		
		
		
		
		
		// Any ending touch clears every flag and all torque, even if other fingers still hold
		// buttons. Those buttons act again only when their touch is next Stationary.
		if(touch.phase == TouchPhase.Ended)
		{
			geri=0 ;
			gaz=0 ;
			fren=0;
		
			
			
			OnSolTeker.brakeTorque = 0;
		OnSagTeker.brakeTorque = 0;
		Teker3.brakeTorque = 0;
		 Teker4.brakeTorque = 0;
	 Teker5.brakeTorque = 0;
		Teker6.brakeTorque = 0;
		 Teker7.brakeTorque = 0;
		 Teker8.brakeTorque = 0;
		 Teker9.brakeTorque = 0;
		Teker10.brakeTorque = 0;
		
		
		
		OnSolTeker.motorTorque = 0;
		OnSagTeker.motorTorque = 0;
		Teker3.motorTorque = 0;
		 Teker4.motorTorque = 0;
	 Teker5.motorTorque = 0;
		Teker6.motorTorque = 0;
		 Teker7.motorTorque = 0;
		 Teker8.motorTorque = 0;
		 Teker9.motorTorque = 0;
		Teker10.motorTorque = 0;
			stop1.SetActive(false);
			stop2.SetActive(false);
		}
		
		
		
	}
	
	
	
	
	
	
	
    	// Forward drive applies 100 torque on all wheels until rpm passes 120. Beyond that cap the
    	// block below releases it.
    	if(gaz==1 && OnSolTeker.rpm<=120)
	{
		
		
		
	OnSolTeker.motorTorque = 100;
	OnSagTeker.motorTorque = 100;
	Teker3.motorTorque = 100;
	 Teker4.motorTorque = 100;
 Teker5.motorTorque = 100;
	Teker6.motorTorque = 100;
	 Teker7.motorTorque = 100;
	 Teker8.motorTorque = 100;
	 Teker9.motorTorque = 100;
	Teker10.motorTorque = 100;
	
	
	
	}
	
	
	// Reverse drive applies -75 torque until rpm falls below -100.
	if(geri==1 && OnSolTeker.rpm>=-100)
	{
		
		
		
	OnSolTeker.motorTorque = -75;
	OnSagTeker.motorTorque = -75;
	Teker3.motorTorque = -75;
	 Teker4.motorTorque = -75;
 Teker5.motorTorque = -75;
	Teker6.motorTorque = -75;
	 Teker7.motorTorque = -75;
	 Teker8.motorTorque = -75;
	 Teker9.motorTorque = -75;
	Teker10.motorTorque = -75;
	
	
	
	}
	
















	
	// Past either speed cap the motor torque is released.
	if((gaz==1 && OnSolTeker.rpm>120) || (geri==1 && OnSolTeker.rpm<-100))
	{
	OnSolTeker.motorTorque = 0;
	OnSagTeker.motorTorque = 0;
	Teker3.motorTorque = 0;
	 Teker4.motorTorque = 0;
 Teker5.motorTorque = 0;
	Teker6.motorTorque = 0;
	 Teker7.motorTorque = 0;
	 Teker8.motorTorque = 0;
	 Teker9.motorTorque = 0;
	Teker10.motorTorque = 0;
	}
	
	// With no touches at all, every flag is cleared, so the idle block below runs.
	if (dokunmaSayisi==0)
	{
		
		
		
		
		gaz=0 ;
		fren=0;
		geri=0 ;
		
		
	}
	


// When idle, volume drops 0.08 per frame and pitch snaps to altlimit. Motor torque is zeroed, but
// brake torque keeps whatever was last set.
if(geri==0 && gaz==0 && fren==0)
{
	
	

	if(audioSource.volume >=0f )

			{
			audioSource.volume -=0.08f;
			audio.pitch = altlimit;
			

			}
	
OnSolTeker.motorTorque = 0;
OnSagTeker.motorTorque = 0;
Teker3.motorTorque = 0;
 Teker4.motorTorque = 0;
 Teker5.motorTorque = 0;
Teker6.motorTorque = 0;
 Teker7.motorTorque = 0;
 Teker8.motorTorque = 0;
 Teker9.motorTorque = 0;
Teker10.motorTorque = 0;
	
}

	
	
	
	
	

	















// Steering angle equals a factor times joystick x, divided by tekersabit. The factor depends on
// rpm: up to 30 gives 43, 30–80 gives 38, 80–150 gives 35, and 150 or more gives 30. At shared
// edges the later block wins; for example, rpm 30 ends up with 38. The negative-rpm block runs
// last, so reversing always uses 45.
if( OnSolTeker.rpm<=30)
{
OnSolTeker.steerAngle =43*position.x/tekersabit ;
OnSagTeker.steerAngle = 43*position.x/tekersabit;
	
}
if( OnSolTeker.rpm>=30 && OnSolTeker.rpm<=80)
{
OnSolTeker.steerAngle =  38*position.x/tekersabit;
OnSagTeker.steerAngle = 38*position.x/tekersabit;
	
}
if( OnSolTeker.rpm>=80 && OnSolTeker.rpm<=150)
{
OnSolTeker.steerAngle =35*position.x/tekersabit ;
OnSagTeker.steerAngle = 35*position.x/tekersabit;
	
}
if(OnSolTeker.rpm>=150)
{
OnSolTeker.steerAngle = 30*position.x/tekersabit;
OnSagTeker.steerAngle = 30*position.x/tekersabit;
	
}

if( OnSolTeker.rpm<0)
{
OnSolTeker.steerAngle =45*position.x/tekersabit ;
OnSagTeker.steerAngle = 45*position.x/tekersabit;
	
}






	
	
	
	// The reverse indicators switch on only below -5 rpm, so small backward creep does not light
	// them.
	if(OnSolTeker.rpm < -5)
	{
		geri1.SetActive(true);
		geri2.SetActive(true);
		
		
	}
 if(OnSolTeker.rpm >=  -5)
	{
		geri1.SetActive(false);
		geri2.SetActive(false);
		
	}
// Stores the raw joystick x on the public field.
motorguc2=position.x;
	
	
		 // Speed is the velocity magnitude, rounded to one decimal, then multiplied by 20. For
		 // example, a velocity of (3, 0, 4) gives 5.0, which becomes 100.
		 hizx = rigidbody.velocity.x;
		 hizy = rigidbody.velocity.y;
		 hizz = rigidbody.velocity.z;
	
		float toplam= (hizx *  hizx) + (hizy * hizy) + hizz * hizz;		
		 toplaminkoku = Mathf.Sqrt(toplam);
		
		 toplaminkoku = Mathf.Round(toplaminkoku * 10) / 10.0f;
		
		 sontoplam = (toplaminkoku *1);
		
		
		sontoplam=sontoplam*10*2;
		
	
}
	/// <summary>
	/// Applies the skin only around the speed button, then resets GUI.skin to null. The label
	/// appears only while alfazemin is disabled.
	/// </summary>
	void OnGUI()
{
GUI.skin = skin;

		
	
	  if (!alfazemin.enabled)
	{
	
	

	GUI.Button( konum,sontoplam.ToString() );
	}
	
GUI.skin=null;
	
	
}
}
