/*
 * Dialog for drafting one table and one stored procedure. Each half has a grid of name/type rows,
 * a Script button that turns the rows into SQL in the rich text box beside it, and an Execute
 * button that runs that box's text on the configured database. What is run or kept is the box
 * text, which can be edited by hand after scripting. On closing, if either box holds text, the
 * user can keep both as Config.DataFunction, which GenerateSql later includes as DataFunction.sql.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CodeGenerator.Guide
{
	public class DatabaseDesign : Form
	{
		private IContainer components;

		private GroupBox groupBox1;

		private Panel panel1;

		private Label label1;

		private Button button1;

		private Label label2;

		private Label label3;

		private ComboBox comboBox1;

		private TextBox textBox1;

		private DataGridView dataGridView1;

		private Button button2;

		private Button button3;

		private Button button4;

		private GroupBox groupBox2;

		private Panel panel2;

		private Button button5;

		private Label label4;

		private Label label5;

		private ComboBox comboBox2;

		private TextBox textBox2;

		private DataGridView dataGridView2;

		private Button button6;

		private Button button7;

		private Button button8;

		private Label label6;

		private TextBox textBox3;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;

		private Label label7;

		private TextBox textBox4;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;

		private Panel panel3;

		private Panel panel4;

		private RichTextBox richTextBox1;

		private RichTextBox richTextBox2;

		private Button button9;

		private Button button10;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DatabaseDesign()
		{
			InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DatabaseDesign_Load(object sender, EventArgs e)
		{
			// Both type lists get the same SQL Server types; the combo boxes stay editable, so any
			// text typed into them is used as the type as well.
			string[] types = { "int", "bigint", "bit", "decimal(18, 2)", "float", "datetime", "varchar(50)", "nvarchar(50)", "nvarchar(max)" };
			comboBox1.Items.AddRange(types);
			comboBox2.Items.AddRange(types);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DatabaseDesign_FormClosing(object sender, FormClosingEventArgs e)
		{
			// With both boxes empty there is nothing to keep, so the form closes without asking.
			if (richTextBox1.Text == "" && richTextBox2.Text == "")
			{
				return;
			}
			DialogResult result = MessageBox.Show("Keep these scripts for generation?", Text, MessageBoxButtons.YesNoCancel);
			if (result == DialogResult.Yes)
			{
				// A GO line separates the two scripts so GenerateSql sends them as separate
				// batches, since CREATE PROCEDURE must begin its batch; if one box is empty, its
				// side becomes an empty batch that GenerateSql skips.
				Config.DataFunction = richTextBox1.Text + "\r\nGO\r\n" + richTextBox2.Text;
			}
			// No leaves the previous DataFunction unchanged and closes the form; Cancel stops the
			// close.
			e.Cancel = result == DialogResult.Cancel;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button1_Click(object sender, EventArgs e)
		{
			// Adds the name and type; the Remark column stays empty and is never read by the
			// script builders.
			dataGridView1.Rows.Add(textBox1.Text, comboBox1.Text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button2_Click(object sender, EventArgs e)
		{
			if (dataGridView1.CurrentRow != null)
			{
				// Removes the selected row, and does nothing when no row is current.
				dataGridView1.Rows.Remove(dataGridView1.CurrentRow);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button3_Click(object sender, EventArgs e)
		{
			dataGridView1.Rows.Clear();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button4_Click(object sender, EventArgs e)
		{
			string columns = "";
			foreach (DataGridViewRow row in dataGridView1.Rows)
			{
				// Joins the rows with a comma and a line break and brackets each name; rows (Id,
				// int) and (Name, nvarchar(50)) give "\t[Id] int,\r\n\t[Name] nvarchar(50)".
				columns += (columns == "" ? "" : ",\r\n") + "\t[" + row.Cells[0].Value + "] " + row.Cells[1].Value;
			}
			// The table name comes from textBox3; with no rows, the column list is empty.
			richTextBox1.Text = "CREATE TABLE [" + textBox3.Text + "] (\r\n" + columns + "\r\n)";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button5_Click(object sender, EventArgs e)
		{
			dataGridView2.Rows.Add(textBox2.Text, comboBox2.Text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button6_Click(object sender, EventArgs e)
		{
			if (dataGridView2.CurrentRow != null)
			{
				dataGridView2.Rows.Remove(dataGridView2.CurrentRow);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button7_Click(object sender, EventArgs e)
		{
			dataGridView2.Rows.Clear();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button8_Click(object sender, EventArgs e)
		{
			string parameters = "";
			string where = "";
			foreach (DataGridViewRow row in dataGridView2.Rows)
			{
				// Each row adds a parameter and an equality test; the first row opens WHERE and
				// later rows add AND, so rows Id and Name give WHERE [Id] = @Id AND [Name] =
				// @Name.
				parameters += (parameters == "" ? "" : ",\r\n") + "\t@" + row.Cells[0].Value + " " + row.Cells[1].Value;
				where += (where == "" ? "\r\nWHERE " : " AND ") + "[" + row.Cells[0].Value + "] = @" + row.Cells[0].Value;
			}
			// The procedure selects from the table named in the table section, so that name has to
			// be filled in there; with no rows there is no WHERE and every row is returned.
			richTextBox2.Text = "CREATE PROCEDURE [" + textBox4.Text + "]\r\n" + parameters + "\r\nAS\r\nSELECT * FROM [" + textBox3.Text + "]" + where;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button9_Click(object sender, EventArgs e)
		{
			Execute(richTextBox1.Text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button10_Click(object sender, EventArgs e)
		{
			Execute(richTextBox2.Text);
		}

		/// <summary>
		/// Opens a new connection on each call and sends the whole text as one command; GO lines
		/// are not split here. Both success and failure are reported in a message box.
		/// </summary>
		private void Execute(string script)
		{
			// Unlike GenerateSql, this connects straight to InitialCatalog, so the database must
			// already exist for the connection to open.
			var builder = new SqlConnectionStringBuilder { DataSource = Config.SQLurl, UserID = Config.SQLname, Password = Config.SQLpassword, InitialCatalog = Config.SQLlibrary };
			try
			{
				using (SqlConnection connection = new SqlConnection(builder.ConnectionString))
				{
					connection.Open();
					new SqlCommand(script, connection).ExecuteNonQuery();
				}
				MessageBox.Show("The script was run on " + Config.SQLlibrary + ".", Text);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Text);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (dataGridView1.CurrentRow != null)
			{
				// Picking a type rewrites the type of the selected row, so a row can be edited by
				// selecting it and then choosing a type.
				dataGridView1.CurrentRow.Cells[1].Value = comboBox1.Text;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (dataGridView2.CurrentRow != null)
			{
				// Same as for the table grid: the chosen type replaces the type of the selected
				// parameter row.
				dataGridView2.CurrentRow.Cells[1].Value = comboBox2.Text;
			}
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
			this.groupBox1 = new GroupBox();
			this.panel1 = new Panel();
			this.label1 = new Label();
			this.button1 = new Button();
			this.label2 = new Label();
			this.comboBox1 = new ComboBox();
			this.textBox1 = new TextBox();
			this.dataGridView1 = new DataGridView();
			this.button2 = new Button();
			this.button3 = new Button();
			this.button4 = new Button();
			this.groupBox2 = new GroupBox();
			this.panel2 = new Panel();
			this.button5 = new Button();
			this.label4 = new Label();
			this.label5 = new Label();
			this.comboBox2 = new ComboBox();
			this.textBox2 = new TextBox();
			this.dataGridView2 = new DataGridView();
			this.button6 = new Button();
			this.button7 = new Button();
			this.button8 = new Button();
			this.label6 = new Label();
			this.textBox3 = new TextBox();
			this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
			this.label7 = new Label();
			this.textBox4 = new TextBox();
			this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
			this.panel3 = new Panel();
			this.panel4 = new Panel();
			this.richTextBox1 = new RichTextBox();
			this.richTextBox2 = new RichTextBox();
			this.button9 = new Button();
			this.button10 = new Button();
			this.SuspendLayout();
			this.groupBox1.Controls.AddRange(new Control[] { this.dataGridView1, this.panel3, this.panel1 });
			this.groupBox1.Dock = DockStyle.Top;
			this.groupBox1.Height = 300;
			this.groupBox1.Text = "Table";
			this.label6.Location = new Point(6, 9);
			this.label6.Text = "Table";
			this.textBox3.Location = new Point(106, 6);
			this.label1.Location = new Point(221, 9);
			this.label1.Text = "Column";
			this.textBox1.Location = new Point(321, 6);
			this.label2.Location = new Point(436, 9);
			this.label2.Text = "Type";
			this.comboBox1.Location = new Point(536, 6);
			this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
			this.button1.Location = new Point(6, 34);
			this.button1.Text = "Add";
			this.button1.Click += new EventHandler(this.button1_Click);
			this.button2.Location = new Point(87, 34);
			this.button2.Text = "Delete";
			this.button2.Click += new EventHandler(this.button2_Click);
			this.button3.Location = new Point(168, 34);
			this.button3.Text = "Clear";
			this.button3.Click += new EventHandler(this.button3_Click);
			this.button4.Location = new Point(249, 34);
			this.button4.Text = "Script";
			this.button4.Click += new EventHandler(this.button4_Click);
			this.button9.Location = new Point(330, 34);
			this.button9.Text = "Execute";
			this.button9.Click += new EventHandler(this.button9_Click);
			this.panel1.Controls.AddRange(new Control[] { this.label6, this.textBox3, this.label1, this.textBox1, this.label2, this.comboBox1, this.button1, this.button2, this.button3, this.button4, this.button9 });
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Height = 64;
			this.panel3.Controls.Add(this.richTextBox1);
			this.panel3.Dock = DockStyle.Right;
			this.panel3.Width = 380;
			this.richTextBox1.Dock = DockStyle.Fill;
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumn1, this.dataGridViewTextBoxColumn2, this.dataGridViewTextBoxColumn3 });
			this.dataGridView1.Dock = DockStyle.Fill;
			this.dataGridViewTextBoxColumn1.HeaderText = "Name";
			this.dataGridViewTextBoxColumn2.HeaderText = "Type";
			this.dataGridViewTextBoxColumn3.HeaderText = "Remark";
			this.groupBox2.Controls.AddRange(new Control[] { this.dataGridView2, this.panel4, this.panel2 });
			this.groupBox2.Dock = DockStyle.Fill;
			this.groupBox2.Text = "Stored procedure";
			this.label7.Location = new Point(6, 9);
			this.label7.Text = "Procedure";
			this.textBox4.Location = new Point(106, 6);
			this.label4.Location = new Point(221, 9);
			this.label4.Text = "Parameter";
			this.textBox2.Location = new Point(321, 6);
			this.label5.Location = new Point(436, 9);
			this.label5.Text = "Type";
			this.comboBox2.Location = new Point(536, 6);
			this.comboBox2.SelectedIndexChanged += new EventHandler(this.comboBox2_SelectedIndexChanged);
			this.button5.Location = new Point(6, 34);
			this.button5.Text = "Add";
			this.button5.Click += new EventHandler(this.button5_Click);
			this.button6.Location = new Point(87, 34);
			this.button6.Text = "Delete";
			this.button6.Click += new EventHandler(this.button6_Click);
			this.button7.Location = new Point(168, 34);
			this.button7.Text = "Clear";
			this.button7.Click += new EventHandler(this.button7_Click);
			this.button8.Location = new Point(249, 34);
			this.button8.Text = "Script";
			this.button8.Click += new EventHandler(this.button8_Click);
			this.button10.Location = new Point(330, 34);
			this.button10.Text = "Execute";
			this.button10.Click += new EventHandler(this.button10_Click);
			this.panel2.Controls.AddRange(new Control[] { this.label7, this.textBox4, this.label4, this.textBox2, this.label5, this.comboBox2, this.button5, this.button6, this.button7, this.button8, this.button10 });
			this.panel2.Dock = DockStyle.Top;
			this.panel2.Height = 64;
			this.panel4.Controls.Add(this.richTextBox2);
			this.panel4.Dock = DockStyle.Right;
			this.panel4.Width = 380;
			this.richTextBox2.Dock = DockStyle.Fill;
			this.dataGridView2.AllowUserToAddRows = false;
			this.dataGridView2.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumn4, this.dataGridViewTextBoxColumn5, this.dataGridViewTextBoxColumn6 });
			this.dataGridView2.Dock = DockStyle.Fill;
			this.dataGridViewTextBoxColumn4.HeaderText = "Name";
			this.dataGridViewTextBoxColumn5.HeaderText = "Type";
			this.dataGridViewTextBoxColumn6.HeaderText = "Remark";
			this.ClientSize = new Size(800, 600);
			this.Controls.AddRange(new Control[] { this.groupBox2, this.groupBox1 });
			this.Text = "Database design";
			this.FormClosing += new FormClosingEventHandler(this.DatabaseDesign_FormClosing);
			this.Load += new EventHandler(this.DatabaseDesign_Load);
			this.ResumeLayout(false);
		}
	}
}
