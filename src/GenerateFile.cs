using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace CodeGenerator
{
	public static class GenerateFile
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool BasicFile()
		{
			string root = Path.Combine(Config.Path, Config.Name);
			string[,] views = Views();
			try
			{
				// The template is copied first, so the view files written after it replace any
				// template files of the same name.
				CopyDir(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template"), root);
				for (int i = 0; i < views.GetLength(0); i++)
				{
					// The module is the folder, so both Admin rows share Views/Admin, and the
					// Index.cshtml files of different modules land in different folders.
					string dir = Path.Combine(root, "Views", views[i, 0]);
					Directory.CreateDirectory(dir);
					File.WriteAllText(Path.Combine(dir, views[i, 1]), "@* " + Config.Copyright + " *@\r\n" + views[i, 2]);
				}
				return true;
			}
			catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
			{
				return false;
			}
		}

		/// <summary>
		/// The nine views: module, file name and page.
		/// </summary>
		internal static string[,] Views()
		{
			// Each row is the module folder, the file name and the page text; the order only sets
			// the order in which files are written and previews are shown.
			return new string[,]
			{
				{ "Home", Funct.Views.Home.IndexMethod.GetName(), Funct.Views.Home.IndexMethod.GetIndex() },
				{ "Admin", Funct.Views.Admin.IndexMethod.GetName(), Funct.Views.Admin.IndexMethod.GetIndex() },
				{ "Admin", Funct.Views.Admin.RegisteredMethod.GetName(), Funct.Views.Admin.RegisteredMethod.GetRegistered() },
				{ "Admin", Funct.Views.Admin.AdminMethod.GetName(), Funct.Views.Admin.AdminMethod.GetAdmin() },
				{ "User", Funct.Views.User.IndexMethod.GetName(), Funct.Views.User.IndexMethod.GetIndex() },
				{ "Role", Funct.Views.Role.IndexMethod.GetName(), Funct.Views.Role.IndexMethod.GetIndex() },
				{ "Log", Funct.Views.Log.IndexMethod.GetName(), Funct.Views.Log.IndexMethod.GetIndex() },
				{ "Help", Funct.Views.Help.IndexMethod.GetName(), Funct.Views.Help.IndexMethod.GetIndex() },
				{ "Help", Funct.Views.Help.ErrorMethod.GetName(), Funct.Views.Help.ErrorMethod.GetError() }
			};
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CopyDir(string fromDir, string toDir)
		{
			// Copies depth first and overwrites existing target files. A missing source folder
			// throws DirectoryNotFoundException, an IOException, so BasicFile returns false.
			Directory.CreateDirectory(toDir);
			foreach (string file in Directory.GetFiles(fromDir))
			{
				File.Copy(file, Path.Combine(toDir, Path.GetFileName(file)), true);
			}
			foreach (string dir in Directory.GetDirectories(fromDir))
			{
				CopyDir(dir, Path.Combine(toDir, Path.GetFileName(dir)));
			}
		}
	}
}
