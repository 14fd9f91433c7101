using UnityEngine;
using Vuforia;

public class logoscript : MonoBehaviour
{

	// Use this for initialization
	void Start () {

        // Sizes the logo by screen height: 4 units wide, 1 tall, one unit being a fifteenth of the
        // height.
        float a = Screen.height / 15.0f;
        guiTexture.pixelInset = new Rect(Screen.width /2 - 5 * a, Screen.height/ 2 - 1.1f * a, 4 * a, a);

    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
