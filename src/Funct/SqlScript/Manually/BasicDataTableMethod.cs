/*
 * Reads the BasicDataTable.sql script from the assembly resources for the current Culture, using
 * the same key that GetName gives as the output file name.
 */
using System.Runtime.CompilerServices;

namespace CodeGenerator.Funct.SqlScript.Manually
{
	public static class BasicDataTableMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetName()
		{
			return "BasicDataTable.sql";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetBasicDataTable()
		{
			return Properties.Resources.Manager.GetString(GetName(), Properties.Resources.Culture);
		}
	}
}
