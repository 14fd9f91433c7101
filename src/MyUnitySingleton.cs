/*
 * Keeps one object's AudioSource alive across scene loads, and a later copy destroys its own
 * object in Awake. In the scenes ACILIS and leveller, each fixed step raises the volume by 0.001
 * until it passes 0.13. A saved muzsecimi value of 2 turns the source off, and 1 turns it on.
 */
using UnityEngine;

public class MyUnitySingleton : MonoBehaviour
{
    private void Awake()
    {
    GetComponent<AudioSource>().volume=0;
        if (instance != null && instance != this)
        {
            Destroy(this.gameObject);
            return;
        }

        instance = this;
        DontDestroyOnLoad(this.gameObject);
    }
	
	void FixedUpdate()
	{
		if((Application.loadedLevelName == "ACILIS") || (Application.loadedLevelName == "leveller")){
	if(GetComponent<AudioSource>().volume <= 0.13f){
	GetComponent<AudioSource>().volume +=0.001f;
	}
	}
	if (PlayerPrefs.GetInt("muzsecimi") == 2)
	{
	GetComponent<AudioSource>().enabled=false;
	}
	if (PlayerPrefs.GetInt("muzsecimi") == 1)
	{
	GetComponent<AudioSource>().enabled=true;
	}
	}

    private static MyUnitySingleton instance = null;
    public static MyUnitySingleton Instance
    {
        get
        {
            return instance;
        }
    }
}
