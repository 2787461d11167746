// Stand-in for the iTween plug-in: ScaleTo, FadeTo and AudioTo tween a value over time, driven by the engine's frame loop.
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Each tween is an iTween component added to its target. After "delay" seconds it reads the
/// start value, then eases to the end value over "time" seconds (defaults: time 1, delay 0,
/// ease linear), and removes itself when done. A new tween of the same kind on the same object
/// replaces the running one. A tween on a destroyed object is no longer updated, so it stops.
/// </summary>
public class iTween : MonoBehaviour
{
	public enum EaseType
	{
		linear,
		easeInOutSine
	}

	private enum Kind
	{
		Scale,
		Fade,
		Audio
	}

	private Kind kind;
	private EaseType ease = EaseType.linear;
	private float time = 1f;
	private float delay;
	private float elapsed;
	private bool reachedStart;
	private bool stopped;

	// Scale
	private Vector3 scaleFrom;
	private Vector3 scaleTo;
	// Fade
	private float alphaFrom;
	private float alphaTo;
	// Audio
	private float volumeFrom;
	private float volumeTo;
	private float pitchFrom;
	private float pitchTo;

	/// <summary>A table of name/value pairs: Hash("time", 3, "delay", 1).</summary>
	public static Hashtable Hash(params object[] args)
	{
		var table = new Hashtable();
		for (int i = 0; i < args.Length; i += 2)
		{
			table[args[i]] = args[i + 1];
		}
		return table;
	}

	/// <summary>Tweens the target's local scale to args["scale"] (a Vector3).</summary>
	public static void ScaleTo(GameObject target, Hashtable args)
	{
		iTween tween = Launch(target, Kind.Scale, args);
		tween.scaleTo = (Vector3)args["scale"];
	}

	/// <summary>Tweens the alpha of the target's renderer material colour to args["alpha"].</summary>
	public static void FadeTo(GameObject target, Hashtable args)
	{
		iTween tween = Launch(target, Kind.Fade, args);
		tween.alphaTo = Convert.ToSingle(args["alpha"]);
	}

	/// <summary>Tweens the volume and pitch of the target's AudioSource over time seconds.</summary>
	public static void AudioTo(GameObject target, float volume, float pitch, float time)
	{
		iTween tween = Launch(target, Kind.Audio, Hash("time", time));
		tween.volumeTo = volume;
		tween.pitchTo = pitch;
	}

	private static iTween Launch(GameObject target, Kind kind, Hashtable args)
	{
		foreach (iTween running in target.GetComponents<iTween>())
		{
			if (running.kind == kind && !running.stopped)
			{
				running.stopped = true;
				Destroy(running);
			}
		}
		iTween tween = target.AddComponent<iTween>();
		tween.kind = kind;
		if (args["time"] != null)
		{
			tween.time = Convert.ToSingle(args["time"]);
		}
		if (args["delay"] != null)
		{
			tween.delay = Convert.ToSingle(args["delay"]);
		}
		if (args["easetype"] != null)
		{
			tween.ease = (EaseType)args["easetype"];
		}
		return tween;
	}

	void Update()
	{
		if (stopped)
		{
			return;
		}
		elapsed += Time.deltaTime;
		if (elapsed < delay)
		{
			return;
		}
		if (!reachedStart)
		{
			reachedStart = true;
			ReadStart();
		}
		float progress = time <= 0f ? 1f : Math.Min(1f, (elapsed - delay) / time);
		Apply(Ease(progress));
		if (progress >= 1f)
		{
			stopped = true;
			Destroy(this);
		}
	}

	private float Ease(float t)
	{
		switch (ease)
		{
			case EaseType.easeInOutSine:
				return -0.5f * ((float)Math.Cos(Math.PI * t) - 1f);
			default:
				return t;
		}
	}

	private static float Lerp(float from, float to, float t)
	{
		return from + (to - from) * t;
	}

	private void ReadStart()
	{
		switch (kind)
		{
			case Kind.Scale:
				scaleFrom = transform.localScale;
				break;
			case Kind.Fade:
				Renderer r = gameObject.renderer;
				alphaFrom = r != null ? r.material.color.a : alphaTo;
				break;
			case Kind.Audio:
				AudioSource source = gameObject.audio;
				volumeFrom = source != null ? source.volume : volumeTo;
				pitchFrom = source != null ? source.pitch : pitchTo;
				break;
		}
	}

	private void Apply(float t)
	{
		switch (kind)
		{
			case Kind.Scale:
				transform.localScale = new Vector3(
					Lerp(scaleFrom.x, scaleTo.x, t),
					Lerp(scaleFrom.y, scaleTo.y, t),
					Lerp(scaleFrom.z, scaleTo.z, t));
				break;
			case Kind.Fade:
				Renderer r = gameObject.renderer;
				if (r != null)
				{
					Color color = r.material.color;
					color.a = Lerp(alphaFrom, alphaTo, t);
					r.material.color = color;
				}
				break;
			case Kind.Audio:
				AudioSource source = gameObject.audio;
				if (source != null)
				{
					source.volume = Lerp(volumeFrom, volumeTo, t);
					source.pitch = Lerp(pitchFrom, pitchTo, t);
				}
				break;
		}
	}
}
