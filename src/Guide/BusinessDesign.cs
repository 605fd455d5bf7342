using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CodeGenerator.Guide
{
	/// <summary>
	/// All six buttons share one click handler, which must tell them apart using the sender.
	/// </summary>
	public class BusinessDesign : Form
	{
		private IContainer components;

		private Button button1;

		private Button button2;

		private Button button3;

		private Button button4;

		private Button button5;

		private Button button6;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public BusinessDesign()
		{
		}

		/// <summary>
		/// The sender identifies which of the six buttons raised the click.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button_Click(object sender, EventArgs e)
		{
		}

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
