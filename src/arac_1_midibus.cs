/*
 * Drives a four-wheel minibus from the same touch pedals and joystick as the car script and shows
 * its speed in the GUI, with softer torque and narrower steering. Start attaches a single exhaust
 * and a looping engine sound, and finds the pedal textures and the joystick by name, so they must
 * exist in the scene. Update turns the touches into the gaz, geri and fren flags and brake
 * torques, then sets motor torque, steering and the indicators from those flags and the front-left
 * wheel rpm. OnGUI shows the speed that Update computes.
 */
using UnityEngine;

public class arac_1_midibus : MonoBehaviour
{
	// Dingil belirleme
	public WheelCollider OnSolTeker;
	public WheelCollider OnSagTeker;
	public WheelCollider ArkaSolTeker;
	public WheelCollider ArkaSagTeker;
	public float MotorTorku = 230;
	private int dokunmaSayisi;
	
	// Boolean Deðerleri
	public GameObject stop;
	public GameObject geri1;
	private int gaz;
	private int geri;
	/// <summary>
	/// Pedal flags, kept between frames until an ending touch or a frame with no touches clears
	/// them.
	/// </summary>
	private int fren;


	
	// GameObject
	public Touch touch1;
	private float toplaminkoku;
	private UnityEngine.GUITexture GUITEX_ileri;
	private UnityEngine.GUITexture GUITEX_geri,GUITEX_fren;
	private GameObject go;
	private Vector3 hizbelirle;
	private float sontoplam;
	private float hizx = 0.0f;
	private float hizy = 0.0f;
	private float hizz = 0.0f;
	public int selim;
	public GUISkin skin;
	public float motorguc; 
	public float motorguc2;
	public Rect konum = new Rect(0, 0, 100, 100);
	public GUITexture alfazemin;
	/// <summary>
	/// Divisor for the joystick x value in steering, chosen in Start from the screen width.
	/// </summary>
	public float tekersabit;
	
	// Ses
	public AudioSource audioSource;
	/// <summary>
	/// The pitch climbs while a pedal is held until it passes ustlimit, and drops back to altlimit
	/// when the car is idle.
	/// </summary>
	private float ustlimit = 1.04f;
	private float altlimit = 0.88f;
	private GameObject eksoz;
	void Start()
	{
		// Eksozi prefabtan çaðýr ve Araca baðla (efekti araca ekle)
		eksoz = (GameObject)Instantiate(Resources.Load("egsoz"));
		eksoz.transform.parent = this.gameObject.transform;

		// Egzozu aracýn konumuna yerleþtir
		eksoz.transform.localPosition = new Vector3(0.2909795f, -0.4893716f, -0.3285863f);
		eksoz.transform.localEulerAngles = new Vector3(60f, 90f, -356f);

		// Uyarý sesini aracýn içine görünmez biþkeklinde ekle
		gameObject.AddComponent<uyarises>();




		// Ses
		audioSource = gameObject.AddComponent<AudioSource>();
		audioSource.enabled= true;
		audioSource.priority = 150;
		audioSource.loop = true;
		audioSource.playOnAwake = true;
		audio.Play();
		audioSource.volume=0;
		audio.clip = Resources.Load("toy") as AudioClip;
		audioSource.Play();
		
		// Above 1900 pixels wide the steering divisor doubles, halving the steer angle for the
		// same joystick x.
		if (Screen.width > 1900)
		{
			skin.button.fontSize = 80;
			tekersabit = 3.33f;
			konum = new Rect(80, 80, 100, 100);
			
		} else {
			
			skin.button.fontSize = 32;
			tekersabit = 1.66f;
			konum = new Rect(15, 12, 100, 100);
		}
		// Replaces any inspector value; the speed is drawn only while this texture is disabled.
		alfazemin =  GameObject.Find("guitex_alfazemin").guiTexture as GUITexture;
		geri1.SetActive(false);
		stop.SetActive(false);
		
		GUITEX_ileri = GameObject.Find("Btn_ileri").guiTexture as GUITexture;
		GUITEX_geri = GameObject.Find("Btn_geri").guiTexture as GUITexture;
		GUITEX_fren = GameObject.Find("Btn_fren").guiTexture as GUITexture;
		go = GameObject.Find("Joystick");
		
		
		
		
		
	}
	
