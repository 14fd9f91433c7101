/*
 * Each physics step, enables this object's AudioSource while aktif is true and disables it
 * otherwise.
 */
using UnityEngine;

public class gerikontrol : MonoBehaviour {
	public bool aktif;
	// Use this for initialization
	void Start () {
	
	}
	
	void FixedUpdate () {
		if(aktif)
		{this.GetComponent<AudioSource>().enabled = true;
	}
		if(aktif == false)
	{
	this.GetComponent<AudioSource>().enabled = false;	
	}
	}
}
