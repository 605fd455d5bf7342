/*
 * Builds the error view of the generated site, which shows ViewBag.Message through Razor and links
 * back to the home page; the title is Config.Name at call time.
 */
using System.Runtime.CompilerServices;

namespace CodeGenerator.Funct.Views.Help
{
	public static class ErrorMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetName()
		{
			return "Error.cshtml";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetError()
		{
			return "<!DOCTYPE html>\r\n<html><head><title>" + Config.Name + "</title><link rel=\"stylesheet\" href=\"~/Content/Site.css\" /></head><body>\r\n"
				+ "<h1>Error</h1>\r\n"
				+ "<p>@ViewBag.Message</p>\r\n"
				+ "<p><a href=\"~/Home/Index\">Home</a></p>\r\n"
				+ "</body></html>\r\n";
		}
	}
}
