using UnityEngine;

public class ayarlar_tikla : MonoBehaviour {
	public Texture2D ayarlar_butonu_normal;
	public Texture2D ayarlar_butonu_tik;
	public GUITexture ayarlar;
	public GameObject ayarlar_zemini;
	public GUITexture  alfazemin;
	public GameObject kaybolacak_oyna;
	public GameObject kaybolacak_ayarlar;
	public GameObject kaybolacak_soru;
	public GameObject kaybolacak_zemin;
	public GameObject carpi_zemin;
	public GameObject carpi;
	public GUITexture ayarlarcarpisi;
	/// <summary>
	/// 0 shows the menu objects and hides the settings panel; 1 does the reverse. Update reapplies
	/// the chosen state every frame, and other values change nothing.
	/// </summary>
	public int kontrol;
	public Texture2D carpi1;
	public AudioClip metalik;
	private AudioSource audioSource;
	
	
	void Start(){
		audioSource = gameObject.AddComponent<AudioSource>();
		metalik = Resources.Load("metalik") as AudioClip;
		
		// Offsetting by half the screen centres a full-screen rectangle on the texture's position;
		// an 800x600 screen gives Rect(-400, -300, 800, 600).
		alfazemin.pixelInset = new Rect ( - (Screen.width/ 2), - (Screen.height/ 2), Screen.width, Screen.height);
		alfazemin.enabled = false;
		
		kontrol = 0;
		ayarlar_zemini.SetActive(false);
		
	}
	
	
	/// <summary>
	/// The pressed texture shows while the button is held, and leaving the collider restores the
	/// normal one.
	/// </summary>
	void OnMouseDown(){
		ayarlar.guiTexture.texture = ayarlar_butonu_tik;
	}
	
	
	void OnMouseExit(){
		ayarlar.guiTexture.texture = ayarlar_butonu_normal;
	}		
	
	/// <summary>
	/// Fires only when the mouse is released over the same collider it was pressed on.
	/// </summary>
	void OnMouseUpAsButton(){
		ayarlarcarpisi.texture = carpi1;
		ayarlar.guiTexture.texture = ayarlar_butonu_normal;		
		kontrol = 1;
	}
	void Update(){
		switch(kontrol){
		case 0:
			kaybolacak_oyna.SetActive(true);
			kaybolacak_ayarlar.SetActive(true);
			kaybolacak_zemin.SetActive(true);
			kaybolacak_soru.SetActive(true);

			ayarlar_zemini.SetActive(false);
			carpi_zemin.SetActive(false);
			carpi.SetActive(false);
			break;
		case 1:	
			
			kaybolacak_oyna.SetActive(false);
			kaybolacak_ayarlar.SetActive(false);
			kaybolacak_zemin.SetActive(false);
			kaybolacak_soru.SetActive(false);
			
			
			ayarlar_zemini.SetActive(true);
			carpi_zemin.SetActive(true);
			carpi.SetActive(true);
			// Case 0 never disables this, so once shown it stays on.
			alfazemin.enabled = true;
			
			break;
		}	
	}
	
}
