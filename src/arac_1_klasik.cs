/*
 * Drives a four-wheel car from on-screen touch pedals and a joystick, and shows its speed through
 * the GUI. Start adds two exhaust effects and a looping engine sound, and finds the pedal
 * textures, the joystick and the control object by name, so those scene objects must exist or
 * Start throws. Each Update first turns the touches into the gaz, geri and fren flags and into
 * brake torques. It then uses the flags and the front-left wheel rpm to set motor torque, steering
 * and the stop and reverse indicators. The speed worked out at the end of Update is what OnGUI
 * draws.
 */
using UnityEngine;

public class arac_1_klasik : MonoBehaviour
{
	
	// Dingil belirleme
	public WheelCollider OnSolTeker;
	public WheelCollider OnSagTeker;
	public WheelCollider ArkaSolTeker;
	public WheelCollider ArkaSagTeker;
	public float MotorTorku = 230;
	/// <summary>
	/// Set from the touch count at the start of each Update; when it is zero, the pedal flags are
	/// cleared at the end of that Update.
	/// </summary>
	private int dokunmaSayisi;
	
	// Boolean Deðerleri
	public GameObject stop;
	public GameObject geri1;
	/// <summary>
	/// Pedal flags, 1 while held and 0 otherwise; they carry over between frames and are cleared
	/// only by an ending touch or a frame with no touches.
	/// </summary>
	private int gaz;
	private int geri;
	private int fren;



	// GameObject  Butonlar ve Joystick
	private GameObject kontrol;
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

	// Degerler (Hýz göstergesi için)
	public GameObject deger; 
	public GUISkin skin;
	/// <summary>
	/// When this equals 1 while gas is held, the torque becomes 230, overriding the 150 and 200 rpm
	/// bands but not the 300 rpm cut-off.
	/// </summary>
	public float motorguc; 
	public float motorguc2;
	public Rect konum = new Rect(0, 0, 100, 100);
	public GUITexture alfazemin;
	/// <summary>
	/// Divisor for the joystick x value in steering; Start sets it from the screen width.
	/// </summary>
	public float tekersabit;


	// Ses
	public AudioSource audioSource;
	/// <summary>
	/// Pitch bounds: held pedals raise the pitch until it passes ustlimit, and with no pedal held
	/// it is set back to altlimit.
	/// </summary>
	private float ustlimit = 1.05f;
	private float altlimit = 0.8f;
	private GameObject eksoz1, eksoz2;


	void Start()
	{
		// Eksozi prefabtan çaðýr ve Araca baðla (efekti araca ekle)
		eksoz1 = (GameObject)Instantiate(Resources.Load("egsoz"));
			eksoz1.transform.parent = this.gameObject.transform;


		eksoz2 = (GameObject)Instantiate(Resources.Load("egsoz"));
		eksoz2.transform.parent = this.gameObject.transform;


		// Egzozu aracýn konumuna yerleþtir
		eksoz1.transform.localPosition = new Vector3(0.2309948f, -1.161203f, -0.08506611f);
		eksoz1.transform.localEulerAngles = new Vector3(90f, -273f, 0f);
			

		eksoz2.transform.localPosition = new Vector3(-0.2365095f, -1.161203f, -0.08506611f);
		eksoz2.transform.localEulerAngles = new Vector3(90f, -273f, 0f);

		// Uyarý sesini aracýn içine ekle
		gameObject.AddComponent<uyarises>();



		// Ses
		audioSource = gameObject.AddComponent<AudioSource>();
		audioSource.enabled= true;  // ses akýþý
		audioSource.priority = 150;
		audioSource.loop = true;
		audioSource.playOnAwake = true;
		audio.Play();
		audioSource.volume=0;
		audio.clip = Resources.Load("toy") as AudioClip;
		audioSource.Play();


		// Wider screens double the steering divisor, so a joystick x of 1 at low rpm steers 44 /
		// 3.33 ≈ 13.2 degrees instead of 44 / 1.66 ≈ 26.5 degrees.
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
		kontrol = GameObject.Find("0_Kontrol");
		// Overwrites whatever was set in the inspector; OnGUI shows the speed only while this
		// texture is disabled.
		alfazemin =  GameObject.Find("guitex_alfazemin").guiTexture as GUITexture;
		geri1.SetActive(false);
		stop.SetActive(false);
		deger = GameObject.Find("0_Kontrol");

		GUITEX_ileri = GameObject.Find("Btn_ileri").guiTexture as GUITexture;
		GUITEX_geri = GameObject.Find("Btn_geri").guiTexture as GUITexture;
		GUITEX_fren = GameObject.Find("Btn_fren").guiTexture as GUITexture;
		go = GameObject.Find("Joystick");





	}

