/*
 * Preview dialog with one button per module, all sharing one click handler. The handler matches
 * the button caption against the module column of GenerateFile.Views and shows each matching page
 * in a message box titled with its file name. The Admin button therefore opens three boxes in turn
 * and the Help button opens two.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CodeGenerator.Guide
{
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
			InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button_Click(object sender, EventArgs e)
		{
			// Views is rebuilt on every click, so the previews use the current Config.Name.
			string[,] views = GenerateFile.Views();
			for (int i = 0; i < views.GetLength(0); i++)
			{
				if (views[i, 0] == ((Button)sender).Text)
				{
					MessageBox.Show(views[i, 2], views[i, 1]);
				}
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
			this.button1 = new Button();
			this.button2 = new Button();
			this.button3 = new Button();
			this.button4 = new Button();
			this.button5 = new Button();
			this.button6 = new Button();
			this.SuspendLayout();
			this.button1.Location = new Point(12, 12);
			this.button1.Text = "Home";
			this.button1.Click += new EventHandler(this.button_Click);
			this.button2.Location = new Point(93, 12);
			this.button2.Text = "Admin";
			this.button2.Click += new EventHandler(this.button_Click);
			this.button3.Location = new Point(174, 12);
			this.button3.Text = "User";
			this.button3.Click += new EventHandler(this.button_Click);
			this.button4.Location = new Point(255, 12);
			this.button4.Text = "Role";
			this.button4.Click += new EventHandler(this.button_Click);
			this.button5.Location = new Point(336, 12);
			this.button5.Text = "Log";
			this.button5.Click += new EventHandler(this.button_Click);
			this.button6.Location = new Point(417, 12);
			this.button6.Text = "Help";
			this.button6.Click += new EventHandler(this.button_Click);
			this.ClientSize = new Size(498, 47);
			this.Controls.AddRange(new Control[] { this.button1, this.button2, this.button3, this.button4, this.button5, this.button6 });
			this.Text = "Business design";
			this.ResumeLayout(false);
		}
	}
}
