using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CursorCommander.Tests
{
	/// <summary>
	/// Each test: its own %APPDATA% (XDG_CONFIG_HOME), an empty HKCU\Control Panel\Cursors, and MainForm as Program starts it
	/// </summary>
	public abstract class TestBase : IDisposable
	{
		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
		protected const string CursorsKey = @"Control Panel\Cursors";
		/// <summary>
		/// A unique folder per test, so files left by one test are not seen by another.
		/// </summary>
		protected readonly string Home = Path.Combine(Path.GetTempPath(), "cc-test-" + Guid.NewGuid().ToString("N"));
		protected readonly string Themes;
		protected MainForm Form;
		readonly List<Timer> timers = new List<Timer>();

		protected TestBase()
		{
			Directory.CreateDirectory(Home);
			// Mono resolves the application-data folder from XDG_CONFIG_HOME, so the program reads
			// and writes its settings under Home.
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Home);
			Themes = Path.Combine(Home, "Cursorpacks");
			// Passing false means a missing key does not throw; recreating it leaves the key empty
			// but present, so RegistryValue can open it.
			Registry.CurrentUser.DeleteSubKeyTree(CursorsKey, false);
			Registry.CurrentUser.CreateSubKey(CursorsKey).Close();
		}

		public void Dispose()
		{
			// Timers go first so that no pending Answer tick fires on a disposed form.
			timers.ForEach(t => t.Dispose());
			if (Form != null) Form.Dispose();
			Directory.Delete(Home, true);
		}

		protected void Start()
		{
			Form = new MainForm();
			Form.Show();
			// Pumps queued messages so that the form's load and first paint have run before the
			// test asserts.
			Application.DoEvents();
		}

		protected object Call(string method, params object[] args)
		{
			// GetMethod returns null for an unknown name, which surfaces as a
			// NullReferenceException, and an overloaded name throws AmbiguousMatchException.
			return typeof(MainForm).GetMethod(method, Any).Invoke(Form, args);
		}

		protected void Click(string handler, object sender = null)
		{
			// Handlers take the usual (sender, EventArgs) pair.
			Call(handler, sender, EventArgs.Empty);
		}

		protected T Get<T>(string field)
		{
			return (T)typeof(MainForm).GetField(field, Any).GetValue(Form);
		}

		protected ListView List { get { return Get<ListView>("lvInstalledThemes"); } }

		protected string[] Items { get { return List.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray(); } }

		protected void Select(int index)
		{
			List.Items[index].Selected = true;
			Application.DoEvents();
		}

		protected string Selected { get { return List.SelectedItems.Count == 1 ? List.SelectedItems[0].Text : null; } }

		protected Color Preview(string pictureBox)
		{
			// Pixel (16,16) lies inside the filled square 4..27 of a Cur image, so it reads the
			// theme's colour rather than the transparent border.
			return ((Bitmap)Get<PictureBox>(pictureBox).Image).GetPixel(16, 16);
		}

		protected static string RegistryValue(string name)
		{
			using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(CursorsKey))
			{
				// Convert.ToString turns an absent value (null) into an empty string.
				return Convert.ToString(rk.GetValue(name));
			}
		}

		protected static void SetRegistryValue(string name, string value)
		{
			using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(CursorsKey, true))
			{
				rk.SetValue(name, value);
			}
		}

		/// <summary>
		/// A 32x32 .cur file whose middle is filled with the colour
		/// </summary>
		protected static byte[] Cur(Color color)
		{
			var ms = new MemoryStream();
			var w = new BinaryWriter(ms);
			// Writes the 6-byte header with type 2 and one image, followed by a 16-byte entry
			// whose data offset is 22 (6+16). The size 40+4096+128 counts the bitmap header, 32x32
			// pixels at 4 bytes each, and a 32-row mask at 4 bytes per row.
			w.Write((short)0); w.Write((short)2); w.Write((short)1);
			w.Write((byte)32); w.Write((byte)32); w.Write((short)0); w.Write(0); w.Write(40 + 4096 + 128); w.Write(22);
			// The height is 64 because an icon bitmap counts the colour rows and the mask rows
			// together.
			w.Write(40); w.Write(32); w.Write(64); w.Write((short)1); w.Write((short)32); w.Write(0); w.Write(4096 + 128);
			w.Write(0); w.Write(0); w.Write(0); w.Write(0);
			for (int y = 0; y < 32; y++)
				for (int x = 0; x < 32; x++)
					w.Write(x >= 4 && x < 28 && y >= 4 && y < 28 ? color.ToArgb() : 0);
			// An all-zero mask leaves every pixel to the alpha channel, so the 4-pixel border with
			// value 0 is transparent.
			w.Write(new byte[128]);
			return ms.ToArray();
		}

		protected string RedCursor()
		{
			string red = Path.Combine(Home, "red.cur");
			File.WriteAllBytes(red, Cur(Color.Red));
			return red;
		}

		/// <summary>
		/// An .ani file: RIFF "ACON" with a LIST "fram" of one "icon" chunk a frame
		/// </summary>
		protected static byte[] Ani(params Color[] frames)
		{
			var fram = new List<byte>(Encoding.ASCII.GetBytes("fram"));
			foreach (Color c in frames)
				fram.AddRange(Chunk("icon", Cur(c)));
			byte[] anih = new byte[36];
			// The header's first field is its own size, and every other field is left at zero.
			anih[0] = 36;
			var body = new List<byte>(Encoding.ASCII.GetBytes("ACON"));
			body.AddRange(Chunk("anih", anih));
			body.AddRange(Chunk("LIST", fram.ToArray()));
			return Chunk("RIFF", body.ToArray());
		}

		static byte[] Chunk(string id, byte[] data)
		{
			// The length is written by BitConverter, which gives little-endian bytes on the usual
			// platforms, matching RIFF.
			return Encoding.ASCII.GetBytes(id).Concat(BitConverter.GetBytes(data.Length)).Concat(data).ToArray();
		}

		/// <summary>
		/// Makes a theme folder: a .cursors file naming a red .cur file for each cursor
		/// </summary>
		protected static string Theme(string dir, string displayName, params string[] cursors)
		{
			Directory.CreateDirectory(dir);
			var ini = new StringBuilder("[Info]\nDisplayName=" + displayName + "\nAuthor=Jane\nUrl=example.org\nBriefDescription=Red ones\n[Cursors]\n");
			foreach (string c in cursors)
			{
				ini.Append(c + "=" + c.ToLower() + ".cur\n");
				File.WriteAllBytes(Path.Combine(dir, c.ToLower() + ".cur"), Cur(Color.Red));
			}
			// The .cursors file takes the folder's name, so folder "x" yields "x/x.cursors".
			string file = Path.Combine(dir, Path.GetFileName(dir) + ".cursors");
			File.WriteAllText(file, ini.ToString());
			return file;
		}

		/// <summary>
		/// A .CursorPack of a theme with a red arrow
		/// </summary>
		protected string Pack(string name)
		{
			string dir = Path.Combine(Home, "packs", name);
			Theme(dir, name, "Arrow");
			string pack = dir + ".CursorPack";
			// The folder's contents become the root entries of the zip.
			ZipFile.CreateFromDirectory(dir, pack);
			return pack;
		}

		/// <summary>
		/// Runs the built program under mono with one argument until its Form1_Load has returned
		/// </summary>
		protected static void RunProgram(string argument)
		{
			// Mono's trace prints ENTER and LEAVE lines for the traced method, which the loop
			// below watches for.
			var pi = new ProcessStartInfo("mono", "--trace=M:CursorCommander.MainForm:Form1_Load \"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CursorCommander.exe") + "\" \"" + argument + "\"");
			pi.UseShellExecute = false;
			pi.RedirectStandardOutput = true;
			using (Process p = Process.Start(pi))
			{
				string line;
				while ((line = p.StandardOutput.ReadLine()) != null && !line.Contains("LEAVE: CursorCommander.MainForm:Form1_Load")) { }
				// A null line means the output ended before Form1_Load returned, for example
				// because the program exited early.
				Assert.NotNull(line);
				// The program is killed once loading has finished, so the test never waits on its
				// message loop.
				p.Kill();
				p.WaitForExit();
			}
		}

		/// <summary>
		/// Puts a program first on PATH that writes its arguments to the file returned
		/// </summary>
		protected string Recorder(string program)
		{
			string bin = Path.Combine(Home, "bin");
			Directory.CreateDirectory(bin);
			// $0 is the script's own path, so the arguments land in "<program>.args" beside it,
			// which is the path returned.
			File.WriteAllText(Path.Combine(bin, program), "#!/bin/sh\necho \"$@\" > \"$0.args\"\n");
			Process.Start("chmod", "+x " + Path.Combine(bin, program)).WaitForExit();
			Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
			return Path.Combine(bin, program + ".args");
		}

		protected static string WaitForFile(string file)
		{
			// Waits up to 100 × 100 ms = 10 s. The extra sleep gives the writer time to finish. If
			// the file never appears, ReadAllText throws.
			for (int i = 0; i < 100 && !File.Exists(file); i++) System.Threading.Thread.Sleep(100);
			System.Threading.Thread.Sleep(100);
			return File.ReadAllText(file).Trim();
		}

		/// <summary>
		/// Answers the dialogs the next call opens, in order, from a timer on the UI thread
		/// </summary>
		protected void Answer(params Action<Form>[] answers)
		{
			var queue = new Queue<Action<Form>>(answers);
			var done = new HashSet<Form>();
			var timer = new Timer { Interval = 300 };
			timers.Add(timer);
			// The timer's ticks still run while a modal loop is running. The done set stops a
			// dialog that is still closing from receiving the next answer.
			timer.Tick += (s, e) =>
			{
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !done.Contains(f));
				if (dialog == null) return;
				done.Add(dialog);
				queue.Dequeue()(dialog);
				// Disposing after the last answer keeps Dequeue from ever running on an empty
				// queue.
				if (queue.Count == 0) timer.Dispose();
			};
			timer.Start();
		}

		protected static IEnumerable<Control> All(Control parent)
		{
			return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
		}

		protected static Action<Form> Press(string button)
		{
			// Ampersands are mnemonic markers, so "&OK" matches "OK". First throws if no button
			// matches.
			return f => All(f).OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
		}

		/// <summary>
		/// Types the file name into Mono's file dialog and presses Open or Save
		/// </summary>
		protected static Action<Form> Choose(string file)
		{
			return f =>
			{
				// Mono's dialog form holds its FileDialog in the field "owner". The name is typed
				// into that dialog's combo box, and its Open/Save handler is called directly.
				object dialog = f.GetType().GetField("owner", Any).GetValue(f);
				((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(dialog)).Text = file;
				typeof(FileDialog).GetMethod("OnClickOpenSaveButton", Any).Invoke(dialog, new object[] { null, EventArgs.Empty });
			};
		}

		protected static Action<Form> Fill(string name, string author, string url, string description)
		{
			return f =>
			{
				// The string indexer searches direct children only, so these text boxes must sit
				// on the form itself.
				f.Controls["txtThemeName"].Text = name;
				f.Controls["txtAuthor"].Text = author;
				f.Controls["txtAuthorURL"].Text = url;
				f.Controls["txtDescription"].Text = description;
				Press("OK")(f);
			};
		}
	}
}
