using System.Runtime.CompilerServices;

namespace CodeGenerator.Funct.Views.Admin
{
	/// <summary>
	/// GetName and GetAdmin pair a name with the admin view content.
	/// </summary>
	public static class AdminMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetName()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetAdmin()
		{
			return null;
		}
	}
}
