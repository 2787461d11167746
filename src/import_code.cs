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
		WWW www_1769 = null;
		// The request URL is just filename plus ".txt", with no base path.
		url = string.Empty + filename + ".txt";
		www_1769 = new WWW(url);
		yield return www_1769;
		// loaded_code stays empty until the download finishes.
		Stuff.loaded_code = www_1769.text;
	}

	public virtual void Main()
	{
	}
}
