/*
 * Scrolls two cloud GUITextures left by one pixel per fixed step and wraps each back once it
 * passes twice the screen width.
 */
using UnityEngine;

public class bulut_kay : MonoBehaviour {
	public float bulut1;
	public float bulut2;
	public GUITexture bulut_1;
	public GUITexture bulut_2;
	public float bulut1x;
	public float bulut2x;
	// Use this for initialization
	void Start () {
		bulut2=-1300;
	}
	
	void FixedUpdate () {
		//hareket(degisecek)_x = -ekran_x/2 - bulut1
		bulut1x=-Screen.width/2-bulut1;
		bulut2x=-Screen.width/2-bulut2;
		bulut_1.pixelInset=new Rect(bulut1x,Screen.height/6,Screen.width*1.5f,Screen.height/2);
		bulut_2.pixelInset=new Rect(bulut2x,Screen.height/6,Screen.width*1.5f,Screen.height/2);
		bulut1=bulut1+1;
		bulut2=bulut2+1;
		
		// Resetting to -1300 puts x at -width/2+1300. With a width of 1000, a cloud wraps at x
		// -2000 back to 800.
		if (bulut1x<=-2*Screen.width){
			bulut1=-1300;
		}
		if (bulut2x<=-2*Screen.width){
			bulut2=-1300;
		}
	}
}
