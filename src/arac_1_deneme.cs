/*
 * Drives a four-wheel car from three on-screen touch buttons for forward, reverse and brake, once
 * per physics step. Each step sets engine pitch from wheel rpm, reads every touch into the gaz,
 * geri and fren flags while writing brake torque, turns those flags into motor torque, and applies
 * rpm caps last so they win. All speed checks use the front-left wheel's rpm. The step also
 * toggles the stop and reverse indicator objects and computes a display speed from the rigidbody's
 * velocity.
 */
using UnityEngine;

public class arac_1_deneme : MonoBehaviour
{
	public WheelCollider OnSolTeker;
	public WheelCollider OnSagTeker;
	public WheelCollider ArkaSolTeker;
	public WheelCollider ArkaSagTeker;
	private int dokunmaSayisi;
	public GameObject stop;
	public GameObject geri1;
	/// <summary>
	/// gaz, geri and fren hold 0 or 1 and persist between steps; a touch ending or no touches at
	/// all clears them.
	/// </summary>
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
	public float MotorTorku = 230;
	public Rect konum=new Rect(0,0,100,100);
	public GUISkin skin;


	void Start()
	{

		geri1.SetActive(false);
		stop.SetActive(false);
		konum=new Rect(15,12,100,100);
		// Each Find result is used directly, so these button objects must exist in the scene when
		// Start runs.
		GUITEX_ileri=GameObject.Find("Btn_ileri").GetComponent(typeof(GUITexture)) as GUITexture;
		GUITEX_geri=GameObject.Find("Btn_geri").GetComponent(typeof(GUITexture)) as GUITexture;
		GUITEX_fren=GameObject.Find("Btn_fren").GetComponent(typeof(GUITexture)) as GUITexture;

	}//start
	void FixedUpdate()
	{

		if (OnSolTeker.rpm>0 && OnSolTeker.rpm<30)
		{
			// Example: at 15 rpm the pitch is 0.9 + 15/150 = 1.0. At exactly 0 or 30 rpm no branch
			// matches and the previous pitch is kept.
			audio.pitch=0.9f+ OnSagTeker.rpm/150f;
			
		}
		if (OnSolTeker.rpm>30)
		{
			audio.pitch=1.1f+ OnSagTeker.rpm/1200f;
			
		}
		if (OnSolTeker.rpm<0 && OnSagTeker.rpm>-30 )
		{
			// The negative divisor mirrors forward: at -15 rpm, 0.9 + (-15)/(-150) = 1.0.
			audio.pitch=0.9f+ OnSagTeker.rpm/-150f;
			
		}
		if (OnSolTeker.rpm<-30 )
		{
			audio.pitch=1.1f+ OnSagTeker.rpm/-1200f;
			
		}


		dokunmaSayisi=Input.touchCount;
		
		for (int i=0;i<dokunmaSayisi;i++)
		{
			
			Touch myTouch = Input.GetTouch(i);
			if (GUITEX_ileri.HitTest(myTouch.position) && myTouch.phase == TouchPhase.Stationary & GUITEX_ileri.enabled)
			{
				


				// Forward while rolling backwards acts as a graded brake first; checks run in
				// order and later matches overwrite earlier ones, so -50 rpm gets 50 and 0 rpm
				// ends at 0.
				if(OnSolTeker.rpm <= 0 && OnSolTeker.rpm>=-50 )
				{	
					OnSolTeker.brakeTorque=20;
					OnSagTeker.brakeTorque=20;
					ArkaSolTeker.brakeTorque=20;
					ArkaSagTeker.brakeTorque=20;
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
				if(OnSolTeker.rpm >= 0)
				{
					stop.SetActive(true);
				}
				if(OnSolTeker.rpm <= 0)
				{
					stop.SetActive(false);
				}
				// Reverse while still rolling forward brakes harder the faster the wheel turns;
				// above 0 and below 10 rpm no brake value is written.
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
			else if (GUITEX_fren.HitTest(myTouch.position) && myTouch.phase == TouchPhase.Stationary && GUITEX_fren.enabled)
			{
				
				OnSolTeker.brakeTorque=270;
				OnSagTeker.brakeTorque=270;
				ArkaSolTeker.brakeTorque=270;
				ArkaSagTeker.brakeTorque=270;
				
				stop.SetActive(true);
				fren=1;
			}
			

			// Any touch ending, on a button or not, clears all flags and brakes, and can cancel a
			// press read from an earlier touch in the same step.
			if (myTouch.phase == TouchPhase.Ended)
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
		if  (gaz==1 && OnSolTeker.rpm<=150) // ileri
		{
			OnSolTeker.motorTorque=120;
			OnSagTeker.motorTorque=120;
			ArkaSolTeker.motorTorque=120;
			ArkaSagTeker.motorTorque=120;

		}
		// Between 150 and 200 rpm neither forward branch runs, so the last motor torque written
		// stays in effect.
		if  (gaz==1 && OnSolTeker.rpm >=200) // ileri
		{
			OnSolTeker.motorTorque=0;
			OnSagTeker.motorTorque=0;
			ArkaSolTeker.motorTorque=0;
			ArkaSagTeker.motorTorque=0;
			
		}
		// When motorguc equals 1 this overrides the torque above, with slightly less on the rear
		// wheels.
		if (gaz==1 && motorguc==1) //ileri
		{
			OnSolTeker.motorTorque=190;
			OnSagTeker.motorTorque=190;
			ArkaSolTeker.motorTorque=180;
			ArkaSagTeker.motorTorque=180;
			
		}
		
		
		
		if (geri==1 && OnSolTeker.rpm>=-100) //geri
		{
			OnSolTeker.motorTorque=-100;
			OnSagTeker.motorTorque=-100;
			ArkaSolTeker.motorTorque=-100;
			ArkaSagTeker.motorTorque=-100;
		}

		if (dokunmaSayisi==0)
		{
			gaz=0;fren=0;geri=0;			
		}

		// With no input the engine is cut and a light holding brake applied; a held brake alone
		// (fren 1) skips this block.
		if(geri==0 && gaz==0 && fren==0)
		{
			
			OnSolTeker.motorTorque=0;
			OnSagTeker.motorTorque=0;
			ArkaSolTeker.motorTorque=0;
			ArkaSagTeker.motorTorque=0;		
			
			OnSolTeker.brakeTorque=30;
			OnSagTeker.brakeTorque=30;
			ArkaSolTeker.brakeTorque=20;
			ArkaSagTeker.brakeTorque=20;
		}
		if(OnSolTeker.rpm< -5)
		{	
			geri1.SetActive(true);
			
		}
		if(OnSolTeker.rpm>= -5)
		{	
			geri1.SetActive(false);
			

		}
		
		// These caps follow all other torque writes, so at 300 rpm and above or -250 and below the
		// motor is off for this step.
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
		
	
		hizx = rigidbody.velocity.x;
		hizy = rigidbody.velocity.y;
		hizz = rigidbody.velocity.z;
		float toplam=(hizx*hizx)+(hizy*hizy)+(hizz*hizz);
		 toplaminkoku=Mathf.Sqrt(toplam);
		// Speed is rounded to one decimal before scaling by 20: a velocity of (3, 0, 4) gives 5.0,
		// so sontoplam is 100.
		toplaminkoku=Mathf.Round(toplaminkoku*10)/10;
		
		sontoplam=toplaminkoku*1f;
		sontoplam=sontoplam*10*2;
	}//update

	
	void OnGUI()
	{
	
		GUI.skin=skin;
	
		
		

		// GUI.skin is shared by all OnGUI code, so the assignment is undone before returning;
		// nothing is drawn in between.
		GUI.skin=null;

	}

}
