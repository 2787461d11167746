// Stand-in for the Boo runtime library: the Boo.Lang and Boo.Lang.Runtime namespaces that scripts import but use nothing from.
namespace Boo.Lang
{
	/// <summary>Only here so that the namespace exists for `using Boo.Lang;`.</summary>
	public static class BooLangNamespace
	{
	}
}

namespace Boo.Lang.Runtime
{
	/// <summary>Only here so that the namespace exists for `using Boo.Lang.Runtime;`.</summary>
	public static class BooLangRuntimeNamespace
	{
	}
}
