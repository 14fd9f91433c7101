/*
 * Drives a ten-wheeled vehicle from on-screen touch buttons and a joystick, and shows its speed.
 * Start spawns two exhaust objects, sets up a looping engine sound, and picks sizes by screen
 * width. Update tests each touch against the forward, reverse and brake textures. It sets the
 * flags gaz, geri and fren, and adjusts brake torque, sound and stop lights. After the touch loop,
 * those flags decide motor torque, the joystick's x sets front-wheel steering, and rigidbody
 * velocity becomes sontoplam, which OnGUI draws as a button while alfazemin is disabled. Every rpm
 * check reads the front-left wheel only.
 */
using UnityEngine;

public class arac_1_tir : MonoBehaviour
{

	/// <summary>
	/// OnSolTeker and OnSagTeker are the only steered wheels and get 100 drive torque against 80
	/// for Teker3 to Teker10, while all ten always receive the same brake torque.
	/// </summary>
	public WheelCollider OnSolTeker;
	public WheelCollider OnSagTeker;
	public WheelCollider Teker3;
	public WheelCollider Teker4;
	public WheelCollider Teker5;
	public WheelCollider Teker6;
	public WheelCollider Teker7;
	public WheelCollider Teker8;
	public WheelCollider Teker9;
	public WheelCollider Teker10;
	/// <summary>
	/// Screen rect of the speed button, replaced in Start according to screen width.
	/// </summary>
	public Rect konum = new Rect(0, 0, 100, 100);
	public float MotorTorku = 230;
	private int dokunmaSayisi;
	public GameObject stop1;
	public GameObject stop2;
	public GameObject geri1;
	public GameObject geri2;
	/// <summary>
	/// Flags set to 1 while the forward, reverse or brake button is held; a touch ending or zero
	/// touches clear them, and after the touch loop they decide motor torque and the engine sound
	/// fade.
	/// </summary>
	int gaz;
	int geri;
	int fren;
	public Touch touch1;
	float toplaminkoku;
	GUITexture GUITEX_ileri;
	GUITexture GUITEX_geri;
	GUITexture GUITEX_fren;
	float frensure;
	int limit;
	GameObject go;
	Vector3 hizbelirle;
	float sontoplam;
	float hizx;
	float hizy;
	float hizz;
	/// <summary>
	/// Pitch bounds: holding a drive button raises pitch by 0.005 per frame only while it is at
	/// most 1.05, and idling sets it straight to 0.9.
	/// </summary>
	float ustlimit = 1.05f;
	float altlimit =0.9f;
    public int selim;
    public GameObject deger;
	public GUISkin skin;
	public float motorguc;
	public float motorguc2;
	public GUITexture alfazemin;
	/// <summary>
	/// Divisor for the steering angle, set in Start: 1.66 on screens up to 1900 px wide and 3.33
	/// above, so wide screens steer half as far for the same joystick x.
	/// </summary>
	public float tekersabit;
    public AudioSource audioSource;
    GameObject eksoz1;
    GameObject eksoz2;

	void Start () 
	{
        gameObject.AddComponent<uyarises>();
        transform.rigidbody.centerOfMass = new Vector3(0, 1f, 0.8f);
        // Two exhaust copies are parented to the vehicle and mirrored: their x offsets have
        // opposite sign and their yaw is +35 and -35 degrees.
        eksoz1 = (GameObject)Instantiate(Resources.Load("egsoz"));
        eksoz1.transform.parent = gameObject.transform;
        eksoz2 = (GameObject)Instantiate(Resources.Load("egsoz"));
        eksoz2.transform.parent = gameObject.transform;
        eksoz1.transform.localPosition = new Vector3(0.3414609f, 0.05414819f, 0.5252529f);
        eksoz1.transform.localEulerAngles = new Vector3(0, 35, 0);
        eksoz2.transform.localPosition = new Vector3(-0.3521126f, 0.05414842f, 0.5262026f);
        eksoz2.transform.localEulerAngles = new Vector3(0, -35, 0);
        // audioSource starts at volume 0, and only the touch handling in Update raises it.
        audioSource = gameObject.AddComponent<AudioSource>();
        audioSource.enabled = true;
        audioSource.priority = 150;
        audioSource.loop = true;
        audioSource.playOnAwake = true;
        audio.Play();
        audioSource.volume = 0;
        audio.clip = Resources.Load("toy") as AudioClip;
        audioSource.Play();
        // Widths above 1900 px select the large layout: bigger font, larger steering divisor, and
        // a speed button inset further from the corner.
        if (Screen.width > 1900)
        {
            skin.button.fontSize = 80;
            tekersabit = 3.33f;
            konum = new Rect(80, 80, 100, 100);
        }
        else
        {
            skin.button.fontSize = 32;
            konum = new Rect(15, 12, 100, 100);
            tekersabit = 1.66f;  
        }
        alfazemin = GameObject.Find("guitex_alfazemin").GetComponent(typeof(GUITexture)) as GUITexture;
        // Stop and reverse light objects start hidden; Update switches them on and off from rpm.
        geri1.SetActive(false);
        stop1.SetActive(false);
        geri2.SetActive(false);
        stop2.SetActive(false);
        GUITEX_ileri = GameObject.Find("Btn_ileri").GetComponent(typeof(GUITexture)) as GUITexture;
        GUITEX_geri = GameObject.Find("Btn_geri").GetComponent(typeof(GUITexture)) as GUITexture;
        GUITEX_fren = GameObject.Find("Btn_fren").GetComponent(typeof(GUITexture)) as GUITexture;
        // The Joystick object is found once here, and Update reads its Joystick component every
        // frame.
        go = GameObject.Find("Joystick");
	}

