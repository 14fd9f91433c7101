/*
 * Drives a four-wheeled WheelCollider vehicle from on-screen touch buttons and a joystick, and
 * shows its speed. Start spawns an exhaust, adds a looping engine sound, picks label and steering
 * scale by screen width, and finds the buttons and joystick by name. Each Update turns touches
 * into the gaz, geri and fren flags and brake torque, then applies drive torque from the flags,
 * steers the front wheels from the joystick x, and computes the speed that OnGUI draws. The flags
 * are fields, so they carry over between frames until a touch ends or no touch remains.
 */
using UnityEngine;

public class arac_1_minibus : MonoBehaviour
{

	/// <summary>
	/// Only the front pair steers; all four get motor and brake torque, and OnSolTeker's rpm alone
	/// is used for every speed test below.
	/// </summary>
	public WheelCollider OnSolTeker, OnSagTeker, ArkaSolTeker, ArkaSagTeker;
	int dokunmaSayisi;
	public GameObject stop, geri1;
	int gaz;
	int geri;
	int fren;
	public float MotorTorku = 230;
	GameObject kontrol;
	public Rect konum = new Rect(0, 0, 100, 100);
	public Touch touch1;
	GUITexture GUITEX_ileri;
	GUITexture GUITEX_geri;
	GUITexture GUITEX_fren;
	GameObject go;
	private Vector3 hizbelirle;
	float toplaminkoku;
	float sontoplam, hizx, hizy, hizz;
	/// <summary>
	/// Accelerating raises pitch up to about ustlimit; idling resets it to altlimit.
	/// </summary>
	float ustlimit = 1.15f, altlimit = 1;
	
	public int selim;
	public GameObject deger;
	public GUISkin skin;
	public float motorguc, motorguc2;
	public GUITexture alfazemin;
	
	/// <summary>
	/// Divides joystick x before it becomes a steering angle; Start sets it to 1.66 or 3.33.
	/// </summary>
	public float tekersabit;
	
	public AudioSource audioSource;
	
	private GameObject eksoz;

	void Start ()
	{
		eksoz = (GameObject)GameObject.Instantiate(Resources.Load("egsoz"));
		eksoz.transform.parent = gameObject.transform;
		eksoz.transform.localPosition = new Vector3(-0.3294722f, -0.2367852f, -1.064213f);
		eksoz.transform.localEulerAngles = new Vector3(-15f, -180f, -86f);
		
		gameObject.AddComponent<uyarises>();
		
		// The engine clip loops from volume 0 and is faded in only while a drive button is held.
		audioSource = gameObject.AddComponent<AudioSource>();
		
		audioSource.enabled = true;
		audioSource.priority = 150;
		audioSource.loop = true;
		audioSource.playOnAwake = true;
		audio.Play(); 
		audioSource.volume = 0; 
		audio.clip = Resources.Load("toy") as AudioClip;
		audioSource.Play(); 
		
		// Wider screens get the larger font and a doubled tekersabit, which halves every steering
		// angle for the same joystick x.
		if (Screen.width > 1900)
            {
                skin.button.fontSize = 80;
                tekersabit = 3.33f;
                konum = new Rect(80, 80, 100, 100);
            }
            else
            {
                skin.button.fontSize = 32;
                tekersabit = 1.66f;
                konum = new Rect(15, 12, 100, 100);
            }
		
		// GameObject.Find only returns active objects; if any name here is missing, the
		// GetComponent calls throw a null reference.
		kontrol = GameObject.Find("0_Kontrol");
		alfazemin = GameObject.Find("guitex_alfazemin").GetComponent(typeof(GUITexture)) as GUITexture;
		geri1.SetActive (false);
		stop.SetActive (false);
		deger = GameObject.Find("0_Kontrol");
		GUITEX_ileri = GameObject.Find("Btn_ileri").GetComponent(typeof(GUITexture)) as GUITexture;
		GUITEX_geri = GameObject.Find("Btn_geri").GetComponent(typeof(GUITexture)) as GUITexture;
		GUITEX_fren = GameObject.Find("Btn_fren").GetComponent(typeof(GUITexture)) as GUITexture;
		go = GameObject.Find("Joystick");
	}

