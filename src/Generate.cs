/*
 * Main window that collects the output path, the site name and the SQL Server connection details,
 * and offers three actions. Each action handler first copies the text boxes into the static Config
 * through SetConfig, because the writers and dialogs read only Config. Generate writes the site
 * files and then the SQL scripts, either to the server or to disk as the radio buttons choose. The
 * two design buttons open modal dialogs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CodeGenerator
{
	public class Generate : Form
	{
		private IContainer components;

		private Button button1;

		private Button button2;

		private TextBox textBox1;

		private Label label1;

		private TextBox textBox2;

		private Label label2;

		private GroupBox groupBox1;

		private TextBox textBox3;

		private Label label3;

		private Label label4;

		private TextBox textBox4;

		private Label label5;

		private TextBox textBox5;

		private Label label6;

		private TextBox textBox6;

		private FolderBrowserDialog folderBrowserDialog1;

		private Button button3;

		private RadioButton radioButton1;

		private RadioButton radioButton2;

		private Button button4;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Generate()
		{
			InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button1_Click(object sender, EventArgs e)
		{
			// Only the path and the name are required here; the SQL fields are not checked.
			if (textBox1.Text == "" || textBox2.Text == "")
			{
				MessageBox.Show("Enter the path and the name.", Text);
				return;
			}
			SetConfig();
			try
			{
				// The site files are written before any SQL work; on a false result nothing is
				// sent to the server or saved as scripts.
				if (!GenerateFile.BasicFile())
				{
					MessageBox.Show("The site files could not be written.", Text);
					return;
				}
				// A checked radioButton1 runs the scripts on the server; otherwise they are saved
				// under the site folder.
				Funct.SqlScript.GenerateSql.Start(radioButton1.Checked);
				MessageBox.Show("The site was written to " + System.IO.Path.Combine(Config.Path, Config.Name), Text);
			}
			catch (Exception ex)
			{
				// Any failure, including SQL errors from the previous step, is shown in a message
				// box instead of ending the program.
				MessageBox.Show(ex.Message, Text);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button2_Click(object sender, EventArgs e)
		{
			// Config has to be filled before the dialog opens, because its Execute reads the
			// connection details from Config.
			SetConfig();
			new Guide.DatabaseDesign().ShowDialog(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button3_Click(object sender, EventArgs e)
		{
			if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
			{
				textBox1.Text = folderBrowserDialog1.SelectedPath;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button4_Click(object sender, EventArgs e)
		{
			SetConfig();
			new Guide.BusinessDesign().ShowDialog(this);
		}

		/// <summary>
		/// Must run before any action that reads Config. It overwrites all six values each time, so
		/// empty text boxes become empty strings, while DataFunction keeps whatever the design
		/// dialog set.
		/// </summary>
		private void SetConfig()
		{
			Config.Path = textBox1.Text;
			Config.Name = textBox2.Text;
			Config.SQLurl = textBox3.Text;
			Config.SQLname = textBox4.Text;
			Config.SQLpassword = textBox5.Text;
			Config.SQLlibrary = textBox6.Text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.button1 = new Button();
			this.button2 = new Button();
			this.textBox1 = new TextBox();
			this.label1 = new Label();
			this.textBox2 = new TextBox();
			this.label2 = new Label();
			this.groupBox1 = new GroupBox();
			this.textBox3 = new TextBox();
			this.label3 = new Label();
			this.label4 = new Label();
			this.textBox4 = new TextBox();
			this.label5 = new Label();
			this.textBox5 = new TextBox();
			this.label6 = new Label();
			this.textBox6 = new TextBox();
			this.folderBrowserDialog1 = new FolderBrowserDialog();
			this.button3 = new Button();
			this.radioButton1 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.button4 = new Button();
			this.SuspendLayout();
			this.label1.Location = new Point(12, 15);
			this.label1.Text = "Path";
			this.textBox1.Location = new Point(118, 12);
			this.textBox1.Size = new Size(250, 20);
			this.button3.Location = new Point(374, 10);
			this.button3.Size = new Size(40, 23);
			this.button3.Text = "...";
			this.button3.Click += new EventHandler(this.button3_Click);
			this.label2.Location = new Point(12, 41);
			this.label2.Text = "Name";
			this.textBox2.Location = new Point(118, 38);
			this.textBox2.Size = new Size(296, 20);
			this.label3.Location = new Point(10, 25);
			this.label3.Text = "Server";
			this.textBox3.Location = new Point(106, 22);
			this.textBox3.Size = new Size(290, 20);
			this.label4.Location = new Point(10, 51);
			this.label4.Text = "Login";
			this.textBox4.Location = new Point(106, 48);
			this.textBox4.Size = new Size(290, 20);
			this.label5.Location = new Point(10, 77);
			this.label5.Text = "Password";
			this.textBox5.Location = new Point(106, 74);
			this.textBox5.Size = new Size(290, 20);
			this.textBox5.UseSystemPasswordChar = true;
			this.label6.Location = new Point(10, 103);
			this.label6.Text = "Database";
			this.textBox6.Location = new Point(106, 100);
			this.textBox6.Size = new Size(290, 20);
			this.radioButton1.Location = new Point(10, 130);
			this.radioButton1.Text = "Create on server";
			this.radioButton1.AutoSize = true;
			this.radioButton1.Checked = true;
			this.radioButton2.Location = new Point(180, 130);
			this.radioButton2.Text = "Save as script files";
			this.radioButton2.AutoSize = true;
			this.groupBox1.Controls.AddRange(new Control[] { this.label3, this.textBox3, this.label4, this.textBox4, this.label5, this.textBox5, this.label6, this.textBox6, this.radioButton1, this.radioButton2 });
			this.groupBox1.Location = new Point(12, 70);
			this.groupBox1.Size = new Size(402, 165);
			this.groupBox1.Text = "SQL Server";
			this.button1.Location = new Point(12, 250);
			this.button1.Size = new Size(124, 30);
			this.button1.Text = "Generate";
			this.button1.Click += new EventHandler(this.button1_Click);
			this.button2.Location = new Point(151, 250);
			this.button2.Size = new Size(124, 30);
			this.button2.Text = "Database design";
			this.button2.Click += new EventHandler(this.button2_Click);
			this.button4.Location = new Point(290, 250);
			this.button4.Size = new Size(124, 30);
			this.button4.Text = "Business design";
			this.button4.Click += new EventHandler(this.button4_Click);
			this.ClientSize = new Size(426, 294);
			this.Controls.AddRange(new Control[] { this.label1, this.textBox1, this.button3, this.label2, this.textBox2, this.groupBox1, this.button1, this.button2, this.button4 });
			this.Text = "Code generator";
			this.ResumeLayout(false);
		}
	}
}
