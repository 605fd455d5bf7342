using System.Net.NetworkInformation;
using Microsoft.Win32;
using System.Runtime.CompilerServices;

namespace CodeGenerator.Supervis
{
	/// <summary>
	/// Start is called from Main before the single-instance check; a false result stops the
	/// application.
	/// </summary>
	public static class Verification
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool Start()
		{
			return true;
		}
	}
}
