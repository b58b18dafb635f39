/*
 * Starts the Windows Forms message loop on a single-threaded apartment thread with Form1 as the
 * main window.
 */
namespace TestWinformHelper {
	using System;
	using System.Windows.Forms;

	static class Program {
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Form1());
		}
	}
}
