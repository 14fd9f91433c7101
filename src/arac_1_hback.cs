/*
 * Controls a touch-driven car each frame: forward, reverse and brake buttons set motor and brake
 * torque on four wheel colliders, a joystick's horizontal position steers the front wheels, and a
 * looping engine sound rises while a pedal is held and fades on release. All speed checks use the
 * front-left wheel's rpm. Start spawns an exhaust from Resources, adds an uyarises component and
 * an AudioSource, and sizes the label and steering from screen width. Update sets health on the
 * 0_Kontrol healthbar to -10 when the body's x rotation leaves a window, and OnGUI shows the speed
 * while alfazemin is disabled.
 */
using UnityEngine;

public class arac_1_hback : MonoBehaviour
{
	public WheelCollider OnSolTeker;
	public WheelCollider OnSagTeker;
	public WheelCollider ArkaSolTeker;
	public WheelCollider ArkaSagTeker;
	private int dokunmaSayisi;
	public GameObject stop;
	public GameObject geri1;
	private int gaz;
	private int geri;
	private int fren;
	private GameObject kontrol;
	public Touch touch1;
	float toplaminkoku;
	private GUITexture GUITEX_ileri,GUITEX_geri, GUITEX_fren;
	private GameObject go;
	private Vector3 hizbelirle;
	private float sontoplam;
	private float hizx;
	private float hizy;
	private float hizz;
	public int selim;
	public GameObject deger;
	public float motorguc;
	public float motorguc2;
	public GUITexture alfazemin;
	public float tekersabit;
	public AudioSource audioSource;	 
	public float MotorTorku = 230;
	public Rect konum=new Rect(0,0,100,100);
	public GUISkin skin;
	/// <summary>
	/// Pitch bounds for the engine loop: pedal buttons raise pitch toward ustlimit, and releasing
	/// drops it back to altlimit.
	/// </summary>
	float ustlimit=1.25f;
	float altlimit=1.05f;

	GameObject eksoz;


	void Start()
	{
		eksoz=(GameObject)Instantiate (Resources.Load("egsoz2"));
		eksoz.transform.parent = this.gameObject.transform;
		eksoz.transform.localPosition= new Vector3(0.008188106f,-0.5133122f,0.02561795f);
		eksoz.transform.localEulerAngles= new Vector3(90f,-90f,0f);
		gameObject.AddComponent<uyarises>();

		audioSource=gameObject.AddComponent<AudioSource>();
		audioSource.enabled=true;
		audioSource.priority = 150;	
		audioSource.loop=true;
		audioSource.playOnAwake=true;
		audio.Play();
		// Volume starts at 0, so the looping clip stays silent until a pedal button ramps it up.
		audioSource.volume=0f;
		audio.clip=Resources.Load("toy") as AudioClip;
		audioSource.Play();
		// Above 1900 pixels wide the label gets a larger font and offset, and tekersabit doubles,
		// halving the steering angle per joystick unit.
		if (Screen.width>1900)
		{
		skin.button.fontSize=80;
		tekersabit=3.33f;
		konum=new Rect(80,80,100,100);
		}
		else
		{
		skin.button.fontSize=32;
		tekersabit=1.66f;	
		konum=new Rect(15,12,100,100);

		}
		kontrol=GameObject.Find("0_Kontrol");
		alfazemin=GameObject.Find("guitex_alfazemin").GetComponent(typeof(GUITexture)) as GUITexture;
		geri1.SetActive(false);
		stop.SetActive(false);
		deger=GameObject.Find("0_Kontrol");
		GUITEX_ileri=GameObject.Find("Btn_ileri").GetComponent(typeof(GUITexture)) as GUITexture;
		GUITEX_geri=GameObject.Find("Btn_geri").GetComponent(typeof(GUITexture)) as GUITexture;
		GUITEX_fren=GameObject.Find("Btn_fren").GetComponent(typeof(GUITexture)) as GUITexture;
		go=GameObject.Find("Joystick");

	}//start
	
