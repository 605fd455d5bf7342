/*
 * Builds the role list view: a table whose Razor loop writes each Model item's Id and Name, so the
 * model the generated site passes needs those two members.
 */
using System.Runtime.CompilerServices;

namespace CodeGenerator.Funct.Views.Role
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
				+ "<h1>Roles</h1>\r\n"
				+ "<table>\r\n"
				+ "<tr><th>Id</th><th>Name</th></tr>\r\n"
				+ "@foreach (var item in Model)\r\n"
				+ "{\r\n"
				+ "<tr><td>@item.Id</td><td>@item.Name</td></tr>\r\n"
				+ "}\r\n"
				+ "</table>\r\n"
				+ "</body></html>\r\n";
		}
	}
}
