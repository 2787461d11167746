// Stand-in for the Unity engine: GameObject, its components, active flags, lookup and messages.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public sealed class GameObject : Object
	{
		internal static readonly List<GameObject> all = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		internal bool keepOnLoad, isAsset;
		bool selfActive = true;

		public string tag = "Untagged";
		public int layer;
		public Transform transform { get; private set; }

		public GameObject() : this("New Game Object") { }
		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add(transform);
			all.Add(this);
		}

		public bool activeSelf { get { return selfActive; } }
		public bool activeInHierarchy
		{
			get { return selfActive && !destroyed && !InAsset && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}
		internal bool InAsset { get { return transform.root.gameObject.isAsset; } }

		public void SetActive(bool value)
		{
			if (selfActive == value) return;
			List<Behaviour> before = ActiveBehaviours();
			selfActive = value;
			Changed(before);
		}
		public void SetActiveRecursively(bool state)
		{
			List<Behaviour> before = ActiveBehaviours();
			foreach (GameObject g in Tree()) g.selfActive = state;
			Changed(before);
		}
		/// Calls Awake/OnEnable on behaviours that became active, OnDisable on those that stopped.
		void Changed(List<Behaviour> before)
		{
			List<Behaviour> after = ActiveBehaviours();
			foreach (Behaviour b in before.Except(after)) if (b.enabled && b.awoken) b.Call("OnDisable");
			foreach (Behaviour b in after.Except(before))
			{
				if (!b.awoken) b.Wake();
				else if (b.enabled) b.Call("OnEnable");
			}
		}
		List<Behaviour> ActiveBehaviours()
		{
			return Tree().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<Behaviour>()).ToList();
		}
		internal IEnumerable<GameObject> Tree()
		{
			yield return this;
			foreach (Transform c in transform.children.ToList())
				foreach (GameObject g in c.gameObject.Tree()) yield return g;
		}
		internal void WakeTree()
		{
			foreach (Behaviour b in ActiveBehaviours()) if (!b.destroyed) b.Wake();
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			if (c is Behaviour b && activeInHierarchy) b.Wake();
			return c;
		}

		public Component GetComponent(Type type) { return components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c.destroyed); }
		public Component GetComponent(string type) { return components.FirstOrDefault(c => c.GetType().Name == type && !c.destroyed); }
		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }
		public T[] GetComponents<T>() where T : Component { return components.OfType<T>().Where(c => !c.destroyed).ToArray(); }

		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }

		public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			bool found = false;
			foreach (Behaviour b in components.OfType<Behaviour>().ToList())
			{
				if (b.destroyed || !b.HasMethod(methodName)) continue;
				found = true;
				b.Call(methodName, value);
			}
			if (!found && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver on " + name);
		}
		public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
		public void SendMessageUpwards(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			// The options argument is ignored: each object is sent DontRequireReceiver, so no
			// error is logged when nothing receives the message, unlike Unity with
			// RequireReceiver.
			for (Transform t = transform; t != null; t = t.parent)
				t.gameObject.SendMessage(methodName, value, SendMessageOptions.DontRequireReceiver);
		}

		/// Finds an active object by name, or by a '/' path from a root object.
		public static GameObject Find(string name)
		{
			string[] parts = name.Trim('/').Split('/');
			foreach (GameObject root in all.ToList())
			{
				if (root.destroyed || root.transform.parent != null || root.isAsset) continue;
				GameObject found = parts.Length == 1 ? root.Tree().FirstOrDefault(g => g.name == name && g.activeInHierarchy) : FindPath(root, parts, 0);
				if (found != null) return found;
			}
			return null;
		}
		static GameObject FindPath(GameObject g, string[] parts, int i)
		{
			if (g.name != parts[i] || !g.activeInHierarchy) return null;
			if (i == parts.Length - 1) return g;
			foreach (Transform c in g.transform.children)
			{
				GameObject found = FindPath(c.gameObject, parts, i + 1);
				if (found != null) return found;
			}
			return null;
		}

		internal override void DestroyNow()
		{
			foreach (GameObject g in Tree().Reverse().ToList())
			{
				// Only OnDisable is called on destroy here; unlike Unity, no OnDestroy message is
				// sent.
				foreach (Behaviour b in g.components.OfType<Behaviour>()) if (b.awoken && b.enabled && g.activeInHierarchy) b.Call("OnDisable");
				foreach (Component c in g.components) c.destroyed = true;
				g.destroyed = true;
				all.Remove(g);
			}
			if (transform.parent != null) transform.parent.children.Remove(transform);
		}

		/// Deep copy of this object, its components' fields and its children; references into the tree point at the copies.
		internal GameObject CloneTree(Transform parent, Dictionary<Object, Object> map)
		{
			List<KeyValuePair<Component, Component>> pairs = new List<KeyValuePair<Component, Component>>();
			GameObject copy = CopyNode(parent, map, pairs);
			foreach (KeyValuePair<Component, Component> p in pairs) CopyFields(p.Key, p.Value, map);
			return copy;
		}
		GameObject CopyNode(Transform parent, Dictionary<Object, Object> map, List<KeyValuePair<Component, Component>> pairs)
		{
			GameObject copy = new GameObject(name) { tag = tag, layer = layer, selfActive = selfActive };
			map[this] = copy;
			map[transform] = copy.transform;
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localRotation = transform.localRotation;
			copy.transform.localScale = transform.localScale;
			if (parent != null) { copy.transform.parentTransform = parent; parent.children.Add(copy.transform); }
			foreach (Component c in components)
			{
				if (c is Transform || c.destroyed) continue;
				Component cc = (Component)Activator.CreateInstance(c.GetType());
				cc.gameObject = copy;
				copy.components.Add(cc);
				map[c] = cc;
				pairs.Add(new KeyValuePair<Component, Component>(c, cc));
			}
			foreach (Transform child in transform.children) child.gameObject.CopyNode(copy.transform, map, pairs);
			return copy;
		}
		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			for (Type t = from.GetType(); t != typeof(Component); t = t.BaseType)
			{
				// Every instance field is copied, private and non-serialized ones too, where
				// Unity's Instantiate copies only serialized fields.
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (t == typeof(Behaviour) && f.Name != "isEnabled") continue;
					f.SetValue(to, Remap(f.GetValue(from), map));
				}
			}
			if (to is Renderer r && r.ownMaterial != null) r.ownMaterial = new Material(r.ownMaterial);
		}
		static object Remap(object value, Dictionary<Object, Object> map)
		{
			if (value is Object o && map.TryGetValue(o, out Object m)) return m;
			if (value is Array a && typeof(Object).IsAssignableFrom(a.GetType().GetElementType()))
			{
				Array c = (Array)a.Clone();
				for (int i = 0; i < c.Length; i++) c.SetValue(Remap(c.GetValue(i), map), i);
				return c;
			}
			return value;
		}
	}
}
