using UnityEngine;
using Vuforia;

public class kelebekhiz : MonoBehaviour
{


    public float hiz;

	// Use this for initialization
	void Start () {


        // Speed of the "kelebek yol" clip is set from the inspector value once, at start.
        animation["kelebek yol"].speed = hiz; 
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	
	}
}
