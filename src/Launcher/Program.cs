/*
 * Entry point: takes a named mutex keyed on the product name, runs the registration check, and
 * only then opens the main window. A second running copy instead shows a message and exits with
 * code 1. The mutex is disposed when Main leaves.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using CodeGenerator.Supervis;
using Runtime2;
using System.Runtime.CompilerServices;

namespace Launcher
{
	internal static class Program
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[STAThread]
		private static void Main()
		{
			Mutex mutex = new Mutex(true, Application.ProductName, out bool createdNew);
			try
			{
				// The check runs before the single-instance test, so a second copy also contacts
				// the verify server before it is turned away.
				if (!Verification.Start())
				{
					return;
				}
				// createdNew is false when another process already owns the mutex name.
				if (createdNew)
				{
					Application.EnableVisualStyles();
					Application.SetCompatibleTextRenderingDefault(false);
					Application.Run(new CodeGenerator.Generate());
				}
				else
				{
					MessageBox.Show(ResourceStrings.EpbOUt16nS(2270), ResourceStrings.EpbOUt16nS(2288));
					Thread.Sleep(1000);
					Environment.Exit(1);
				}
			}
			finally
			{
				if (mutex != null)
				{
					mutex.Dispose();
				}
			}
		}
	}
}
