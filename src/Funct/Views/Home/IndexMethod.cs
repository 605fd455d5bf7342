using System.Runtime.CompilerServices;

namespace CodeGenerator.Funct.Views.Home
{
	/// <summary>
	/// GetName and GetIndex pair a name with the home index view content.
	/// </summary>
	public static class IndexMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetName()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetIndex()
		{
			return null;
		}
	}
}