	void Update () 
	{
		// Only TouchPos.x is used, as the steering input further down.
		Joystick TTJoystick= go.GetComponent<Joystick>();
		Vector2 
            TouchPos = TTJoystick.position;
		dokunmaSayisi = Input.touchCount;
		// Every touch is tested against the buttons, so where several touches write the same
		// values the last one processed wins. Only TouchPhase.Stationary counts, so a finger that
		// is just landing or sliding over a button does nothing that frame.
		for(int i = 0; i < dokunmaSayisi; i++)
		{
			Touch t = Input.GetTouch(i);
        	if(GUITEX_ileri.HitTest(t.position) && t.phase == TouchPhase.Stationary && GUITEX_ileri.enabled)
			{
            // With sessecimi equal to 1, each held frame adds 0.004 volume up to about 0.3 and
            // 0.005 pitch up to ustlimit; any other value leaves the sound alone.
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
            // While forward is held and the wheel still turns backwards, braking grows with
            // reverse speed: rpm -30 gives 20, -70 gives 50, -120 gives 100, and 0 or more removes
            // it. At exactly -50 both of the first two ranges match and the later one leaves 50;
            // at 0 the last block leaves 0.
            if (OnSolTeker.rpm <= 0 && OnSolTeker.rpm >= -50)
            {

            	OnSolTeker.brakeTorque = 20;
            	OnSagTeker.brakeTorque = 20;
            	Teker3.brakeTorque = 20;
            	Teker4.brakeTorque = 20;
            	Teker5.brakeTorque = 20;
            	Teker6.brakeTorque = 20;
            	Teker7.brakeTorque = 20;
            	Teker8.brakeTorque = 20;
            	Teker9.brakeTorque = 20;
            	Teker10.brakeTorque = 20;

            }
            if (OnSolTeker.rpm <= -50 && OnSolTeker.rpm >= -100)
            {
            	OnSolTeker.brakeTorque = 50;
            	OnSagTeker.brakeTorque = 50;
            	Teker3.brakeTorque = 50;
            	Teker4.brakeTorque = 50;
            	Teker5.brakeTorque = 50;
            	Teker6.brakeTorque = 50;
            	Teker7.brakeTorque = 50;
            	Teker8.brakeTorque = 50;
            	Teker9.brakeTorque = 50;
            	Teker10.brakeTorque = 50;

            }
            if (OnSolTeker.rpm <= -100)
            {
            	OnSolTeker.brakeTorque = 100;
            	OnSagTeker.brakeTorque = 100;
            	Teker3.brakeTorque = 100;
            	Teker4.brakeTorque = 100;
            	Teker5.brakeTorque = 100;
            	Teker6.brakeTorque = 100;
            	Teker7.brakeTorque = 100;
            	Teker8.brakeTorque = 100;
            	Teker9.brakeTorque = 100;
            	Teker10.brakeTorque = 100;

            }
            if (OnSolTeker.rpm >= 0)
            {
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

            }
			// Stop lights show while forward is held against backward rolling; between -1 and 0
			// rpm they keep their previous state.
			if (OnSolTeker.rpm <= -1)
			{
				stop1.SetActive(true);
				stop2.SetActive(true);
			}
			if (OnSolTeker.rpm >= 0)
			{
				stop1.SetActive(false);
				stop2.SetActive(false);
			}

			// Clearing geri keeps the reverse torque block after the loop from running alongside
			// forward drive.
			gaz = 1;
			geri = 0;
    		}
       		else if (GUITEX_geri.HitTest (t.position) && t.phase == TouchPhase.Stationary && GUITEX_geri.enabled)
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
			// Mirror of the forward case: stop lights show while reverse is held and the wheel
			// turns forwards, and at exactly 0 the second test hides them.
			if (OnSolTeker.rpm >= 0)
			{
				stop1.SetActive(true);
				stop2.SetActive(true);
			}
			if (OnSolTeker.rpm <= 0)
			{
				stop1.SetActive(false);
				stop2.SetActive(false);
			}
        	// Braking against forward rolling is 20 from rpm 10 to 100, 30 up to 150, and 70
        	// above, and it is removed at 0 or below. Between 0 and 10 no block matches, so the
        	// brake torque from the previous frame stays.
        	if (OnSolTeker.rpm >= 10 && OnSolTeker.rpm <= 50)
        	{
            OnSolTeker.brakeTorque = 20;
            OnSagTeker.brakeTorque = 20;
            Teker3.brakeTorque = 20;
            Teker4.brakeTorque = 20;
            Teker5.brakeTorque = 20;
            Teker6.brakeTorque = 20;
            Teker7.brakeTorque = 20;
            Teker8.brakeTorque = 20;
            Teker9.brakeTorque = 20;
            Teker10.brakeTorque = 20;

        	}
        	if (OnSolTeker.rpm >= 50 && OnSolTeker.rpm <= 100)
        	{
            OnSolTeker.brakeTorque = 20;
            OnSagTeker.brakeTorque = 20;
            Teker3.brakeTorque = 20;
            Teker4.brakeTorque = 20;
            Teker5.brakeTorque = 20;
            Teker6.brakeTorque = 20;
            Teker7.brakeTorque = 20;
            Teker8.brakeTorque = 20;
            Teker9.brakeTorque = 20;
            Teker10.brakeTorque = 20;
        	}
        	if (OnSolTeker.rpm >= 100 && OnSolTeker.rpm <= 150)
        	{
            OnSolTeker.brakeTorque = 30;
            OnSagTeker.brakeTorque = 30;
            Teker3.brakeTorque = 30;
            Teker4.brakeTorque = 30;
            Teker5.brakeTorque = 30;
            Teker6.brakeTorque = 30;
            Teker7.brakeTorque = 30;
            Teker8.brakeTorque = 30;
            Teker9.brakeTorque = 30;
            Teker10.brakeTorque = 30;
        	}
        	if (OnSolTeker.rpm >= 150)
        	{
            OnSolTeker.brakeTorque = 70;
            OnSagTeker.brakeTorque = 70;
            Teker3.brakeTorque = 70;
            Teker4.brakeTorque = 70;
            Teker5.brakeTorque = 70;
            Teker6.brakeTorque = 70;
            Teker7.brakeTorque = 70;
            Teker8.brakeTorque = 70;
            Teker9.brakeTorque = 70;
            Teker10.brakeTorque = 70;
        	}
        	if (OnSolTeker.rpm <= 0)
        	{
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
        	}
            geri = 1;
			gaz = 0;
			}
			// Brake is a separate if rather than part of the else chain, so a touch that hits both
			// the brake and a drive texture applies both. gaz and geri are not cleared here, so if
			// one is still 1 the torque blocks after the loop can set drive torque again in the
			// same frame.
			if(GUITEX_fren.HitTest (t.position) && t.phase == TouchPhase.Stationary && GUITEX_fren.enabled)
			{
            if (PlayerPrefs.GetInt("sessecimi") == 1)
            {
                if (audioSource.volume >= 0)
                {
                    audioSource.volume -= 0.08f;
                }
                // Pitch drops 0.1 per frame only while it lies within 0.9 to 1.05.
                if (audio.pitch <= ustlimit && audio.pitch >= altlimit)
                {
                    audio.pitch -= 0.1f;
                }
            }
            OnSolTeker.brakeTorque = 150;
            OnSagTeker.brakeTorque = 150;
            Teker3.brakeTorque = 150;
            Teker4.brakeTorque = 150;
            Teker5.brakeTorque = 150;
            Teker6.brakeTorque = 150;
            Teker7.brakeTorque = 150;
            Teker8.brakeTorque = 150;
            Teker9.brakeTorque = 150;
            Teker10.brakeTorque = 150;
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
			fren = 1;
			}
			// Any touch ending, on a button or not, clears all flags, brake and drive torque, and
			// the stop lights, even while another finger still holds a button; that button acts
			// again on its next Stationary frame.
			if (t.phase == TouchPhase.Ended)
			{
			geri = 0;
			gaz = 0;
			fren = 0;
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
		// Forward drive applies from here, and the next block cuts it from rpm 120. From 120 to
		// 150 both blocks run and the cut wins, so rpm 130 ends the frame with zero torque while
		// rpm 110 keeps 100/80.
		if (gaz == 1 && OnSolTeker.rpm <= 150)
		{
            OnSolTeker.motorTorque = 100;
            OnSagTeker.motorTorque = 100;
            Teker3.motorTorque = 80;
            Teker4.motorTorque = 80;
            Teker5.motorTorque = 80;
            Teker6.motorTorque = 80;
            Teker7.motorTorque = 80;
            Teker8.motorTorque = 80;
            Teker9.motorTorque = 80;
            Teker10.motorTorque = 80;
		}
		if (gaz == 1 && OnSolTeker.rpm >= 120)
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
		// Reverse drive mirrors this. Below -100 rpm the block is skipped, and the torque set
		// earlier stays until the -250 cut or a touch end clears it.
		if (geri == 1 && OnSolTeker.rpm >= -100)
		{
            OnSolTeker.motorTorque = -100;
            OnSagTeker.motorTorque = -100;
            Teker3.motorTorque = -80;
            Teker4.motorTorque = -80;
            Teker5.motorTorque = -80;
            Teker6.motorTorque = -80;
            Teker7.motorTorque = -80;
            Teker8.motorTorque = -80;
            Teker9.motorTorque = -80;
            Teker10.motorTorque = -80;

		}
		// With no touches the flags clear, but torques are not reset here.
		if (dokunmaSayisi == 0)
		{
			gaz = 0;
			fren = 0;
			geri = 0;

		}
        // Idle: volume falls 0.08 per frame and pitch is set to altlimit whenever no flag is set.
        if (geri == 0 && gaz == 0 && fren == 0 && audioSource.volume >= 0)
        {
            audioSource.volume -= 0.08f;
            audio.pitch =altlimit;
        }
        // Steering scale falls with speed: 42 up to 30 rpm, 35 up to 80, 30 up to 150, 25 above,
        // and 42 again when rolling backwards. At each boundary the later block wins, so rpm 30
        // uses 35. With joystick x 1 and tekersabit 1.66 the result is about 25.3 degrees when
        // slow and 15.1 degrees above 150 rpm.
        if (OnSolTeker.rpm <= 30)
        {
            OnSolTeker.steerAngle = 42 * TouchPos.x / tekersabit;
            OnSagTeker.steerAngle = 42 * TouchPos.x / tekersabit;
        }
        if (OnSolTeker.rpm >= 30 && OnSolTeker.rpm <= 80)
        {
            OnSolTeker.steerAngle = 35 * TouchPos.x / tekersabit;
            OnSagTeker.steerAngle = 35 * TouchPos.x / tekersabit;
        }
        if (OnSolTeker.rpm >= 80 && OnSolTeker.rpm <= 150)
        {
            OnSolTeker.steerAngle = 30 * TouchPos.x / tekersabit;
            OnSagTeker.steerAngle = 30 * TouchPos.x / tekersabit;
        }
        if (OnSolTeker.rpm >= 150)
        {
            OnSolTeker.steerAngle = 25 * TouchPos.x / tekersabit;
            OnSagTeker.steerAngle = 25 * TouchPos.x / tekersabit;
        }
        if (OnSolTeker.rpm < 0)
        {
            OnSolTeker.steerAngle = 42 * TouchPos.x / tekersabit;
            OnSagTeker.steerAngle = 42 * TouchPos.x / tekersabit;
        }
		// Reverse lights come on only below -5 rpm, so slight backward creep leaves them off.
		if (OnSolTeker.rpm < -5)
		{
			geri1.SetActive(true);
			geri2.SetActive(true);
		}
		if (OnSolTeker.rpm >= -5)
		{
			geri1.SetActive(false);
			geri2.SetActive(false);
		}

		// Drive torque is zeroed at 300 rpm forwards or 250 backwards, after every other torque
		// write in the frame, so these limits override the drive blocks above.
		if (OnSolTeker.rpm >= 300)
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
		if (OnSolTeker.rpm <= -250)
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
		// motorguc2 only keeps a copy of the joystick x.
		motorguc2 = TouchPos.x;
		hizx = rigidbody.velocity.x;
		hizy = rigidbody.velocity.y;
		hizz = rigidbody.velocity.z;
		// The displayed speed is the velocity magnitude rounded to one decimal, then multiplied by
		// 20. Velocity (3, 0, 4.2) gives sqrt(26.64) ≈ 5.16, which rounds to 5.2 and is shown as
		// 104.
		float toplam = (hizx * hizx) + (hizy * hizy) + (hizz * hizz);
		toplaminkoku = Mathf.Sqrt(toplam);
		toplaminkoku = Mathf.Round(toplaminkoku * 10) / 10;
		sontoplam = toplaminkoku * 1;
		sontoplam = sontoplam * 10 * 2;
	

	}
	void OnGUI() {
		GUI.skin = skin;
		// The speed button is drawn only while alfazemin is disabled, and the skin is reset to
		// null afterwards so later GUI code uses the default skin.
		if (alfazemin.enabled == false)
            
				GUI.Button (konum, sontoplam.ToString());
		GUI.skin = null;
		
	}

}
