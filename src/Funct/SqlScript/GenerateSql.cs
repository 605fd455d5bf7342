/*
 * Gathers the three resource scripts and the user's DataFunction script as name/body pairs. It
 * then either writes each non-empty one as a file under Path/Name/Sql, or runs all of them on SQL
 * Server. On the server path it first creates the database named by SQLlibrary when it is missing,
 * switches to it, and sends each script one GO-separated batch at a time.
 */
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using CodeGenerator.Funct.SqlScript.Manually;
using System.Runtime.CompilerServices;

namespace CodeGenerator.Funct.SqlScript
{
	public static class GenerateSql
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Start(bool createOnServer)
		{
			// Each row holds the output file name and then the script body; a null DataFunction
			// becomes "" so it can be skipped in file mode.
			string[,] scripts =
			{
				{ BasicDataTableMethod.GetName(), BasicDataTableMethod.GetBasicDataTable() },
				{ BasicDataMethod.GetName(), BasicDataMethod.GetBasicData() },
				{ BasicStoredProcedureMethod.GetName(), BasicStoredProcedureMethod.GetStoredProcedure() },
				{ "DataFunction.sql", Config.DataFunction ?? "" }
			};
			if (!createOnServer)
			{
				string dir = Path.Combine(Config.Path, Config.Name, "Sql");
				Directory.CreateDirectory(dir);
				for (int i = 0; i < scripts.GetLength(0); i++)
				{
					// Empty bodies produce no file, for example when the design dialog kept
					// nothing.
					if (scripts[i, 1] != "")
					{
						File.WriteAllText(Path.Combine(dir, scripts[i, 0]), "-- " + Config.Copyright + "\r\n" + scripts[i, 1]);
					}
				}
				return;
			}
			var builder = new SqlConnectionStringBuilder { DataSource = Config.SQLurl, UserID = Config.SQLname, Password = Config.SQLpassword };
			using (SqlConnection connection = new SqlConnection(builder.ConnectionString))
			{
				connection.Open();
				// The name is passed as a parameter and bracketed by QUOTENAME, and DB_ID makes
				// the statement do nothing when the database already exists, so a second run does
				// not fail here.
				SqlCommand command = new SqlCommand("DECLARE @sql NVARCHAR(MAX) = N'CREATE DATABASE ' + QUOTENAME(@name); IF DB_ID(@name) IS NULL EXEC (@sql)", connection);
				command.Parameters.AddWithValue("@name", Config.SQLlibrary);
				command.ExecuteNonQuery();
				connection.ChangeDatabase(Config.SQLlibrary);
				for (int i = 0; i < scripts.GetLength(0); i++)
				{
					// A GO separator can't be sent inside a SqlCommand, so the script is split on
					// lines holding only GO, in any case and with any surrounding whitespace;
					// "A\r\nGO\r\nB" yields one batch holding A and one holding B.
					foreach (string batch in Regex.Split(scripts[i, 1], @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
					{
						// Skips whitespace-only pieces, such as those from an empty script or a
						// trailing GO.
						if (batch.Trim() != "")
						{
							new SqlCommand(batch, connection).ExecuteNonQuery();
						}
					}
				}
			}
		}
	}
}
