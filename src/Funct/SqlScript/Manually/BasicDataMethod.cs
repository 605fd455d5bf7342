/*
 * Reads the BasicData.sql script from the assembly resources for the current Culture, using the
 * same key that GetName gives as the output file name.
 */
using System.Runtime.CompilerServices;

namespace CodeGenerator.Funct.SqlScript.Manually
{
	public static class BasicDataMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetName()
		{
			return "BasicData.sql";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetBasicData()
		{
			return Properties.Resources.Manager.GetString(GetName(), Properties.Resources.Culture);
		}
	}
}
