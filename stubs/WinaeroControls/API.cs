// Stand-in for the maker's WinaeroControls library: the Windows API helpers MainForm and Program call.
// There is no user32 here, so cursors come from the cursor files themselves and from Windows Forms' stock cursors.
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace WinaeroControls.API
{
	public static class Windows
	{
		public struct COPYDATASTRUCT
		{
			public IntPtr dwData;
			public int cbData;
			[MarshalAs(UnmanagedType.LPWStr)]
			public string lpData;
		}

		/// <summary>
		/// Sends a message to a window of another process; Windows only
		/// </summary>
		[DllImport("user32.dll", CharSet = CharSet.Unicode)]
		public static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, ref COPYDATASTRUCT lParam);

		/// <summary>
		/// Brings the form with this handle to the front and activates it
		/// </summary>
		public static void SwitchToThisWindow(IntPtr hWnd, bool fAltTab)
		{
			Form form = Control.FromHandle(hWnd) as Form;
			if (form == null) return;

			if (form.WindowState == FormWindowState.Minimized) form.WindowState = FormWindowState.Normal;
			form.BringToFront();
			form.Activate();
		}
	}

	public static class NativeMethods
	{
		public enum IDC_STANDARD_CURSORS
		{
			IDC_ARROW = 32512,
			IDC_IBEAM = 32513,
			IDC_WAIT = 32514,
			IDC_CROSS = 32515,
			IDC_UPARROW = 32516,
			IDC_SIZENWSE = 32642,
			IDC_SIZENESW = 32643,
			IDC_SIZEWE = 32644,
			IDC_SIZENS = 32645,
			IDC_SIZEALL = 32646,
			IDC_NO = 32648,
			IDC_HAND = 32649,
			IDC_APPSTARTING = 32650,
			IDC_HELP = 32651
		}

		public static Cursor LoadCustomCursorFromRuntime(IDC_STANDARD_CURSORS cursor_id)
		{
			switch (cursor_id)
			{
				case IDC_STANDARD_CURSORS.IDC_IBEAM: return Cursors.IBeam;
				case IDC_STANDARD_CURSORS.IDC_WAIT: return Cursors.WaitCursor;
				case IDC_STANDARD_CURSORS.IDC_CROSS: return Cursors.Cross;
				case IDC_STANDARD_CURSORS.IDC_UPARROW: return Cursors.UpArrow;
				case IDC_STANDARD_CURSORS.IDC_SIZENWSE: return Cursors.SizeNWSE;
				case IDC_STANDARD_CURSORS.IDC_SIZENESW: return Cursors.SizeNESW;
				case IDC_STANDARD_CURSORS.IDC_SIZEWE: return Cursors.SizeWE;
				case IDC_STANDARD_CURSORS.IDC_SIZENS: return Cursors.SizeNS;
				case IDC_STANDARD_CURSORS.IDC_SIZEALL: return Cursors.SizeAll;
				case IDC_STANDARD_CURSORS.IDC_NO: return Cursors.No;
				case IDC_STANDARD_CURSORS.IDC_HAND: return Cursors.Hand;
				case IDC_STANDARD_CURSORS.IDC_APPSTARTING: return Cursors.AppStarting;
				case IDC_STANDARD_CURSORS.IDC_HELP: return Cursors.Help;
				default: return Cursors.Arrow;
			}
		}

		// user32's built-in cursor resources 100-114, in order; the pen (113) has no stock cursor: the arrow
		static readonly IDC_STANDARD_CURSORS[] User32Cursors =
		{
			IDC_STANDARD_CURSORS.IDC_ARROW, IDC_STANDARD_CURSORS.IDC_IBEAM, IDC_STANDARD_CURSORS.IDC_WAIT,
			IDC_STANDARD_CURSORS.IDC_CROSS, IDC_STANDARD_CURSORS.IDC_UPARROW, IDC_STANDARD_CURSORS.IDC_SIZENESW,
			IDC_STANDARD_CURSORS.IDC_SIZENWSE, IDC_STANDARD_CURSORS.IDC_SIZEWE, IDC_STANDARD_CURSORS.IDC_SIZENS,
			IDC_STANDARD_CURSORS.IDC_SIZEALL, IDC_STANDARD_CURSORS.IDC_NO, IDC_STANDARD_CURSORS.IDC_APPSTARTING,
			IDC_STANDARD_CURSORS.IDC_HELP, IDC_STANDARD_CURSORS.IDC_ARROW, IDC_STANDARD_CURSORS.IDC_HAND
		};

		public static Cursor LoadCursorFromUser32(int cursor_id)
		{
			return LoadCustomCursorFromRuntime(User32Cursors[cursor_id - 100]);
		}

		/// <summary>
		/// Reads a .cur file, or the first frame of an .ani file (RIFF "ACON": LIST "fram" of "icon" chunks)
		/// </summary>
		public static Cursor LoadCustomCursorFromFile(string file)
		{
			byte[] data = File.ReadAllBytes(file);

			if (data.Length >= 12 && Encoding.ASCII.GetString(data, 0, 4) == "RIFF" && Encoding.ASCII.GetString(data, 8, 4) == "ACON")
			{
				byte[] frame = FirstAniFrame(data, 12, data.Length);
				if (frame != null) data = frame;
			}

			return new Cursor(new MemoryStream(data));
		}

		private static byte[] FirstAniFrame(byte[] data, int start, int end)
		{
			int pos = start;
			while (pos + 8 <= end)
			{
				string id = Encoding.ASCII.GetString(data, pos, 4);
				int size = BitConverter.ToInt32(data, pos + 4);
				int body = pos + 8;

				if (size < 0 || body + size > end) return null;

				if (id == "LIST" && size >= 4 && Encoding.ASCII.GetString(data, body, 4) == "fram")
					return FirstAniFrame(data, body + 4, body + size);

				if (id == "icon")
				{
					byte[] frame = new byte[size];
					Array.Copy(data, body, frame, 0, size);
					return frame;
				}

				pos = body + size + (size & 1);
			}
			return null;
		}

		public static Bitmap BitmapFromCursor(Cursor cur)
		{
			Bitmap bmp = new Bitmap(32, 32);
			using (Graphics g = Graphics.FromImage(bmp))
			{
				cur.Draw(g, new Rectangle(0, 0, 32, 32));
			}
			return bmp;
		}

		/// <summary>
		/// Tells the Windows desktop to reload its settings (0x57: the cursors); there is no Windows desktop here
		/// </summary>
		public static bool SystemParametersInfo(int uiAction, int uiParam, int pvParam, int fWinIni)
		{
			return true;
		}
	}
}
