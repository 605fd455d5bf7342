/*
 * Builds the log list view, in which a Razor loop over Model writes one table row per item with
 * its Id, UserId, Content and CreateTime. The generated site therefore has to pass a sequence of
 * items that have those members.
 */
using System.Runtime.CompilerServices;

namespace CodeGenerator.Funct.Views.Log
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
				+ "<h1>Log</h1>\r\n"
				+ "<table>\r\n"
				+ "<tr><th>Id</th><th>UserId</th><th>Content</th><th>CreateTime</th></tr>\r\n"
				+ "@foreach (var item in Model)\r\n"
				+ "{\r\n"
				+ "<tr><td>@item.Id</td><td>@item.UserId</td><td>@item.Content</td><td>@item.CreateTime</td></tr>\r\n"
				+ "}\r\n"
				+ "</table>\r\n"
				+ "</body></html>\r\n";
		}
	}
}
