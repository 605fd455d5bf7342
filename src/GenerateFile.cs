using System.Security.Cryptography;
using System.Runtime.CompilerServices;

namespace CodeGenerator
{
	/// <summary>
	/// BasicFile reports success as a bool, and CopyDir takes its source and target folders in that
	/// order.
	/// </summary>
	public static class GenerateFile
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool BasicFile()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CopyDir(string fromDir, string toDir)
		{
		}
	}
}
