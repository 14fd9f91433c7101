/*
 * Play button: shows the normal texture, swaps to the pressed one on mouse down and back on exit,
 * and when a touch ends over it plays a click if sound is stored as 1, then loads the "oyun_mod"
 * scene.
 */
using UnityEngine;

public class oyna_tikla : MonoBehaviour {

	public Texture2D oyna_butonu_normal;
	public Texture2D oyna_butonu_tik;
	public GUITexture oyna;
	public AudioClip metalik;
	private AudioSource audioSource;
	int dokunmaSayisi;

	// Use this for initialization
	void Start () {
		audioSource = gameObject.AddComponent<AudioSource>();
		metalik = (AudioClip)Resources.Load("metalik");
		oyna.guiTexture.texture = oyna_butonu_normal;
		PlayerPrefs.SetInt("ilk mi?",5);
	}
	void OnMouseDown()
	{
		oyna.guiTexture.texture = oyna_butonu_tik;
	}
	void OnMouseExit()
	{
		oyna.guiTexture.texture = oyna_butonu_normal;
	}
	void Update()
	{
		dokunmaSayisi = Input.touchCount;
		for(int i=0;i<dokunmaSayisi;i++)
		{
			Touch dokunma = Input.GetTouch(i);
			// Acts when a touch ends over the button, not when it begins.
			if ( guiTexture.HitTest(dokunma.position) && dokunma.phase == TouchPhase.Ended)
			{
				if(PlayerPrefs.GetInt("sessecimi") == 1)
				{
					audio.PlayOneShot(metalik, 0.1f);
				}
				Application.LoadLevel("oyun_mod");
			}
		}
	}
}
