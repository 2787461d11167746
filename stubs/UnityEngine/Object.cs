// Stand-in for the Unity engine: Object, Component, Behaviour and MonoBehaviour, written from the scripts' calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Destroyed objects test equal to null and false, Destroy queues a removal time in EngineLoop,
	/// lifecycle methods and messages are found by name through reflection, and coroutines keep a
	/// stack of nested enumerators that EngineLoop resumes once Ready holds. A coroutine ends as
	/// soon as its owner is destroyed or its object is inactive.
	/// </summary>
	public class Object
	{
		internal bool destroyed;
		string objectName = "";

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public static implicit operator bool(Object o) { return !IsNull(o); }
		public static bool operator ==(Object a, Object b)
		{
			bool an = IsNull(a), bn = IsNull(b);
			return an || bn ? an && bn : ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return ReferenceEquals(this, o) || (o == null && destroyed); }
		public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }
		/// <summary>
		/// Gives the bare name, while Unity's Object.ToString adds the type in parentheses, as in
		/// "Cube (UnityEngine.GameObject)".
		/// </summary>
		public override string ToString() { return name; }
		static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }

		/// Destroys now at the end of this frame, or after t seconds of game time.
		public static void Destroy(Object obj, float t = 0f)
		{
			if (!IsNull(obj)) EngineLoop.destroyQueue.Add(new KeyValuePair<Object, double>(obj, EngineLoop.time + t));
		}
		internal virtual void DestroyNow() { destroyed = true; }

		public static void DontDestroyOnLoad(Object obj)
		{
			GameObject go = obj as GameObject ?? (obj as Component)?.gameObject;
			if (go != null) go.transform.root.gameObject.keepOnLoad = true;
		}

		public static Object Instantiate(Object original) { return Instantiate(original, null, Quaternion.identity); }
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Instantiate(original, (Vector3?)position, rotation); }
		static Object Instantiate(Object original, Vector3? position, Quaternion rotation)
		{
			GameObject go = original as GameObject ?? (original as Component)?.gameObject;
			// Any Object that is neither a GameObject nor a Component throws here, whereas Unity
			// also copies other objects such as materials or ScriptableObjects.
			if (go == null) throw new ArgumentException("Instantiate: nothing to copy");
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject copy = go.CloneTree(null, map);
			copy.name = go.name + "(Clone)";
			if (position.HasValue) { copy.transform.position = position.Value; copy.transform.rotation = rotation; }
			copy.WakeTree();
			return map[original];
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
		public Component GetComponent(string type) { return gameObject.GetComponent(type); }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		public T[] GetComponents<T>() where T : Component { return gameObject.GetComponents<T>(); }
		public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) { gameObject.SendMessage(methodName, value, options); }
		public void SendMessage(string methodName, SendMessageOptions options) { gameObject.SendMessage(methodName, null, options); }
		public void SendMessageUpwards(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) { gameObject.SendMessageUpwards(methodName, value, options); }
		public AudioSource audio { get { return gameObject.audio; } }
		public Animation animation { get { return gameObject.animation; } }
		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
		public Collider collider { get { return gameObject.collider; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Camera camera { get { return gameObject.camera; } }
		internal override void DestroyNow()
		{
			base.DestroyNow();
			if (gameObject != null) gameObject.components.Remove(this);
		}
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;
		public bool enabled
		{
			get { return isEnabled; }
			set
			{
				if (isEnabled == value) return;
				isEnabled = value;
				if (awoken && gameObject.activeInHierarchy) Call(value ? "OnEnable" : "OnDisable");
			}
		}
		internal bool awoken, started;

		internal object Call(string method, object arg = null)
		{
			for (Type t = GetType(); t != null && t != typeof(Behaviour); t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (m.Name != method) continue;
					int n = m.GetParameters().Length;
					if (n == 0) return Invoke(m, null);
					if (n == 1) return Invoke(m, new object[] { arg });
				}
			}
			return null;
		}
		internal bool HasMethod(string method)
		{
			for (Type t = GetType(); t != null && t != typeof(Behaviour); t = t.BaseType)
				if (t.GetMember(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Length > 0) return true;
			return false;
		}
		object Invoke(MethodInfo m, object[] args)
		{
			try { return m.Invoke(this, args); }
			catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
		}
		internal void Wake()
		{
			if (awoken) return;
			awoken = true;
			Call("Awake");
			if (enabled && gameObject.activeInHierarchy && !destroyed) Call("OnEnable");
		}
	}

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine c = new Coroutine(this, routine);
			EngineLoop.coroutines.Add(c);
			c.Step();
			return c;
		}
		public void Invoke(string methodName, float time) { EngineLoop.invokes.Add(new EngineLoop.Timer(this, methodName, time, -1f)); }
		public void InvokeRepeating(string methodName, float time, float repeatRate) { EngineLoop.invokes.Add(new EngineLoop.Timer(this, methodName, time, repeatRate)); }
		public void CancelInvoke() { EngineLoop.invokes.RemoveAll(i => i.owner == this); }
		public void CancelInvoke(string methodName) { EngineLoop.invokes.RemoveAll(i => i.owner == this && i.method == methodName); }
	}

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	/// A running coroutine; another coroutine may yield on it to wait for its end.
	public sealed class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour owner;
		readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal bool done;
		internal int steppedFrame;
		object waitingOn;
		double resumeAt;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; stack.Push(routine); }

		internal bool Ready()
		{
			if (waitingOn is WaitForSeconds) return EngineLoop.time >= resumeAt;
			if (waitingOn is Coroutine c) return c.done;
			if (waitingOn is WWW w) return w.isDone;
			return true;
		}

		internal void Step()
		{
			steppedFrame = EngineLoop.frame;
			while (stack.Count > 0)
			{
				if (owner.destroyed || !owner.gameObject.activeInHierarchy) { done = true; return; }
				IEnumerator top = stack.Peek();
				if (!top.MoveNext()) { stack.Pop(); continue; }
				waitingOn = top.Current;
				if (waitingOn is IEnumerator nested) { stack.Push(nested); continue; }
				if (waitingOn is WaitForSeconds w) resumeAt = EngineLoop.time + w.seconds;
				return;
			}
			done = true;
		}
	}
}
