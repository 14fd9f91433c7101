using UnityEngine;

public class animhiz : MonoBehaviour {
	public float hiz;	
	// Use this for initialization
	void Start () {	
		// The clip name must match the imported animation exactly, or the indexer finds no state.
		animation["C4D Animation Take"].speed=hiz;
	}
	// Update is called once per frame
	void Update () {	
	}
}
