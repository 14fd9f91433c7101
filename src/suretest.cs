/*
 * Counts physics-step time and shows a random limit on a button; passing the limit restarts the
 * count with a new limit.
 */
using UnityEngine;

public class suretest : MonoBehaviour {

private float frensure;
int limit;
	// Use this for initialization
	void Start () {
		
		limit=UnityEngine.Random.Range(10,18);
	}
	
	void FixedUpdate()
	{
		frensure+=Time.deltaTime;
		Debug.Log(frensure.ToString());
	}
	
	void OnGUI()
	{GUI.Button(new Rect(25,25,250,250), limit.ToString());
		if (frensure>limit)
		{
			frensure=0;
			// Later limits run from 10 to 14, since the int Range excludes its top value.
			limit=UnityEngine.Random.Range(10,15);
		
		}
	}
}
