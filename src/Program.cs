using System;
using System.Windows.Forms;

namespace BackupMaker
{
	static class Program
	{
		/// <summary>
		/// The program starts in the tray window, which holds the watchers and the timer.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new FrmProcessos());
		}
	}
}
