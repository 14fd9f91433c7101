/*
 * While a collider tagged "Park Araci" stays in this trigger, ok3 on the gorevbasari of the object
 * named 0_Kontrol is held at 1; when such a collider leaves, ok3 drops to 0.
 */
using UnityEngine;

public class test_3 : MonoBehaviour {
public GameObject kontrole;

	// Use this for initialization
	void Start () {
		
		kontrole=GameObject.Find("0_Kontrol");
	}
	
	void OnTriggerStay (Collider col)
	{
		if (col.gameObject.tag=="Park Araci")
		 
		 {
		kontrole.GetComponent<gorevbasari>().ok3=1;
		 }
		
	}
	
	
	void OnTriggerExit (Collider col)
	{
		if (col.gameObject.tag=="Park Araci"){kontrole.GetComponent<gorevbasari>().ok3=0;}
	
	}void Update () {
	
	}
}
