// Stand-in for Unity's GUI (UnityEngine): the immediate-mode GUI (GUI.Button, GUI.Toggle, labels,
// boxes, groups) and the GUITexture and GUIText elements, as state that a run reads back. Nothing
// is drawn. A button or toggle is clicked by a touch that ends inside its rect, in GUI
// coordinates (top-left origin), once a frame.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
	public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }

	public class RectOffset
	{
		public int left, right, top, bottom;
		public RectOffset() { }
		public RectOffset(int left, int right, int top, int bottom) { this.left = left; this.right = right; this.top = top; this.bottom = bottom; }
	}

	public class GUIStyleState
	{
		public Texture2D background { get; set; }
	}

	public class GUIStyle
	{
		public string name { get; set; } = "";
		public int fontSize { get; set; }
		public TextAnchor alignment { get; set; }
		public RectOffset padding { get; set; } = new RectOffset();
		public RectOffset margin { get; set; } = new RectOffset();
		public GUIStyleState normal { get; set; } = new GUIStyleState();
		public GUIStyleState active { get; set; } = new GUIStyleState();
	}

	public class GUISkin : ScriptableObject
	{
		public GUIStyle box { get; set; } = new GUIStyle { name = "box" };
		public GUIStyle button { get; set; } = new GUIStyle { name = "button" };
		public GUIStyle label { get; set; } = new GUIStyle { name = "label" };
		public GUIStyle toggle { get; set; } = new GUIStyle { name = "toggle" };
	}

	public class ScriptableObject : Object { }

	public class GUIContent
	{
		public string text;
		public Texture image;
		public GUIContent(string text) { this.text = text; }
		public GUIContent(Texture image) { this.image = image; }
	}

	public static class GUI
	{
		static readonly Stack<Vector2> groups = new Stack<Vector2>();
		static bool clickUsed;
		public static GUISkin skin { get; set; }
		public static Color color { get; set; } = Color.white;
		public static bool enabled { get; set; } = true;

		// What OnGUI showed in this frame: each label's, box's and button's text, in order.
		public static readonly List<string> Shown = new List<string>();

		internal static void Reset() { skin = null; color = Color.white; enabled = true; Shown.Clear(); }
		internal static void BeginFrame() { groups.Clear(); clickUsed = false; Shown.Clear(); }

		static Vector2 Offset { get { return groups.Count == 0 ? Vector2.zero : groups.Peek(); } }

		// A touch ending inside the rect this frame clicks it; one control takes each click.
		static bool Clicked(Rect r)
		{
			if (clickUsed || !enabled) return false;
			Vector2 o = Offset;
			foreach (Touch t in Input.touches)
			{
				if (t.phase != TouchPhase.Ended) continue;
				Vector2 gui = new Vector2(t.position.x - o.x, Screen.height - t.position.y - o.y);
				if (r.Contains(gui)) { clickUsed = true; return true; }
			}
			return false;
		}

		public static bool Button(Rect r, string text) { Shown.Add(text); return Clicked(r); }
		public static bool Button(Rect r, string text, GUIStyle style) { return Button(r, text); }
		public static bool Button(Rect r, Texture image) { return Clicked(r); }
		public static bool Button(Rect r, Texture image, GUIStyle style) { return Clicked(r); }
		public static bool Button(Rect r, GUIContent content) { return content.text != null ? Button(r, content.text) : Clicked(r); }
		public static bool Toggle(Rect r, bool value, string text) { Shown.Add(text); return Clicked(r) ? !value : value; }
		public static bool Toggle(Rect r, bool value, string text, GUIStyle style) { return Toggle(r, value, text); }
		public static void Label(Rect r, string text) { Shown.Add(text); }
		public static void Label(Rect r, string text, GUIStyle style) { Shown.Add(text); }
		public static void Label(Rect r, Texture image) { }
		public static void Box(Rect r, string text) { Shown.Add(text); }
		public static void Box(Rect r, string text, GUIStyle style) { Shown.Add(text); }
		public static void DrawTexture(Rect r, Texture image) { }
		public static void DrawTexture(Rect r, Texture image, ScaleMode mode, bool alphaBlend, float imageAspect) { }
		public static void BeginGroup(Rect r) { Vector2 o = Offset; groups.Push(new Vector2(o.x + r.x, o.y + r.y)); }
		public static void EndGroup() { if (groups.Count > 0) groups.Pop(); }
	}

	public class GUIElement : Behaviour
	{
		// The element's rect on the screen, in pixels from the bottom left.
		internal virtual Rect ScreenRect { get { return new Rect(0, 0, 0, 0); } }

		// Only the rect counts: a disabled element or one on an inactive object is still hit, as in Unity.
		public bool HitTest(Vector3 screenPosition) { return ScreenRect.Contains(screenPosition); }
		public bool HitTest(Vector3 screenPosition, Camera camera) { return HitTest(screenPosition); }
		public Rect GetScreenRect() { return ScreenRect; }
	}

	public class GUITexture : GUIElement
	{
		public Texture texture { get; set; }
		public Color color { get; set; } = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public Rect pixelInset { get; set; }

		internal override Rect ScreenRect
		{
			get
			{
				Vector3 p = transform.position;
				Rect i = pixelInset;
				// A negative width or height mirrors the texture over the same area.
				return new Rect(p.x * Screen.width + Mathf.Min(i.x, i.x + i.width), p.y * Screen.height + Mathf.Min(i.y, i.y + i.height), Mathf.Abs(i.width), Mathf.Abs(i.height));
			}
		}
	}

	public class Font : Object { }

	public class GUIText : GUIElement
	{
		public string text { get; set; } = "";
		public int fontSize { get; set; }
		public Font font { get; set; }
		public Material material { get; set; } = new Material((Shader)null);
		public Color color { get; set; } = Color.white;
		public Vector2 pixelOffset { get; set; }
		public TextAnchor anchor { get; set; }
		public TextAnchor alignment { get; set; }

		// Text has no glyphs here: each character is taken as half the font size wide.
		internal override Rect ScreenRect
		{
			get
			{
				Vector3 p = transform.position;
				float size = fontSize > 0 ? fontSize : 16;
				string[] lines = (text ?? "").Split('\n');
				float w = lines.Max(l => l.Length) * size * 0.5f, h = lines.Length * size;
				float x = p.x * Screen.width + pixelOffset.x, y = p.y * Screen.height + pixelOffset.y;
				int a = (int)anchor;
				x -= a % 3 == 1 ? w / 2 : a % 3 == 2 ? w : 0;
				y -= a / 3 == 0 ? h : a / 3 == 1 ? h / 2 : 0;
				return new Rect(x, y, w, h);
			}
		}
	}
}
