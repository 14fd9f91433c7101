/*
 * Lets the player pick one of seven scene vehicles by tapping it, and gives control to that
 * vehicle alone. Start looks the vehicles up by name, sizes two screen regions from a saved layout
 * choice, and turns on one of two marker targets from a saved camera choice. In each Update, a
 * touch outside both regions is raycast into the scene, and a hit on a vehicle with an exact name
 * sets kontrol to that vehicle's number, from 1 to 7. The switch then applies kontrol every frame:
 * the chosen vehicle's control script, arrow and audio go on and its carpismalar goes off, while
 * every other vehicle gets the reverse.
 */
using UnityEngine;

public class Level31_Kontrol : MonoBehaviour {
	
	//BackGround Picture
	public Texture2D foreground;
	public GameObject butonlar;
	
	//Sayisal ve fiziksel kuvvetleri acip kapayacak aracimin scriptleri icin komutlar
	//Komutlar
	public GameObject minikamyon1;
	public GameObject pickup1;
	public GameObject klasik1;
	public GameObject klasik2;
	public GameObject midibus1;
	public GameObject midibus2;
	public GameObject sedan1;
	private string mesaj;  
	private bool ignoreRaycast;
	
	//Display Arrows (OK)
	public GameObject minikamyon1_ok;
	public GameObject pickup1_ok;
	public GameObject klasik1_ok;
	public GameObject klasik2_ok;
	public GameObject midibus1_ok;
	public GameObject midibus2_ok;
	public GameObject sedan1_ok;
	
	public GUISkin yukleniyorSkin;
	
	/// <summary>
	/// 0 means no vehicle, and 1 to 7 follow the order of the vehicle fields above. Because the
	/// field is public, other code can set it. Any value outside 0 to 7 matches no case and leaves
	/// the components as they were last applied.
	/// </summary>
	public int kontrol; //kontrol saglayan degiskenimiz
	
	//Marker Revitation
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	public int kamera;
	/// <summary>
	/// Screen regions where touches must not change the selection. They stay zero-sized when
	/// konsecimi is neither 1 nor 2, and then no touch is excluded.
	/// </summary>
	private Rect sagalan;
	private Rect solalan;
	/// <summary>
	/// Set from the last touch seen in Update and kept between frames. A value of true lets that
	/// touch pick a vehicle.
	/// </summary>
	bool degissinmi;
	
	/// <summary>
	/// Runs once before the first Update, so the lookups, the regions and kontrol are all set
	/// before the switch first reads them.
	/// </summary>
	void Start () {
		//kullanacagimiz araclari kodlarina erisebilmek icin scripts klasorunden atama yapalim
		minikamyon1 = GameObject.Find("minikamyon1");
		pickup1 = GameObject.Find("pickup1");
		klasik1 = GameObject.Find("klasik1");
		klasik2 = GameObject.Find("klasik2");
		midibus1 = GameObject.Find("midibus1");
		midibus2 = GameObject.Find("midibus2");
		sedan1 = GameObject.Find("sedan1");
		
		// Screen.width/25 is integer division, done before the conversion to float. At 1280 pixels
		// wide, bosluk is 51, not 51.2.
		float  bosluk = Screen.width/25;
		int konsecimi = PlayerPrefs.GetInt("konsecimi");
		// Layout 2 puts the wider region on the right. At 1280 pixels wide, sagalan starts at x
		// 1280-400-51 = 829 and is 451 wide, so it ends exactly at the screen edge, while solalan
		// sits at x 0.
		if(konsecimi == 2)
		{
			// Screens 1900 pixels wide or more get both regions at double size.
			if(Screen.width<1900)
			{
				sagalan = new Rect(Screen.width-400-bosluk , 0, 400+bosluk,200);
				solalan = new Rect(0, 0, 180, 330);
			}
			else
			{
				sagalan = new Rect(Screen.width-800-bosluk , 0, 800+bosluk,400);
				solalan = new Rect(0, 0, 360, 660);				
			}
		}
		// Layout 1 mirrors layout 2 with the same sizes: sagalan moves to x 0 and solalan to the
		// right edge.
		if(konsecimi == 1)
		{	
			if(Screen.width<1900){
				sagalan = new Rect ( 0, 0, 400+bosluk,200);
				solalan = new Rect (Screen.width-180,0,180,330);
			}
			else
			{
				sagalan = new Rect ( 0, 0, 800+bosluk,400);
				solalan = new Rect (Screen.width-360,0,360,660);
			}
		}
		
		// Starting at 5 selects midibus1, so the first Update enables its control script before
		// any tap.
		kontrol = 5;  //test icin 
		
		//Revitation_2
		
		UsrDfnTrg.SetActive(false);
		// Both targets are switched off first. A kamsecimi value other than 1 or 2, including the
		// 0 that PlayerPrefs.GetInt returns for a missing key, therefore leaves neither target
		// active.
		ImgTrg.SetActive(false);
		
		kamera = PlayerPrefs.GetInt("kamsecimi");
		
		if (kamera == 2){
			UsrDfnTrg.SetActive(true);
			ImgTrg.SetActive(false);
		}
		if (kamera == 1){
			UsrDfnTrg.SetActive(false);
			ImgTrg.SetActive(true);
		}
	}
	
