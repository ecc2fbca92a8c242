using System;
using System.Windows.Forms;
using Kontraktor.App.Konfiguracja;

namespace Kontraktor.App
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{

			// Runs first, because later code reads the connection string from the current
			// settings.
			MenedzerKonfiguracji.Konfiguruj(Application.ExecutablePath);

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new FrmMain());
		}
	}
}
