using System.Data.SqlClient;
using CodeGenerator.Funct.SqlScript.Manually;
using System.Runtime.CompilerServices;

namespace CodeGenerator.Funct.SqlScript
{
	public static class GenerateSql
	{
		/// <summary>
		/// The flag passed to Start selects between two generation modes chosen by the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Start(bool b)
		{
		}
	}
}
