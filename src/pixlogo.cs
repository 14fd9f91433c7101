using UnityEngine;
using Vuforia;

public class pixlogo : MonoBehaviour {

	// Use this for initialization
	void Start ()
    {


        // Screens 1900 px and wider get a double-size logo; both branches pin it to the top-left
        // corner with a small margin.
        if (Screen.width >= 1900)
        {
            guiTexture.pixelInset = new Rect(-Screen.width / 2 + 25, Screen.height / 2 - 138, 256, 128);
        }

        if (Screen.width < 1900)
        {
            guiTexture.pixelInset = new Rect(-Screen.width / 2 + 12, Screen.height / 2 - 70, 128, 64);
        }
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
