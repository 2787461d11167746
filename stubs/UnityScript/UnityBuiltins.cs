// Stand-in for the UnityScript runtime library: UnityScript.Lang.UnityBuiltins, the parseInt built-in.
using System.Globalization;

namespace UnityScript.Lang
{
	public static class UnityBuiltins
	{
		/// <summary>The whole number in value; throws FormatException when it holds none.</summary>
		public static int parseInt(string value)
		{
			return int.Parse(value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
		}
	}
}
