/*
 * Scrolls the main texture vertically by 0.028 UV per rendered frame.
 */
using UnityEngine;

public class shad : MonoBehaviour {
	
	
	private float kay;
	
	void Start () {
		
	}
	
	void Update () {
		renderer.material.mainTextureOffset =new Vector2(1, -4*kay);
				kay+=0.007f;
	}
}
