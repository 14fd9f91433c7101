/*
 * Drives a four-wheeled WheelCollider vehicle from touch buttons and a joystick, and shows its
 * speed. Start spawns an exhaust, adds a looping engine sound, scales label and steering by screen
 * width, and finds the buttons and joystick by name. Each Update sets the gaz, geri and fren flags
 * and brake torque from touches, applies 90 drive torque from the flags, steers the front wheels
 * from joystick x, and computes the speed OnGUI draws. The flags are fields and persist across
 * frames until a touch ends or all touches are gone.
 */
using UnityEngine;

public class arac_1_minikamyon : MonoBehaviour
{

	/// <summary>
	/// OnSolTeker's rpm stands in for the whole vehicle in every speed test; only the front pair
	/// steers.
	/// </summary>
	public WheelCollider OnSolTeker, OnSagTeker, ArkaSolTeker, ArkaSagTeker;
	int dokunmaSayisi;
	public GameObject stop, geri1;
	int gaz;
	int geri;
	int fren;
	public float MotorTorku = 230;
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
	/// Pitch ramps up toward 1.1 while driving and drops back to 0.95 when idle.
	/// </summary>
	float ustlimit = 1.1f, altlimit = 0.95f;
	public int selim;
	float surtunme1;
	public GUISkin skin;
	public float motorguc, motorguc2;
	public GUITexture alfazemin;
	/// <summary>
	/// Divides joystick x for steering; Start picks 1.66 or 3.33.
	/// </summary>
	public float tekersabit;
	public AudioSource audioSource;
	private GameObject eksoz;

	void Start()
	{
		// The exhaust prefab from Resources is parented to this vehicle at a fixed local offset
		// and rotation.
		eksoz = (GameObject)GameObject.Instantiate(Resources.Load("egsoz"));
		eksoz.transform.parent = gameObject.transform;
		eksoz.transform.localPosition = new Vector3(-0.01180243f, -0.04914207f, -0.1395361f);
		eksoz.transform.localEulerAngles = new Vector3(90f, -270f, 0f);
		
		gameObject.AddComponent<uyarises>();

		// Looping engine clip starts silent; Update fades it in while a drive button is held.
		audioSource = gameObject.AddComponent<AudioSource>();

		audioSource.enabled = true;
		audioSource.priority = 150;
		audioSource.loop = true;
		audioSource.playOnAwake = true;
		audio.Play();
		audioSource.volume = 0;
		audio.clip = Resources.Load("toy") as AudioClip;
		audioSource.Play();

		// Above 1900 pixels wide, tekersabit doubles, halving steering for the same joystick x.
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

		// GameObject.Find only returns active objects; a missing name makes GetComponent throw.
		alfazemin = GameObject.Find("guitex_alfazemin").GetComponent(typeof(GUITexture)) as GUITexture;
		geri1.SetActive (false);
		stop.SetActive (false);
		GUITEX_ileri = GameObject.Find("Btn_ileri").GetComponent(typeof(GUITexture)) as GUITexture;
		GUITEX_geri = GameObject.Find("Btn_geri").GetComponent(typeof(GUITexture)) as GUITexture;
		GUITEX_fren = GameObject.Find("Btn_fren").GetComponent(typeof(GUITexture)) as GUITexture;
		go = GameObject.Find("Joystick");
	}

