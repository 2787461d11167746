// Stand-in for the Unity engine: plain component and asset holders (audio, animation, rendering, physics, navigation).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class AudioClip : Object
	{
		public float length;
		public AudioClip(string name, float length) { this.name = name; this.length = length; }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public float pitch = 1f;
		bool playing;
		double startedAt;
		/// True from Play until the clip's length has passed or Stop.
		public bool isPlaying { get { return playing && clip != null && EngineLoop.time - startedAt < clip.length; } }
		public void Play() { playing = true; startedAt = EngineLoop.time; }
		public void Stop() { playing = false; }
	}

	public class Animation : Behaviour
	{
		/// The clip asked for last ("" for the default clip), and whether Play was called.
		public string playing;
		/// <summary>
		/// Once Play has been called, isPlaying stays true for good in this stub, unlike Unity,
		/// where it turns false when the clip has finished.
		/// </summary>
		public bool isPlaying { get { return playing != null; } }
		public bool Play() { return Play(""); }
		public bool Play(string animation) { playing = animation; return true; }
	}

	public struct AnimatorStateInfo
	{
		public int nameHash;
	}

	public class Animator : Behaviour
	{
		int state;
		public void Play(string stateName) { state = StringToHash(stateName.Contains(".") ? stateName : "Base Layer." + stateName); }
		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo { nameHash = state }; }
		public static int StringToHash(string name)
		{
			unchecked
			{
				int h = (int)2166136261;
				foreach (char c in name) h = (h ^ c) * 16777619;
				return h;
			}
		}
	}

	public class NavMeshAgent : Behaviour
	{
		public Vector3 destination;
		public float baseOffset;
	}

	public class Material : Object
	{
		readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
		public Material() { name = "Default-Material"; }
		public Material(Material source) { name = source.name; colors = new Dictionary<string, Color>(source.colors); }
		public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
		public void SetColor(string propertyName, Color value) { colors[propertyName] = value; }
		public Color GetColor(string propertyName) { return colors.TryGetValue(propertyName, out Color c) ? c : Color.white; }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		internal Material ownMaterial;
		/// This renderer's own material.
		public Material material { get { return ownMaterial ?? (ownMaterial = new Material()); } set { ownMaterial = value; } }
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 1f;
	}

	public class Light : Behaviour { }

	public class Texture2D : Object
	{
		public int width, height;
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
	}

	public class TextAsset : Object
	{
		public string text;
		public TextAsset(string text) { this.text = text; }
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class Rigidbody : Component
	{
		public float mass = 1f;
		public Vector3 velocity;
		/// A force applied over one physics step (0.02 s).
		public void AddForce(Vector3 force) { velocity += force / mass * 0.02f; }
	}

	public struct RaycastHit
	{
		public Collider collider;
		public Transform transform { get { return collider == null ? null : collider.transform; } }
	}

	public static class Physics
	{
		public static Vector3 gravity = new Vector3(0f, -9.81f, 0f);
		internal static readonly HashSet<(int, int)> ignored = new HashSet<(int, int)>();
		/// <summary>
		/// Passing false does nothing in this stub, so an ignored pair stays ignored until
		/// EngineLoop.Reset, unlike Unity, where false lets the two layers collide again.
		/// </summary>
		public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore)
		{
			if (ignore) { ignored.Add((layer1, layer2)); ignored.Add((layer2, layer1)); }
		}
		public static bool GetIgnoreLayerCollision(int layer1, int layer2) { return ignored.Contains((layer1, layer2)); }

		/// The nearest enabled collider on the ray, each taken as a box centred on its position, sized by its world scale.
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit();
			float best = float.MaxValue;
			Vector3 d = direction.normalized;
			foreach (GameObject g in GameObject.all.Where(g => g.activeInHierarchy))
			{
				Collider c = g.collider;
				if (c == null || !c.enabled) continue;
				Vector3 p = g.transform.position, s = g.transform.lossyScale;
				float near = 0f, far = float.MaxValue;
				if (!Slab(origin.x, d.x, p.x, s.x, ref near, ref far) || !Slab(origin.y, d.y, p.y, s.y, ref near, ref far) || !Slab(origin.z, d.z, p.z, s.z, ref near, ref far)) continue;
				if (near < best) { best = near; hitInfo = new RaycastHit { collider = c }; }
			}
			return hitInfo.collider != null;
		}
		static bool Slab(float o, float d, float centre, float size, ref float near, ref float far)
		{
			float lo = centre - Math.Abs(size) / 2f, hi = centre + Math.Abs(size) / 2f;
			if (Math.Abs(d) < 1e-8f) return o >= lo && o <= hi;
			float t1 = (lo - o) / d, t2 = (hi - o) / d;
			near = Math.Max(near, Math.Min(t1, t2));
			far = Math.Min(far, Math.Max(t1, t2));
			return near <= far;
		}
	}
}
