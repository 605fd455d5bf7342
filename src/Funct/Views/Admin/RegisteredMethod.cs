using System.Runtime.CompilerServices;

namespace CodeGenerator.Funct.Views.Admin
{
	/// <summary>
	/// GetName and GetRegistered pair a name with the registration view content.
	/// </summary>
	public static class RegisteredMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetName()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetRegistered()
		{
			return null;
		}
	}
}
