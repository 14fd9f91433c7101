// Stand-in for the mobile joystick of Unity's Standard Assets, a replacement written from the
// scripts' calls: a GUITexture on the object named "Joystick". A finger that begins on the texture
// is followed; position is its offset from the texture's centre in half-widths (x) and
// half-heights (y), each clamped to -1..1, and 0 again when that finger lifts.
using UnityEngine;

public class Joystick : MonoBehaviour
{
	public Vector2 position;
	int finger = -1;

	void Update()
	{
		GUITexture pad = guiTexture;
		bool held = false;
		foreach (Touch t in Input.touches)
		{
			if (finger < 0 && t.phase == TouchPhase.Began && pad.HitTest(t.position)) finger = t.fingerId;
			if (t.fingerId != finger || t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled) continue;
			held = true;
			Rect r = pad.GetScreenRect();
			position = new Vector2(Mathf.Clamp((t.position.x - r.x - r.width / 2) / (r.width / 2), -1, 1),
				Mathf.Clamp((t.position.y - r.y - r.height / 2) / (r.height / 2), -1, 1));
		}
		if (held) return;
		finger = -1;
		position = Vector2.zero;
	}
}
