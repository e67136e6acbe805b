/*
 * Starts the WinForms application with FmMain as its main window. Unhandled exceptions on the UI
 * thread are routed to Application_ThreadException, which shows them in an FmError dialog.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using SelroTro.Utils;

namespace SelroTro.ProfiBiznes
{
	internal static class Program
	{
		/// <summary>
		/// Punkt wejścia dla programu.
		/// </summary>
		[STAThread]
		private static void Main()
		{
			// This mode must be set before any window is created, which is why it comes first.
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
			Application.ThreadException += Application_ThreadException;

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new FmMain());
		}

		public static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
			// Exceptions raised from System.Drawing are ignored without showing any dialog.
			if(e.Exception.Source == "System.Drawing")
				return;
			
			// The using block disposes the error dialog once its modal loop ends.
			using (var exceptionWindow = new FmError(e.Exception, null))
				exceptionWindow.ShowDialog();
		}
	}
}
