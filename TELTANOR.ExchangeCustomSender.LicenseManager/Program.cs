/*
 * Runs MainForm on a single-threaded apartment thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace TELTANOR.ExchangeCustomSender.LicenseManager
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.Run(new MainForm());
		}
	}
}
