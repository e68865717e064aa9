/*
 * Drives the main window through each user job: start-up, opening and saving cursor packs,
 * previews, applying, deleting, exploring, settings and a screenshot. Each test prepares files or
 * cursor registry values and starts the form. It sets up with Answer the replies to the dialogs a
 * job will open, then calls the private handler by name. Finally it checks files, registry values,
 * list items, the selection and preview colours.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace CursorCommander.Tests
{
	/// <summary>
	/// One test a job of the main window
	/// </summary>
	public class JobTests : TestBase
	{
		[Fact]
		public void StartShowsCursorsInUseAndThemesSortedByName()
		{
			string red = RedCursor();
			SetRegistryValue("Arrow", red);
			// Folder order differs from display-name order, so the order checked below can come
			// only from the display names.
			Theme(Path.Combine(Themes, "a"), "Zebra");
			Theme(Path.Combine(Themes, "b"), "Mango");
			Theme(Path.Combine(Themes, "c"), "apple");
			Theme(Path.Combine(Themes, "d"), "Kiwi");

			Start();

			// The two built-in entries stay on top. "apple" lands before "Kiwi" because
			// CursorTheme uses culture-aware string.Compare; an ordinal compare would put capitals
			// first.
			Assert.Equal(new[] { "Current Cursors", "Default Windows Cursors", "apple", "Kiwi", "Mango", "Zebra" }, Items);
			Assert.Equal("Current Cursors", Selected);
			Assert.Equal(Color.Red.ToArgb(), Preview("pbNormalSelect").ToArgb());
			// Help has no registry value here, so its box falls back to a stock cursor rather than
			// the red one, yet it still gets an image.
			Assert.NotEqual(Color.Red.ToArgb(), Preview("pbHelpSelect").ToArgb());
			Assert.NotNull(Get<PictureBox>("pbHelpSelect").Image);
			Assert.Equal(Get<PictureBox>("pbNormalSelect").Left, Get<PictureBox>("pbTextSelect").Left);
		}

		[Fact]
		public void OpenCursorPackFromToolbarInstallsAndSelectsIt()
		{
			string pack = Pack("Blue");
			// A theme folder whose name begins with the pack's name already exists, and the
			// install must still create its own Blue folder.
			Theme(Path.Combine(Themes, "Blue Steel"), "Azure", "Arrow");
			Start();

			Answer(Choose(pack));
			Click("btnOpenCursorPack_Click");

			Assert.True(File.Exists(Path.Combine(Themes, "Blue", "Blue.cursors")));
			Assert.True(File.Exists(Path.Combine(Themes, "Blue", "theme.hash")));
			Assert.Equal("Blue", Selected);
			Assert.Equal(Color.Red.ToArgb(), Preview("pbNormalSelect").ToArgb());
		}

		[Fact]
		public void PreviewShowsThemeDetailsAndWindowsDefaults()
		{
			string dir = Path.Combine(Themes, "t");
			Theme(dir, "Mine", "Help");
			// The animated file's first frame is lime and its second is blue, so the lime preview
			// below shows that the first frame is drawn.
			File.WriteAllBytes(Path.Combine(dir, "busy.ani"), Ani(Color.Lime, Color.Blue));
			File.AppendAllText(Path.Combine(dir, "t.cursors"), "Wait=busy.ani\n");
			Start();

			Select(2);

			Assert.Equal("Mine", Get<Label>("lblThemeNameValue").Text);
			Assert.Equal("Jane", Get<LinkLabel>("lblAuhtorValue").Text);
			// The link label shows the author text, while its Tag holds the web address.
			Assert.Equal("example.org", Get<LinkLabel>("lblAuhtorValue").Tag);
			Assert.Equal("Red ones", Get<Label>("lblThemeDescriptionValue").Text);
			Assert.Equal(Color.Red.ToArgb(), Preview("pbHelpSelect").ToArgb());
			Assert.Equal(Color.Lime.ToArgb(), Preview("pbBusy").ToArgb());

			Select(1);

			// Choosing the second entry puts the details and previews back to the stock cursors.
			Assert.Equal("Default Windows cursors", Get<Label>("lblThemeNameValue").Text);
			Assert.NotEqual(Color.Red.ToArgb(), Preview("pbHelpSelect").ToArgb());
		}

		[Fact]
		public void CursorPackOnCommandLineIsInstalled()
		{
			string pack = Pack("Green");

			RunProgram(pack);

			Assert.True(File.Exists(Path.Combine(Themes, "Green", "Green.cursors")));
			Assert.True(File.Exists(Path.Combine(Themes, "Green", "theme.hash")));
		}

		[Fact]
		public void PackHandedOverByCopyDataIsInstalledAndSelected()
		{
			string pack = Pack("Sent");
			Start();
			// Only lpData is set and cbData stays zero, so the pack installs only if the form
			// reads the path through the string pointer alone.
			var cpStruct = new WinaeroControls.API.Windows.COPYDATASTRUCT { lpData = pack };
			IntPtr lParam = Marshal.AllocHGlobal(Marshal.SizeOf(cpStruct));
			Marshal.StructureToPtr(cpStruct, lParam, false);

			// 0x004A is the same message number that Program sends to a running instance.
			Call("WndProc", Message.Create(Form.Handle, 0x004A, IntPtr.Zero, lParam));

			Assert.True(File.Exists(Path.Combine(Themes, "Sent", "Sent.cursors")));
			Assert.Equal("Sent", Selected);
		}

		[Fact]
		public void AuthorLinkAcceptsOnlyWebLinks()
		{
			Func<string, string> link = value =>
			{
				object[] args = { value, null };
				// The out parameter comes back in args[1]; a false return maps to null.
				return (bool)typeof(MainForm).GetMethod("TryGetWebLink", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args) ? ((Uri)args[1]).AbsoluteUri : null;
			};

			// The cases below show the rules: surrounding spaces are trimmed, http, https and
			// mailto pass, a bare host gains http and a trailing slash, and other schemes are
			// refused.
			Assert.Equal("https://a.example/x", link(" https://a.example/x "));
			Assert.Equal("mailto:jane@a.example", link("mailto:jane@a.example"));
			Assert.Equal("http://a.example/", link("a.example"));
			Assert.Null(link("ftp://a.example/"));
			Assert.Null(link("javascript:alert(1)"));
		}

		[Fact]
		public void PreviewBoxTakesAChosenCursor()
		{
			string red = RedCursor();
			Start();

			Answer(Choose(red));
			// The picture box goes in as sender, which tells the handler which slot to fill; its
			// Tag then holds the chosen path.
			Click("pbPreviewBox_Click", Get<PictureBox>("pbHelpSelect"));

			Assert.Equal(Color.Red.ToArgb(), Preview("pbHelpSelect").ToArgb());
			Assert.Equal(red, Get<PictureBox>("pbHelpSelect").Tag);
			Assert.True(Get<ToolStripButton>("btnSaveAsTheme").Enabled);
		}

		[Fact]
		public void SaveAsThemeWritesANewThemeAndCancelSavesNothing()
		{
			string red = RedCursor();
			Start();
			Answer(Choose(red));
			Click("pbPreviewBox_Click", Get<PictureBox>("pbHelpSelect"));
			// This file has the same name as the first cursor but sits in another folder, so the
			// save must keep both files apart.
			string blue = Path.Combine(Home, "blue", "red.cur");
			Directory.CreateDirectory(Path.GetDirectoryName(blue));
			File.WriteAllBytes(blue, Cur(Color.Blue));
			Answer(Choose(blue));
			Click("pbPreviewBox_Click", Get<PictureBox>("pbLinkSelect"));

			// Cancelling the properties dialog must leave no theme folder behind.
			Answer(Press("Cancel"));
			Click("btnSaveAsTheme_Click");
			Assert.Empty(Directory.GetDirectories(Themes));

			Answer(Fill("Saved", "Ann", "https://ann.example", "Mine"));
			Click("btnSaveAsTheme_Click");

			string dir = Directory.GetDirectories(Themes).Single();
			Assert.True(File.Exists(Path.Combine(dir, "red.cur")));
			Assert.Equal("Saved", Selected);
			Assert.Equal("Ann", Get<LinkLabel>("lblAuhtorValue").Text);
			Assert.Equal("https://ann.example", Get<LinkLabel>("lblAuhtorValue").Tag);
			Assert.Equal("Mine", Get<Label>("lblThemeDescriptionValue").Text);
			Assert.Equal(Color.Red.ToArgb(), Preview("pbHelpSelect").ToArgb());
			Assert.Equal(Color.Blue.ToArgb(), Preview("pbLinkSelect").ToArgb());
			// A slot never chosen keeps an empty Tag after the save.
			Assert.Equal("", Get<PictureBox>("pbNormalSelect").Tag);
		}

		[Fact]
		public void UseTheseCursorsWritesTheRegistry()
		{
			string red = RedCursor();
			SetRegistryValue("Help", red);
			Theme(Path.Combine(Themes, "t"), "Mine", "Arrow");
			Start();
			Select(2);

			Click("btnApplyTheme_Click");

			Assert.True(File.Exists(RegistryValue("Arrow")));
			Assert.EndsWith("arrow.cur", RegistryValue("Arrow"));
			// The theme sets no Help cursor, so applying it clears the earlier Help value instead
			// of keeping it.
			Assert.Equal("", RegistryValue("Help"));
			Assert.Equal("1", RegistryValue("Scheme Source"));
			Assert.Equal("Current Cursors", Selected);
			Assert.Equal(Color.Red.ToArgb(), Preview("pbNormalSelect").ToArgb());
		}

		[Fact]
		public void SaveForSharingZipsTheThemeFolder()
		{
			string red = RedCursor();
			SetRegistryValue("Arrow", red);
			Theme(Path.Combine(Themes, "t"), "Mine", "Help");
			Start();

			Select(2);
			Answer(Choose(Path.Combine(Home, "mine.CursorPack")));
			Click("saveAsCursorpackToolStripMenuItem_Click");

			Select(0);
			// Saving Current Cursors asks for a file first and then for theme properties, in that
			// order.
			Answer(Choose(Path.Combine(Home, "current.CursorPack")), Fill("Now", "", "", ""));
			Click("saveAsCursorpackToolStripMenuItem_Click");

			Func<string, string[]> entries = pack => { using (ZipArchive zip = ZipFile.OpenRead(Path.Combine(Home, pack))) return zip.Entries.Select(e => e.FullName).OrderBy(n => n).ToArray(); };
			Assert.Equal(new[] { "help.cur", "t.cursors" }, entries("mine.CursorPack"));
			Assert.Contains("red.cur", entries("current.CursorPack"));
			// Only the prepared theme folder remains, so packing the current cursors leaves no
			// theme installed.
			Assert.Single(Directory.GetDirectories(Themes));
		}

		[Fact]
		public void DeleteRemovesTheThemeFolder()
		{
			Theme(Path.Combine(Themes, "t"), "Mine", "Arrow");
			Start();
			Select(2);

			Answer(Press("Yes"));
			Click("deleteToolStripMenuItem_Click");

			Assert.False(Directory.Exists(Path.Combine(Themes, "t")));
			Assert.DoesNotContain("Mine", Items);
		}

		[Fact]
		public void ExploreSelectsTheThemeFileInTheFileManager()
		{
			string args = Recorder("explorer.exe");
			Theme(Path.Combine(Themes, "t"), "Mine", "Arrow");
			Start();
			Select(2);

			Click("exploreToolStripMenuItem_Click");

			// The argument must select the theme's .cursors file, not just open its folder.
			Assert.Matches(@"^/select,.*Cursorpacks/t/t\.cursors$", WaitForFile(args));
		}

		[Fact]
		public void GetMoreCursorsOpensTheDownloadPage()
		{
			string args = Recorder("cmd.exe");
			Start();

			Click("btnGetMore_Click");

			Assert.Equal("/c start http://downloads.example/download.php?list.7", WaitForFile(args));
		}

		[Fact]
		public void SettingsSetAndRemoveTheCursorPackAssociation()
		{
			const string command = @"Software\Classes\CursorCommander.CursorPack\shell\open\command";
			// Clearing the classes key first makes the first check start with no association.
			Registry.CurrentUser.DeleteSubKeyTree(@"Software\Classes", false);
			Start();
			Func<Form, CheckBox> box = f => (CheckBox)f.Controls["chkAssociate"];

			// Even with the box checked, Cancel must write nothing.
			Answer(f => { box(f).Checked = true; Press("Cancel")(f); });
			Click("btnSettings_Click");
			Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\Classes\.CursorPack"));

			Answer(f => { box(f).Checked = true; Press("OK")(f); });
			Click("btnSettings_Click");
			Assert.Equal("CursorCommander.CursorPack", Registry.CurrentUser.OpenSubKey(@"Software\Classes\.CursorPack").GetValue(""));
			Assert.Equal("\"" + Application.ExecutablePath + "\" \"%1\"", Registry.CurrentUser.OpenSubKey(command).GetValue(""));

			bool shown = false;
			// The box coming up checked proves that the association written just before is
			// detected.
			Answer(f => { shown = box(f).Checked; box(f).Checked = false; Press("OK")(f); });
			Click("btnSettings_Click");
			Assert.True(shown);
			Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\Classes\.CursorPack"));
			Assert.Null(Registry.CurrentUser.OpenSubKey(command));
		}

		[Fact]
		public void ShiftDoubleClickSavesAPictureOfThePreviewArea()
		{
			string png = Path.Combine(Home, "shot.png");
			Start();
			Type x11 = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11");
			// Reaches into the Mono X11 backend's private keyboard state so that
			// Control.ModifierKeys reports Shift without a real key press.
			object keyboard = x11.GetField("Keyboard", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance).GetValue(x11.GetField("Instance", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
			byte[] keys = (byte[])keyboard.GetType().GetField("key_state_table", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(keyboard);

			keys[0x10] = 0x80; // Shift held
			Answer(Choose(png));
			Click("lblThemeDescriptionValue_DoubleClick");
			// Released right after the click, so later tests using the same backend do not see
			// Shift held.
			keys[0x10] = 0;

			GroupBox area = Get<GroupBox>("grpCursorsPreview");
			// The picture covers the preview group box less 10 pixels in width, and less the
			// toolbar height plus 15 pixels in height.
			using (Image shot = Image.FromFile(png))
				Assert.Equal(new Size(area.Width - 10, area.Height - Get<ToolStrip>("MainToolbar").Height - 15), shot.Size);
		}
	}
}
