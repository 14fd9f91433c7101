/*
 * Drives a four-wheeled vehicle from touch input with the same flow as src/arac_1_otobus.cs.
 * Update hit-tests each touch against the forward, reverse and brake textures and sets the gaz,
 * geri and fren flags. It converts those flags into motor and brake torque, steers from the
 * Joystick's x value and computes a speed figure that OnGUI draws. It differs in several ways: a
 * holding brake applies when no pedal is active, a stronger brake also cuts motor torque, all
 * wheels get equal drive torque, and the engine sound is created in Awake.
 */
using UnityEngine;

public class arac_1_pickup : MonoBehaviour {
	
public WheelCollider OnSolTeker;		
public WheelCollider OnSagTeker;			
public WheelCollider ArkaSolTeker;		
public WheelCollider ArkaSagTeker;		

private int dokunmaSayisi;

public float MotorTorku = 230f;

public GameObject stop;
public GameObject geri1;		
	

/// <summary>
/// Input flags, each 0 or 1, persisting across frames until a touch ends or no touch remains. Here
/// the forward press also clears fren.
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
public GameObject GUINesneleri;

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

/// <summary>
/// Copy of the joystick x value, written at the end of every Update.
/// </summary>
public float pozdeg;

public Rect konum = new Rect(0, 0, 100, 100);


public float tekersabit;

public AudioSource audioSource;

GameObject eksoz;

/// <summary>
/// The engine AudioSource is created in Awake, so it exists before this object's Start runs.
/// </summary>
void Awake(){
	//motor global sesi
	
  audioSource = (AudioSource) gameObject.AddComponent<AudioSource>();
  audioSource.enabled = true;
  audioSource.priority = 150;
  audioSource.loop = true;
  audioSource.playOnAwake =true;
  audio.Play();
  // The source starts silent; held pedals raise the volume by 0.004 per frame up to about 0.3.
  audioSource.volume = 0.0f;
  audio.clip = Resources.Load("toy") as AudioClip;
  audioSource.Play();

	
}

public AudioClip uyari1;

void Start(){
  
	gameObject.AddComponent<uyarises>();
	
	uyari1 = Resources.Load ("uyari1") as AudioClip;
	
	eksoz =(GameObject)Instantiate(Resources.Load("egsoz"));
	eksoz.transform.parent = gameObject.transform;
	
	// The exhaust prefab follows the vehicle at this fixed local offset and rotation.
	eksoz.transform.localPosition = new Vector3(-0.2810716f,-0.4554647f,0.006547275f);
	eksoz.transform.localEulerAngles = new Vector3(90f,90f, 0f);
	
  
// Objects are found by name once and used later without null checks, so each must exist in the
// scene.
GUINesneleri = GameObject.Find("0_GUI Nesneleri");
kontrol = GameObject.Find("0_Kontrol");
alfazemin = GameObject.Find("guitex_alfazemin").GetComponent(typeof(GUITexture))as GUITexture;
  
//----------------------
geri1.SetActive(false);
stop.SetActive(false);
//---------------------
	
	deger = GameObject.Find("0_Kontrol");
	
	GUITEX_ileri = GameObject.Find("Btn_ileri").GetComponent(typeof(GUITexture))as GUITexture;
	GUITEX_geri = GameObject.Find("Btn_geri").GetComponent(typeof(GUITexture))as GUITexture;
	GUITEX_fren = GameObject.Find("Btn_fren").GetComponent(typeof(GUITexture))as GUITexture;
	
	go = GameObject.Find("Joystick");
	
	
	//Ekran çözünürlüğüne göre skin ve sabit ayarlar
  if (Screen.width >1900)
    {
       // Screens wider than 1900 pixels get a larger label font, a label rectangle placed further
       // in, and twice the steering divisor, which halves the wheel angle.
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
	
	
}

/// <summary>
/// Engine pitch runs from 1.0 at idle up to about 1.15 while a pedal is held.
/// </summary>
float ustlimit = 1.15f;
float altlimit = 1f;

void Update()
{
Joystick script = go.GetComponent<Joystick>();
Vector2 position = script.position;
dokunmaSayisi = Input.touchCount;
		
	for(int i = 0; i < dokunmaSayisi; i++)
	{
		Touch touch = Input.GetTouch(i);
		
		// Only Stationary touches set flags; reverse is an else branch, so one touch can't set
		// both gaz and geri.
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
			
			//ileri dokunuşu
				if (OnSolTeker.rpm <= 0 && OnSolTeker.rpm >= -50){
			    // Forward pressed while rolling backward brakes in steps: 0 to -50 rpm gives 20,
			    // -50 to -100 gives 50, and -100 or below gives 100.
			    OnSolTeker.brakeTorque = 20f;
				OnSagTeker.brakeTorque = 20f;
				
				ArkaSolTeker.brakeTorque = 20f;
				ArkaSagTeker.brakeTorque = 20f;
				}
				
				if (OnSolTeker.rpm <= -50 && OnSolTeker.rpm >= -100){
			    OnSolTeker.brakeTorque = 50f;
				OnSagTeker.brakeTorque = 50f;
				
				ArkaSolTeker.brakeTorque = 50f;
				ArkaSagTeker.brakeTorque = 50f;
				}

				
				if (OnSolTeker.rpm <= -100)
				{
			    OnSolTeker.brakeTorque = 100f;
				OnSagTeker.brakeTorque = 100f;
				
				ArkaSolTeker.brakeTorque = 100f;
				ArkaSagTeker.brakeTorque = 100f;
				
				}
				
								//fren
				
				if (OnSolTeker.rpm>=0)
				{
				OnSolTeker.brakeTorque = 0;
				OnSagTeker.brakeTorque = 0;
				
				ArkaSolTeker.brakeTorque = 0;
				ArkaSagTeker.brakeTorque = 0;
				}
				
				if (OnSolTeker.rpm <= -1)
				{
				// stop shows from -1 rpm down and hides from 0 up; between them it keeps its
				// previous state.
				stop.SetActive(true);
				}
				if (OnSolTeker.rpm >= 0 )
				{
				  stop.SetActive(false);
				}
				
				
				gaz = 1;
				geri = 0;
				fren = 0;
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
			
			//geri dokunuşu
				//fren
				
				if (OnSolTeker.rpm>=0)
				{
				// At exactly 0 rpm both tests pass, and stop ends hidden.
				stop.SetActive(true);
				}
				if (OnSolTeker.rpm <=0 )
				{
				  stop.SetActive(false);
				}
				
				
				// Reverse while still rolling forward brakes at 20 from 10 to 100 rpm, 30 up to
				// 150, and 70 above. Between 0 and 10 rpm nothing here writes the brakes, so the
				// idle holding brake can remain.
				if (OnSolTeker.rpm >= 10 && OnSolTeker.rpm <= 50){
			    OnSolTeker.brakeTorque = 20f;
				OnSagTeker.brakeTorque = 20f;
				
				ArkaSolTeker.brakeTorque = 20f;
				ArkaSagTeker.brakeTorque = 20f;
				}
				
				if (OnSolTeker.rpm >= 50 && OnSolTeker.rpm <= 100)
				{
			    OnSolTeker.brakeTorque = 20f;
				OnSagTeker.brakeTorque = 20f;
				
				ArkaSolTeker.brakeTorque = 20f;
				ArkaSagTeker.brakeTorque = 20f;
				}

				
				if (OnSolTeker.rpm >= 100 && OnSolTeker.rpm <= 150)
				{
			    OnSolTeker.brakeTorque = 30f;
				OnSagTeker.brakeTorque = 30f;
				
				ArkaSolTeker.brakeTorque = 30f;
				ArkaSagTeker.brakeTorque = 30f;
				}
				
				if (OnSolTeker.rpm >= 150)
				{
			    OnSolTeker.brakeTorque = 70f;
				OnSagTeker.brakeTorque = 70f;
				
				ArkaSolTeker.brakeTorque = 70f;
				ArkaSagTeker.brakeTorque = 70f;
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
		
		//fren
		if(GUITEX_fren.HitTest( touch.position ) && touch.phase == TouchPhase.Stationary && GUITEX_fren.enabled == true)
		{
			// The brake applies 270 on all four wheels and zeroes motor torque. If gaz or geri is
			// still set from another touch, the throttle block after the loop writes motor torque
			// back in the same frame.
			OnSolTeker.brakeTorque = 150f+120f;
			OnSagTeker.brakeTorque = 150f+120f;	

				
			ArkaSolTeker.brakeTorque = 150f+120f;
			ArkaSagTeker.brakeTorque = 150f+120f;

			
			OnSolTeker.motorTorque =0;
			OnSagTeker.motorTorque =0;
				
				ArkaSolTeker.motorTorque =0;
				ArkaSagTeker.motorTorque =0;
				stop.SetActive(true);
				fren = 1;
				
				//---
				if ( PlayerPrefs.GetInt("sessecimi") ==1){
			    // While braking, volume drops by 0.09 per frame, and pitch drops by 0.1 while it
			    // is within the limits.
			    if (audioSource.volume >=0)
			    {
			    audioSource.volume -= 0.09f;
				}

				if (audio.pitch <= ustlimit && audio.pitch >= altlimit)
				{
				 audio.pitch -= 0.1f;
				}
			    //---
				}
		}
		//duraklatilmiş durumda		
		if( touch.phase == TouchPhase.Ended )
		{
			// An ending touch clears all flags and both torques; a finger still resting on a
			// button sets its flag again on its own pass.
			geri=0;
			gaz=0;
			fren=0;
			OnSolTeker.brakeTorque = 0;
			OnSagTeker.brakeTorque = 0;
			
			ArkaSolTeker.brakeTorque = 0;
			ArkaSagTeker.brakeTorque = 0;
			
			OnSolTeker.motorTorque =0;
			OnSagTeker.motorTorque =0;
				
				ArkaSolTeker.motorTorque =0;
				ArkaSagTeker.motorTorque =0;
			
			
		 				stop.SetActive(false);
		}
	}		
			//ileri gaz
			if(gaz==1 && OnSolTeker.rpm <=200)
			{
				// Forward drive gives 100 on all four wheels. Above 200 rpm this block stops
				// writing, and the last torque stays until the 300 rpm cap or the idle block
				// zeroes it.
				OnSolTeker.motorTorque =100;
				OnSagTeker.motorTorque =100;
				
				ArkaSolTeker.motorTorque =100;
				ArkaSagTeker.motorTorque =100;
				
				
			}
			//geri gaz
			if(geri==1 && OnSolTeker.rpm >= -100)
			{
				// Reverse drive gives -100 on all wheels while rpm is at or above -100.
				OnSolTeker.motorTorque =-100;
				OnSagTeker.motorTorque =-100;
				
				ArkaSolTeker.motorTorque =-100;
				ArkaSagTeker.motorTorque =-100;
			}
		
		//----------------
	
	//ekranda birden fazla dokunmayı algılayalım
	//dokunma
	if( dokunmaSayisi == 0)
	{
			// With no touches at all, the flags clear even if no Ended phase was seen.
			geri = 0;
			gaz = 0;
			fren = 0;
	}
	
	if(geri==0 && gaz==0 && fren==0)
	{
		// Idle fades the sound, zeroes motor torque and applies a holding brake of 30 front and 20
		// rear, so the vehicle slows on its own. A later forward or reverse press releases this
		// brake only in the rpm ranges its branch covers.
		if (audioSource.volume >=0)
			  {
			   audioSource.volume -= 0.09f;
				audio.pitch = altlimit;
				}
		OnSolTeker.motorTorque =0;
		OnSagTeker.motorTorque =0;
		ArkaSolTeker.motorTorque =0;
		ArkaSagTeker.motorTorque =0;
		
		
		OnSolTeker.brakeTorque = 30f;
		OnSagTeker.brakeTorque = 30f;
		ArkaSolTeker.brakeTorque = 20f;
		ArkaSagTeker.brakeTorque = 20f;
	}
	
	
	if( OnSolTeker.rpm <=30 ){
		// Steering factor falls with rpm: 40 up to 30, 38 to 80, 35 to 150, and 33 above. For
		// example, x = 1 on a wide screen gives 40 / 3.33 ≈ 12.0 degrees. At a boundary rpm the
		// later block wins.
		OnSolTeker.steerAngle = (40 * position.x) / tekersabit;
		OnSagTeker.steerAngle = (40 * position.x) / tekersabit;
		}		
	if( OnSolTeker.rpm >=30 && OnSolTeker.rpm <= 80 ){
		OnSolTeker.steerAngle = (38 * position.x) / tekersabit;
		OnSagTeker.steerAngle = (38 * position.x) / tekersabit;
		}		
	if( OnSolTeker.rpm >=80 && OnSolTeker.rpm <= 150 ){
		OnSolTeker.steerAngle = (35 * position.x) / tekersabit;
		OnSagTeker.steerAngle = (35 * position.x) / tekersabit;
		}
	if( OnSolTeker.rpm >= 150 ){
		OnSolTeker.steerAngle = (33 * position.x) / tekersabit;
		OnSagTeker.steerAngle = (33 * position.x) / tekersabit;
		}

	if( OnSolTeker.rpm <0 ){
		OnSolTeker.steerAngle = (40 * position.x) / tekersabit;
		OnSagTeker.steerAngle = (40 * position.x) / tekersabit;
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
	// These caps run after the throttle blocks, so at 300 rpm or above, or at -250 or below, motor
	// torque is zeroed within the same frame.
	OnSolTeker.motorTorque =0;
			OnSagTeker.motorTorque =0;
			
			ArkaSolTeker.motorTorque =0;
			ArkaSagTeker.motorTorque =0;
	
	}
	if (OnSolTeker.rpm <= -250)
	{
	OnSolTeker.motorTorque =0;
			OnSagTeker.motorTorque =0;
			
			ArkaSolTeker.motorTorque =0;
			ArkaSagTeker.motorTorque =0;
	}
	//hız belirle
	
	
	motorguc2 = position.x;
	
	
	//hızlar
	hizx = rigidbody.velocity.x;
	hizy = rigidbody.velocity.y;
	hizz = rigidbody.velocity.z;
	// Displayed speed is |velocity| rounded to one decimal, times 20. A magnitude of 2.46 rounds
	// to 2.5 and shows 50.
	float toplam = hizx*hizx + hizy*hizy + hizz*hizz;
	
	
	toplaminkoku = Mathf.Sqrt((toplam));
	toplaminkoku = Mathf.Round(toplaminkoku * 10.0f)/10.0f;
	
	sontoplam = toplaminkoku*1f;
	
	
	sontoplam = (sontoplam * 10f)*2f;
	pozdeg = position.x;
	}

//GUI Yazısı
void OnGUI(){

     GUI.skin = skin;   
      // The label is drawn only while alfazemin is disabled. Resetting the skin to null afterwards
      // keeps this skin from affecting other GUI drawing.
      if (alfazemin.enabled == false){
   
     GUI.Button(konum, sontoplam.ToString());
      }
      GUI.skin = null;
   }


}
