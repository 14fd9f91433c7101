/*
 * Drives a four-wheel car from touch buttons and an on-screen joystick, and shows a speed readout.
 * Start spawns the exhaust object, adds a looping engine sound, sizes the display by screen width
 * and finds the button textures and the joystick. Each Update turns stationary touches on the
 * forward, reverse and brake textures into the gaz, geri and fren flags and sets brake torque from
 * the left front wheel's rpm. After the touch loop, those flags set motor torque, the joystick
 * steers the front wheels, and speed is computed from the rigidbody. OnGUI draws that speed as a
 * button while the alfazemin texture is disabled.
 */
using UnityEngine;

public class arac_1_sedan : MonoBehaviour
{
    public WheelCollider OnSolTeker;
    public WheelCollider OnSagTeker;
    public WheelCollider ArkaSolTeker;
    public WheelCollider ArkaSagTeker;
    /// <summary>
    /// Touch count for the current frame; when it is zero, Update clears every drive flag.
    /// </summary>
    private int dokunmaSayisi;
    public float MotorTorku = 230; 
    public GameObject stop;
    public GameObject geri1;
    /// <summary>
    /// gaz, geri and fren hold 1 or 0. The touch loop sets them, and the code after the loop reads
    /// them to apply torque and sound.
    /// </summary>
    private int gaz;
    private int geri;
    private int fren;
    public Rect konum = new Rect(0,0,100,100);
    public Touch touch1;
	private float toplaminkoku;  
	private GUITexture GUITEX_ileri;
	private GUITexture GUITEX_geri;
	private GUITexture GUITEX_fren;
	private GameObject go;
	private Vector3 hizbelirle;
	private float sontoplam;
	private float hizx;
	private float hizy;
    private float hizz;
    public int selim;
    public GUISkin skin;
    public float motorguc;
    public float motorguc2;
    /// <summary>
    /// Engine pitch only rises while it is at or below ustlimit, and braking only lowers it inside
    /// the band from altlimit to ustlimit.
    /// </summary>
    private float ustlimit = 1.1f;
    private float altlimit = 0.95f;
    public GUITexture alfazemin;
    /// <summary>
    /// The joystick x value is divided by this before it is scaled to a steering angle, so a larger
    /// value gives less steering for the same stick movement.
    /// </summary>
    public float tekersabit;
    public AudioSource audioSource3;
    private GameObject eksoz;

	void  Start ()
	{
		gameObject.AddComponent<uyarises>();
		eksoz=(GameObject)Instantiate(Resources.Load("egsoz"));
		eksoz.transform.parent=gameObject.transform;		
		eksoz.transform.localPosition=new Vector3(0.06202005f,-0.6961673f,-0.09374055f);
		eksoz.transform.localEulerAngles=new Vector3(90,90,0);			
		
		
		
		audioSource3 = gameObject.AddComponent<AudioSource>();
		audioSource3.enabled = true;
		audioSource3.priority = 151;
		audioSource3.loop = true;
		audioSource3.playOnAwake = true;
		audio.Play();
		audioSource3.volume = 0;
		audio.clip = Resources.Load("toy")as AudioClip;
		audioSource3.Play();
		
		// Screens wider than 1900 pixels get a larger font, a larger steering divisor and a button
		// placed further from the corner.
		if(Screen.width>1900)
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
		alfazemin = GameObject.Find("guitex_alfazemin").GetComponent(typeof(GUITexture)) as GUITexture;	
		geri1.SetActive(false);
		stop.SetActive(false);
		GUITEX_ileri = GameObject.Find("Btn_ileri").GetComponent(typeof(GUITexture)) as GUITexture;
		GUITEX_geri = GameObject.Find("Btn_geri").GetComponent(typeof(GUITexture)) as GUITexture;
		GUITEX_fren = GameObject.Find("Btn_fren").GetComponent(typeof(GUITexture)) as GUITexture;
		go = GameObject.Find("Joystick");
    }
	
