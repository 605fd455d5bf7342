using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CodeGenerator.Guide
{
	/// <summary>
	/// The form has two matching halves, each with its own panel, combo box, text box, grid and
	/// buttons, and each half has its own event handlers.
	/// </summary>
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
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DatabaseDesign_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Runs before the form closes; the event arguments allow the close to be cancelled.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DatabaseDesign_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button1_Click(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button2_Click(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button3_Click(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button4_Click(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button5_Click(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button6_Click(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button7_Click(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button8_Click(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button9_Click(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button10_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Changing the first combo box affects only the first half of the form.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Changing the second combo box affects only the second half of the form.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Dispose must release components, which owns every designer-created control on both
		/// halves of the form.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
		}
	}
}
