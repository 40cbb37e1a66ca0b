using System;
using System.Windows.Forms;

namespace Thrower
{
	internal static class Program
	{
		/// <summary>
		/// Windows Forms requires a single-threaded apartment for the UI thread.
		/// </summary>
		[STAThread]
		private static void Main(string[] Args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// Fewer than two arguments exits silently before any window is created; the first two
			// go to frmThrow.
			if (Args == null || Args.Length < 2)
			{
				return;
			}
			Application.Run(new frmThrow(Args[0], Args[1]));
		}
	}
}
