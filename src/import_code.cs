/*
 * Clears Stuff.loaded_code on Awake. Start then loads filename plus ".txt" through WWW and stores
 * the text there once the request completes; until then the value stays empty.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class import_code : MonoBehaviour
{
	public string filename;

	public string url;

	public virtual void Awake()
	{
		Stuff.loaded_code = string.Empty;
	}

	public virtual IEnumerator Start()
	{
		WWW www = null;
		url = string.Empty + filename + ".txt";
		www = new WWW(url);
		yield return www;
		Stuff.loaded_code = www.text;
	}

	public virtual void Main()
	{
	}
}