	void  Update ()
	{
		Joystick joystick = go.GetComponent<Joystick>();
		Vector2 position = joystick.position;


        dokunmaSayisi = Input.touchCount;
		for (int i = 0; i < dokunmaSayisi; i++)
		{
            Touch touch = Input.GetTouch(i);
			// A touch counts only in the Stationary phase, so a finger that is moving or just
			// landed does not press a button that frame.
			if (GUITEX_ileri.HitTest(touch.position) && touch.phase == TouchPhase.Stationary&&GUITEX_ileri.enabled==true)
			{
				if(PlayerPrefs.GetInt("sessecimi")==1){
					if(audioSource3.volume<=0.3f){
						audioSource3.volume+=0.004f;
					}
					if(audio.pitch<=ustlimit){
						audio.pitch+=0.005f;
					}
				}
				// The rpm checks overlap and the last one that matches wins. At -50 the brake
				// torque ends at 50, and at 0 it ends at 0 because the rpm>=0 check runs last.
				if(OnSolTeker.rpm<=0&&OnSolTeker.rpm>=-50){
					OnSolTeker.brakeTorque=20f;
					OnSagTeker.brakeTorque=20f;
					ArkaSolTeker.brakeTorque=20f;
					ArkaSagTeker.brakeTorque=20f;				
				}
				if(OnSolTeker.rpm<=-50&&OnSolTeker.rpm>=-100){
					OnSolTeker.brakeTorque=50f;
					OnSagTeker.brakeTorque=50f;
					ArkaSolTeker.brakeTorque=50f;
					ArkaSagTeker.brakeTorque=50f;				
				}
				if(OnSolTeker.rpm<=-100){
					OnSolTeker.brakeTorque=100f;
					OnSagTeker.brakeTorque=100f;
					ArkaSolTeker.brakeTorque=100f;
					ArkaSagTeker.brakeTorque=100f;				
				}
				if(OnSolTeker.rpm>=0){
					OnSolTeker.brakeTorque=0f;
					OnSagTeker.brakeTorque=0f;
					ArkaSolTeker.brakeTorque=0f;
					ArkaSagTeker.brakeTorque=0f;				
				}
				// The stop object is shown while the car still rolls backward under forward
				// throttle.
				if(OnSolTeker.rpm<=-1){
					stop.SetActive(true);
				}
				
				if(OnSolTeker.rpm>=0){
					stop.SetActive(false);
				}
				gaz = 1;
				geri = 0;
			}
			 
			 
			else if (GUITEX_geri.HitTest(touch.position) && touch.phase == TouchPhase.Stationary&&GUITEX_geri.enabled==true)
			{
				// Reverse mirrors forward. At rpm 120 the brake torque is 30. Between 0 and 10 rpm
				// none of these checks match, so brake torque keeps its earlier value.
				if(PlayerPrefs.GetInt("sessecimi")==1){
					if(audioSource3.volume<=0.3f){
						audioSource3.volume+=0.004f;
					}
					if(audio.pitch<=ustlimit){
						audio.pitch+=0.005f;
					}
				}
				if(OnSolTeker.rpm>=0){
				   stop.SetActive(true);
				}
				
				if(OnSolTeker.rpm<=0){
					stop.SetActive(false);
				}
				
				
				if(OnSolTeker.rpm>=10&&OnSolTeker.rpm<=50){
					OnSolTeker.brakeTorque=20f;
					OnSagTeker.brakeTorque=20f;
					ArkaSolTeker.brakeTorque=20f;
					ArkaSagTeker.brakeTorque=20f;
				}
				if(OnSolTeker.rpm>=50&&OnSolTeker.rpm<=100){
					OnSolTeker.brakeTorque=20f;
					OnSagTeker.brakeTorque=20f;
					ArkaSolTeker.brakeTorque=20f;
					ArkaSagTeker.brakeTorque=20f;
				}
				if(OnSolTeker.rpm>=100&&OnSolTeker.rpm<=150){
					OnSolTeker.brakeTorque=30f;
					OnSagTeker.brakeTorque=30f;
					ArkaSolTeker.brakeTorque=30f;
					ArkaSagTeker.brakeTorque=30f;
				}
				if(OnSolTeker.rpm>=150){
					OnSolTeker.brakeTorque=70f;
					OnSagTeker.brakeTorque=70f;
					ArkaSolTeker.brakeTorque=70f;
					ArkaSagTeker.brakeTorque=70f;
				}
				if(OnSolTeker.rpm<=0){
					OnSolTeker.brakeTorque=0f;
					OnSagTeker.brakeTorque=0f;
					ArkaSolTeker.brakeTorque=0f;
					ArkaSagTeker.brakeTorque=0f;
				}
				
				geri = 1;
				gaz = 0;
			}
			// Brake is a separate if, so it is tested even when forward or reverse matched the
			// same touch. Motor torque zeroed here is set again after the loop if gaz or geri is
			// still 1.
			if (GUITEX_fren.HitTest(touch.position) && touch.phase == TouchPhase.Stationary&&GUITEX_fren.enabled==true)
			{
				if(PlayerPrefs.GetInt("sessecimi")==1){
					if(audioSource3.volume>=0){
						audioSource3.volume-=0.09f;
					}
					if(audio.pitch<=ustlimit&&audio.pitch>=altlimit){
						audio.pitch-=0.1f;
					}
				}
				OnSolTeker.brakeTorque=240f;
				OnSagTeker.brakeTorque=240f;
				ArkaSolTeker.brakeTorque=240f;
				ArkaSagTeker.brakeTorque=240f;
				OnSolTeker.motorTorque=0;
				OnSagTeker.motorTorque=0;
				ArkaSolTeker.motorTorque=0;
				ArkaSagTeker.motorTorque=0;
				stop.SetActive(true);
				fren = 1;
			}		
			// Any touch that ends, even one off the buttons, clears all flags and all wheel
			// torque.
			if (touch.phase == TouchPhase.Ended)
			{
				geri = 0;
				gaz = 0;
				fren = 0;
				OnSolTeker.brakeTorque=0f;
				OnSagTeker.brakeTorque=0f;
				ArkaSolTeker.brakeTorque=0f;
				ArkaSagTeker.brakeTorque=0f;
				OnSolTeker.motorTorque=0;
				OnSagTeker.motorTorque=0;
				ArkaSolTeker.motorTorque=0;
				ArkaSagTeker.motorTorque=0;
				stop.SetActive(false);
			}
			
		}
		// Forward drive stops adding torque above 200 rpm, and reverse stops below -100 rpm.
		if (gaz == 1&&OnSolTeker.rpm<=200) 
		{
            OnSolTeker.motorTorque = 130;
            OnSagTeker.motorTorque = 130;
            ArkaSolTeker.motorTorque = 130;
            ArkaSagTeker.motorTorque = 130;
		} 
		if (geri == 1&&OnSolTeker.rpm>=-100) 
		{
            OnSolTeker.motorTorque = -95;
            OnSagTeker.motorTorque = -95;
            ArkaSolTeker.motorTorque = -95;
            ArkaSagTeker.motorTorque = -95;
		}
		if(dokunmaSayisi==0)
		{
			gaz=0;
			fren=0;	
			geri=0;			
		}
		// When idle, volume drops by 0.08 each frame and pitch goes straight to altlimit.
		if(geri==0 && gaz==0&&fren==0)
		{
			if(audioSource3.volume>=0){
				audioSource3.volume-=0.08f;
				audio.pitch=altlimit-0f;
			}
			OnSolTeker.motorTorque=0;
			OnSagTeker.motorTorque=0;
			ArkaSolTeker.motorTorque=0;
			ArkaSagTeker.motorTorque=0;
		}
		// Steering scales down as rpm rises. The bands share edges, so at exactly 30 rpm the 43
		// factor wins. With x=1 and tekersabit 1.66, the angle at low rpm is 45/1.66, about 27.1
		// degrees.
		if(OnSolTeker.rpm<=30)
		{
			OnSolTeker.steerAngle=(45*(position.x / tekersabit));
			OnSagTeker.steerAngle=(45*(position.x / tekersabit));		
		}
		if(OnSolTeker.rpm>=30&&OnSolTeker.rpm<=80)
		{
			OnSolTeker.steerAngle=(43*(position.x / tekersabit));
			OnSagTeker.steerAngle=(43*(position.x / tekersabit));	
		}
		if(OnSolTeker.rpm>=80&&OnSolTeker.rpm<=150)
		{
			OnSolTeker.steerAngle=(39*(position.x / tekersabit));
			OnSagTeker.steerAngle=(39*(position.x / tekersabit));	
		}
		if(OnSolTeker.rpm>=150)
		{
			OnSolTeker.steerAngle=(35*(position.x / tekersabit));
			OnSagTeker.steerAngle=(35*(position.x / tekersabit));	
		}
		if(OnSolTeker.rpm<0)
		{
			OnSolTeker.steerAngle=(45*(position.x / tekersabit));
			OnSagTeker.steerAngle=(45*(position.x / tekersabit));	
		}
		// The reverse indicator appears only once the car goes faster than 5 rpm backward.
		if(OnSolTeker.rpm<-5)
		{
			geri1.SetActive(true);
		}
		if(OnSolTeker.rpm>=-5)
		{
			geri1.SetActive(false);
		}	
		
		// These limits run after torque is set, so they override it at 300 or -250 rpm.
		if(OnSolTeker.rpm>=300)
		{
			OnSolTeker.motorTorque=0;
			OnSagTeker.motorTorque=0;
			ArkaSolTeker.motorTorque=0;
			ArkaSagTeker.motorTorque=0;
		}
		if(OnSolTeker.rpm<=-250)
		{
			OnSolTeker.motorTorque=0;
			OnSagTeker.motorTorque=0;
			ArkaSolTeker.motorTorque=0;
			ArkaSagTeker.motorTorque=0;
		}
		motorguc2=(position.x / tekersabit);
		
		// Velocity magnitude is rounded to one decimal and then multiplied by 20. For example,
		// velocity (3,0,4) gives 5.0, which is shown as 100.
		hizx=rigidbody.velocity.x;
		hizy=rigidbody.velocity.y;
		hizz=rigidbody.velocity.z;
		float toplam=(hizx*hizx)+(hizy*hizy)+(hizz*hizz);
        toplaminkoku=Mathf.Sqrt(toplam);
		toplaminkoku=Mathf.Round(toplaminkoku*10f)/10f;
		
		sontoplam=toplaminkoku*1.0f;		
		sontoplam=(sontoplam*10f)*2;
	
	}   
    void OnGUI()
	{	
		// The skin applies only to this button. It is set back to null so other GUI drawing uses
		// the default skin.
		GUI.skin=skin;
		if(!alfazemin.enabled)
		{
			GUI.Button(konum, sontoplam.ToString());
		}
		GUI.skin=null;	
	}
}
