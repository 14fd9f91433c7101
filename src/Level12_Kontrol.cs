/*
 * Same tap-to-select control as the five-vehicle level, but for four vehicles: hback1, hback2,
 * sedan1 and pickup1. Start finds the vehicles, builds the two excluded touch regions from the
 * saved layout and screen width, and shows a target object based on the saved camera choice. Each
 * Update raycasts from the last touch to set kontrol and then re-applies the matching component
 * state.
 */
using UnityEngine;

public class Level12_Kontrol : MonoBehaviour {
	public Texture2D foreground;
	public GameObject butonlar,pickup1, sedan1,hback1,hback2;
	string mesaj;
	bool ignoreRaycast;
	public  GameObject pickup1_ok,sedan1_ok, hback1_ok,hback2_ok;
	public GUISkin yukleniyorSkin;
	/// <summary>
	/// Here 4 selects pickup1, not 5. Any value above 4 matches no case and leaves every component
	/// unchanged.
	/// </summary>
	public int kontrol;
	public GameObject ImgTrg,UsrDfnTrg;
	public int kamera;
	private Rect sagalan;
	private Rect solalan;
	/// <summary>
	/// Set from the last touch in the list; a zero-sized rect from an unknown layout never excludes
	/// a touch.
	/// </summary>
	private bool degissinmi;
	void Start () 
	{
		sedan1 = GameObject.Find ("sedan1");
		pickup1 = GameObject.Find ("pickup1");
		hback1 = GameObject.Find ("hback1");
		hback2 = GameObject.Find ("hback2");

		// Integer division: a width of 1280 gives 51, so layout 2 gives a right region from x 829,
		// 451 wide.
		float bosluk = Screen.width/25;

		int konsecim = PlayerPrefs.GetInt("konsecimi");
		if(konsecim == 2)
		{
			if(Screen.width <1900)
			{
				sagalan = new Rect(Screen.width -400-bosluk,0,400+bosluk,200);
				solalan = new Rect(0,0,180,330);
			}else{
				sagalan = new Rect(Screen.width -800-bosluk,0,800+bosluk,400);
				solalan = new Rect(0,0,360,660);
			}
		}
		// Layout 1 puts the wide region at the bottom left and the narrow one at the bottom right.
		if(konsecim == 1)
		{
			if(Screen.width <1900)
			{
				sagalan = new Rect(0,0,400+bosluk,200);
				solalan = new Rect(Screen.width-180,0,180,330);
			}else{
				sagalan = new Rect(0,0,800+bosluk,400);
				solalan = new Rect(Screen.width-360,0,360,660);
			}
		}

		kontrol =1;
		UsrDfnTrg.SetActive(false);
		ImgTrg.SetActive(false);

		// If the saved value is neither 1 nor 2, both targets stay hidden.
		kamera = PlayerPrefs.GetInt("kamsecimi");
		if (kamera == 2) {
			UsrDfnTrg.SetActive(true);
			ImgTrg.SetActive(false);
		}
		if (kamera == 1) {
			UsrDfnTrg.SetActive(false);
			ImgTrg.SetActive(true);
		}

	}
	void Update () 
	{
		foreach(Touch t in Input.touches)
		{
			if(sagalan.Contains(t.position) || solalan.Contains(t.position))
				degissinmi=false;
			else
				degissinmi = true;
		} 
		if(degissinmi && Input.touchCount > 0)
		{
			// No selection change while the time scale is 0 or 0.5.
			if(Time.timeScale != 0 && Time.timeScale != 0.5f)
			{
				// The ray uses the last touch, the same one that set the flag.
				Ray ray = Camera.main.ScreenPointToRay (Input.GetTouch (Input.touchCount - 1).position);
				RaycastHit hit;
				if (Physics.Raycast (ray, out hit)) 
				{
					if(hit.transform.name == "hback1")
					{
						kontrol=1;
					}
					if(hit.transform.name=="hback2")
					{
						kontrol=2;
					}
					if(hit.transform.name == "sedan1")
					{
						kontrol=3;
					}
					// Names not checked here, including any object that is not a vehicle, keep the
					// current selection.
					if(hit.transform.name == "pickup1")
					{
						kontrol=4;
					}

				}
			}
		}
		
		// Applied every frame, so the chosen state holds even if other code toggles these
		// components.
		switch (kontrol) {
		
		// Leaves audio and carpismalar as they were; this class never sets 0 itself.
		case 0:
			hback1.GetComponent<arac_1_hback> ().enabled = false;
			hback2.GetComponent<arac_1_hback> ().enabled = false;
			sedan1.GetComponent<arac_1_sedan> ().enabled = false;
			pickup1.GetComponent<arac_1_pickup> ().enabled = false;
			hback1_ok.SetActive(false);
			hback2_ok.SetActive(false);
			sedan1_ok.SetActive(false);
			pickup1_ok.SetActive(false);
			break;
		case 1:
			hback1.GetComponent<arac_1_hback> ().enabled = true;
			hback2.GetComponent<arac_1_hback> ().enabled = false;
			sedan1.GetComponent<arac_1_sedan> ().enabled = false;
			pickup1.GetComponent<arac_1_pickup> ().enabled = false;
			hback1_ok.SetActive (true);
			hback2_ok.SetActive (false);
			sedan1_ok.SetActive (false);
			pickup1_ok.SetActive (false);
			hback1.GetComponent<AudioSource> ().enabled=true;
			hback2.GetComponent<AudioSource> ().enabled=false;
			sedan1.GetComponent<AudioSource> ().enabled=false;
			pickup1.GetComponent<AudioSource> ().enabled=false;
			
			// The driven vehicle has carpismalar off and the other three have it on, in every case
			// below.
			hback1.GetComponent<carpismalar> ().enabled = false;
			
			hback2.GetComponent<carpismalar> ().enabled = true;
			
			sedan1.GetComponent<carpismalar> ().enabled = true;

			pickup1.GetComponent<carpismalar> ().enabled = true;
			
			break;
		case 2:
			hback1.GetComponent<arac_1_hback> ().enabled = false;
			hback2.GetComponent<arac_1_hback> ().enabled = true;
			sedan1.GetComponent<arac_1_sedan> ().enabled = false;
			pickup1.GetComponent<arac_1_pickup> ().enabled = false;
			hback1_ok.SetActive (false);
			hback2_ok.SetActive (true);
			sedan1_ok.SetActive (false);
			pickup1_ok.SetActive (false);
			hback1.GetComponent<AudioSource> ().enabled=false;
			hback2.GetComponent<AudioSource> ().enabled=true;
			sedan1.GetComponent<AudioSource> ().enabled=false;
			pickup1.GetComponent<AudioSource> ().enabled=false;

			hback1.GetComponent<carpismalar> ().enabled = true;

			hback2.GetComponent<carpismalar> ().enabled = false;

			sedan1.GetComponent<carpismalar> ().enabled = true;

			pickup1.GetComponent<carpismalar> ().enabled = true;
			
			break;
		case 3:
			hback1.GetComponent<arac_1_hback> ().enabled = false;
			hback2.GetComponent<arac_1_hback> ().enabled = false;
			sedan1.GetComponent<arac_1_sedan> ().enabled = true;
			pickup1.GetComponent<arac_1_pickup> ().enabled = false;
			hback1_ok.SetActive (false);
			hback2_ok.SetActive (false);
			sedan1_ok.SetActive (true);
			pickup1_ok.SetActive (false);
			hback1.GetComponent<AudioSource> ().enabled=false;
			hback2.GetComponent<AudioSource> ().enabled=false;
			sedan1.GetComponent<AudioSource> ().enabled=true;
			pickup1.GetComponent<AudioSource> ().enabled=false;

			hback1.GetComponent<carpismalar> ().enabled = true;

			hback2.GetComponent<carpismalar> ().enabled = true;
			sedan1.GetComponent<carpismalar> ().enabled = false;
			pickup1.GetComponent<carpismalar> ().enabled = true;
			break;
		case 4:
			hback1.GetComponent<arac_1_hback> ().enabled = false;
			hback2.GetComponent<arac_1_hback> ().enabled = false;
			sedan1.GetComponent<arac_1_sedan> ().enabled = false;
			pickup1.GetComponent<arac_1_pickup> ().enabled = true;
			hback1_ok.SetActive (false);
			hback2_ok.SetActive (false);
			sedan1_ok.SetActive (false);
			pickup1_ok.SetActive (true);
			hback1.GetComponent<AudioSource> ().enabled=false;
			hback2.GetComponent<AudioSource> ().enabled=false;
			sedan1.GetComponent<AudioSource> ().enabled=false;
			pickup1.GetComponent<AudioSource> ().enabled=true;
			
			hback1.GetComponent<carpismalar> ().enabled = true;
			hback2.GetComponent<carpismalar> ().enabled = true;
			sedan1.GetComponent<carpismalar> ().enabled = true;

			pickup1.GetComponent<carpismalar> ().enabled = false;
			break;
		}
	}
}