	void Update()
	{
		
		Joystick joystick = go.GetComponent<Joystick>(); // Arayüde eklediðimiz joystick
		Vector2 position = joystick.position;
		
		
		dokunmaSayisi = Input.touchCount;
		
		// Touches run in index order; forward takes priority over reverse, brake is tested
		// separately, and an ending touch clears flags set by earlier touches but not by later
		// ones.
		for (int i = 0; i < dokunmaSayisi; i++)
		{
			
			Touch dokunma = Input.GetTouch(i);
			
			
			
			if(GUITEX_ileri.HitTest(dokunma.position) && (dokunma.phase == TouchPhase.Moved || dokunma.phase == TouchPhase.Began || dokunma.phase == TouchPhase.Stationary) && GUITEX_ileri.enabled)
			{
				// Ekrana dokunuldugunda ses artýþý
				if(PlayerPrefs.GetInt("sessecimi") == 1)
				{
					if(audioSource.volume <= 0.3)
						audioSource.volume=audioSource.volume+0.004f;
					if(audio.pitch <= ustlimit)
						audio.pitch= audio.pitch+0.005f;
				}
				
				// Gas while rolling backward brakes by speed; at 0 rpm the later rpm >= 0 case
				// wins and releases the brakes.
				if(OnSolTeker.rpm<=0&&OnSolTeker.rpm>=-50)
				{
					OnSolTeker.brakeTorque=20;
					OnSagTeker.brakeTorque=20;
					ArkaSolTeker.brakeTorque=20;
					ArkaSagTeker.brakeTorque=20;
				}
				if(OnSolTeker.rpm<=-50&&OnSolTeker.rpm>=-100)
				{
					OnSolTeker.brakeTorque=50;
					OnSagTeker.brakeTorque=50;
					ArkaSolTeker.brakeTorque=50;
					ArkaSagTeker.brakeTorque=50;
				}
				if(OnSolTeker.rpm<=-100)
				{
					OnSolTeker.brakeTorque=100;
					OnSagTeker.brakeTorque=100;
					ArkaSolTeker.brakeTorque=100;
					ArkaSagTeker.brakeTorque=100;
				}
				
				
				if(OnSolTeker.rpm>=0)
				{
					OnSolTeker.brakeTorque=0;
					OnSagTeker.brakeTorque=0;
					ArkaSolTeker.brakeTorque=0;
					ArkaSagTeker.brakeTorque=0;
				} 
				
				// Between -1 and 0 rpm the stop indicator keeps its previous state.
				if(OnSolTeker.rpm<=-1 )
				{
					stop.SetActive(true);
				}
				if(OnSolTeker.rpm>=0)
				{ 
					stop.SetActive(false);
				}
				
				gaz=1;
				geri=0;
			}
			else if(GUITEX_geri.HitTest(dokunma.position) && (dokunma.phase == TouchPhase.Moved || dokunma.phase == TouchPhase.Began || dokunma.phase == TouchPhase.Stationary) && GUITEX_geri.enabled)
			{
				if(PlayerPrefs.GetInt("sessecimi") == 1)
				{
					if(audioSource.volume <= 0.3)
						audioSource.volume=audioSource.volume+0.004f;
					if(audio.pitch <= ustlimit)
						audio.pitch= audio.pitch+0.005f;
				}
				
				// At exactly 0 rpm both tests pass and the indicator ends up off.
				if(OnSolTeker.rpm>=0)
				{
					stop.SetActive(true);
				} 
				
				if(OnSolTeker.rpm<=0)
				{ 
					stop.SetActive(false);
				}
				
				// Reverse while rolling forward brakes in bands; from 0 to 10 rpm nothing changes
				// the brake torque.
				if(OnSolTeker.rpm>=10&&OnSolTeker.rpm<=50)
				{
					OnSolTeker.brakeTorque=20;
					OnSagTeker.brakeTorque=20;
					ArkaSolTeker.brakeTorque=20;
					ArkaSagTeker.brakeTorque=20;
				}
				if(OnSolTeker.rpm>=50&&OnSolTeker.rpm<=100)
				{
					OnSolTeker.brakeTorque=20;
					OnSagTeker.brakeTorque=20;
					ArkaSolTeker.brakeTorque=20;
					ArkaSagTeker.brakeTorque=20;
				}
				if(OnSolTeker.rpm>=100&&OnSolTeker.rpm<=150)
				{
					OnSolTeker.brakeTorque=30;
					OnSagTeker.brakeTorque=30;
					ArkaSolTeker.brakeTorque=30;
					ArkaSagTeker.brakeTorque=30;
				}
				if(OnSolTeker.rpm>=150)
				{
					OnSolTeker.brakeTorque=70;
					OnSagTeker.brakeTorque=70;
					ArkaSolTeker.brakeTorque=70;
					ArkaSagTeker.brakeTorque=70;
				}
				
				
				if(OnSolTeker.rpm<=0)
				{
					OnSolTeker.brakeTorque=0;
					OnSagTeker.brakeTorque=0;
					ArkaSolTeker.brakeTorque=0;
					ArkaSagTeker.brakeTorque=0;
				}
				geri=1;
				gaz=0;
			}
			// The brake here does not zero motor torque, so a gas or reverse flag still set in the
			// same frame keeps driving against the 250 brake.
			if(GUITEX_fren.HitTest(dokunma.position) && (dokunma.phase == TouchPhase.Moved || dokunma.phase == TouchPhase.Began || dokunma.phase == TouchPhase.Stationary) && GUITEX_fren.enabled)
			{
				if(PlayerPrefs.GetInt("sessecimi") == 1)
				{
					if(audioSource.volume >=0)
						
						audioSource.volume=audioSource.volume-0.08f;
					if(audio.pitch <= ustlimit && audio.pitch >= altlimit)
						audio.pitch=audio.pitch-0.1f ;
				}
				OnSolTeker.brakeTorque=250;
				OnSagTeker.brakeTorque=250;
				ArkaSolTeker.brakeTorque=250;
				ArkaSagTeker.brakeTorque=250;
				
				stop.SetActive(true);
				fren=1;
				
			}
			
			
			// An ending touch anywhere clears the flags and brakes; motor torque is released later
			// by the idle block.
			if(dokunma.phase == TouchPhase.Ended)
			{
				geri=0;
				gaz=0;
				fren=0;
				OnSolTeker.brakeTorque=0;
				OnSagTeker.brakeTorque=0;
				ArkaSolTeker.brakeTorque=0;
				ArkaSagTeker.brakeTorque=0;
				
				stop.SetActive(false);
				
			}
		}
		
		// Gas holds 90 up to 200 rpm; above that the torque is left as it was until the 300 rpm
		// cut-off zeroes it.
		if(gaz == 1 && OnSolTeker.rpm <=200)
			
		{
			OnSolTeker.motorTorque=90;
			OnSagTeker.motorTorque=90;
			ArkaSolTeker.motorTorque=90;
			ArkaSagTeker.motorTorque=90;
			
		}
		
		// Reverse drives at -60 until the wheel passes -100 rpm.
		if(geri == 1 && OnSolTeker.rpm >= -100)	
		{
			OnSolTeker.motorTorque= -60;
			OnSagTeker.motorTorque= -60;
			ArkaSolTeker.motorTorque= -60;
			ArkaSagTeker.motorTorque= -60;
			
		}
		
		// Cleared before the idle block, so a frame with no touches releases the motor in that
		// same frame.
		if(dokunmaSayisi == 0)
		{
			gaz=0;
			fren=0;
			geri=0;
		}
		if(geri==0 && gaz==0 && fren==0)
		{
			if(audioSource.volume >=0)
			{
				audioSource.volume=audioSource.volume-0.08f;
				audio.pitch = altlimit;
			}
			OnSolTeker.motorTorque=0;
			OnSagTeker.motorTorque=0;
			ArkaSolTeker.motorTorque=0;
			ArkaSagTeker.motorTorque=0;
		}
		
		// Steering narrows with speed: 42, 30, then 25 above 80 rpm, and later bands win at the
		// boundaries. Example: x = 1, divisor 1.66, 60 rpm gives 30 / 1.66 ≈ 18.1 degrees.
		if(OnSolTeker.rpm<=30)
		{
			OnSolTeker.steerAngle = 42 * position.x / tekersabit;
			OnSagTeker.steerAngle = 42 * position.x / tekersabit;
		}
		if(OnSolTeker.rpm >= 30 && OnSolTeker.rpm <= 80)
		{
			OnSolTeker.steerAngle = 30 * position.x / tekersabit;
			OnSagTeker.steerAngle = 30 * position.x / tekersabit;
		}
		if(OnSolTeker.rpm >= 80 && OnSolTeker.rpm <= 150)
		{
			OnSolTeker.steerAngle = 25 * position.x / tekersabit;
			OnSagTeker.steerAngle = 25 * position.x / tekersabit;
		}
		if(OnSolTeker.rpm >= 150)
		{
			OnSolTeker.steerAngle = 25 * position.x / tekersabit;
			OnSagTeker.steerAngle = 25 * position.x / tekersabit;
		}
		if(OnSolTeker.rpm < 0)
		{
			OnSolTeker.steerAngle = 42 * position.x / tekersabit;
			OnSagTeker.steerAngle = 42 * position.x / tekersabit;
		}
		if(OnSolTeker.rpm  <  -5)
		{
			geri1.SetActive(true);
		}
		if(OnSolTeker.rpm  >= -5)
		{
			geri1.SetActive(false);
		}
		// These come after all other torque assignments, so they override gas and reverse outside
		// the -250..300 rpm range.
		if(OnSolTeker.rpm >=300)
		{
			OnSolTeker.motorTorque=0;
			OnSagTeker.motorTorque=0;
			ArkaSolTeker.motorTorque=0;
			ArkaSagTeker.motorTorque=0;
		}
		if(OnSolTeker.rpm <=-250)
		{
			OnSolTeker.motorTorque=0;
			OnSagTeker.motorTorque=0;
			ArkaSolTeker.motorTorque=0;
			ArkaSagTeker.motorTorque=0;
		}

		this.motorguc2 = position.x /tekersabit;
		
		
		
		
		
		// Hýzlanma ve yavaþlamada anlýk koordinatý veren bölüm
		hizx = this.rigidbody.velocity.x;
		hizy = this.rigidbody.velocity.y;
		hizz = this.rigidbody.velocity.z;
		
		float toplam =hizx*hizx+hizy*hizy+hizz*hizz;
		toplaminkoku = Mathf.Sqrt(toplam);
		
		toplaminkoku=Mathf.Round(toplaminkoku*10f)/10f;
		sontoplam = toplaminkoku *1f;
		sontoplam = sontoplam*10*2;
		
	}
	void OnGUI()
	{
		
		// Setting the skin back to null afterwards restores the default skin for GUI drawn later.
		GUI.skin = skin;
		
		if(alfazemin.enabled == false)
		{
			GUI.Button(konum, sontoplam.ToString());
		}
		GUI.skin = null;
	}
	
}
