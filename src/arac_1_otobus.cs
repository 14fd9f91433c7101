/*
 * Drives a six-wheeled vehicle from touch input. Each frame Update hit-tests every touch against
 * the on-screen forward, reverse and brake textures and sets the gaz, geri and fren flags. It then
 * turns those flags into motor and brake torque on the wheel colliders and steers from the
 * Joystick's x value, scaled down as front-left wheel rpm rises. The flags also drive an engine
 * sound that rises while a pedal is held and fades when released, and Update derives a speed
 * figure that OnGUI draws as a button label.
 */
using UnityEngine;

public class arac_1_otobus : MonoBehaviour {
	
public WheelCollider OnSolTeker;		
public WheelCollider OnSagTeker;			
public WheelCollider ArkaSolTeker;		
public WheelCollider ArkaSagTeker;		
public WheelCollider ArkaSol2Teker;		
public WheelCollider ArkaSag2Teker;
/// <summary>
/// Touch count for the current frame; when it is zero, Update clears all three input flags after
/// the touch loop.
/// </summary>
private int dokunmaSayisi;

public float MotorTorku = 230f;

public GameObject stop;
public GameObject geri1;		
	

/// <summary>
/// Input flags, each 0 or 1. They persist across frames. A Stationary touch over a button sets
/// them, and they are cleared only when some touch ends or no touch remains. A finger that slides
/// off a button therefore keeps its flag.
/// </summary>
private int gaz = 0;
private int geri = 0;
private int fren = 0;

private GameObject kontrol;	

public Touch touch1;
private float toplaminkoku;

private GUITexture GUITEX_ileri;
private GUITexture GUITEX_geri;
private GUITexture GUITEX_fren;
private int limit;

GameObject go;
private Vector3 hizbelirle;

float sontoplam;
float hizx;
float hizy;
float hizz;

public int selim;
public GameObject deger;


public GUISkin skin;
public float motorguc;
public float motorguc2;

public GUITexture alfazemin;
public Rect konum = new Rect(0, 0, 100, 100);


/// <summary>
/// Divisor for every steering angle, chosen in Start from the screen width; a larger value gives
/// smaller wheel angles for the same joystick deflection.
/// </summary>
public float tekersabit;

public AudioSource audioSource;


GameObject eksoz;

void Start(){
  
	
	// The exhaust prefab is loaded from Resources and parented to the vehicle so it moves with it,
	// at a fixed local offset and rotation.
	eksoz =(GameObject)Instantiate(Resources.Load("egsoz"));
	eksoz.transform.parent = gameObject.transform;
	
	eksoz.transform.localPosition = new Vector3(-0.3026111f, -1.481369f, 0.06415964f);
	eksoz.transform.localEulerAngles = new Vector3(90f,86f, 0f);
	
	gameObject.AddComponent<uyarises>();
	
	//motor global sesi
  audioSource = (AudioSource) gameObject.AddComponent<AudioSource>();
  audioSource.enabled = true;
  audioSource.priority = 150;
  audioSource.loop = true;
  audioSource.playOnAwake =true;
  audio.Play();
  // The source starts silent; Update adds 0.004 per frame while a pedal is held and volume is at
  // or below 0.3, so the engine fades in to about 0.3.
  audioSource.volume = 0.0f;
  audio.clip = Resources.Load("toy") as AudioClip;
  audioSource.Play();


//Ekran çözünürlüğüne göre skin ve sabit ayarlar
  if (Screen.width >1900)
    {
       // Screens wider than 1900 pixels get a larger font, a label rectangle placed further in,
       // and twice the steering divisor, so the same joystick deflection gives half the wheel
       // angle.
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
    
 
// These objects are found by name once. Update and OnGUI use them without null checks, so each
// named object and its component must exist in the scene.
kontrol = GameObject.Find("0_Kontrol");
alfazemin = GameObject.Find("guitex_alfazemin").GetComponent(typeof(GUITexture))as GUITexture;

  
//----------------------
geri1.SetActive(false);
// Both indicators start hidden. Update shows stop while a pedal works against the wheel's
// direction or the brake is held, and it shows geri1 while rpm is below -5.
stop.SetActive(false);
//---------------------
	
	deger = GameObject.Find("0_Kontrol");
	
	GUITEX_ileri = GameObject.Find("Btn_ileri").GetComponent(typeof(GUITexture))as GUITexture;
	GUITEX_geri = GameObject.Find("Btn_geri").GetComponent(typeof(GUITexture))as GUITexture;
	GUITEX_fren = GameObject.Find("Btn_fren").GetComponent(typeof(GUITexture))as GUITexture;
	
	go = GameObject.Find("Joystick");
	
	
	
}

/// <summary>
/// Pitch range for the engine sound. Held pedals add 0.005 per frame while pitch is at or below
/// ustlimit, and when no pedal is active pitch is set straight to altlimit.
/// </summary>
float ustlimit = 1.05f;
float altlimit = 0.9f;

void Update()
{
// Whenever the x Euler angle is at or below 210 or at or above 320 degrees, the healthbar on
// 0_Kontrol gets health -10, rewritten every frame the condition holds.
if ( transform.eulerAngles.x <= 210 || transform.eulerAngles.x >= 320 ) {
	kontrol.GetComponent<healthbar>().health = -10.0f;
	}
	
Joystick script = go.GetComponent<Joystick>();
Vector2 position = script.position;

dokunmaSayisi = Input.touchCount;
		
	for(int i = 0; i < dokunmaSayisi; i++)
	{
		Touch touch = Input.GetTouch(i);
		// Only Stationary touches count, so a moving touch neither sets nor clears a flag. Reverse
		// is an else branch, so one touch never sets both gaz and geri in the same pass.
		if(GUITEX_ileri.HitTest( touch.position ) && touch.phase == TouchPhase.Stationary && GUITEX_ileri.enabled == true)
		{
				//---motor sesi 
				if ( PlayerPrefs.GetInt("sessecimi") ==1){
			   if (audioSource.volume <=0.3f)
			  	{
			   audioSource.volume += 0.004f;
				}

				if (audio.pitch <= ustlimit)//üst limit
				{
				 audio.pitch += 0.005f;
				}}
			    //---	
			
				if (OnSolTeker.rpm <= 0 && OnSolTeker.rpm >= -50){
			    OnSolTeker.brakeTorque = 20f;
				OnSagTeker.brakeTorque = 20f;
				
				ArkaSolTeker.brakeTorque = 20f;
				ArkaSagTeker.brakeTorque = 20f;
				ArkaSol2Teker.brakeTorque = 20f;
				ArkaSag2Teker.brakeTorque = 20f;
				}
				
				if (OnSolTeker.rpm <= -50 && OnSolTeker.rpm >= -100){
			    OnSolTeker.brakeTorque = 50f;
				OnSagTeker.brakeTorque = 50f;
				
				ArkaSolTeker.brakeTorque = 50f;
				ArkaSagTeker.brakeTorque = 50f;
				ArkaSol2Teker.brakeTorque = 50f;
				ArkaSag2Teker.brakeTorque = 50f;
				}

				
				if (OnSolTeker.rpm <= -100)
				{
			    OnSolTeker.brakeTorque = 100f;
				OnSagTeker.brakeTorque = 100f;
				
				ArkaSolTeker.brakeTorque = 100f;
				ArkaSagTeker.brakeTorque = 100f;
				ArkaSol2Teker.brakeTorque = 100f;
				ArkaSag2Teker.brakeTorque = 100f;
				}
				
								//fren
				
				if (OnSolTeker.rpm>=0)
				{
				// Once the wheel turns forward, the brakes are released so they don't fight the
				// throttle applied after the loop.
				OnSolTeker.brakeTorque = 0;
				OnSagTeker.brakeTorque = 0;
				
				ArkaSolTeker.brakeTorque = 0;
				ArkaSagTeker.brakeTorque = 0;
				ArkaSol2Teker.brakeTorque = 0;
				ArkaSag2Teker.brakeTorque = 0;
				
				}
				
				if (OnSolTeker.rpm <= -1)
				{
				// stop is shown from -1 rpm down and hidden from 0 up; between -1 and 0 it keeps
				// its previous state.
				stop.SetActive(true);
				}
				if (OnSolTeker.rpm >= 0 )
				{
				  stop.SetActive(false);
				}
			
				gaz = 1;
				geri = 0;
			
		}
		else if(GUITEX_geri.HitTest( touch.position ) && touch.phase == TouchPhase.Stationary && GUITEX_geri.enabled == true)
		{
					//---- motor sesi 
				if ( PlayerPrefs.GetInt("sessecimi") ==1){
			   if (audioSource.volume <=0.3f)
			  	{
			   audioSource.volume += 0.004f;
				}

				if (audio.pitch <= ustlimit)
				{
				 audio.pitch += 0.005f;
				}}
			    //---
			
				//fren
				
				if (OnSolTeker.rpm>=0)
				{
				// Reverse mirrors forward: stop shows while the wheel still turns forward. At
				// exactly 0 rpm both tests pass, and it ends hidden.
				stop.SetActive(true);
				}
				if (OnSolTeker.rpm <=0 )
				{
				  stop.SetActive(false);
				}
				
				// Braking steps while reversing against forward rotation: 10 to 100 rpm gives 20,
				// 100 to 150 gives 30, and 150 or above gives 70. Between 0 and 10 rpm no block
				// matches, so the previous brake torque stays.
				if (OnSolTeker.rpm >= 10 && OnSolTeker.rpm <= 50){
			    OnSolTeker.brakeTorque = 20f;
				OnSagTeker.brakeTorque = 20f;
				
				ArkaSolTeker.brakeTorque = 20f;
				ArkaSagTeker.brakeTorque = 20f;
				ArkaSol2Teker.brakeTorque = 20f;
				ArkaSag2Teker.brakeTorque = 20f;
				}
				
				if (OnSolTeker.rpm >= 50 && OnSolTeker.rpm <= 100)
				{
			    OnSolTeker.brakeTorque = 20f;
				OnSagTeker.brakeTorque = 20f;
				
				ArkaSolTeker.brakeTorque = 20f;
				ArkaSagTeker.brakeTorque = 20f;
				ArkaSol2Teker.brakeTorque = 20f;
				ArkaSag2Teker.brakeTorque = 20f;
				}

				
				if (OnSolTeker.rpm >= 100 && OnSolTeker.rpm <= 150)
				{
			    OnSolTeker.brakeTorque = 30f;
				OnSagTeker.brakeTorque = 30f;
				
				ArkaSolTeker.brakeTorque = 30f;
				ArkaSagTeker.brakeTorque = 30f;
				ArkaSol2Teker.brakeTorque = 30f;
				ArkaSag2Teker.brakeTorque = 30f;
				}
				
				if (OnSolTeker.rpm >= 150)
				{
			    OnSolTeker.brakeTorque = 70f;
				OnSagTeker.brakeTorque = 70f;
				
				ArkaSolTeker.brakeTorque = 70f;
				ArkaSagTeker.brakeTorque = 70f;
				ArkaSol2Teker.brakeTorque = 70f;
				ArkaSag2Teker.brakeTorque = 70f;
				}
				
				if (OnSolTeker.rpm <= 0)
				{
				OnSolTeker.brakeTorque = 0;
				OnSagTeker.brakeTorque = 0;
				
				ArkaSolTeker.brakeTorque = 0;
				ArkaSagTeker.brakeTorque = 0;
				ArkaSol2Teker.brakeTorque = 0;
				ArkaSag2Teker.brakeTorque = 0;
				
				}
				
				
				
				geri = 1;
				gaz = 0;													
		}
		
		//fren
		if(GUITEX_fren.HitTest( touch.position ) && touch.phase == TouchPhase.Stationary && GUITEX_fren.enabled == true)
		{
				//---motor sesi
				if ( PlayerPrefs.GetInt("sessecimi") ==1){
			   // Each brake frame lowers volume by 0.08, and while pitch lies between altlimit and
			   // ustlimit, pitch drops by 0.1.
			   if (audioSource.volume >=0)
			  {
			   audioSource.volume -= 0.08f;
				}

				if (audio.pitch <= ustlimit && audio.pitch >= altlimit)
				{
				 audio.pitch -= 0.1f;
				}}
			    //---
			
				OnSolTeker.brakeTorque = 150f;
				// The brake test is a separate if, not part of the else chain. gaz or geri stays
				// set, so the throttle after the loop still applies motor torque against this 150
				// brake.
				OnSagTeker.brakeTorque = 150f;
				
				ArkaSolTeker.brakeTorque = 150f;
				ArkaSagTeker.brakeTorque = 150f;
				ArkaSol2Teker.brakeTorque = 150f;
				ArkaSag2Teker.brakeTorque = 150f;
				stop.SetActive(true);
				fren = 1;
				
				
		}
		// Any ending touch clears all flags and brakes, even if another finger still rests on a
		// button. That finger sets its flag again in the same or the next frame, depending on
		// touch order.
		if(touch.phase == TouchPhase.Ended){
			
		geri=0;
		gaz=0;
		fren=0;
		
		OnSolTeker.brakeTorque = 0;
		OnSagTeker.brakeTorque = 0;
		
		ArkaSolTeker.brakeTorque = 0;
		ArkaSagTeker.brakeTorque = 0;
		ArkaSol2Teker.brakeTorque = 0;
		ArkaSag2Teker.brakeTorque = 0;
		 stop.SetActive(false);
		}
	}		
			//ileri gaz
			if(gaz==1 && OnSolTeker.rpm <=200)
			{
				// Forward drive gives 90 on the front wheels and 80 on the four rear wheels. Above
				// 200 rpm this block stops writing, but motorTorque keeps its last value until the
				// 300 rpm cap or the idle block zeroes it.
				OnSolTeker.motorTorque =90;
				OnSagTeker.motorTorque =90;
				
				ArkaSolTeker.motorTorque =80;
				ArkaSagTeker.motorTorque =80;
				
				ArkaSol2Teker.motorTorque =80;
				ArkaSag2Teker.motorTorque =80;
				
				
			}
			//geri gaz
			if(geri==1 && OnSolTeker.rpm >= -100)
			{
				// Reverse drive gives -80 on all six wheels while rpm is at or above -100.
				OnSolTeker.motorTorque =-80;
				OnSagTeker.motorTorque =-80;
				
				ArkaSolTeker.motorTorque =-80;
				ArkaSagTeker.motorTorque =-80;
				
				ArkaSol2Teker.motorTorque =-80;
				ArkaSag2Teker.motorTorque =-80;
			}
	
	if( dokunmaSayisi == 0)
	{
			gaz = 0;
			fren = 0;
			geri = 0;
	}
	
	//duraklatilmiş durumda
	if (geri==0 && gaz==0 && fren==0)
			{
				
				//---
			   if (audioSource.volume >=0)
			   {
			   // Idle fades volume by 0.08 per frame and zeroes motor torque. Brake torque is left
			   // as the last branch set it.
			   audioSource.volume -= 0.08f;
				audio.pitch = altlimit;
				}
				
				//---
				OnSolTeker.motorTorque =0;
				OnSagTeker.motorTorque =0;
				
				ArkaSolTeker.motorTorque =0;
				ArkaSagTeker.motorTorque =0;
				
				ArkaSol2Teker.motorTorque =0;
				ArkaSag2Teker.motorTorque =0;
				
			}
			
			
	if( OnSolTeker.rpm <=30 ){
		// Steering angle = factor × joystick x / tekersabit, with the factor falling as rpm rises:
		// 43 up to 30, 35 to 80, 25 to 150, and 20 above. For example, x = 1 with divisor 1.66
		// gives 43 / 1.66 ≈ 25.9 degrees slowly and 20 / 1.66 ≈ 12.0 above 150 rpm. At a boundary
		// rpm the later block wins.
		OnSolTeker.steerAngle = (43 * position.x) / tekersabit;
		OnSagTeker.steerAngle = (43 * position.x) / tekersabit;
		}		
	if( OnSolTeker.rpm >=30 && OnSolTeker.rpm <= 80 ){
		OnSolTeker.steerAngle = (35 * position.x) / tekersabit;
		OnSagTeker.steerAngle = (35 * position.x) / tekersabit;
		}		
	if( OnSolTeker.rpm >=80 && OnSolTeker.rpm <= 150 ){
		OnSolTeker.steerAngle = (25 * position.x) / tekersabit;
		OnSagTeker.steerAngle = (25 * position.x) / tekersabit;
		}
	if( OnSolTeker.rpm >= 150 ){
		OnSolTeker.steerAngle = (20 * position.x) / tekersabit;
		OnSagTeker.steerAngle = (20 * position.x) / tekersabit;
		}

	if( OnSolTeker.rpm <0 ){
		OnSolTeker.steerAngle = (43 * position.x) / tekersabit;
		OnSagTeker.steerAngle = (43 * position.x) / tekersabit;
		}	
		
		if (OnSolTeker.rpm < -5)
	{
		geri1.SetActive(true);
	}
	
	if (OnSolTeker.rpm >= -5)
	{
		geri1.SetActive(false);
		 
	}
	
	//hız belirle
	if (OnSolTeker.rpm >= 300)
	{
	// Speed caps run after the throttle blocks, so at 300 rpm or above, or at -250 or below, motor
	// torque is zeroed in the same frame it was set.
	OnSolTeker.motorTorque =0;
			OnSagTeker.motorTorque =0;
			
			ArkaSolTeker.motorTorque =0;
			ArkaSagTeker.motorTorque =0;
			
			ArkaSol2Teker.motorTorque =0;
			ArkaSag2Teker.motorTorque =0;
	
	}
	
	if (OnSolTeker.rpm <= -250)
	{
	OnSolTeker.motorTorque =0;
			OnSagTeker.motorTorque =0;
			
			ArkaSolTeker.motorTorque =0;
			ArkaSagTeker.motorTorque =0;
			
			ArkaSol2Teker.motorTorque =0;
			ArkaSag2Teker.motorTorque =0;
	}
	//hız belirle
	
	
	motorguc2 = position.x;
	
	
	//hızlar
	hizx = rigidbody.velocity.x;
	hizy = rigidbody.velocity.y;
	hizz = rigidbody.velocity.z;
	// Speed readout is |velocity| rounded to one decimal and then multiplied by 20. Velocity (3,
	// 0, 4.02) has magnitude about 5.016, which rounds to 5.0 and displays 100, so the shown value
	// moves in steps of 2.
	float toplam = hizx*hizx + hizy*hizy + hizz*hizz;
	
	
	toplaminkoku = Mathf.Sqrt((toplam));
	toplaminkoku = Mathf.Round(toplaminkoku * 10.0f)/10.0f;
	
	sontoplam = toplaminkoku*1f;
	
	
	sontoplam = (sontoplam * 10f)*2f;
}	

//GUI Yazısı
void OnGUI(){

     GUI.skin = skin;   
      // The speed label is drawn only while the alfazemin texture is disabled. The skin is reset
      // to null afterwards so other GUI code draws with the default skin.
      if (alfazemin.enabled == false){
   
     GUI.Button(konum, sontoplam.ToString());
      }
      GUI.skin = null;
   }



}
