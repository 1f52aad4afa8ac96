/*
 * Hands the command-line arguments to PhotoForm's static Args before creating the form, then runs
 * it as the main window.
 */
using System;
using System.Windows.Forms;

namespace Photo_Play
{
	static class Program
	{
		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			PhotoForm.Args = args;
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(true);
			Application.Run(new PhotoForm());
		}
	}
}
