/*
 * Turns kapinesne about its local x axis at 30 degrees per second one way while a collider tagged
 * "Park Araci" stays in this trigger, and back once it leaves. The object named yesilcizgi shows
 * only during the first motion.
 */
using UnityEngine;

public class kapi_kontrol : MonoBehaviour {
	public GameObject kapinesne;
	public GameObject yesilcizgi;
	public int kontrol;
	// Use this for initialization
	void Start () {
		yesilcizgi=GameObject.Find("yesilcizgi");
		yesilcizgi.SetActive(false);
		}
	// Update is called once per frame
	void Update () {
		if (kontrol==1){
			// Turning stops once the x angle passes 355 in one direction, or falls to 270 in the
			// other.
			if (kapinesne.transform.localEulerAngles.x<=355){
				kapinesne.transform.Rotate(Vector3.right * Time.deltaTime*(-30));
				yesilcizgi.SetActive(true);
			}		
		}
		if (kontrol==0){
			if (kapinesne.transform.localEulerAngles.x>270){
				yesilcizgi.SetActive(false);
				kapinesne.transform.Rotate(Vector3.right * Time.deltaTime*30);
			}
		}
	}
	void OnTriggerStay(Collider col) {
        if (col.gameObject.tag=="Park Araci"){
			kontrol=1;
		}
	}
	void OnTriggerExit(Collider col) {
        if (col.gameObject.tag=="Park Araci"){
		kontrol=0;
		yesilcizgi.SetActive(false);
		}	
	}
}
