/*
 * Lets the player choose which of three vehicles to drive by tapping it. Start finds the vehicles
 * by name, builds two touch-exclusion rectangles from the saved konsecimi value, and activates one
 * target object from kamsecimi. Each Update maps the name of the tapped object to kontrol. It then
 * reapplies the drive script, marker, audio and carpismalar settings for that choice.
 */
using UnityEngine;

public class Level16_Kontrol : MonoBehaviour {

	public Texture2D foreground;
	public GameObject butonlar;
	public GameObject minikamyon1;
	public GameObject hback;
	public GameObject sedan;

	//POSTER ALANI
	private string mesaj;
	private bool ignoreRaycast;
	public GameObject minikamyon1_ok;
	public GameObject hback_ok;
	public GameObject sedan_ok;
	public GUISkin yukleniyorSkin;

	/// <summary>
	/// Start sets this to 1, so minikamyon1 is driven first. A value of 0 disables every drive
	/// script and marker, and values above 3 match no case and change nothing.
	/// </summary>
	public int kontrol; //1: minikamyon, 2: hback, 3: sedan
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	public int kamera;

	private Rect sagalan;
	private Rect solalan;
	private bool degissinmi = false;

	void Start () {

		// GameObject.Find returns only active objects, so each vehicle must be active under
		// exactly this name when Start runs. A null here makes the switch in Update throw.
		sedan = GameObject.Find("sedan");
		hback = GameObject.Find("hback");
		minikamyon1 = GameObject.Find("minikamyon1");
		
		//POSTER AYARLARI ALANI
		//menü endeksi hesabı (başlat,son butonları tıklanabilmesi için)
		float bosluk = Screen.width / 25;
		//konsol seçimine göre yer ayarlama
		int konsecimi = PlayerPrefs.GetInt("konsecimi");
		// Value 2 puts sagalan at the right edge and solalan at the left, and value 1 swaps them.
		// Any other saved value, including 0 for a missing key, leaves both rectangles zero-sized,
		// so no touch is excluded.
		if (konsecimi == 2){
			if(Screen.width<1900){
				sagalan = new Rect (Screen.width - 400 - bosluk, 0, 400 + bosluk, 200);
				solalan = new Rect (0, 0, 180, 330);}
			else{
				sagalan = new Rect (Screen.width - 800 - bosluk, 0, 800 + bosluk, 400);
				solalan = new Rect (0, 0, 360, 660);}}
		if (konsecimi == 1){
			if(Screen.width<1900){
				sagalan = new Rect (0, 0, 400 + bosluk, 200);
				solalan = new Rect (Screen.width-180, 0, 180, 330);}
			else{
				sagalan = new Rect (0, 0, 800 + bosluk, 400);
				solalan = new Rect (Screen.width-360, 0, 360, 660);}}
		//poster büyütme, açılış, özel otopark ayarları
		kontrol = 1;
		// Both targets start off, so a kamsecimi value other than 1 or 2 leaves both inactive.
		UsrDfnTrg.SetActive(false);
		ImgTrg.SetActive(false);
		kamera = PlayerPrefs.GetInt("kamsecimi");
		if(kamera == 2){
			UsrDfnTrg.SetActive(true);
			ImgTrg.SetActive(false);}
		if(kamera == 1){
			UsrDfnTrg.SetActive(false);
			ImgTrg.SetActive(true);}
	}

	void Update () 
	{

		//poster büyütme üzerinde dokunmayı engelleme
		foreach(Touch touch in Input.touches){
			// The last touch in the list decides the flag, and the raycast below uses that same
			// touch. With no touches the flag keeps its old value, but the touchCount check still
			// blocks selection.
			if (sagalan.Contains(touch.position)||solalan.Contains(touch.position))
				degissinmi = false;
			else
				degissinmi=true;}

		if(degissinmi && Input.touchCount > 0){
			// No selection happens while Time.timeScale is exactly 0 or 0.5.
			if (Time.timeScale != 0 && Time.timeScale != 0.5f)
			{
				//HANGİ ARAÇ TIKLANDIYSA GÖREV ONA VERİLİYOR
				Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);
				RaycastHit hit = new RaycastHit();
				// A hit on an object with any other name, or no hit at all, keeps the current
				// kontrol.
				if (Physics.Raycast(ray, out hit))
				{
					if(hit.transform.name == "minikamyon1")
						kontrol = 1;
					if(hit.transform.name == "hback")
						kontrol = 2;
					if(hit.transform.name == "sedan")
						kontrol = 3;
				}
			}}

		switch (kontrol)
		{
		// Case 0 leaves AudioSource and carpismalar as the last case set them.
		case 0: //HİÇBİR ARAÇ BAĞLANMIŞ DEĞİL
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			hback.GetComponent<arac_1_hback>().enabled = false;
			sedan.GetComponent<arac_1_sedan>().enabled = false;
			minikamyon1_ok.SetActive(false); hback_ok.SetActive(false); sedan_ok.SetActive(false);
			break;
		// In each case the chosen vehicle's drive script, AudioSource and marker are on and its
		// carpismalar is off. The other two vehicles get the opposite. For example, kontrol = 2
		// drives hback and turns on carpismalar on minikamyon1 and sedan.
		case 1: //MINIKAMYON BAĞLANMIŞ
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = true;
			hback.GetComponent<arac_1_hback>().enabled = false; sedan.GetComponent<arac_1_sedan>().enabled = false;

			minikamyon1.GetComponent<AudioSource>().enabled = true;
			hback.GetComponent<AudioSource>().enabled = false; sedan.GetComponent<AudioSource>().enabled = false;

			minikamyon1_ok.SetActive(true); hback_ok.SetActive(false); sedan_ok.SetActive(false);

			minikamyon1.GetComponent<carpismalar>().enabled = false;
			hback.GetComponent<carpismalar>().enabled = true;
		    sedan.GetComponent<carpismalar>().enabled = true;
			break;
		case 2: //HBACK BAĞLANMIŞ
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			hback.GetComponent<arac_1_hback>().enabled = true;
			sedan.GetComponent<arac_1_sedan>().enabled = false;
			minikamyon1.GetComponent<AudioSource>().enabled = false;
			hback.GetComponent<AudioSource>().enabled = true;
			sedan.GetComponent<AudioSource>().enabled = false;
			minikamyon1_ok.SetActive(false); hback_ok.SetActive(true); sedan_ok.SetActive(false);
			
			minikamyon1.GetComponent<carpismalar>().enabled = true;
			hback.GetComponent<carpismalar>().enabled = false;
			sedan.GetComponent<carpismalar>().enabled = true;
			break;
		case 3: //SEDAN BAĞLANMIŞ
			minikamyon1.GetComponent<arac_1_minikamyon>().enabled = false;
			hback.GetComponent<arac_1_hback>().enabled = false; sedan.GetComponent<arac_1_sedan>().enabled = true;
			minikamyon1.GetComponent<AudioSource>().enabled = false;
			hback.GetComponent<AudioSource>().enabled = false;
			sedan.GetComponent<AudioSource>().enabled = true;
			minikamyon1_ok.SetActive(false); hback_ok.SetActive(false); sedan_ok.SetActive(true);

			minikamyon1.GetComponent<carpismalar>().enabled = true;
			hback.GetComponent<carpismalar>().enabled = true;
		    sedan.GetComponent<carpismalar>().enabled = false;
			break;
		}
	}
}