	void Update()
	{

		// && binds tighter than ||, and eulerAngles.z lies in 0 to 360, so a roll of 35 degrees or
		// more either way sets the healthbar health to -10.
		if (transform.eulerAngles.z <= -35 || transform.eulerAngles.z >= 35 && transform.eulerAngles.z <= 335)
			{
				kontrol.GetComponent<healthbar>().health = -10;
			}
		Joystick joyObj = go.GetComponent<Joystick>();
		Vector2 position = joyObj.position;

		dokunmaSayisi = Input.touchCount;
		// Every touch is checked each frame. A touch that begins, moves or is held still over an
		// enabled button counts.
		for (int i = 0; i < dokunmaSayisi; i++)
		{
			Touch dokunma = Input.GetTouch(i);

			if (GUITEX_ileri.HitTest(dokunma.position) && (dokunma.phase == TouchPhase.Moved || dokunma.phase == TouchPhase.Began || dokunma.phase == TouchPhase.Stationary) && GUITEX_ileri.enabled)
			{
				// Sound ramps only when the sessecimi preference is 1; at 0.004 per frame, volume
				// climbs from 0 to its 0.3 ceiling in about 76 frames.
				if (PlayerPrefs.GetInt("sessecimi") == 1)
				{
					if (audioSource.volume <= 0.3f)
					{
						audioSource.volume += 0.004f;
					}
					if (audio.pitch <= ustlimit)
					{
						audio.pitch += 0.005f;
					}
				}

				// Forward while rolling backward brakes in bands: 20 for rpm -50 to 0, 50 for -100
				// to -50, 100 below. Later tests overwrite earlier ones, so at exactly 0 the brake
				// clears and at exactly -50 it is 50.
				if (OnSolTeker.rpm <= 0 && OnSolTeker.rpm >= -50)
				{
					OnSolTeker.brakeTorque = 20;
					OnSagTeker.brakeTorque = 20;
					ArkaSolTeker.brakeTorque = 20;
					ArkaSagTeker.brakeTorque = 20;
				}


				if (OnSolTeker.rpm <= -50 && OnSolTeker.rpm >= -100)
				{
					OnSolTeker.brakeTorque = 50;
					OnSagTeker.brakeTorque = 50;
					ArkaSolTeker.brakeTorque = 50;
					ArkaSagTeker.brakeTorque = 50;
				}
				if (OnSolTeker.rpm <= -100)
				{
					OnSolTeker.brakeTorque = 100;
					OnSagTeker.brakeTorque = 100;
					ArkaSolTeker.brakeTorque = 100;
					ArkaSagTeker.brakeTorque = 100;
				}
				if (OnSolTeker.rpm >= 0)
				{
					OnSolTeker.brakeTorque = 0;	
					OnSagTeker.brakeTorque = 0;	
					ArkaSolTeker.brakeTorque = 0;	
					ArkaSagTeker.brakeTorque = 0;	
				}
				// For rpm between -1 and 0 the stop lamp keeps its previous state.
				if (OnSolTeker.rpm <= -1)
				{
					stop.SetActive(true);
				}
				if (OnSolTeker.rpm >= 0)
				{
					stop.SetActive(false);
				}
				gaz = 1;
				geri = 0;
			}
			else if (GUITEX_geri.HitTest(dokunma.position) && (dokunma.phase == TouchPhase.Moved || dokunma.phase == TouchPhase.Began || dokunma.phase == TouchPhase.Stationary) && GUITEX_geri.enabled)
			{
				if (PlayerPrefs.GetInt("sessecimi") == 1)
				{
					if (audioSource.volume <= 0.3f)
					{
						audioSource.volume += 0.004f;
					}
					if (audio.pitch <= ustlimit)
					{
						audio.pitch += 0.005f;
					}
				}
				// While rpm is positive, reverse lights the stop lamp and brakes with 20 (10 to
				// 100), 30 (100 to 150) or 70 (150 and up). At exactly 0 the later <= 0 tests win;
				// between 0 and 10 the brake keeps its last value.
				if (OnSolTeker.rpm >= 0)
				{
					stop.SetActive(true);
				}
				if (OnSolTeker.rpm <= 0)
				{
					stop.SetActive(false);
				}
				if (OnSolTeker.rpm >= 10 && OnSolTeker.rpm <= 50)
				{
					OnSolTeker.brakeTorque = 20;
					OnSagTeker.brakeTorque = 20;
					ArkaSolTeker.brakeTorque = 20;
					ArkaSagTeker.brakeTorque = 20;
				}
				if (OnSolTeker.rpm >= 50 && OnSolTeker.rpm <= 100)
				{
					OnSolTeker.brakeTorque = 20;
					OnSagTeker.brakeTorque = 20;
					ArkaSolTeker.brakeTorque = 20;
					ArkaSagTeker.brakeTorque = 20;
				}
				if (OnSolTeker.rpm >= 100 && OnSolTeker.rpm <= 150)
				{
					OnSolTeker.brakeTorque = 30;
					OnSagTeker.brakeTorque = 30;
					ArkaSolTeker.brakeTorque = 30;
					ArkaSagTeker.brakeTorque = 30;
				}
				if (OnSolTeker.rpm >= 150)
				{
					OnSolTeker.brakeTorque = 70;
					OnSagTeker.brakeTorque = 70;
					ArkaSolTeker.brakeTorque = 70;
					ArkaSagTeker.brakeTorque = 70;
				}
				if (OnSolTeker.rpm <= 0)
				{
					OnSolTeker.brakeTorque = 0;
					OnSagTeker.brakeTorque = 0;
					ArkaSolTeker.brakeTorque = 0;
					ArkaSagTeker.brakeTorque = 0;
				}
				geri = 1;
				gaz = 0;
			}
			// Braking does not clear gaz or geri, so the drive block after the loop can still put
			// torque back while 250 brake torque holds.
			if (GUITEX_fren.HitTest(dokunma.position) && (dokunma.phase == TouchPhase.Moved || dokunma.phase == TouchPhase.Began || dokunma.phase == TouchPhase.Stationary) && GUITEX_fren.enabled)
			{
				// Brake fades volume and pitch 20 times faster than the ramp-up.
				if (PlayerPrefs.GetInt("sessecimi") == 1)
				{
					if (audioSource.volume >= 0f)
					{
						audioSource.volume -= 0.08f;
					}
					if (audio.pitch <= ustlimit && audio.pitch >= altlimit)
					{
						audio.pitch -= 0.1f;
					}
				}
				OnSolTeker.brakeTorque = 250;
				OnSagTeker.brakeTorque = 250;
				ArkaSolTeker.brakeTorque = 250;
				ArkaSagTeker.brakeTorque = 250;
				OnSolTeker.motorTorque = 0;
				OnSagTeker.motorTorque = 0;
				ArkaSolTeker.motorTorque = 0;
				ArkaSagTeker.motorTorque = 0;
				stop.SetActive(true);
				fren = 1;
			}
			// An ending touch clears flags and torque set by earlier touches in this loop; later
			// touches can set them again.
			if (dokunma.phase == TouchPhase.Ended)
			{
				geri = 0;
				gaz = 0;
				fren = 0;
				OnSolTeker.brakeTorque = 0;
				OnSagTeker.brakeTorque = 0;
				ArkaSolTeker.brakeTorque = 0;
				ArkaSagTeker.brakeTorque = 0;
				stop.SetActive(false);
				OnSolTeker.motorTorque = 0;
				OnSagTeker.motorTorque = 0;
				ArkaSolTeker.motorTorque = 0;
				ArkaSagTeker.motorTorque = 0;
			}
		}

		// Above 200 rpm nothing is written here, so the last torque stays until the 300 rpm cutoff
		// below.
		if (gaz == 1 && OnSolTeker.rpm <= 200)
		{
			OnSolTeker.motorTorque = 130;
			OnSagTeker.motorTorque = 130;
			ArkaSolTeker.motorTorque = 130;
			ArkaSagTeker.motorTorque = 130;
		}
		if (geri == 1 && OnSolTeker.rpm >= -100)
		{
			OnSolTeker.motorTorque = -100;
			OnSagTeker.motorTorque = -100;
			ArkaSolTeker.motorTorque = -100;
			ArkaSagTeker.motorTorque = -100;
		}
		// With no touches, the flags reset so the idle block runs.
		if (dokunmaSayisi == 0)
		{
			gaz = 0;
			fren = 0;
			geri = 0;
		}
		// This fade ignores sessecimi; AudioSource clamps volume at 0.
		if (geri == 0 && gaz == 0 && fren == 0)
		{
			if (audioSource.volume >= 0f)
			{
				audioSource.volume -= 0.08f;
				audio.pitch = altlimit;
			}
			OnSolTeker.motorTorque = 0;
			OnSagTeker.motorTorque = 0;
			ArkaSolTeker.motorTorque = 0;
			ArkaSagTeker.motorTorque = 0;
		}

		// Steering shrinks with speed, and the later block wins where bands meet at 30, 80 and
		// 150; any negative rpm ends on 43. For example, x = 1 at rpm 100 with tekersabit 1.66
		// gives 40 / 1.66 ≈ 24.1 degrees.
		if (OnSolTeker.rpm <= 30)
		{
			OnSolTeker.steerAngle = 43 * (position.x) / tekersabit;
			OnSagTeker.steerAngle = 43 * (position.x) / tekersabit;
		}
		if (OnSolTeker.rpm >= 30 && OnSolTeker.rpm <= 80)
		{
			OnSolTeker.steerAngle = 41 * (position.x) / tekersabit;
			OnSagTeker.steerAngle = 41 * (position.x) / tekersabit;
		}
		if (OnSolTeker.rpm >= 80 && OnSolTeker.rpm <= 150)
		{
			OnSolTeker.steerAngle = 40 * (position.x) / tekersabit;
			OnSagTeker.steerAngle = 40 * (position.x) / tekersabit;
		}
		if (OnSolTeker.rpm >= 150)
		{
			OnSolTeker.steerAngle = 34 * (position.x) / tekersabit;
			OnSagTeker.steerAngle = 34 * (position.x) / tekersabit;
		}
		if (OnSolTeker.rpm < 0)
		{
			OnSolTeker.steerAngle = 43 * (position.x) / tekersabit;
			OnSagTeker.steerAngle = 43 * (position.x) / tekersabit;
		}
		// The lamp needs rpm below -5, so slight backward creep leaves it off.
		if (OnSolTeker.rpm < -5)
		{
			geri1.SetActive(true);
		}
		if (OnSolTeker.rpm >= -5)
		{
			geri1.SetActive(false);
		}

		// These cutoffs run last and override any torque set earlier this frame.
		if (OnSolTeker.rpm >= 300)
		{
			OnSolTeker.motorTorque = 0;
			OnSagTeker.motorTorque = 0;
			ArkaSolTeker.motorTorque = 0;
			ArkaSagTeker.motorTorque = 0;
		}
		if (OnSolTeker.rpm <= -250)
		{
			OnSolTeker.motorTorque = 0;
			OnSagTeker.motorTorque = 0;
			ArkaSolTeker.motorTorque = 0;
			ArkaSagTeker.motorTorque = 0;
		}

		motorguc2 = ((position.x) / tekersabit);

		hizx = rigidbody.velocity.x;
		hizy = rigidbody.velocity.y;
		hizz = rigidbody.velocity.z;



		// The magnitude is rounded to one decimal, then multiplied by 20: velocity (3, 0, 4) gives
		// 5.0 and a label of 100.
		float toplam = (hizx * hizx) + (hizy * hizy) + (hizz * hizz);
		toplaminkoku = Mathf.Sqrt(toplam);
		toplaminkoku = Mathf.Round(toplaminkoku * 10.00f) / 10.00f;
		sontoplam = (toplaminkoku * 1);
		sontoplam = (sontoplam * 10);
		sontoplam = sontoplam * 2;


	}

	void OnGUI()
	{
		GUI.skin = skin;
		// The label shows only while guitex_alfazemin is disabled; afterwards the skin is reset to
		// the default.
		if (alfazemin.enabled == false)
		{
			GUI.Button(konum, sontoplam.ToString());
		}
		GUI.skin = null;
	}
}
