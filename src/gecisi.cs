/*
 * Sizes the icon to a square one sixth of the screen height, offset half a screen left and up.
 */
using UnityEngine;

public class gecisi : MonoBehaviour {
	public GUITexture arabaikonu;


	
	
	void Start () {
	arabaikonu.pixelInset = new Rect(-Screen.width/2,Screen.height/2-Screen.height/6, Screen.height/6, Screen.height/6); 
		
	
	
	
	}
	
	
	void Update () {

	}
}
