using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using WinaeroControls.API;

namespace CursorCommander
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			bool lCreatedNew;
			using (Mutex mutex = new Mutex(true, "CursorCommander", out lCreatedNew))
			{
				// hand the file to the instance already running, if the case
				var arguments = Environment.GetCommandLineArgs();
				if (!lCreatedNew && arguments.Length > 1 && SendToRunningInstance(Path.GetFullPath(arguments[1]))) return;

				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);
				Application.Run(new MainForm());
			}
		}

		/// <summary>
		/// Sends the file path to the running instance's main window as WM_COPYDATA
		/// </summary>
		static bool SendToRunningInstance(string FileName)
		{
			const int WM_COPYDATA = 0x004A;
			Process current = Process.GetCurrentProcess();

			foreach (Process p in Process.GetProcessesByName(current.ProcessName))
			{
				if (p.Id != current.Id && p.MainWindowHandle != IntPtr.Zero)
				{
					var cpStruct = new Windows.COPYDATASTRUCT { lpData = FileName, cbData = (FileName.Length + 1) * 2 };
					Windows.SendMessage(p.MainWindowHandle, WM_COPYDATA, IntPtr.Zero, ref cpStruct);
					return true;
				}
			}
			return false;
		}
	}
}
