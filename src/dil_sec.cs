/*
 * Language selection screen that leads to the ACILIS scene. Start jumps straight to ACILIS when
 * the ilk mi? preference is 5; otherwise it sizes two square buttons for the screen. OnGUI draws
 * EN and TR, and either button stores default settings with dilsecimi 1 or 2 and then loads
 * ACILIS.
 */
using UnityEngine;

public class dil_sec : MonoBehaviour {

	
	public Rect konum1;
	public Rect konum2;
	public GUISkin skinim;
	float ekran_boy;
	// Use this for initialization
	void Start ()
	{
		skinim.button.fontSize = 40;
		
		ekran_boy = Screen.height;
		
		if(PlayerPrefs.GetInt("ilk mi?") == 5)
		{
			PlayerPrefs.SetInt("kalsecimi",3);
			Application.LoadLevel("ACILIS");				
		}
		
		// Screens wider than 1900 px get 240 px buttons. At 1280x720 the 120 px buttons sit at x
		// 490 and 670 and y 300, leaving a 60 px gap.
		if (Screen.width > 1900)
		{
			konum1 = 
				new Rect (Screen.width/2-300,Screen.height/2-120, 240, 240);
			konum2 = 
				new Rect (Screen.width/2+60,Screen.height/2-120, 240, 240);	
	
		}
		else
		{
			konum1 = 
				new Rect (Screen.width/2-150,Screen.height/2-60, 120, 120);
			konum2 = 
				new Rect (Screen.width/2+30,Screen.height/2-60, 120, 120);
		}
	}
	

	void OnGUI () 
	{
		GUI.skin = skinim;
		if(PlayerPrefs.GetInt("ilk mi?") != 5)
		{
			
			if (GUI.Button(konum1,"EN"))
			{
				
				PlayerPrefs.SetInt("hangiseviye",1);
				PlayerPrefs.SetInt("dilsecimi", 1);
				PlayerPrefs.SetInt("konsecimi",2);
				PlayerPrefs.SetInt("kamsecimi",1);
				PlayerPrefs.SetInt("kalsecimi",3);
				PlayerPrefs.SetInt("sessecimi", 1);
				Application.LoadLevel("ACILIS");
				
			}
			if (GUI.Button(konum2,"TR"))
			{
				PlayerPrefs.SetInt("hangiseviye",1);
				PlayerPrefs.SetInt("dilsecimi", 2);
				PlayerPrefs.SetInt("konsecimi",2);
				PlayerPrefs.SetInt("kamsecimi",1);
				PlayerPrefs.SetInt("kalsecimi",3);
				PlayerPrefs.SetInt("sessecimi", 1);
				Application.LoadLevel("ACILIS");
				
			}	
		}

	}
}
