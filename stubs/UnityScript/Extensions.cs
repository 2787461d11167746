// Stand-in for the UnityScript runtime library: UnityScript.Lang.Extensions, the array length helper.
using System;

namespace UnityScript.Lang
{
	public static class Extensions
	{
		public static int get_length(Array array)
		{
			return array.Length;
		}
	}
}
