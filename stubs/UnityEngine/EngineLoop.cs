// Stand-in for the Unity engine: the host's frame loop (not Unity API). It runs Start, FixedUpdate (every 0.02 s of
// game time, the physics step), Update, Invoke timers, coroutines and pending destroys each frame, presses keys,
// ends a scene on LoadLevel and resets the engine.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class EngineLoop
	{
		internal sealed class Timer
		{
			internal readonly MonoBehaviour owner;
			internal readonly string method;
			internal readonly float repeat;
			internal double due;
			internal Timer(MonoBehaviour owner, string method, float delay, float repeat) { this.owner = owner; this.method = method; this.repeat = repeat; due = time + delay; }
		}

		internal static double time, fixedTime;
		internal static int frame;
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly List<Timer> invokes = new List<Timer>();
		internal static readonly List<KeyValuePair<Object, double>> destroyQueue = new List<KeyValuePair<Object, double>>();
		internal static readonly Dictionary<string, Object> resources = new Dictionary<string, Object>();
		internal static readonly HashSet<string> keysDown = new HashSet<string>();
		static readonly HashSet<string> keysNext = new HashSet<string>();
		internal static string requestedLevel, pendingLevel;

		/// The last level that Application.LoadLevel asked for, or null.
		public static string RequestedLevel { get { return requestedLevel; } }
		/// Called with the level's name once the current scene has ended, so the host can build the next one.
		public static event Action<string> LevelLoaded;

		/// Makes an object loadable with Resources.Load(name); a GameObject so kept is an asset, outside the scene.
		public static void Register(string name, Object asset)
		{
			if (asset is GameObject g) g.isAsset = true;
			resources[name] = asset;
		}
		/// Takes a GameObject out of the scene, as a prefab that scripts hold and Instantiate.
		public static GameObject Prefab(GameObject g) { g.isAsset = true; return g; }

		public static void Press(KeyCode key) { keysNext.Add(key.ToString().ToLowerInvariant()); }
		public static void Press(string key) { keysNext.Add(key.ToLowerInvariant()); }

		/// Runs one frame of dt seconds (scaled by Time.timeScale).
		public static void Step(float dt = 1f / 30f)
		{
			Time.deltaTime = dt * Time.timeScale;
			time += Time.deltaTime;
			frame++;
			keysDown.Clear();
			keysDown.UnionWith(keysNext);
			keysNext.Clear();

			List<Behaviour> live = Live();
			foreach (Behaviour b in live)
			{
				if (b.started || b.destroyed || !b.enabled || !b.gameObject.activeInHierarchy) continue;
				b.started = true;
				if (b.Call("Start") is System.Collections.IEnumerator routine && b is MonoBehaviour mb) mb.StartCoroutine(routine);
			}
			for (; fixedTime + 0.02 <= time + 1e-6; fixedTime += 0.02)
				foreach (Behaviour b in live)
					if (Ticks(b)) b.Call("FixedUpdate");
			foreach (Behaviour b in live)
				if (Ticks(b)) b.Call("Update");

			foreach (Timer t in invokes.Where(t => t.due <= time).ToList())
			{
				if (t.repeat > 0f) t.due += Math.Max(t.repeat, 1e-4f); else invokes.Remove(t);
				if (t.owner.destroyed) { invokes.Remove(t); continue; }
				if (t.owner.gameObject.activeInHierarchy) t.owner.Call(t.method);
			}
			foreach (Coroutine c in coroutines.ToList())
				if (!c.done && c.steppedFrame != frame && c.Ready()) c.Step();
			coroutines.RemoveAll(c => c.done);

			foreach (KeyValuePair<Object, double> d in destroyQueue.Where(d => d.Value <= time).ToList())
			{
				destroyQueue.Remove(d);
				if (d.Key) d.Key.DestroyNow();
			}
			if (pendingLevel != null) EndScene();
		}

		/// Runs frames of dt seconds until the given seconds have passed.
		public static void Run(float seconds, float dt = 1f / 30f)
		{
			int frames = (int)Math.Ceiling(seconds / dt - 1e-4);
			for (int i = 0; i < frames; i++) Step(dt);
		}

		/// A started behaviour that is still there, enabled and active gets FixedUpdate and Update.
		static bool Ticks(Behaviour b) { return b.started && !b.destroyed && b.enabled && b.gameObject.activeInHierarchy; }

		static List<Behaviour> Live()
		{
			return GameObject.all.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<Behaviour>()).ToList();
		}

		static void EndScene()
		{
			string level = pendingLevel;
			pendingLevel = null;
			foreach (GameObject g in GameObject.all.Where(g => g.transform.parent == null && !g.keepOnLoad && !g.isAsset).ToList()) g.DestroyNow();
			Application.loadedLevelName = level;
			LevelLoaded?.Invoke(level);
		}

		/// Clears every object, timer, key, saved-value cache and setting, as at the engine's start.
		public static void Reset()
		{
			foreach (GameObject g in GameObject.all.ToList()) g.destroyed = true;
			GameObject.all.Clear();
			coroutines.Clear(); invokes.Clear(); destroyQueue.Clear(); resources.Clear();
			keysDown.Clear(); keysNext.Clear(); Physics.ignored.Clear();
			requestedLevel = pendingLevel = null;
			LevelLoaded = null;
			time = fixedTime = 0; frame = 0; Time.timeScale = 1f; Time.deltaTime = 0f;
			Application.loadedLevelName = "";
			Screen.SetResolution(1280, 800, true);
			PlayerPrefs.Forget();
		}
	}
}
