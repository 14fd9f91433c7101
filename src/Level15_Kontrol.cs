/*
 * Lets the player choose which of seven vehicles to drive by tapping it, and keeps the rest idle.
 * Start looks up the vehicles by name. It then builds two screen rectangles from the saved
 * konsecimi value, and touches inside them cannot select a vehicle. It also turns on one of two
 * target objects, chosen by the saved kamsecimi value. Each Update casts a ray from the latest
 * touch and turns the hit object's name into a number in kontrol. It then reapplies the full state
 * for that number: the chosen vehicle gets its drive script, marker and audio, and every other
 * vehicle gets its carpismalar component.
 */
using UnityEngine;

public class Level15_Kontrol : MonoBehaviour {

	public Texture2D foreground;
	public GameObject butonlar;
	public GameObject hback1;
	public GameObject hback2;
	public GameObject hback3;
	public GameObject sedan1;
	public GameObject sedan2;
	public GameObject pickup1;
	public GameObject pickup2;

	//POSTER ALANI
	private string mesaj;
	private bool ignoreRaycast;
	/// <summary>
	/// Marker objects come only from the inspector, because Start never looks them up. Every one
	/// must be assigned, or the switch in Update throws when it calls SetActive.
	/// </summary>
	public GameObject hback1_ok;
	public GameObject hback2_ok;
	public GameObject hback3_ok;
	public GameObject sedan1_ok;
	public GameObject sedan2_ok;
	public GameObject pickup1_ok;
	public GameObject pickup2_ok;
	public GUISkin yukleniyorSkin;

	/// <summary>
	/// Holds the selection shared by both methods: Start sets it to 1, the raycast in Update writes
	/// it, and the switch in Update reads it every frame. Because it is public, other code can set
	/// it too. A value of 0 clears every drive script and marker, and any value outside 0 to 7
	/// matches no case, so nothing changes.
	/// </summary>
	public int kontrol; //1: hback1, 2: hback2, 3: hback3, 4: pickup1, 5: pickup2, 6: sedan1, 7: sedan2
	public GameObject ImgTrg;
	public GameObject UsrDfnTrg;
	public int kamera;

	/// <summary>
	/// These are the touch-exclusion areas. If konsecimi is neither 1 nor 2, they stay as
	/// zero-sized default rectangles, which contain no point, so no touch is excluded.
	/// </summary>
	private Rect sagalan;
	private Rect solalan;
	/// <summary>
	/// Holds true when the last touch seen in Update lies outside both exclusion areas. Only then
	/// may the raycast change the selection.
	/// </summary>
	private bool degissinmi = false;

