// Stand-in for the mobile joystick of Unity's Standard Assets (Joystick, a GUITexture on the object
// named "Joystick"). The scripts read only its position.
using UnityEngine;

public class Joystick : MonoBehaviour
{
	public Vector2 position;
}
