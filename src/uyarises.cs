/*
 * Plays a warning clip when this object hits something tagged ARAC or Park Araci. It plays only
 * while the object's carpismalar or fm_carpismalar component exists but is disabled, at volume 0.1
 * or 0.2 respectively. It plays no sooner than 2.6 s of physics time after the last collision
 * checked.
 */
using UnityEngine;

public class uyarises : MonoBehaviour {
public AudioSource audioSource3;

	public AudioClip uyari1;
	
	float say;
	// Use this for initialization
	void Start () {
		
		audioSource3 = (AudioSource) gameObject.AddComponent("AudioSource");
          	  audioSource3.priority = 0;
        uyari1 = Resources.Load("uyari1") as AudioClip;
        audioSource3.clip = uyari1;
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void FixedUpdate()
	{
		say+=Time.deltaTime;
		
	
	}
	void resetle()
	{say=0;
	}
	
	void OnCollisionEnter (Collision carpan_nesne)    {
		
		if (say>=2.6f)           {
			// The cooldown restarts on any collision past 2.6 s, even one whose tag then fails the
			// check.
			resetle();
		if (carpan_nesne.gameObject.tag == "ARAC" || carpan_nesne.gameObject.tag == "Park Araci") {
			
			if (( this.GetComponent("carpismalar"))!=null &&((carpismalar)this.GetComponent<carpismalar>()).enabled==false)   {
		
		
		audioSource3.PlayOneShot(uyari1,0.1f);
		}
		
			if (( this.GetComponent("fm_carpismalar"))!=null &&((fm_carpismalar)this.GetComponent<fm_carpismalar>()).enabled==false){
	
		
		audioSource3.PlayOneShot(uyari1,0.2f);
		}
		
		
		}
        
    }}
	
}
