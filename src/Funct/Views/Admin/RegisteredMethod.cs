/*
 * Builds the registration page of the generated site: a form that posts Name and Password fields
 * back to its own URL. The page is titled with Config.Name as read at call time and saved as
 * Registered.cshtml.
 */
using System.Runtime.CompilerServices;

namespace CodeGenerator.Funct.Views.Admin
{
	public static class RegisteredMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetName()
		{
			return "Registered.cshtml";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetRegistered()
		{
			return "<!DOCTYPE html>\r\n<html><head><title>" + Config.Name + "</title><link rel=\"stylesheet\" href=\"~/Content/Site.css\" /></head><body>\r\n"
				+ "<h1>Register</h1>\r\n"
				+ "<form method=\"post\">\r\n"
				+ "<p>Name <input name=\"Name\" /></p>\r\n"
				+ "<p>Password <input name=\"Password\" type=\"password\" /></p>\r\n"
				+ "<p><input type=\"submit\" value=\"Register\" /></p>\r\n"
				+ "</form>\r\n"
				+ "</body></html>\r\n";
		}
	}
}
