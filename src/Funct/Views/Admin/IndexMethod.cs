/*
 * Builds the sign-in page of the generated site: a form that posts Name and Password back to its
 * own URL, plus a link to the registration page. The title is read from Config.Name on each call,
 * so Config must be set first.
 */
using System.Runtime.CompilerServices;

namespace CodeGenerator.Funct.Views.Admin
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
				+ "<h1>Sign in</h1>\r\n"
				+ "<form method=\"post\">\r\n"
				+ "<p>Name <input name=\"Name\" /></p>\r\n"
				+ "<p>Password <input name=\"Password\" type=\"password\" /></p>\r\n"
				+ "<p><input type=\"submit\" value=\"Sign in\" /> <a href=\"~/Admin/Registered\">Register</a></p>\r\n"
				+ "</form>\r\n"
				+ "</body></html>\r\n";
		}
	}
}
