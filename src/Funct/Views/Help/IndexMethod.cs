/*
 * Builds the help page of the generated site as a definition list that describes each module in
 * turn: Home, Admin, User, Role, Log and Help. Only the title depends on Config.Name, read when
 * the method runs; every other part of the text is fixed.
 */
using System.Runtime.CompilerServices;

namespace CodeGenerator.Funct.Views.Help
{
	public static class IndexMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetName()
		{
			return "Index.cshtml";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetIndex()
		{
			return "<!DOCTYPE html>\r\n<html><head><title>" + Config.Name + "</title><link rel=\"stylesheet\" href=\"~/Content/Site.css\" /></head><body>\r\n"
				+ "<h1>Help</h1>\r\n"
				+ "<dl>\r\n"
				+ "<dt>Home</dt><dd>The welcome page.</dd>\r\n"
				+ "<dt>Admin</dt><dd>Sign in, registration and the menu.</dd>\r\n"
				+ "<dt>User</dt><dd>The users.</dd>\r\n"
				+ "<dt>Role</dt><dd>The roles of the users.</dd>\r\n"
				+ "<dt>Log</dt><dd>What the users did.</dd>\r\n"
				+ "<dt>Help</dt><dd>This page and the error page.</dd>\r\n"
				+ "</dl>\r\n"
				+ "</body></html>\r\n";
		}
	}
}
