using UnityEngine;

public class siltest : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// The integer Range excludes its upper bound, so this logs 1 or 2 every frame.
		Debug.Log (UnityEngine.Random.Range (1, 3).ToString ());
	}
}
