using UnityEngine;

public class badge_hizalama : MonoBehaviour {
float deger;
float deger2;
	// Use this for initialization
	void Start () {
		deger=Screen.width;
		deger2=Screen.height;
		// Pins a 256-pixel badge to the left edge, vertically centred.
		gameObject.GetComponent<GUITexture>().pixelInset=new Rect(-deger/2,-128,256,256);
	}
	// Update is called once per frame
	void Update () {
	}
}
