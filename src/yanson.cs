/*
 * Flips the material between Unlit/Transparent and Transparent/Diffuse every 0.7 s; an object
 * named plane_vurgu switches itself off after about 10 s of physics time outside level_1.
 */
using UnityEngine;
using System.Collections;

public class yanson : MonoBehaviour {
	public Shader shader1;
	   public Shader shader2;
	float sayi;
	// Use this for initialization
	void Start () {
		
		sayi=0;
		
		    shader1 = Shader.Find("Unlit/Transparent");
        shader2 = Shader.Find("Transparent/Diffuse");
		
		StartCoroutine(GreenYellowRed());
        renderer.material.shader = shader1;
		
	}
	
	
IEnumerator GreenYellowRed() { 

        while(true) {
// The first wait re-applies shader1, so the first switch to shader2 comes at 1.4 s.
yield return new WaitForSeconds(0.7f);
			   renderer.material.shader = shader1;
			   
			  
			  
             yield return new WaitForSeconds(0.7f);
			  
	
			   renderer.material.shader = shader2;
			   
			  
        }
    }
	
	void FixedUpdate () {
		
		if (sayi<=10){sayi+=Time.deltaTime;}
		if (sayi>=10 && this.name=="plane_vurgu" && Application.loadedLevelName!="level_1")
		{
			gameObject.SetActive(false);
		}
		
	}
}