	void Update()
	{
		// eulerAngles.x is reported in [0, 360), so only angles strictly between 210 and 320 avoid
		// setting health to -10, which repeats every frame the condition holds.
		if(gameObject.transform.eulerAngles.x<=210 || gameObject.transform.eulerAngles.x>=320)
		{
			kontrol.GetComponent<healthbar>().health=-10;
		}
		Joystick js=go.GetComponent<Joystick>();
		// This local Vector2 hides the float field of the same name for the rest of Update; only
		// its x component is used, for steering.
		Vector2 motorguc=js.position;
		dokunmaSayisi=Input.touchCount;
		
		for (int i=0;i<dokunmaSayisi;i++)
		{
			
			Touch myTouch = Input.GetTouch(i);
			if (GUITEX_ileri.HitTest(myTouch.position) && myTouch.phase == TouchPhase.Stationary & GUITEX_ileri.enabled)
			{
				
				// Sound only changes when the sessecimi preference is 1. Each frame held adds
				// 0.004 volume up to about 0.3 and 0.005 pitch up to ustlimit: from altlimit 1.05
				// it takes 40 frames to reach 1.25.
				if (PlayerPrefs.GetInt("sessecimi")==1)
				{
					if (audioSource.volume<=0.3f)
					{
						audioSource.volume+=0.004f;
					}
					if (audio.pitch<=ustlimit)
					{
							audio.pitch+=0.005f;
					
					}

				}
				// Rolling backwards, forward first brakes at 30, 50 or 100 by reverse rpm; at rpm
				// 0 the later check wins and brake ends at 0.
				if(OnSolTeker.rpm <= 0 && OnSolTeker.rpm>=-50 )
				{	
					OnSolTeker.brakeTorque=30;
					OnSagTeker.brakeTorque=30;
					ArkaSolTeker.brakeTorque=30;
					ArkaSagTeker.brakeTorque=30;
				}
				if(OnSolTeker.rpm <= -50 && OnSolTeker.rpm>=-100 )
				{	
					OnSolTeker.brakeTorque=50;
					OnSagTeker.brakeTorque=50;
					ArkaSolTeker.brakeTorque=50;
					ArkaSagTeker.brakeTorque=50;
				}
				if(OnSolTeker.rpm <= -100 )
				{	
					OnSolTeker.brakeTorque=100;
					OnSagTeker.brakeTorque=100;
					ArkaSolTeker.brakeTorque=100;
					ArkaSagTeker.brakeTorque=100;
				}
				
				if(OnSolTeker.rpm >= 0)
				{
					OnSolTeker.brakeTorque=0;
					OnSagTeker.brakeTorque=0;
					ArkaSolTeker.brakeTorque=0;
					ArkaSagTeker.brakeTorque=0;
				}
				if(OnSolTeker.rpm <= -1)
				{
					stop.SetActive(true);
				}
				if(OnSolTeker.rpm >= 0)
				{
					stop.SetActive(false);
				}
				gaz=1;
				geri=0;
				
			}
			else if (GUITEX_geri.HitTest(myTouch.position) && myTouch.phase == TouchPhase.Stationary && GUITEX_geri.enabled)
			{
				if (PlayerPrefs.GetInt("sessecimi")==1)
				{
					if (audioSource.volume<=0.3f)
					{
						audioSource.volume+=0.004f;
					}
					if (audio.pitch<=ustlimit)
					{
						audio.pitch+=0.005f;
						
					}
					
				}
				if(OnSolTeker.rpm >= 0)
				{
					stop.SetActive(true);
				}
				if(OnSolTeker.rpm <= 0)
				{
					stop.SetActive(false);
				}
				// Reverse while rolling forward brakes by rpm band; above 0 and below 10 rpm no
				// brake value is written this frame.
				if (OnSolTeker.rpm >= 10 && OnSolTeker.rpm<=50)
				{
					
					OnSolTeker.brakeTorque=20;
					OnSagTeker.brakeTorque=20;
					ArkaSolTeker.brakeTorque=20;
					ArkaSagTeker.brakeTorque=20;
					
				}
				if (OnSolTeker.rpm >= 50 && OnSolTeker.rpm<=100)
				{
					
					OnSolTeker.brakeTorque=20;
					OnSagTeker.brakeTorque=20;
					ArkaSolTeker.brakeTorque=20;
					ArkaSagTeker.brakeTorque=20;
					
				}
				if (OnSolTeker.rpm >= 100 && OnSolTeker.rpm<=150)
				{
					
					OnSolTeker.brakeTorque=30;
					OnSagTeker.brakeTorque=30;
					ArkaSolTeker.brakeTorque=30;
					ArkaSagTeker.brakeTorque=30;
					
				}
				if (OnSolTeker.rpm >= 150)
				{
					
					OnSolTeker.brakeTorque=70;
					OnSagTeker.brakeTorque=70;
					ArkaSolTeker.brakeTorque=70;
					ArkaSagTeker.brakeTorque=70;
					
				}
				if (OnSolTeker.rpm <=0)
				{
					OnSolTeker.brakeTorque=0;
					OnSagTeker.brakeTorque=0;
					ArkaSolTeker.brakeTorque=0;
					ArkaSagTeker.brakeTorque=0;
				}
				geri=1;
				gaz=0;
			
			}
			// A plain if rather than part of the chain above, so this check runs for every touch
			// even after a forward or reverse match.
			if (GUITEX_fren.HitTest(myTouch.position) && myTouch.phase == TouchPhase.Stationary && GUITEX_fren.enabled)
			{
				
				if (PlayerPrefs.GetInt("sessecimi")==1)
				{
					if (audioSource.volume>=0)
					{
						audioSource.volume-=0.08f;
					}
					if (audio.pitch<=ustlimit && audio.pitch>=altlimit)
					{
						audio.pitch-=0.1f;
						
					}
					
				}
				// Zeroes any motor torque written so far this frame; fren 1 also keeps the idle
				// block below from running.
				OnSolTeker.brakeTorque=220;
				OnSagTeker.brakeTorque=220;
				ArkaSolTeker.brakeTorque=220;
				ArkaSagTeker.brakeTorque=220;
				OnSolTeker.motorTorque=0;
				OnSagTeker.motorTorque=0;
				ArkaSolTeker.motorTorque=0;
				ArkaSagTeker.motorTorque=0;
				stop.SetActive(true);
				fren=1;
			}
			
			
			
			// Any touch ending clears all flags, brakes and motor torque, even one that started
			// off the buttons.
			if (myTouch.phase == TouchPhase.Ended)
			{ 
				geri=0;
				gaz=0;
				fren=0;
				OnSolTeker.brakeTorque=0;
				OnSagTeker.brakeTorque=0;
				ArkaSolTeker.brakeTorque=0;
				ArkaSagTeker.brakeTorque=0;
				OnSolTeker.motorTorque=0;
				OnSagTeker.motorTorque=0;
				ArkaSolTeker.motorTorque=0;
				ArkaSagTeker.motorTorque=0;
				stop.SetActive(false);
			
			}
		}
		// Runs before torque is applied, so with no touches the idle block below fades the sound
		// and cuts the motor in the same frame.
		if (dokunmaSayisi==0)
		{
			gaz=0;fren=0;geri=0;			
		}
		
		// Above 150 rpm no forward torque is written, so the last value stays until the 300 rpm
		// cap below.
		if  (gaz==1 && OnSolTeker.rpm<=150) // ileri
		{
			OnSolTeker.motorTorque=145;
			OnSagTeker.motorTorque=145;
			ArkaSolTeker.motorTorque=145;
			ArkaSagTeker.motorTorque=145;

		}
		
		if (geri==1 && OnSolTeker.rpm>=-100) //geri
		{
			OnSolTeker.motorTorque=-90;
			OnSagTeker.motorTorque=-90;
			ArkaSolTeker.motorTorque=-90;
			ArkaSagTeker.motorTorque=-90;
		}
		
		if(geri==0 && gaz==0 && fren==0)
		{
			// Volume drops 0.08 per idle frame, falling from 0.3 in about four frames, while pitch
			// snaps straight to altlimit.
			if (audioSource.volume>=0)
			{
				audioSource.volume-=0.08f;
				audio.pitch=altlimit;
			}
			OnSolTeker.motorTorque=0;
			OnSagTeker.motorTorque=0;
			ArkaSolTeker.motorTorque=0;
			ArkaSagTeker.motorTorque=0;		

		}

		// Steering narrows with speed: 41, 40, 39, then 35 times joystick x over tekersabit, and
		// boundary rpm values take the later band, so 30 gets 40. Example: x 0.5, tekersabit 1.66,
		// under 30 rpm gives 41 × 0.5 / 1.66 ≈ 12.3 degrees.
		if (OnSolTeker.rpm<=30)
		{
			OnSolTeker.steerAngle=41*motorguc.x/tekersabit;
			OnSagTeker.steerAngle=41*motorguc.x/tekersabit;
		}
		if (OnSolTeker.rpm>=30 && OnSolTeker.rpm<=80)
		{
			OnSolTeker.steerAngle=40*motorguc.x/tekersabit;
			OnSagTeker.steerAngle=40*motorguc.x/tekersabit;	
		}
		if (OnSolTeker.rpm>=80 && OnSolTeker.rpm<=150)
		{
			OnSolTeker.steerAngle=39*motorguc.x/tekersabit;
			OnSagTeker.steerAngle=39*motorguc.x/tekersabit;	
		}
		if (OnSolTeker.rpm>=150)
		{
			OnSolTeker.steerAngle=35*motorguc.x/tekersabit;
			OnSagTeker.steerAngle=35*motorguc.x/tekersabit;
		}
		if (OnSolTeker.rpm<0)
		{
			OnSolTeker.steerAngle=41*motorguc.x/tekersabit;
			OnSagTeker.steerAngle=41*motorguc.x/tekersabit;
		}
		
		if(OnSolTeker.rpm< -5)
		{	
			geri1.SetActive(true);
			
		}
		if(OnSolTeker.rpm>= -5)
		{	
			geri1.SetActive(false);
			
		}
		// Caps run after all other torque writes this frame, so they always win.
		if (OnSolTeker.rpm>=300)
		{
			OnSolTeker.motorTorque=0;
			OnSagTeker.motorTorque=0;
			ArkaSolTeker.motorTorque=0;
			ArkaSagTeker.motorTorque=0;
		}
		if (OnSolTeker.rpm<= -250)
		{
			OnSolTeker.motorTorque=0;
			OnSagTeker.motorTorque=0;
			ArkaSolTeker.motorTorque=0;
			ArkaSagTeker.motorTorque=0;
		}
		
		motorguc2=(motorguc.x/tekersabit);
		hizx = rigidbody.velocity.x;
		hizy = rigidbody.velocity.y;
		hizz = rigidbody.velocity.z;
		float toplam=(hizx*hizx)+(hizy*hizy)+(hizz*hizz);
		toplaminkoku=Mathf.Sqrt(toplam);
		// Speed magnitude is rounded to one decimal and scaled by 20 for the label: (3, 0, 4)
		// gives 5.0, shown as 100.
		toplaminkoku=Mathf.Round(toplaminkoku*10)/10;
		
		sontoplam=toplaminkoku*1f;
		sontoplam=sontoplam*10*2;
		
	}//update
	
	
	
	void OnGUI()
	{

		GUI.skin=skin;
		
		// The speed label is only drawn while the alfazemin texture is hidden; the shared skin is
		// cleared afterwards.
		if (!alfazemin.enabled)
		{
			GUI.Button(konum,sontoplam.ToString());
		}

		GUI.skin=null;
		
	}
	
}
