// Stand-in for the UnityScript runtime library: UnityScript.Lang.UnityBuiltins, the parseInt built-in.
using System.Globalization;

namespace UnityScript.Lang
{
	public static class UnityBuiltins
	{
		public static int parseInt(string value)
		{
			return int.Parse(value, CultureInfo.InvariantCulture);
		}
	}
}
