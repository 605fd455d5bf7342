/*
 * Exercises the code generator end to end: Base64 and HTTP helpers, licence verification, site and
 * SQL script generation, and three WinForms designers driven through their private handlers.
 * Generation reads the static Config, so tests that write files first point it at a fresh folder
 * with NewSite. Answer closes any message box a handler opens, and Stub starts python3 helper
 * servers whose output some tests then check.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using CodeGenerator;
using CodeGenerator.Funct.SqlScript;
using CodeGenerator.Guide;
using CodeGenerator.Supervis;
using Xunit;

public class JobTests
{
	/// <summary>
	/// Config is static and shared by every test; a "N" Guid gives a 32-hex-digit folder unique to
	/// each call, so runs never write into each other's output.
	/// </summary>
	private static string NewSite()
	{
		Config.Path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
		Config.Name = "Site";
		Config.DataFunction = null;
		return Path.Combine(Config.Path, Config.Name);
	}

	private static T Field<T>(object form, string name)
	{
		// GetField returns null for an unknown name, so a misspelt control name fails here with a
		// NullReferenceException rather than an assertion.
		return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
	}

	private static void Raise(object form, string handler, EventArgs args = null, string sender = null)
	{
		// The sender is the form itself or one of its private controls, for handlers that are
		// shared between several buttons.
		object source = sender == null ? form : Field<object>(form, sender);
		form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new[] { source, args ?? EventArgs.Empty });
	}

	// Runs the action, answering every message box it opens; returns their captions.
	private static List<string> Answer(DialogResult answer, Action action)
	{
		var captions = new List<string>();
		// A WinForms timer ticks on the UI thread; the modal loop of a shown box keeps pumping
		// messages, so the ticks fire while action() is still blocked.
		using (var timer = new Timer { Interval = 50 })
		{
			timer.Tick += (s, e) =>
			{
				foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
				{
					captions.Add(box.Text);
					// Setting DialogResult on a modal form closes it and makes its ShowDialog
					// return that value.
					box.DialogResult = answer;
				}
			};
			timer.Start();
			action();
		}
		return captions;
	}

	private static Process Stub(string name, string port)
	{
		// Four levels up from the build output folder, then into the stubs folder beside the
		// tests.
		string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs", name);
		Process stub = Process.Start(new ProcessStartInfo("python3", "\"" + path + "\" " + port) { UseShellExecute = false, RedirectStandardOutput = true });
		// ReadLine blocks until the script prints its first line, so the test does not connect
		// before the script does so.
		stub.StandardOutput.ReadLine();
		return stub;
	}

	[Fact]
	public void Base64RoundTripsStandardAndUrlSafe()
	{
		Assert.Equal("hi??>>", Base64.DecodeBase64(Base64.EncodeBase64("hi??>>")));
		// 0xfb 0xff is 111110 111111 1111, giving indexes 62, 63 and 60; standard Base64 writes
		// "+/8=", the URL-safe form "-_8", and true drops the padding.
		Assert.Equal("-_8", Base64.EncodeUrlSafeBase64(new byte[] { 0xfb, 0xff }, true));
		Assert.Equal("-_8=", Base64.EncodeUrlSafeBase64(new byte[] { 0xfb, 0xff }, false));
		Assert.Equal("hé?", Base64.DecodeUrlSafeBase64(Base64.EncodeUrlSafeBase64("hé?")));
	}

	[Fact]
	public void HttpHelpSendsTheCookieOfAnEarlierResponse()
	{
		var listener = new HttpListener();
		listener.Prefixes.Add("http://127.0.0.1:18081/");
		listener.Start();
		Task.Run(() =>
		{
			// Exactly two requests are served, one for each HttpHelp call below.
			for (int i = 0; i < 2; i++)
			{
				HttpListenerContext context = listener.GetContext();
				context.Response.AppendCookie(new Cookie("session", "42", "/"));
				var writer = new StreamWriter(context.Response.OutputStream);
				// Echoes the request body followed by its Cookie header, which is null and adds
				// nothing when no cookie was sent.
				writer.Write(new StreamReader(context.Request.InputStream).ReadToEnd() + context.Request.Headers["Cookie"]);
				writer.Close();
			}
		});
		Assert.Equal("", HttpHelp.HttpGet("http://127.0.0.1:18081/a"));
		// "session=42" came only from the first response, so it shows that HttpHelp kept the
		// cookie between calls.
		Assert.Equal("b=é|session=42", HttpHelp.HttpPost("http://127.0.0.1:18081/b", "b=é|"));
		listener.Stop();
	}

	[Fact]
	public void VerificationFailsWhenTheLicenceServerRefuses()
	{
		Process server = Stub("licence-server.py", "8765");
		// Starts true so that the final assert proves Start really returned false.
		bool passed = true;
		try
		{
			Assert.Single(Answer(DialogResult.OK, () => passed = Verification.Start()));
		}
		finally
		{
			server.Kill();
		}
		Assert.False(passed);
	}

	[Fact]
	public void BasicFileWritesTheStylesheetAndTheNineViewsOrFails()
	{
		string root = NewSite();
		Assert.True(GenerateFile.BasicFile());
		Assert.True(File.Exists(Path.Combine(root, "Content", "Site.css")));
		string[] views = Directory.GetFiles(Path.Combine(root, "Views"), "*.cshtml", SearchOption.AllDirectories);
		Assert.Equal(9, views.Length);
		Assert.All(views, view => Assert.Contains("<title>Site</title>", File.ReadAllText(view)));
		// Site.css is a file, so the site folder Site.css/Site cannot be made beneath it and
		// BasicFile must report failure.
		Config.Path = Path.Combine(root, "Content", "Site.css");
		Assert.False(GenerateFile.BasicFile());
	}

	[Fact]
	public void GenerateWindowChecksItsFieldsThenSavesTheSiteAndItsScripts()
	{
		var form = new Generate();
		string root = NewSite();
		Field<TextBox>(form, "textBox1").Text = Config.Path;
		// With the name box still empty a single box is shown and no folder is made.
		Assert.Single(Answer(DialogResult.OK, () => Raise(form, "button1_Click")));
		Assert.False(Directory.Exists(Config.Path));
		Field<TextBox>(form, "textBox2").Text = "Site";
		Field<RadioButton>(form, "radioButton2").Checked = true;
		Answer(DialogResult.OK, () => Raise(form, "button1_Click"));
		Assert.Contains("CREATE TABLE [User]", File.ReadAllText(Path.Combine(root, "Sql", "BasicDataTable.sql")));
		Assert.Contains("INSERT INTO [Role]", File.ReadAllText(Path.Combine(root, "Sql", "BasicData.sql")));
		Assert.Contains("CREATE PROCEDURE [User_Login]", File.ReadAllText(Path.Combine(root, "Sql", "BasicStoredProcedure.sql")));
	}

	[Fact]
	public void StartTrueAndExecuteSendTheirBatchesToTheServerOrThrow()
	{
		// "host,port" is the SQL Server connection form for a port other than the default.
		Config.SQLurl = "127.0.0.1,14333";
		Config.SQLlibrary = "Shop";
		Process server = Stub("sqlserver.py", "14333");
		try
		{
			NewSite();
			GenerateSql.Start(true);
			var form = new DatabaseDesign();
			Field<RichTextBox>(form, "richTextBox1").Text = "CREATE TABLE [Goods] ([Id] int)";
			Assert.Single(Answer(DialogResult.OK, () => Raise(form, "button9_Click", null, "button9")));
		}
		finally
		{
			server.Kill();
		}
		// Killing the server ends its stdout, so ReadToEnd returns everything it printed.
		string printed = server.StandardOutput.ReadToEnd();
		Assert.Contains("CREATE DATABASE", printed);
		Assert.Contains("\n  Shop\n", printed);
		Assert.Contains("CREATE TABLE [Log]", printed);
		Assert.Contains("LOGIN database=Shop\nBATCH\n  CREATE TABLE [Goods] ([Id] int)", printed);
		// Nothing listens on 14334, so the connection fails; ThrowsAny also accepts subclasses of
		// SqlException.
		Config.SQLurl = "127.0.0.1,14334";
		Assert.ThrowsAny<SqlException>(() => GenerateSql.Start(true));
	}

	[Fact]
	public void BusinessDesignShowsEachViewOfTheChosenModule()
	{
		var form = new BusinessDesign();
		List<string> captions = Answer(DialogResult.OK, () => Raise(form, "button_Click", null, "button2"));
		// The captions arrive in the order the boxes were shown.
		Assert.Equal(new[] { "Index.cshtml", "Registered.cshtml", "Admin.cshtml" }, captions);
	}

	[Fact]
	public void DatabaseDesignScriptsRetypesAndHandsItsScriptsToGeneration()
	{
		var form = new DatabaseDesign();
		string root = NewSite();
		Raise(form, "DatabaseDesign_Load");
		Field<TextBox>(form, "textBox3").Text = "Goods";
		foreach (string[] column in new[] { new[] { "Id", "int" }, new[] { "Title", "nvarchar(50)" } })
		{
			Field<TextBox>(form, "textBox1").Text = column[0];
			Field<ComboBox>(form, "comboBox1").Text = column[1];
			Raise(form, "button1_Click");
		}
		Field<TextBox>(form, "textBox4").Text = "Goods_Get";
		Field<TextBox>(form, "textBox2").Text = "Id";
		Field<ComboBox>(form, "comboBox2").Text = "int";
		Raise(form, "button5_Click");
		Raise(form, "button4_Click");
		Raise(form, "button8_Click");
		Assert.Equal("CREATE TABLE [Goods] (\r\n\t[Id] int,\r\n\t[Title] nvarchar(50)\r\n)", Field<RichTextBox>(form, "richTextBox1").Text);
		Assert.Equal("CREATE PROCEDURE [Goods_Get]\r\n\t@Id int\r\nAS\r\nSELECT * FROM [Goods]\r\nWHERE [Id] = @Id", Field<RichTextBox>(form, "richTextBox2").Text);
		DataGridView[] grids = { Field<DataGridView>(form, "dataGridView1"), Field<DataGridView>(form, "dataGridView2") };
		// Only dataGridView1's current row gets the combo change; the type in dataGridView2 stays
		// int.
		grids[0].CurrentCell = grids[0].Rows[0].Cells[0];
		grids[1].CurrentCell = grids[1].Rows[0].Cells[0];
		Field<ComboBox>(form, "comboBox1").SelectedItem = "bigint";
		Assert.Equal("bigint", grids[0].Rows[0].Cells[1].Value);
		Assert.Equal("int", grids[1].Rows[0].Cells[1].Value);
		foreach (DialogResult answer in new[] { DialogResult.Cancel, DialogResult.Yes })
		{
			var closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
			// Cancel keeps the window open by setting Cancel; Yes lets it close.
			Answer(answer, () => Raise(form, "DatabaseDesign_FormClosing", closing));
			Assert.Equal(answer == DialogResult.Cancel, closing.Cancel);
		}
		GenerateSql.Start(false);
		// The table and procedure scripts end up in DataFunction.sql, joined by a GO line.
		Assert.EndsWith("[Title] nvarchar(50)\r\n)\r\nGO\r\nCREATE PROCEDURE [Goods_Get]\r\n\t@Id int\r\nAS\r\nSELECT * FROM [Goods]\r\nWHERE [Id] = @Id", File.ReadAllText(Path.Combine(root, "Sql", "DataFunction.sql")));
	}
}
