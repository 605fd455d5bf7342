using System;
using System.ComponentModel;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CodeGenerator;

namespace CodeGenerator
{
	/// <summary>
	/// Generate is the main window that Program runs; closing it ends Application.Run and so ends
	/// the process.
	/// </summary>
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

		/// <summary>
		/// The two radio buttons form one group inside the same container, so exactly one of them
		/// can be checked at a time.
		/// </summary>
		private RadioButton radioButton1;

		private RadioButton radioButton2;

		private Button button4;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Generate()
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

		/// <summary>
		/// Dispose must release components, which owns the designer-created controls and the folder
		/// dialog.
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
