/*
 * Keeps this particle system playing only while the parent's AudioSource is enabled, checked every
 * frame.
 */
using UnityEngine;

public class eksozkonum : MonoBehaviour {
	

	void Start () 
	{

	}
	

	void Update () 
	{
		if(!transform.parent.GetComponent<AudioSource>().enabled)
		{
			gameObject.particleSystem.Stop();
		}
		if(transform.parent.GetComponent<AudioSource>().enabled)
		{
			gameObject.particleSystem.Play();		
		}
	}
}
