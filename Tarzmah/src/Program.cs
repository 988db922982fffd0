using System;
using System.Windows.Forms;

namespace Tarzmah
{
	static class Program
	{
		/// <summary>
		/// The program's start: the main window runs until it is closed or disposed.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new frmUtama());
		}
	}
}