	void Update()
	{
		Joystick joyObj = go.GetComponent<Joystick>();
		Vector2 position = joyObj.position;

		dokunmaSayisi = Input.touchCount;
		for (int i = 0; i < dokunmaSayisi; i++)
		{
			Touch dokunma = Input.GetTouch(i);

			// A touch that begins, moves or is held still over an enabled button counts. Forward and
			// reverse are exclusive for one touch, and the brake is checked separately.
			if (GUITEX_ileri.HitTest(dokunma.position) && (dokunma.phase == TouchPhase.Moved || dokunma.phase == TouchPhase.Began || dokunma.phase == TouchPhase.Stationary) && GUITEX_ileri.enabled)
			{
				// Only with sessecimi = 1: volume rises 0.004 per frame to a 0.3 ceiling (about 76
				// frames from 0).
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

				// Forward while rolling backward brakes harder the faster it rolls: 20, then 50
				// past -50, then 100 past -100. Later tests overwrite, so exactly 0 clears the
				// brake.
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
				// Between -1 and 0 rpm the stop lamp is left as it was.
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
				// Reverse while rolling forward brakes 20, 30 or 70 as rpm passes 10, 100 and 150;
				// at exactly 0 the <= 0 tests win, and from 0 to 10 the brake is unchanged.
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
			// Braking leaves gaz and geri set, so the drive block after the loop can still apply
			// 90 torque against the 150 brake.
			if (GUITEX_fren.HitTest(dokunma.position) && (dokunma.phase == TouchPhase.Moved || dokunma.phase == TouchPhase.Began || dokunma.phase == TouchPhase.Stationary) && GUITEX_fren.enabled)
			{
				// Braking fades volume and pitch 20 times faster than the ramp-up.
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
				OnSolTeker.brakeTorque = 150;
				OnSagTeker.brakeTorque = 150;
				ArkaSolTeker.brakeTorque = 150;
				ArkaSagTeker.brakeTorque = 150;
				OnSolTeker.motorTorque = 0;
				OnSagTeker.motorTorque = 0;
				ArkaSolTeker.motorTorque = 0;
				ArkaSagTeker.motorTorque = 0;
				stop.SetActive(true);
				fren = 1;
			}
			// This reset undoes flags set by earlier touches in the same loop; later touches may
			// set them again.
			if (dokunma.phase == TouchPhase.Ended)
			{
				geri = 0;
				gaz = 0;
				fren = 0;
				OnSolTeker.brakeTorque = 0;
				OnSagTeker.brakeTorque = 0;
				ArkaSolTeker.brakeTorque = 0;
				ArkaSagTeker.brakeTorque = 0;
				OnSolTeker.motorTorque = 0;
				OnSagTeker.motorTorque = 0;
				ArkaSolTeker.motorTorque = 0;
				ArkaSagTeker.motorTorque = 0;
				stop.SetActive(false);
			}
		}

		// Past 200 rpm no torque is written, so the previous 90 stays until the 300 rpm cutoff.
		if (gaz == 1 && OnSolTeker.rpm <= 200)
		{
			OnSolTeker.motorTorque = 90;
			OnSagTeker.motorTorque = 90;
			ArkaSolTeker.motorTorque = 90;
			ArkaSagTeker.motorTorque = 90;
		}
		// Reverse drives at -90 until rpm reaches -100.
		if (geri == 1 && OnSolTeker.rpm >= -100)
		{
			OnSolTeker.motorTorque = -90;
			OnSagTeker.motorTorque = -90;
			ArkaSolTeker.motorTorque = -90;
			ArkaSagTeker.motorTorque = -90;
		}
		// No touches at all resets the flags, which lets the idle block run.
		if (dokunmaSayisi == 0)
		{
			gaz = 0;
			fren = 0;
			geri = 0;
		}
		// The fade ignores sessecimi; AudioSource clamps volume at 0.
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

		// Angle per unit of joystick x is 42, 40, 41 then 34 as rpm passes 30, 80 and 150, with
		// later blocks winning at shared edges. For example, x = 1 at rpm 100 with tekersabit 1.66
		// gives 41 / 1.66 ≈ 24.7 degrees.
		if (OnSolTeker.rpm <= 30)
		{
			OnSolTeker.steerAngle = 42 * (position.x) / tekersabit;
			OnSagTeker.steerAngle = 42 * (position.x) / tekersabit;
		}
		if (OnSolTeker.rpm >= 30 && OnSolTeker.rpm <= 80)
		{
			OnSolTeker.steerAngle = 40 * (position.x) / tekersabit;
			OnSagTeker.steerAngle = 40 * (position.x) / tekersabit;
		}
		if (OnSolTeker.rpm >= 80 && OnSolTeker.rpm <= 150)
		{
			OnSolTeker.steerAngle = 41 * (position.x) / tekersabit;
			OnSagTeker.steerAngle = 41 * (position.x) / tekersabit;
		}
		if (OnSolTeker.rpm >= 150)
		{
			OnSolTeker.steerAngle = 34 * (position.x) / tekersabit;
			OnSagTeker.steerAngle = 34 * (position.x) / tekersabit;
		}
		if (OnSolTeker.rpm < 0)
		{
			OnSolTeker.steerAngle = 42 * (position.x) / tekersabit;
			OnSagTeker.steerAngle = 42 * (position.x) / tekersabit;
		}
		// The reverse lamp needs rpm below -5.
		if (OnSolTeker.rpm < -5)
		{
			geri1.SetActive(true);
		}
		if (OnSolTeker.rpm >= -5)
		{
			geri1.SetActive(false);
		}

		// These run last, so the cutoffs override any torque set earlier this frame.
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



		// The speed is rounded to one decimal, then multiplied by 20: velocity (6, 0, 8) gives
		// 10.0 and a label of 200.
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
		// The speed label is hidden while guitex_alfazemin is enabled; the skin is reset
		// afterwards.
		if (alfazemin.enabled == false)
		{
			GUI.Button(konum, sontoplam.ToString());
		}
		GUI.skin = null;
	}
}