	/// <summary>
	/// Runs once per frame in three steps: it decides from the touches whether a pick is allowed,
	/// may raycast to pick a vehicle, then applies kontrol.
	/// </summary>
	void Update () {
		// Each touch overwrites degissinmi, so with several touches only the last one in
		// Input.touches decides. With no touches the flag keeps its value from earlier frames, but
		// no raycast happens then.
		foreach(Touch singleTouch in Input.touches)
		{ 
			// Touch positions are in screen pixels measured from the bottom-left corner, and
			// Contains tests them against both regions in those same units.
			if (sagalan.Contains (singleTouch.position) || solalan.Contains (singleTouch.position))
			{
				degissinmi = false;
			}
			else
			{
				degissinmi = true;
			}
		}
		if(degissinmi == true)
		{
			// Taps pick nothing while Time.timeScale is exactly 0 or exactly 0.5. Any other scale,
			// such as 1, allows a pick.
			if (Time.timeScale != 0 && Time.timeScale != 0.5f) {
				
				//ekrana Touch Vurula vurulmadigini kontrolde ediyoruz
				if (Input.touchCount > 0) {
					// The last touch is cast into the scene, the same one that decided the flag.
					Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);
					RaycastHit hit;
					// This raycast has no distance or layer limit, so the nearest collider along
					// the ray is hit. A collider on a child object reports the child's name.
					if (Physics.Raycast(ray, out hit)) {
						// Names are compared exactly. A hit on anything else leaves kontrol
						// unchanged, so the current vehicle stays selected.
						if(hit.transform.name=="minikamyon1"){
							kontrol = 1;
						}
						if(hit.transform.name=="pickup1"){
							kontrol = 2;
						}
						if(hit.transform.name=="klasik1"){
							kontrol = 3;
						}
						if(hit.transform.name=="klasik2"){
							kontrol = 4;
						}
						if(hit.transform.name=="midibus1"){
							kontrol = 5;
						}
						if(hit.transform.name=="midibus2"){
							kontrol = 6;
						}
						if(hit.transform.name=="sedan1"){
							kontrol = 7;
						}
					}
				}
			}
		}
		
