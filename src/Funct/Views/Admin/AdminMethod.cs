/*
 * Builds the admin menu page of the generated site as a fixed view whose list links to the User,
 * Role, Log and Help index pages. The title is Config.Name as read at call time, so Config must be
 * filled first.
 */
using System.Runtime.CompilerServices;

namespace CodeGenerator.Funct.Views.Admin
{
	public static class AdminMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetName()
		{
			return "Admin.cshtml";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetAdmin()
		{
			return "<!DOCTYPE html>\r\n<html><head><title>" + Config.Name + "</title><link rel=\"stylesheet\" href=\"~/Content/Site.css\" /></head><body>\r\n"
				+ "<h1>Administration</h1>\r\n"
				+ "<ul>\r\n"
				+ "<li><a href=\"~/User/Index\">Users</a></li>\r\n"
				+ "<li><a href=\"~/Role/Index\">Roles</a></li>\r\n"
				+ "<li><a href=\"~/Log/Index\">Log</a></li>\r\n"
				+ "<li><a href=\"~/Help/Index\">Help</a></li>\r\n"
				+ "</ul>\r\n"
				+ "</body></html>\r\n";
		}
	}
}
