/*
 * Reads the saved camera choice once at start and activates one of two target objects: 2 activates
 * UsrDfnTrg, 1 activates ImgTrg, and any other value leaves both inactive.
 */
using UnityEngine;

public class Level2_Kontrol : MonoBehaviour {
public Texture2D foreground;
public GameObject butonlar;
private string mesaj;
private bool ignoreRaycast =false;
public GUISkin  yukleniyorSkin;

//Kontrol izni;
public GameObject ImgTrg;
public GameObject UsrDfnTrg;
public int kamera;


	// Use this for initialization
	void Start () {
	
	UsrDfnTrg.SetActive(false);
		ImgTrg.SetActive(false);
		kamera =PlayerPrefs.GetInt("kamsecimi");
		if(kamera==2){
			UsrDfnTrg.SetActive(true);
			ImgTrg.SetActive(false);
		}
		if(kamera==1){
			UsrDfnTrg.SetActive(false);
			ImgTrg.SetActive(true);
		}
	}
}
