// Stand-in for Unity's built-in components and assets (UnityEngine): rendering, sound, physics
// bodies and colliders, camera rays, particles, animation and lights, kept as the state the scripts
// set and the host reads back. Nothing is drawn, heard or simulated; the host sends the physics
// events and sets what the physics engine would (WheelCollider.rpm, Rigidbody.velocity).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute { public readonly Type required; public RequireComponent(Type type) { required = type; } }
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ExecuteInEditMode : Attribute { }

	public class Texture : Object
	{
		public virtual int width { get; set; }
		public virtual int height { get; set; }
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
	}

	public class Shader : Object
	{
		/// <summary>
		/// In this stub Find always gives a new shader, even for a name that does not exist, unlike
		/// Unity, which gives null.
		/// </summary>
		public static Shader Find(string name) { return new Shader { name = name }; }
	}

	public class Material : Object
	{
		public Shader shader { get; set; }
		public Texture mainTexture { get; set; }
		public Vector2 mainTextureOffset { get; set; }
		public Color color { get; set; } = Color.white;
		public Material(Shader shader) { this.shader = shader; }
		/// <summary>
		/// This stub copies only the shader, texture, colour and name, so mainTextureOffset starts
		/// at zero, unlike Unity, which copies every property.
		/// </summary>
		public Material(Material source) { shader = source.shader; mainTexture = source.mainTexture; color = source.color; name = source.name; }
	}

	public class Renderer : Component
	{
		Material[] shared = { new Material((Shader)null) };
		public bool enabled { get; set; } = true;
		public Material sharedMaterial { get { return shared.Length > 0 ? shared[0] : null; } set { shared = new[] { value }; } }
		public Material[] sharedMaterials { get { return shared.ToArray(); } set { shared = value.ToArray(); } }
		/// <summary>
		/// In this stub material gives the shared material itself, so a change shows on every
		/// renderer that shares it, unlike Unity, which gives this renderer its own copy.
		/// </summary>
		public Material material { get { return sharedMaterial; } set { sharedMaterial = value; } }
		public Material[] materials { get { return sharedMaterials; } set { sharedMaterials = value; } }
	}

	public class MeshRenderer : Renderer { }
	public class SkinnedMeshRenderer : Renderer { }
	public class Mesh : Object { }
	public class MeshFilter : Component
	{
		public Mesh mesh { get; set; }
	}

	public class AudioClip : Object
	{
		/// <summary>
		/// Every clip is half a second long in this stub, unlike Unity, where length is the clip's
		/// real duration.
		/// </summary>
		public float length { get; set; } = 0.5f;
	}

	public class AudioListener : Behaviour
	{
		public static float volume { get; set; } = 1;
		public static bool pause { get; set; }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public float volume { get { return vol; } set { vol = Mathf.Clamp01(value); } }
		float vol = 1;
		public float pitch { get; set; } = 1;
		public bool loop { get; set; }
		public bool playOnAwake { get; set; } = true;
		public int priority { get; set; } = 128;
		public bool isPlaying { get; private set; }

		// Every clip this source was asked to play, oldest first.
		public readonly List<AudioClip> Played = new List<AudioClip>();

		// A disabled source, or one on an inactive object, plays nothing, as in Unity.
		bool Audible { get { return enabled && gameObject.activeInHierarchy; } }
		public void Play() { if (clip != null && Audible) { isPlaying = true; Played.Add(clip); } }
		public void Stop() { isPlaying = false; }
		// Enabling a source that plays on awake starts its clip; disabling it silences it.
		void OnEnable() { if (playOnAwake) Play(); }
		void OnDisable() { Stop(); }
		public void PlayOneShot(AudioClip clip) { if (clip != null && Audible) Played.Add(clip); }
		/// <summary>
		/// This stub ignores volumeScale and only records the clip, unlike Unity, which scales the
		/// one-shot's volume.
		/// </summary>
		public void PlayOneShot(AudioClip clip, float volumeScale) { PlayOneShot(clip); }
	}


	public class Rigidbody : Component
	{
		public Vector3 velocity { get; set; }
		public Vector3 centerOfMass { get; set; }
		public float mass { get; set; } = 1;
		public float drag { get; set; }
	}

	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
		public bool isTrigger { get; set; }
		public Rigidbody attachedRigidbody
		{
			get { for (Transform t = transform; t != null; t = t.parent) { Rigidbody r = t.GetComponent<Rigidbody>(); if (r != null) return r; } return null; }
		}
	}

	public class BoxCollider : Collider { }
	public class MeshCollider : Collider { }
	public class SphereCollider : Collider { }

	public class WheelCollider : Collider
	{
		public float motorTorque { get; set; }
		public float brakeTorque { get; set; }
		public float steerAngle { get; set; }
		// Set by the host, as the physics engine would.
		public float rpm { get; set; }
	}

	public struct ContactPoint
	{
		public Vector3 point { get; set; }
		public Vector3 normal { get; set; }
	}

	// What the physics engine sends with OnCollisionEnter: the other collider and the contacts.
	public class Collision
	{
		public Collider collider { get; set; }
		public ContactPoint[] contacts { get; set; } = new ContactPoint[0];
		public GameObject gameObject { get { return collider.gameObject; } }
		public Transform transform { get { return collider.transform; } }
		public Rigidbody rigidbody { get { return collider.attachedRigidbody; } }
	}

	public struct RaycastHit
	{
		public Collider collider { get; set; }
		public Vector3 point { get; set; }
		public float distance { get; set; }
		public Rigidbody rigidbody { get { return collider == null ? null : collider.attachedRigidbody; } }
		public Transform transform { get { Rigidbody r = rigidbody; return r != null ? r.transform : collider == null ? null : collider.transform; } }
	}

	public class Camera : Behaviour
	{
		public static Camera main
		{
			get { return GameObject.FindGameObjectsWithTag("MainCamera").Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled); }
		}

		// A screen pixel (x, y) gives a ray along +z through world (x, y), from the camera's depth.
		public Ray ScreenPointToRay(Vector3 position) { return new Ray(new Vector3(position.x, position.y, transform.position.z), Vector3.forward); }
	}

	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hit) { return Raycast(ray, out hit, float.PositiveInfinity); }

		// The nearest enabled collider of an active object whose box (position +- scale/2) the ray
		// passes through.
		public static bool Raycast(Ray ray, out RaycastHit hit, float distance)
		{
			hit = new RaycastHit();
			float best = float.PositiveInfinity;
			foreach (Collider c in Host.objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<Collider>()))
			{
				if (!c.enabled || c.destroyed) continue;
				float d;
				if (!Enter(ray, c.transform.position, c.transform.lossyScale, out d) || d > distance || d >= best) continue;
				best = d;
				hit = new RaycastHit { collider = c, distance = d, point = ray.origin + ray.direction * d };
			}
			return hit.collider != null;
		}

		static bool Enter(Ray ray, Vector3 centre, Vector3 size, out float distance)
		{
			float near = 0, far = float.PositiveInfinity;
			float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, dir = { ray.direction.x, ray.direction.y, ray.direction.z };
			float[] c = { centre.x, centre.y, centre.z }, h = { Math.Abs(size.x) / 2, Math.Abs(size.y) / 2, Math.Abs(size.z) / 2 };
			distance = 0;
			for (int i = 0; i < 3; i++)
			{
				float lo = c[i] - h[i], hi = c[i] + h[i];
				if (Math.Abs(dir[i]) < 1e-9f)
				{
					if (o[i] < lo || o[i] > hi) return false;
					continue;
				}
				float t1 = (lo - o[i]) / dir[i], t2 = (hi - o[i]) / dir[i];
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
				if (near > far) return false;
			}
			distance = near;
			return true;
		}
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class AnimationState
	{
		public string name { get; set; }
		public float speed { get; set; } = 1;
		public float time { get; set; }
		public bool enabled { get; set; }
	}

	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		public bool isPlaying { get { return states.Values.Any(s => s.enabled); } }
		public AnimationState this[string name]
		{
			get { AnimationState s; if (!states.TryGetValue(name, out s)) states[name] = s = new AnimationState { name = name }; return s; }
		}
		public bool Play(string name) { foreach (AnimationState s in states.Values) s.enabled = false; this[name].enabled = true; return true; }
		/// <summary>
		/// This stub starts nothing and leaves isPlaying unchanged, unlike Unity, which plays the
		/// default clip.
		/// </summary>
		public bool Play() { return true; }
		public void Stop() { foreach (AnimationState s in states.Values) s.enabled = false; }
	}

	public class Light : Behaviour
	{
		public Color color { get; set; } = Color.white;
	}
}