	void Update()
	{
		// eulerAngles.x lies in 0..360, so health is set to -10 on every frame where the angle is
		// not strictly between 210 and 320.
		if (transform.eulerAngles.x <= 210 || transform.eulerAngles.x >= 320 )
		                          {

			kontrol.GetComponent<healthbar>().health = -10;
				}


		Joystick joystick = go.GetComponent<Joystick>(); // Arayüde eklediðimiz joystick
		Vector2 position = joystick.position;


		dokunmaSayisi = Input.touchCount;

		for (int i = 0; i < dokunmaSayisi; i++)
		{

			// Touches are handled in index order, with forward tested before reverse and brake
			// tested on its own; an ending touch clears all flags, but a later touch in the same
			// frame can set them again.
			Touch dokunma = Input.GetTouch(i);
			
			
			
			// Each pedal counts a touch that begins, moves or is held still.
			if(GUITEX_ileri.HitTest(dokunma.position) && (dokunma.phase == TouchPhase.Moved || dokunma.phase == TouchPhase.Began || dokunma.phase == TouchPhase.Stationary) && GUITEX_ileri.enabled)
			{
				// Ekrana dokunuldugunda ses artýþý
				if(PlayerPrefs.GetInt("sessecimi") == 1)
				{
					// Volume climbs by 0.004 per frame while it is at most 0.3, so from silence it
					// takes roughly 75 frames to reach full engine volume.
					if(audioSource.volume <= 0.3)
						audioSource.volume=audioSource.volume+0.004f;
					if(audio.pitch <= ustlimit)
						audio.pitch= audio.pitch+0.005f;
				}
				
				// Gas while rolling backward brakes harder the faster the car reverses; at the
				// edges the later test wins, so -50 gets 50, -100 gets 100, and 0 falls to the rpm
				// >= 0 case and gets no brake.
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
				
				// Between -1 and 0 rpm neither test matches, so the stop indicator keeps its
				// previous state.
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
				
				// At exactly 0 rpm both tests match and the later one leaves the indicator off.
				if(OnSolTeker.rpm>=0)
				{
					stop.SetActive(true);
				} 
				
				if(OnSolTeker.rpm<=0)
				{ 
					stop.SetActive(false);
				}
				
				// Reverse while rolling forward brakes by speed band; between 0 and 10 rpm no band
				// matches and the brake torque is left as it was.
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
			// Braking is not part of the forward/reverse else-if, so the same touch can brake and
			// drive; the motor torque zeroed here can be set again after the loop, because gaz and
			// geri are not cleared.
			if(GUITEX_fren.HitTest(dokunma.position) && (dokunma.phase == TouchPhase.Moved || dokunma.phase == TouchPhase.Began || dokunma.phase == TouchPhase.Stationary) && GUITEX_fren.enabled)
			{
				if(PlayerPrefs.GetInt("sessecimi") == 1)
				{
					if(audioSource.volume >=0)
						
						audioSource.volume=audioSource.volume-0.08f;
					if(audio.pitch <= ustlimit && audio.pitch >= altlimit)
						audio.pitch=audio.pitch-0.1f ;
				}
				OnSolTeker.brakeTorque=270;
				OnSagTeker.brakeTorque=270;
				ArkaSolTeker.brakeTorque=270;
				ArkaSagTeker.brakeTorque=270;
				OnSolTeker.motorTorque=0;
				OnSagTeker.motorTorque=0;
				ArkaSolTeker.motorTorque=0;
				ArkaSagTeker.motorTorque=0;
				stop.SetActive(true);
				fren=1;
				
			}
			
			
			// Any ending touch, wherever it is on screen, releases all pedals, brakes and motor
			// torque.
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
				
				OnSolTeker.motorTorque=0;
				OnSagTeker.motorTorque=0;
				ArkaSolTeker.motorTorque=0;
				ArkaSagTeker.motorTorque=0;
			}
		}

		// Below 150 rpm gas gives 120; from 200 up it gives 0; between 150 and 200 the torque is
		// left as it was, so at 170 rpm after accelerating it stays 120.
		if(gaz == 1 && OnSolTeker.rpm <=150)
			
		{
			OnSolTeker.motorTorque=120;
			OnSagTeker.motorTorque=120;
			ArkaSolTeker.motorTorque=120;
			ArkaSagTeker.motorTorque=120;
			
		}
		
		if(gaz==1 && OnSolTeker.rpm>=200)
		{
			
			OnSolTeker.motorTorque=0;
			OnSagTeker.motorTorque=0;
			ArkaSolTeker.motorTorque=0;
			ArkaSagTeker.motorTorque=0;
		}
		// Runs after the rpm bands, so when motorguc is 1 it overrides them.
		if(gaz == 1 && motorguc==1)
		{
			
			OnSolTeker.motorTorque=230;
			OnSagTeker.motorTorque=230;
			ArkaSolTeker.motorTorque=230;
			ArkaSagTeker.motorTorque=230;
			
		}
		// Reverse drives at -140 until the wheel passes -100 rpm, after which the last torque is
		// left as it is.
		if(geri == 1 && OnSolTeker.rpm >= -100)	
		{
			OnSolTeker.motorTorque= -140;
			OnSagTeker.motorTorque= -140;
			ArkaSolTeker.motorTorque= -140;
			ArkaSagTeker.motorTorque= -140;
			
		}
		
		
		// With no pedal held, the engine fades out 0.08 per frame and the motor is released.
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
		
		// Steering narrows with speed and only the front wheels steer; at a shared boundary the
		// later band wins, so 30 rpm uses 42. Example: x = 0.5, divisor 1.66, 100 rpm gives 40 *
		// 0.5 / 1.66 ≈ 12.0 degrees.
		if(OnSolTeker.rpm<=30)
		{
			OnSolTeker.steerAngle = 44 * position.x / tekersabit;
			OnSagTeker.steerAngle = 44 * position.x / tekersabit;
		}
		if(OnSolTeker.rpm >= 30 && OnSolTeker.rpm <= 80)
		{
			OnSolTeker.steerAngle = 42 * position.x / tekersabit;
			OnSagTeker.steerAngle = 42 * position.x / tekersabit;
		}
		if(OnSolTeker.rpm >= 80 && OnSolTeker.rpm <= 150)
		{
			OnSolTeker.steerAngle = 40 * position.x / tekersabit;
			OnSagTeker.steerAngle =40* position.x / tekersabit;
		}
		if(OnSolTeker.rpm >= 150)
		{
			OnSolTeker.steerAngle = 38 * position.x / tekersabit;
			OnSagTeker.steerAngle = 38 * position.x / tekersabit;
		}
		if(OnSolTeker.rpm < 0)
		{
			OnSolTeker.steerAngle = 44 * position.x / tekersabit;
			OnSagTeker.steerAngle =44* position.x / tekersabit;
		}
		if(OnSolTeker.rpm  <  -5)
		{
			geri1.SetActive(true);
		}
		if(OnSolTeker.rpm  >= -5)
		{
			geri1.SetActive(false);
		}
		// These cut-offs come after every other torque assignment, so above 300 or below -250 rpm
		// they win even over the motorguc boost.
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
		
		// This clearing comes after the torque blocks, so on the first frame with no touches the
		// previous flags still drive the car, and the idle block takes effect on the next frame.
		if(dokunmaSayisi == 0)
		{
			gaz=0;
			fren=0;
			geri=0;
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
		
			// The skin is reset to null afterwards so that GUI code drawing later gets the default
			// skin.
			GUI.skin = skin;
			
			if(alfazemin.enabled == false)
			{
				GUI.Button(konum, sontoplam.ToString());
			}
		GUI.skin = null;
	}
	
}
