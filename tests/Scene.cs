// Test helper: builds the scene objects that scripts look up, as a Unity scene would, on a fresh engine.
using System;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

public abstract class Scene : IDisposable
{
	readonly string saveDir = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));

	protected Scene()
	{
		Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", saveDir);
		EngineLoop.Reset();
		PlayerPrefs.DeleteAll();
		NewPlayer();
		UnityEngine.Random.seed = 1;
		Language.SwitchLanguage("EN");
	}

	/// Gives Stuff a new player's values: clears every field, then runs its static initializer again.
	static void NewPlayer()
	{
		foreach (FieldInfo f in typeof(Stuff).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
			f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
		DynamicMethod init = new DynamicMethod("NewPlayer", null, Type.EmptyTypes, typeof(Stuff).Module, true);
		ILGenerator il = init.GetILGenerator();
		il.Emit(OpCodes.Call, typeof(Stuff).TypeInitializer);
		il.Emit(OpCodes.Ret);
		init.Invoke(null, null);
	}

	public void Dispose()
	{
		EngineLoop.Reset();
		if (Directory.Exists(saveDir)) Directory.Delete(saveDir, true);
	}

	/// The object at a '/' path, made with its missing parents.
	protected static GameObject Obj(string path)
	{
		GameObject g = GameObject.Find(path);
		if (g != null) return g;
		int cut = path.LastIndexOf('/');
		g = new GameObject(path.Substring(cut + 1));
		if (cut > 0) g.transform.parent = Obj(path.Substring(0, cut)).transform;
		return g;
	}

	/// Adds a component to the object at a path (made if missing).
	protected static T Add<T>(string path) where T : Component { return Obj(path).AddComponent<T>(); }

	/// The label at a path, made if missing.
	protected static UILabel Label(string path) { return Obj(path).GetComponent<UILabel>() ?? Add<UILabel>(path); }
}
