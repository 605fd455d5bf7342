/*
 * Reads the BasicStoredProcedure.sql script from the assembly resources for the current Culture,
 * using the same key that GetName gives as the output file name as well.
 */
using System.Runtime.CompilerServices;

namespace CodeGenerator.Funct.SqlScript.Manually
{
	public static class BasicStoredProcedureMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetName()
		{
			return "BasicStoredProcedure.sql";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetStoredProcedure()
		{
			return Properties.Resources.Manager.GetString(GetName(), Properties.Resources.Culture);
		}
	}
}
