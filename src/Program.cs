/*
 * Runs MainWindow's message loop on a single-threaded apartment thread, as WinForms requires.
 */
using System;
using System.Windows.Forms;

namespace Video_File_Sorter
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.Run(new MainWindow());
		}
	}
}