	void Start () {

		// GameObject.Find overwrites any inspector value and returns only active objects with
		// exactly this name. Each vehicle must therefore be active when Start runs, or a null
		// reference here makes the switch in Update throw.
		sedan1 = GameObject.Find("sedan1");
		sedan2 = GameObject.Find("sedan2");
		pickup1 = GameObject.Find("pickup1");
		pickup2 = GameObject.Find("pickup2");
		hback1 = GameObject.Find("hback1");
		hback2 = GameObject.Find("hback2");
		hback3 = GameObject.Find("hback3");
		
		//POSTER AYARLARI ALANI
		//menü endeksi hesabı (başlat,son butonları tıklanabilmesi için)
		float bosluk = Screen.width / 25;
		//konsol seçimine göre yer ayarlama
		int konsecimi = PlayerPrefs.GetInt("konsecimi");
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, and 0 matches neither
		// branch. With value 2, sagalan is flush with the right edge and widened by bosluk, while
		// solalan sits at the left edge.
		if (konsecimi == 2){
			// Screen widths of 1900 and above use areas doubled in size. For example, at width
			// 1280, bosluk is 1280 / 25 = 51 (integer division), so sagalan is x = 829, width
			// 451, height 200.
			if(Screen.width<1900){
				sagalan = new Rect (Screen.width - 400 - bosluk, 0, 400 + bosluk, 200);
				solalan = new Rect (0, 0, 180, 330);}
			else{
				sagalan = new Rect (Screen.width - 800 - bosluk, 0, 800 + bosluk, 400);
				solalan = new Rect (0, 0, 360, 660);}}
		// Value 1 mirrors value 2: sagalan starts at the left edge and solalan is flush with the
		// right edge. For example, at width 1280 solalan starts at x = 1280 - 180 = 1100.
		if (konsecimi == 1){
			if(Screen.width<1900){
				sagalan = new Rect (0, 0, 400 + bosluk, 200);
				solalan = new Rect (Screen.width-180, 0, 180, 330);}
			else{
				sagalan = new Rect (0, 0, 800 + bosluk, 400);
				solalan = new Rect (Screen.width-360, 0, 360, 660);}}
		//poster büyütme, açılış, özel otopark ayarları
		kontrol = 1;
		// Both targets are switched off before the saved choice is read. A kamsecimi value other
		// than 1 or 2, including 0 for an unsaved key, therefore leaves both inactive. Setting
		// kontrol to 1 just above means hback1 is driven from the first frame.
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

	/// <summary>
	/// Selection runs before the switch, so a tap takes effect in the same frame. The switch
	/// rewrites every listed component on every frame, not only when kontrol changes, so anything
	/// else that toggles these components is undone on the next frame.
	/// </summary>
	void Update () 
	{

		//poster büyütme üzerinde dokunmayı engelleme
		foreach(Touch touch in Input.touches){
			// The flag is set by the last touch in the list, and the raycast below uses that touch.
			// With no touches the flag keeps its previous value, but the touchCount check below
			// then blocks selection anyway.
			if (sagalan.Contains(touch.position)||solalan.Contains(touch.position))
				degissinmi = false;
			else
				degissinmi=true;}

		// Selection is skipped while Time.timeScale is exactly 0 or exactly 0.5. In those states
		// taps do nothing and the current vehicle stays selected.
		if(degissinmi && Input.touchCount > 0){
			if (Time.timeScale != 0 && Time.timeScale != 0.5f)
			{
				//HANGİ ARAÇ TIKLANDIYSA GÖREV ONA VERİLİYOR
				Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(Input.touchCount - 1).position);
				RaycastHit hit = new RaycastHit();
				// The name tested belongs to the transform that owns the hit collider. A hit on an
				// object with any other name, or no hit at all, leaves kontrol unchanged. The
				// checks are independent ifs, but a name can equal at most one of them.
				if (Physics.Raycast(ray, out hit))
				{
					if(hit.transform.name == "hback1")
						kontrol = 1;
					if(hit.transform.name == "hback2")
						kontrol = 2;
					if(hit.transform.name == "hback3")
						kontrol = 3;
					if(hit.transform.name == "pickup1")
						kontrol = 4;
					if(hit.transform.name == "pickup2")
						kontrol = 5;
					if(hit.transform.name == "sedan1")
						kontrol = 6;
					if(hit.transform.name == "sedan2")
						kontrol = 7;
				}
			}}

		// All non-zero cases set the same full set of components, so the result depends only on
		// kontrol and not on the previous frame. If a vehicle lacks any component named here,
		// GetComponent returns null and setting enabled throws.
		switch (kontrol)
		{
		// Case 0 turns off every drive script and marker but leaves carpismalar and AudioSource as
		// the last case set them. Nothing in this class assigns 0.
		case 0: //HİÇBİR ARAÇ BAĞLANMIŞ DEĞİL
			hback1.GetComponent<arac_1_hback>().enabled = false; hback2.GetComponent<arac_1_hback>().enabled = false; hback3.GetComponent<arac_1_hback>().enabled = false;
			pickup1.GetComponent<arac_1_pickup>().enabled = false; pickup2.GetComponent<arac_1_pickup>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false; sedan2.GetComponent<arac_1_sedan>().enabled = false;
			hback1_ok.SetActive(false); hback2_ok.SetActive(false); hback3_ok.SetActive(false);
			pickup1_ok.SetActive(false); pickup2_ok.SetActive(false);
			sedan1_ok.SetActive(false); sedan2_ok.SetActive(false);			
			break;
		// Cases 1 to 7 share one pattern. The chosen vehicle gets its drive script, its _ok marker
		// and its AudioSource on, and its carpismalar off. The other six get the opposite. For
		// example, kontrol = 4 turns on arac_1_pickup and AudioSource on pickup1, shows
		// pickup1_ok, and turns on carpismalar on the six others.
		case 1: //HBACK 1 BAĞLANMIŞ
			hback1.GetComponent<arac_1_hback>().enabled = true;
			hback2.GetComponent<arac_1_hback>().enabled = false; hback3.GetComponent<arac_1_hback>().enabled = false;
			pickup1.GetComponent<arac_1_pickup>().enabled = false; pickup2.GetComponent<arac_1_pickup>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false; sedan2.GetComponent<arac_1_sedan>().enabled = false;
			hback1_ok.SetActive(true); hback2_ok.SetActive(false); hback3_ok.SetActive(false);
	        pickup1_ok.SetActive(false); pickup2_ok.SetActive(false);
			sedan1_ok.SetActive(false); sedan2_ok.SetActive(false);

			// The driven vehicle's own carpismalar is off, while every other vehicle's carpismalar
			// is on.
			hback1.GetComponent<carpismalar>().enabled = false;
	        hback2.GetComponent<carpismalar>().enabled = true; hback3.GetComponent<carpismalar>().enabled = true;
	        pickup1.GetComponent<carpismalar>().enabled = true; pickup2.GetComponent<carpismalar>().enabled = true;
		    sedan1.GetComponent<carpismalar>().enabled = true; sedan2.GetComponent<carpismalar>().enabled = true;

			// Only the driven vehicle keeps its AudioSource enabled, so at most one vehicle can
			// play sound.
			hback1.GetComponent<AudioSource>().enabled = true;
	        hback2.GetComponent<AudioSource>().enabled = false; hback3.GetComponent<AudioSource>().enabled = false;
	        pickup1.GetComponent<AudioSource>().enabled = false; pickup2.GetComponent<AudioSource>().enabled = false;
		    sedan1.GetComponent<AudioSource>().enabled = false; sedan2.GetComponent<AudioSource>().enabled = false;
			break;
		case 2: //HBACK 2 BAĞLANMIŞ
			hback1.GetComponent<arac_1_hback>().enabled = false;
			hback2.GetComponent<arac_1_hback>().enabled = true; hback3.GetComponent<arac_1_hback>().enabled = false;
			pickup1.GetComponent<arac_1_pickup>().enabled = false; pickup2.GetComponent<arac_1_pickup>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false; sedan2.GetComponent<arac_1_sedan>().enabled = false;
			hback1_ok.SetActive(false); hback2_ok.SetActive(true); hback3_ok.SetActive(false);
			pickup1_ok.SetActive(false); pickup2_ok.SetActive(false);
			sedan1_ok.SetActive(false); sedan2_ok.SetActive(false);
			
			hback1.GetComponent<carpismalar>().enabled = true;
	        hback2.GetComponent<carpismalar>().enabled = false; hback3.GetComponent<carpismalar>().enabled = true;
	        pickup1.GetComponent<carpismalar>().enabled = true; pickup2.GetComponent<carpismalar>().enabled = true;
		    sedan1.GetComponent<carpismalar>().enabled = true; sedan2.GetComponent<carpismalar>().enabled = true;

			hback1.GetComponent<AudioSource>().enabled = false;
	        hback2.GetComponent<AudioSource>().enabled = true; hback3.GetComponent<AudioSource>().enabled = false;
	        pickup1.GetComponent<AudioSource>().enabled = false; pickup2.GetComponent<AudioSource>().enabled = false;
		    sedan1.GetComponent<AudioSource>().enabled = false; sedan2.GetComponent<AudioSource>().enabled = false;
			break;
		case 3: //HBACK 3 BAĞLANMIŞ
			hback1.GetComponent<arac_1_hback>().enabled = false; hback2.GetComponent<arac_1_hback>().enabled = false;
			hback3.GetComponent<arac_1_hback>().enabled = true;
			pickup1.GetComponent<arac_1_pickup>().enabled = false; pickup2.GetComponent<arac_1_pickup>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false; sedan2.GetComponent<arac_1_sedan>().enabled = false;
			hback1_ok.SetActive(false); hback2_ok.SetActive(false); hback3_ok.SetActive(true);
			pickup1_ok.SetActive(false); pickup2_ok.SetActive(false);
			sedan1_ok.SetActive(false); sedan2_ok.SetActive(false);
			
			hback1.GetComponent<carpismalar>().enabled = true; hback2.GetComponent<carpismalar>().enabled = true;
	        hback3.GetComponent<carpismalar>().enabled = false;
	        pickup1.GetComponent<carpismalar>().enabled = true; pickup2.GetComponent<carpismalar>().enabled = true;
		    sedan1.GetComponent<carpismalar>().enabled = true; sedan2.GetComponent<carpismalar>().enabled = true;

			hback1.GetComponent<AudioSource>().enabled = false; hback2.GetComponent<AudioSource>().enabled = false;
	        hback3.GetComponent<AudioSource>().enabled = true;
	        pickup1.GetComponent<AudioSource>().enabled = false; pickup2.GetComponent<AudioSource>().enabled = false;
		    sedan1.GetComponent<AudioSource>().enabled = false; sedan2.GetComponent<AudioSource>().enabled = false;
			break;
		// The drive script type depends on the vehicle kind: arac_1_pickup on the pickups and
		// arac_1_sedan on the sedans. Each object must carry the script for its own kind.
		case 4: //PICKUP 1
			hback1.GetComponent<arac_1_hback>().enabled = false;
			hback2.GetComponent<arac_1_hback>().enabled = false; hback3.GetComponent<arac_1_hback>().enabled = false;
			pickup1.GetComponent<arac_1_pickup>().enabled = true;
			pickup2.GetComponent<arac_1_pickup>().enabled = false;
			sedan1.GetComponent<arac_1_sedan>().enabled = false; sedan2.GetComponent<arac_1_sedan>().enabled = false;
			hback1_ok.SetActive(false); hback2_ok.SetActive(false); hback3_ok.SetActive(false);
			pickup1_ok.SetActive(true); pickup2_ok.SetActive(false);
			sedan1_ok.SetActive(false); sedan2_ok.SetActive(false);

			hback1.GetComponent<carpismalar>().enabled = true; hback2.GetComponent<carpismalar>().enabled = true;
	        hback3.GetComponent<carpismalar>().enabled = true;
	        pickup1.GetComponent<carpismalar>().enabled = false; pickup2.GetComponent<carpismalar>().enabled = true;
		    sedan1.GetComponent<carpismalar>().enabled = true; sedan2.GetComponent<carpismalar>().enabled = true;

			hback1.GetComponent<AudioSource>().enabled = false; hback2.GetComponent<AudioSource>().enabled = false;
	        hback3.GetComponent<AudioSource>().enabled = false;
	        pickup1.GetComponent<AudioSource>().enabled = true; pickup2.GetComponent<AudioSource>().enabled = false;
		    sedan1.GetComponent<AudioSource>().enabled = false; sedan2.GetComponent<AudioSource>().enabled = false;
			break;
		case 5: //PICKUP 2
			hback1.GetComponent<arac_1_hback>().enabled = false; hback2.GetComponent<arac_1_hback>().enabled = false;
			hback3.GetComponent<arac_1_hback>().enabled = false; pickup1.GetComponent<arac_1_pickup>().enabled = false;
			pickup2.GetComponent<arac_1_pickup>().enabled = true; sedan1.GetComponent<arac_1_sedan>().enabled = false;
			sedan2.GetComponent<arac_1_sedan>().enabled = false;
			hback1_ok.SetActive(false); hback2_ok.SetActive(false); hback3_ok.SetActive(false);
			pickup1_ok.SetActive(false); pickup2_ok.SetActive(true);
			sedan1_ok.SetActive(false); sedan2_ok.SetActive(false);

			hback1.GetComponent<carpismalar>().enabled = true; hback2.GetComponent<carpismalar>().enabled = true;
	        hback3.GetComponent<carpismalar>().enabled = true;
	        pickup1.GetComponent<carpismalar>().enabled = true; pickup2.GetComponent<carpismalar>().enabled = false;
		    sedan1.GetComponent<carpismalar>().enabled = true; sedan2.GetComponent<carpismalar>().enabled = true;

			hback1.GetComponent<AudioSource>().enabled = false; hback2.GetComponent<AudioSource>().enabled = false;
	        hback3.GetComponent<AudioSource>().enabled = false;
	        pickup1.GetComponent<AudioSource>().enabled = false; pickup2.GetComponent<AudioSource>().enabled = true;
		    sedan1.GetComponent<AudioSource>().enabled = false; sedan2.GetComponent<AudioSource>().enabled = false;
			break;
		case 6: //SEDAN 1
			hback1.GetComponent<arac_1_hback>().enabled = false; hback2.GetComponent<arac_1_hback>().enabled = false;
			hback3.GetComponent<arac_1_hback>().enabled = false; pickup1.GetComponent<arac_1_pickup>().enabled = false;
			pickup2.GetComponent<arac_1_pickup>().enabled = false; sedan1.GetComponent<arac_1_sedan>().enabled = true;
			sedan2.GetComponent<arac_1_sedan>().enabled = false;
			hback1_ok.SetActive(false); hback2_ok.SetActive(false); hback3_ok.SetActive(false);
			pickup1_ok.SetActive(false); pickup2_ok.SetActive(false);
			sedan1_ok.SetActive(true); sedan2_ok.SetActive(false);

			hback1.GetComponent<carpismalar>().enabled = true; hback2.GetComponent<carpismalar>().enabled = true;
	        hback3.GetComponent<carpismalar>().enabled = true;
	        pickup1.GetComponent<carpismalar>().enabled = true; pickup2.GetComponent<carpismalar>().enabled = true;
		    sedan1.GetComponent<carpismalar>().enabled = false; sedan2.GetComponent<carpismalar>().enabled = true;

			hback1.GetComponent<AudioSource>().enabled = false; hback2.GetComponent<AudioSource>().enabled = false;
	        hback3.GetComponent<AudioSource>().enabled = false;
	        pickup1.GetComponent<AudioSource>().enabled = false; pickup2.GetComponent<AudioSource>().enabled = false;
		    sedan1.GetComponent<AudioSource>().enabled = true; sedan2.GetComponent<AudioSource>().enabled = false;
			break;
		case 7: //SEDAN 2
			hback1.GetComponent<arac_1_hback>().enabled = false; hback2.GetComponent<arac_1_hback>().enabled = false;
			hback3.GetComponent<arac_1_hback>().enabled = false; pickup1.GetComponent<arac_1_pickup>().enabled = false;
			pickup2.GetComponent<arac_1_pickup>().enabled = false; sedan1.GetComponent<arac_1_sedan>().enabled = false;
			sedan2.GetComponent<arac_1_sedan>().enabled = true;
			hback1_ok.SetActive(false); hback2_ok.SetActive(false); hback3_ok.SetActive(false);
			pickup1_ok.SetActive(false); pickup2_ok.SetActive(false);
			sedan1_ok.SetActive(false); sedan2_ok.SetActive(true);

			hback1.GetComponent<carpismalar>().enabled = true; hback2.GetComponent<carpismalar>().enabled = true;
	        hback3.GetComponent<carpismalar>().enabled = true;
	        pickup1.GetComponent<carpismalar>().enabled = true; pickup2.GetComponent<carpismalar>().enabled = true;
		    sedan1.GetComponent<carpismalar>().enabled = true; sedan2.GetComponent<carpismalar>().enabled = false;

			hback1.GetComponent<AudioSource>().enabled = false; hback2.GetComponent<AudioSource>().enabled = false;
	        hback3.GetComponent<AudioSource>().enabled = false;
	        pickup1.GetComponent<AudioSource>().enabled = false; pickup2.GetComponent<AudioSource>().enabled = false;
		    sedan1.GetComponent<AudioSource>().enabled = false; sedan2.GetComponent<AudioSource>().enabled = true;
			break;
		}
	}
}
