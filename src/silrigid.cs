using UnityEngine;

public class silrigid : MonoBehaviour {

	// Use this for initialization
	void Start () {
	// Logs the rigidbody centre of mass once at start.
	Debug.Log(rigidbody.centerOfMass.ToString());
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
