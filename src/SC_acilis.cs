/*
 * Empty MonoBehaviour whose Start and Update hooks contain no code.
 */
using UnityEngine;

public class SC_acilis : MonoBehaviour
{
	void Start()
	{

	}
	
	void Update()
	{
 
	}
}