		// This switch runs every frame, not only when kontrol changes. While kontrol is 1 to 7,
		// any other code that toggles these components is overridden on the next frame.
		switch(kontrol)
		{
		//hicbir seyin secili olmamasi
		case 0:
			// Turns off only the control scripts and arrows. Each AudioSource and carpismalar
			// keeps whatever state the last vehicle case gave it.
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			pickup1.GetComponent<arac_1_pickup>().enabled = false;
			klasik1.GetComponent<arac_1_klasik>().enabled = false;
			klasik2.GetComponent<arac_1_klasik >().enabled = false;
			midibus1.GetComponent<arac_1_midibus>().enabled = false;
			midibus2.GetComponent<arac_1_midibus>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			minikamyon1_ok.SetActive(false);
			pickup1_ok.SetActive(false);
			klasik1_ok.SetActive(false);
			klasik2_ok.SetActive(false);
			midibus1_ok.SetActive(false);
			midibus2_ok.SetActive(false);
			sedan1_ok.SetActive(false);
			break;
			
		// Each vehicle case sets three groups. The selected vehicle's control script, arrow and
		// AudioSource go on and its carpismalar goes off, and the other six vehicles get the
		// opposite in each group. Here the selected vehicle is minikamyon1.
		case 1:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = true;
			pickup1.GetComponent<arac_1_pickup>().enabled = false;
			// klasik1 and klasik2 share the arac_1_klasik type, and the two midibus objects share
			// arac_1_midibus, so each object toggles its own instance.
			klasik1.GetComponent<arac_1_klasik>().enabled = false;
			klasik2.GetComponent<arac_1_klasik>().enabled = false;
			midibus1.GetComponent<arac_1_midibus>().enabled = false;
			midibus2.GetComponent<arac_1_midibus>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			minikamyon1_ok.SetActive(true);
			pickup1_ok.SetActive(false);
			klasik1_ok.SetActive(false);
			klasik2_ok.SetActive(false);
			midibus1_ok.SetActive(false);
			midibus2_ok.SetActive(false);
			sedan1_ok.SetActive(false);
			// Disabling an AudioSource stops its playback, so only the selected vehicle's sound is
			// heard.
			minikamyon1.GetComponent<AudioSource>().enabled = true;
			pickup1.GetComponent<AudioSource>().enabled = false;
			klasik1.GetComponent<AudioSource>().enabled = false;
			klasik2.GetComponent<AudioSource>().enabled = false;
			midibus1.GetComponent<AudioSource>().enabled = false;
			midibus2.GetComponent<AudioSource>().enabled = false;
			sedan1.GetComponent<AudioSource>().enabled = false;
			// carpismalar is off on the selected vehicle and on for the other six.
			minikamyon1.GetComponent<carpismalar>().enabled = false;
			pickup1.GetComponent<carpismalar>().enabled = true;
			klasik1.GetComponent<carpismalar>().enabled = true;
			klasik2.GetComponent<carpismalar>().enabled = true;
			midibus1.GetComponent<carpismalar>().enabled = true;
			midibus2.GetComponent<carpismalar>().enabled = true;
			sedan1.GetComponent<carpismalar>().enabled = true;
			break;
			
		// pickup1 is selected, the value set by a raycast hit on that name.
		case 2:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			pickup1.GetComponent<arac_1_pickup>().enabled = true;
			klasik1.GetComponent<arac_1_klasik>().enabled = false;
			klasik2.GetComponent<arac_1_klasik>().enabled = false;
			midibus1.GetComponent<arac_1_midibus>().enabled = false;
			midibus2.GetComponent<arac_1_midibus>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			minikamyon1_ok.SetActive(false);
			pickup1_ok.SetActive(true);
			klasik1_ok.SetActive(false);
			klasik2_ok.SetActive(false);
			midibus1_ok.SetActive(false);
			midibus2_ok.SetActive(false);
			sedan1_ok.SetActive(false);
			minikamyon1.GetComponent<AudioSource>().enabled = false;
			pickup1.GetComponent<AudioSource>().enabled = true;
			klasik1.GetComponent<AudioSource>().enabled = false;
			klasik2.GetComponent<AudioSource>().enabled = false;
			midibus1.GetComponent<AudioSource>().enabled = false;
			midibus2.GetComponent<AudioSource>().enabled = false;
			sedan1.GetComponent<AudioSource>().enabled = false;
			minikamyon1.GetComponent<carpismalar>().enabled = true;
			pickup1.GetComponent<carpismalar>().enabled = false;
			klasik1.GetComponent<carpismalar>().enabled = true;
			klasik2.GetComponent<carpismalar>().enabled = true;
			midibus1.GetComponent<carpismalar>().enabled = true;
			midibus2.GetComponent<carpismalar>().enabled = true;
			sedan1.GetComponent<carpismalar>().enabled = true;
			break;
			
		// klasik1 is selected, through the arac_1_klasik instance on that object only.
		case 3:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			pickup1.GetComponent<arac_1_pickup>().enabled = false;
			klasik1.GetComponent<arac_1_klasik>().enabled = true;
			klasik2.GetComponent<arac_1_klasik>().enabled = false;
			midibus1.GetComponent<arac_1_midibus>().enabled = false;
			midibus2.GetComponent<arac_1_midibus>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			minikamyon1_ok.SetActive(false);
			pickup1_ok.SetActive(false);
			klasik1_ok.SetActive(true);
			klasik2_ok.SetActive(false);
			midibus1_ok.SetActive(false);
			midibus2_ok.SetActive(false);
			sedan1_ok.SetActive(false);
			minikamyon1.GetComponent<AudioSource>().enabled = false;
			pickup1.GetComponent<AudioSource>().enabled = false;
			klasik1.GetComponent<AudioSource>().enabled = true;
			klasik2.GetComponent<AudioSource>().enabled = false;
			midibus1.GetComponent<AudioSource>().enabled = false;
			midibus2.GetComponent<AudioSource>().enabled = false;
			sedan1.GetComponent<AudioSource>().enabled = false;
			minikamyon1.GetComponent<carpismalar>().enabled = true;
			pickup1.GetComponent<carpismalar>().enabled = true;
			klasik1.GetComponent<carpismalar>().enabled = false;
			klasik2.GetComponent<carpismalar>().enabled = true;
			midibus1.GetComponent<carpismalar>().enabled = true;
			midibus2.GetComponent<carpismalar>().enabled = true;
			sedan1.GetComponent<carpismalar>().enabled = true;
			break;
			
		// klasik2 is selected. It uses the same script type as klasik1, but the klasik1 instance
		// is turned off here.
		case 4:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			pickup1.GetComponent<arac_1_pickup>().enabled = false;
			klasik1.GetComponent<arac_1_klasik>().enabled = false;
			klasik2.GetComponent<arac_1_klasik>().enabled = true;
			midibus1.GetComponent<arac_1_midibus>().enabled = false;
			midibus2.GetComponent<arac_1_midibus>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			minikamyon1_ok.SetActive(false);
			pickup1_ok.SetActive(false);
			klasik1_ok.SetActive(false);
			klasik2_ok.SetActive(true);
			midibus1_ok.SetActive(false);
			midibus2_ok.SetActive(false);
			sedan1_ok.SetActive(false);
			minikamyon1.GetComponent<AudioSource>().enabled = false;
			pickup1.GetComponent<AudioSource>().enabled = false;
			klasik1.GetComponent<AudioSource>().enabled = false;
			klasik2.GetComponent<AudioSource>().enabled = true;
			midibus1.GetComponent<AudioSource>().enabled = false;
			midibus2.GetComponent<AudioSource>().enabled = false;
			sedan1.GetComponent<AudioSource>().enabled = false;
			minikamyon1.GetComponent<carpismalar>().enabled = true;
			pickup1.GetComponent<carpismalar>().enabled = true;
			klasik1.GetComponent<carpismalar>().enabled = true;
			klasik2.GetComponent<carpismalar>().enabled = false;
			midibus1.GetComponent<carpismalar>().enabled = true;
			midibus2.GetComponent<carpismalar>().enabled = true;
			sedan1.GetComponent<carpismalar>().enabled = true;
			break;
			
		// midibus1 is selected, which is also the state Start begins in.
		case 5:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			pickup1.GetComponent<arac_1_pickup>().enabled = false;
			klasik1.GetComponent<arac_1_klasik>().enabled = false;
			klasik2.GetComponent<arac_1_klasik>().enabled = false;
			midibus1.GetComponent<arac_1_midibus>().enabled = true;
			midibus2.GetComponent<arac_1_midibus>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			minikamyon1_ok.SetActive(false);
			pickup1_ok.SetActive(false);
			klasik1_ok.SetActive(false);
			klasik2_ok.SetActive(false);
			midibus1_ok.SetActive(true);
			midibus2_ok.SetActive(false);
			sedan1_ok.SetActive(false);
			minikamyon1.GetComponent<AudioSource>().enabled = false;
			pickup1.GetComponent<AudioSource>().enabled = false;
			klasik1.GetComponent<AudioSource>().enabled = false;
			klasik2.GetComponent<AudioSource>().enabled = false;
			midibus1.GetComponent<AudioSource>().enabled = true;
			midibus2.GetComponent<AudioSource>().enabled = false;
			sedan1.GetComponent<AudioSource>().enabled = false;
			minikamyon1.GetComponent<carpismalar>().enabled = true;
			pickup1.GetComponent<carpismalar>().enabled = true;
			klasik1.GetComponent<carpismalar>().enabled = true;
			klasik2.GetComponent<carpismalar>().enabled = true;
			midibus1.GetComponent<carpismalar>().enabled = false;
			midibus2.GetComponent<carpismalar>().enabled = true;
			sedan1.GetComponent<carpismalar>().enabled = true;
			break;
			
		// midibus2 is selected, through its own arac_1_midibus instance, while the one on midibus1
		// is turned off.
		case 6:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			pickup1.GetComponent<arac_1_pickup>().enabled = false;
			klasik1.GetComponent<arac_1_klasik>().enabled = false;
			klasik2.GetComponent<arac_1_klasik>().enabled = false;
			midibus1.GetComponent<arac_1_midibus>().enabled = false;
			midibus2.GetComponent<arac_1_midibus>().enabled = true;
			sedan1.GetComponent<arac_1_sedan>().enabled = false;
			minikamyon1_ok.SetActive(false);
			pickup1_ok.SetActive(false);
			klasik1_ok.SetActive(false);
			klasik2_ok.SetActive(false);
			midibus1_ok.SetActive(false);
			midibus2_ok.SetActive(true);
			sedan1_ok.SetActive(false);
			minikamyon1.GetComponent<AudioSource>().enabled = false;
			pickup1.GetComponent<AudioSource>().enabled = false;
			klasik1.GetComponent<AudioSource>().enabled = false;
			klasik2.GetComponent<AudioSource>().enabled = false;
			midibus1.GetComponent<AudioSource>().enabled = false;
			midibus2.GetComponent<AudioSource>().enabled = true;
			sedan1.GetComponent<AudioSource>().enabled = false;
			
			minikamyon1.GetComponent<carpismalar>().enabled = true;
			pickup1.GetComponent<carpismalar>().enabled = true;
			klasik1.GetComponent<carpismalar>().enabled = true;
			klasik2.GetComponent<carpismalar>().enabled = true;
			midibus1.GetComponent<carpismalar>().enabled = true;
			midibus2.GetComponent<carpismalar>().enabled = false;
			sedan1.GetComponent<carpismalar>().enabled = true;
			break;
			
		// sedan1 is selected. This is the last case, so a kontrol above 7 applies nothing.
		case 7:
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			pickup1.GetComponent<arac_1_pickup>().enabled = false;
			klasik1.GetComponent<arac_1_klasik>().enabled = false;
			klasik2.GetComponent<arac_1_klasik>().enabled = false;
			midibus1.GetComponent<arac_1_midibus>().enabled = false;
			midibus2.GetComponent<arac_1_midibus>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = true;
			minikamyon1_ok.SetActive(false);
			pickup1_ok.SetActive(false);
			klasik1_ok.SetActive(false);
			klasik2_ok.SetActive(false);
			midibus1_ok.SetActive(false);
			midibus2_ok.SetActive(false);
			sedan1_ok.SetActive(true);
			minikamyon1.GetComponent<AudioSource>().enabled = false;
			pickup1.GetComponent<AudioSource>().enabled = false;
			klasik1.GetComponent<AudioSource>().enabled = false;
			klasik2.GetComponent<AudioSource>().enabled = false;
			midibus1.GetComponent<AudioSource>().enabled = false;
			midibus2.GetComponent<AudioSource>().enabled = false;
			sedan1.GetComponent<AudioSource>().enabled = true;
			minikamyon1.GetComponent<carpismalar>().enabled = true;
			pickup1.GetComponent<carpismalar>().enabled = true;
			klasik1.GetComponent<carpismalar>().enabled = true;
			klasik2.GetComponent<carpismalar>().enabled = true;
			midibus1.GetComponent<carpismalar>().enabled = true;
			midibus2.GetComponent<carpismalar>().enabled = true;
			sedan1.GetComponent<carpismalar>().enabled = false;
			break;
		}
	}
}
