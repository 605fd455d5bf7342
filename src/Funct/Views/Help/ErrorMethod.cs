using System.Runtime.CompilerServices;

namespace CodeGenerator.Funct.Views.Help
{
	/// <summary>
	/// GetName and GetError pair a name with the help error view content.
	/// </summary>
	public static class ErrorMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetName()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetError()
		{
			return null;
		}
	}
}
