/*
 * Builds the welcome page of the generated site, using Config.Name both as the page title and
 * inside the heading, with a single link to the sign-in page.
 */
using System.Runtime.CompilerServices;

namespace CodeGenerator.Funct.Views.Home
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
				+ "<h1>Welcome to " + Config.Name + "</h1>\r\n"
				+ "<p><a href=\"~/Admin/Index\">Sign in</a></p>\r\n"
				+ "</body></html>\r\n";
		}
	}
}
