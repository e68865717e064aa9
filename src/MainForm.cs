/*
 * Previews, edits, stores and applies mouse cursor sets for fifteen cursor roles, each shown in a
 * picture box whose Tag holds the custom cursor file path, or an empty string when the system
 * cursor is shown. Themes live as folders under the user's Cursorpacks folder in application data,
 * each with one INI-style .cursors file naming its cursor files. The list's item 0 is the cursors
 * currently in HKCU\Control Panel\Cursors and item 1 is the built-in default set; later items
 * carry their .cursors path in Tag. Selecting an item fills the previews, applying copies the Tags
 * into the registry, and CursorPack files are zip archives imported into or exported from a theme
 * folder, with an MD5 stored beside each import to catch duplicates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WinaeroControls;
using System.Drawing;

using Microsoft.Win32;
using WinaeroControls.Classes;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Security.Cryptography;
using WinaeroControls.API;

namespace CursorCommander
{
	public partial class MainForm : FormEx
	{
		/// <summary>
		/// Backing field for lModified; set only through the property so the save button stays in
		/// step.
		/// </summary>
		bool _lModified;
		/// <summary>
		/// True after the user picks a cursor file for a preview box; the setter mirrors the flag
		/// into btnSaveAsTheme.Enabled, so saving as a theme is only possible while the preview
		/// differs from the selected list item. The selection handler resets it to false.
		/// </summary>
		bool lModified
		{
			get
			{
				return _lModified;
			}
			set
			{
				if (value == true)
				{
					btnSaveAsTheme.Enabled = true;
				}
				else
				{
					btnSaveAsTheme.Enabled = false;
				}

				_lModified = value;
			}
		}

		/// <summary>
		/// Index of the most recent single selection in the themes list; -1 until the first
		/// selection.
		/// </summary>
		int OldSelectedIndex = -1;

		#region "Native functions"
		/// <summary>
		/// Shows one cursor in a picture box and records its source in Tag. The fallback system
		/// cursor is loaded first and replaced only when the expanded path names an existing file,
		/// so an empty or missing path leaves Tag empty and shows the fallback. The new bitmap is
		/// assigned before the old one is disposed, and only a cursor read from a file is disposed
		/// afterwards.
		/// </summary>
		private void LoadCursor(string file, PictureBox destPictureBox, NativeMethods.IDC_STANDARD_CURSORS cursor_id)
		{
			System.Windows.Forms.Cursor cCur;

			cCur = NativeMethods.LoadCustomCursorFromRuntime(cursor_id);

			file = Environment.ExpandEnvironmentVariables(file);

			// Tag is the contract with ApplyCurrentCursors and SaveAsNewTheme: a non-empty value
			// is the file they write or copy.
			destPictureBox.Tag = "";

			if (File.Exists(file))
			{
				cCur = NativeMethods.LoadCustomCursorFromFile(file);
				destPictureBox.Tag = file;
			}

			Image oldImage = destPictureBox.Image;
			destPictureBox.Image = NativeMethods.BitmapFromCursor(cCur);
			if (oldImage != null) oldImage.Dispose();
			// A non-empty Tag means cCur came from the file; the fallback cursor from the runtime
			// is left undisposed.
			if (destPictureBox.Tag.ToString().Length > 0) cCur.Dispose();
		}



		/// <summary>
		/// Same as the overload above, but the fallback cursor comes from user32 by numeric id;
		/// ReadDefaultCursors uses this form.
		/// </summary>
		private void LoadCursor(string file, PictureBox destPictureBox, int user32_cursor_id)
		{
			System.Windows.Forms.Cursor cCur;

			cCur = NativeMethods.LoadCursorFromUser32(user32_cursor_id);

			file = Environment.ExpandEnvironmentVariables(file);

			destPictureBox.Tag = "";

			if (File.Exists(file))
			{
				cCur = NativeMethods.LoadCustomCursorFromFile(file);
				destPictureBox.Tag = file;
			}

			Image oldImage = destPictureBox.Image;
			destPictureBox.Image = NativeMethods.BitmapFromCursor(cCur);
			if (oldImage != null) oldImage.Dispose();
			if (destPictureBox.Tag.ToString().Length > 0) cCur.Dispose();
		}
		#endregion

		#region "Read\Write registry"
		/// <summary>
		/// Root for installed themes: one subfolder per theme. The constructor creates it, because
		/// the directory scans below throw if it is missing.
		/// </summary>
		string InstalledUserThemesFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Cursorpacks";

		/// <summary>
		/// Read current cursors
		/// </summary>
		private void ReadCurrentCursors()
		{
			// Loads the preview boxes from HKCU\Control Panel\Cursors, one registry value per
			// role. A missing or empty value gives an empty path, so LoadCursor shows the matching
			// system cursor and leaves Tag empty. Nothing is loaded when the key cannot be opened.
			string sValue = "";

			RegistryKey rk_cursors = Registry.CurrentUser.OpenSubKey(@"Control Panel\Cursors");

			if (rk_cursors != null)
			{
				sValue = rk_cursors.GetValue("AppStarting", "").ToString();
				LoadCursor(sValue, pbWorkingInBackground, NativeMethods.IDC_STANDARD_CURSORS.IDC_APPSTARTING);

				sValue = rk_cursors.GetValue("Arrow", "").ToString();
				LoadCursor(sValue, pbNormalSelect, NativeMethods.IDC_STANDARD_CURSORS.IDC_ARROW);

				sValue = rk_cursors.GetValue("Hand", "").ToString();
				LoadCursor(sValue, pbLinkSelect, NativeMethods.IDC_STANDARD_CURSORS.IDC_HAND);

				sValue = rk_cursors.GetValue("Help", "").ToString();
				LoadCursor(sValue, pbHelpSelect, NativeMethods.IDC_STANDARD_CURSORS.IDC_HELP);

				sValue = rk_cursors.GetValue("IBeam", "").ToString();
				LoadCursor(sValue, pbTextSelect, NativeMethods.IDC_STANDARD_CURSORS.IDC_IBEAM);

				sValue = rk_cursors.GetValue("No", "").ToString();
				LoadCursor(sValue, pbUnavailable, NativeMethods.IDC_STANDARD_CURSORS.IDC_NO);

				sValue = rk_cursors.GetValue("NWPen", "").ToString();
				// The handwriting role falls back to the IBeam system cursor when no NWPen file is
				// set.
				LoadCursor(sValue, pbHandwriting, NativeMethods.IDC_STANDARD_CURSORS.IDC_IBEAM);

				sValue = rk_cursors.GetValue("SizeAll", "").ToString();
				LoadCursor(sValue, pbMove, NativeMethods.IDC_STANDARD_CURSORS.IDC_SIZEALL);

				sValue = rk_cursors.GetValue("SizeNWSE", "").ToString();
				LoadCursor(sValue, pbDiagonalResize1, NativeMethods.IDC_STANDARD_CURSORS.IDC_SIZENWSE);

				sValue = rk_cursors.GetValue("SizeNS", "").ToString();
				LoadCursor(sValue, pbVerticalResize, NativeMethods.IDC_STANDARD_CURSORS.IDC_SIZENS);

				sValue = rk_cursors.GetValue("SizeNESW", "").ToString();
				LoadCursor(sValue, pbDiagonalResize2, NativeMethods.IDC_STANDARD_CURSORS.IDC_SIZENESW);

				sValue = rk_cursors.GetValue("SizeWE", "").ToString();
				LoadCursor(sValue, pbHorizontalResize, NativeMethods.IDC_STANDARD_CURSORS.IDC_SIZEWE);

				sValue = rk_cursors.GetValue("UpArrow", "").ToString();
				LoadCursor(sValue, pbAlternateSelect, NativeMethods.IDC_STANDARD_CURSORS.IDC_UPARROW);

				sValue = rk_cursors.GetValue("Wait", "").ToString();
				LoadCursor(sValue, pbBusy, NativeMethods.IDC_STANDARD_CURSORS.IDC_WAIT);

				sValue = rk_cursors.GetValue("Crosshair", "").ToString();
				LoadCursor(sValue, pbPrecisionSelect, NativeMethods.IDC_STANDARD_CURSORS.IDC_CROSS);

				rk_cursors.Close();
			}
		}

		/// <summary>
		/// Populates themes from the user's application data folder
		/// </summary>
		private void ReadInstalledThemes()
		{
			// Rebuilds the list from scratch: two fixed entries with empty Tags, then every theme
			// folder sorted. Clearing and reselecting item 0 changes the selection, so the
			// selection handler then loads the current cursors.
			lvInstalledThemes.Items.Clear();

			string[] sThemesFolders = Directory.GetDirectories(InstalledUserThemesFolder, "*.*", SearchOption.TopDirectoryOnly);
			ListViewItem cListViewItem = lvInstalledThemes.Items.Add("Current Cursors");
			cListViewItem.Tag = "";

			cListViewItem = lvInstalledThemes.Items.Add("Default Windows Cursors");
			cListViewItem.Tag = "";

			List<CursorTheme> cSortList = new List<CursorTheme>();

			for (int i = 0; i < sThemesFolders.Length; i++)
			{
				string[] sCursorsFiles = Directory.GetFiles(sThemesFolders[i], "*.cursors", SearchOption.TopDirectoryOnly);

				// Only folders with exactly one .cursors file become list entries; folders with
				// none or several are skipped.
				if (sCursorsFiles.Length == 1)
				{
					string s = sCursorsFiles[0];
					IniFile cINI = new IniFile(s);

					string sDisplayName = cINI.IniReadValue("Info", "DisplayName");

					cSortList.Add(new CursorTheme { DisplayName = sDisplayName, CursorsFile = s });
				}
			}

			// Ordered by CursorTheme's own comparison before being added, because the list view's
			// sorter is cleared in Form1_Load.
			cSortList.Sort();

			foreach (CursorTheme ct in cSortList)
			{
				ListViewItem li = new ListViewItem(ct.DisplayName);
				li.Tag = ct.CursorsFile;

				lvInstalledThemes.Items.Add(li);
			}

			lvInstalledThemes.Items[0].Selected = true;

			// Stretches the single column to the list width, 5 pixels short of the client area.
			lvInstalledThemes.Columns[0].Width = lvInstalledThemes.ClientSize.Width - 5;
		}

		/// <summary>
		/// Select theme in the list
		/// </summary>
		private void HighlightThemeInList(string ThemeFolderName)
		{
			// Selects the first entry whose .cursors path lies inside the named theme folder. The
			// appended separator stops a folder named "Pack" from matching a path in "Pack1"; the
			// two fixed entries have empty Tags and never match.
			string sFolder = Path.Combine(InstalledUserThemesFolder, ThemeFolderName);

			for (int i = 0; i < lvInstalledThemes.Items.Count; i++)
			{

				if (lvInstalledThemes.Items[i].Tag.ToString().Contains(sFolder + Path.DirectorySeparatorChar))
				{
					lvInstalledThemes.Items[i].Selected = true;
					return;
				}
			}
		}

		/// <summary>
		/// Detects if the theme's cursor is used now across Windows
		/// </summary>
		private bool isThemeUsed(string CursorsThemeFile)
		{
			// Returns true as soon as any registry cursor path equals the theme folder plus the
			// file name the theme gives for that role. Empty registry values are skipped, so a
			// role the user has not customised never counts as a match. Used before deleting a
			// theme to warn that its files are in use.
			string sValue = "";
			string sRootFolder = Path.GetDirectoryName(CursorsThemeFile);

			RegistryKey rk_cursors = Registry.CurrentUser.OpenSubKey(@"Control Panel\Cursors");
			IniFile cINI = new IniFile(CursorsThemeFile);

			using (rk_cursors)
			if (rk_cursors != null)
			{
				sValue = rk_cursors.GetValue("AppStarting", "").ToString();
				if (sValue.Length > 0 && sValue == sRootFolder + @"\" + cINI.IniReadValue("Cursors", "AppStarting")) return true;

				sValue = rk_cursors.GetValue("Arrow", "").ToString();
				if (sValue.Length > 0 && sValue == sRootFolder + @"\" + cINI.IniReadValue("Cursors", "Arrow")) return true;

				sValue = rk_cursors.GetValue("Hand", "").ToString();
				if (sValue.Length > 0 && sValue == sRootFolder + @"\" + cINI.IniReadValue("Cursors", "Hand")) return true;

				sValue = rk_cursors.GetValue("Help", "").ToString();
				if (sValue.Length > 0 && sValue == sRootFolder + @"\" + cINI.IniReadValue("Cursors", "Help")) return true;

				sValue = rk_cursors.GetValue("IBeam", "").ToString();
				if (sValue.Length > 0 && sValue == sRootFolder + @"\" + cINI.IniReadValue("Cursors", "IBeam")) return true;

				sValue = rk_cursors.GetValue("No", "").ToString();
				if (sValue.Length > 0 && sValue == sRootFolder + @"\" + cINI.IniReadValue("Cursors", "No")) return true;

				sValue = rk_cursors.GetValue("NWPen", "").ToString();
				if (sValue.Length > 0 && sValue == sRootFolder + @"\" + cINI.IniReadValue("Cursors", "NWPen")) return true;

				sValue = rk_cursors.GetValue("SizeAll", "").ToString();
				if (sValue.Length > 0 && sValue == sRootFolder + @"\" + cINI.IniReadValue("Cursors", "SizeAll")) return true;

				sValue = rk_cursors.GetValue("SizeNWSE", "").ToString();
				if (sValue.Length > 0 && sValue == sRootFolder + @"\" + cINI.IniReadValue("Cursors", "SizeNWSE")) return true;

				sValue = rk_cursors.GetValue("SizeNS", "").ToString();
				if (sValue.Length > 0 && sValue == sRootFolder + @"\" + cINI.IniReadValue("Cursors", "SizeNS")) return true;

				sValue = rk_cursors.GetValue("SizeNESW", "").ToString();
				if (sValue.Length > 0 && sValue == sRootFolder + @"\" + cINI.IniReadValue("Cursors", "SizeNESW")) return true;

				sValue = rk_cursors.GetValue("SizeWE", "").ToString();
				if (sValue.Length > 0 && sValue == sRootFolder + @"\" + cINI.IniReadValue("Cursors", "SizeWE")) return true;

				sValue = rk_cursors.GetValue("UpArrow", "").ToString();
				if (sValue.Length > 0 && sValue == sRootFolder + @"\" + cINI.IniReadValue("Cursors", "UpArrow")) return true;

				sValue = rk_cursors.GetValue("Wait", "").ToString();
				if (sValue.Length > 0 && sValue == sRootFolder + @"\" + cINI.IniReadValue("Cursors", "Wait")) return true;

				sValue = rk_cursors.GetValue("Crosshair", "").ToString();
				if (sValue.Length > 0 && sValue == sRootFolder + @"\" + cINI.IniReadValue("Cursors", "Crosshair")) return true;

				rk_cursors.Close();
			}

			return false;
		}

		/// <summary>
		/// Detects if all of the theme's cursors are used now across Windows
		/// </summary>
		private bool isActiveTheme(string CursorsThemeFile)
		{
			// Stricter than isThemeUsed: every role in the registry must equal the theme's path
			// for that role, and a missing theme file returns false. If the registry key cannot be
			// opened, the checks are skipped and the result is true.
			if (!File.Exists(CursorsThemeFile)) return false;

			string sValue = "";
			string sRootFolder = Path.GetDirectoryName(CursorsThemeFile);

			RegistryKey rk_cursors = Registry.CurrentUser.OpenSubKey(@"Control Panel\Cursors");
			IniFile cINI = new IniFile(CursorsThemeFile);

			if (rk_cursors != null)
			{
				sValue = rk_cursors.GetValue("AppStarting", "").ToString();
				if (sValue != sRootFolder + @"\" + cINI.IniReadValue("Cursors", "AppStarting")) return false;

				sValue = rk_cursors.GetValue("Arrow", "").ToString();
				if (sValue != sRootFolder + @"\" + cINI.IniReadValue("Cursors", "Arrow")) return false;

				sValue = rk_cursors.GetValue("Hand", "").ToString();
				if (sValue != sRootFolder + @"\" + cINI.IniReadValue("Cursors", "Hand")) return false;

				sValue = rk_cursors.GetValue("Help", "").ToString();
				if (sValue != sRootFolder + @"\" + cINI.IniReadValue("Cursors", "Help")) return false;

				sValue = rk_cursors.GetValue("IBeam", "").ToString();
				if (sValue != sRootFolder + @"\" + cINI.IniReadValue("Cursors", "IBeam")) return false;

				sValue = rk_cursors.GetValue("No", "").ToString();
				if (sValue != sRootFolder + @"\" + cINI.IniReadValue("Cursors", "No")) return false;

				sValue = rk_cursors.GetValue("NWPen", "").ToString();
				if (sValue != sRootFolder + @"\" + cINI.IniReadValue("Cursors", "NWPen")) return false;

				sValue = rk_cursors.GetValue("SizeAll", "").ToString();
				if (sValue != sRootFolder + @"\" + cINI.IniReadValue("Cursors", "SizeAll")) return false;

				sValue = rk_cursors.GetValue("SizeNWSE", "").ToString();
				if (sValue != sRootFolder + @"\" + cINI.IniReadValue("Cursors", "SizeNWSE")) return false;

				sValue = rk_cursors.GetValue("SizeNS", "").ToString();
				if (sValue != sRootFolder + @"\" + cINI.IniReadValue("Cursors", "SizeNS")) return false;

				sValue = rk_cursors.GetValue("SizeNESW", "").ToString();
				if (sValue != sRootFolder + @"\" + cINI.IniReadValue("Cursors", "SizeNESW")) return false;

				sValue = rk_cursors.GetValue("SizeWE", "").ToString();
				if (sValue != sRootFolder + @"\" + cINI.IniReadValue("Cursors", "SizeWE")) return false;

				sValue = rk_cursors.GetValue("UpArrow", "").ToString();
				if (sValue != sRootFolder + @"\" + cINI.IniReadValue("Cursors", "UpArrow")) return false;

				sValue = rk_cursors.GetValue("Wait", "").ToString();
				if (sValue != sRootFolder + @"\" + cINI.IniReadValue("Cursors", "Wait")) return false;

				sValue = rk_cursors.GetValue("Crosshair", "").ToString();
				if (sValue != sRootFolder + @"\" + cINI.IniReadValue("Cursors", "Crosshair")) return false;

				rk_cursors.Close();
			}

			return true;
		}

		/// <summary>
		/// Scans every .hash file at any depth under the themes folder and returns true on the
		/// first one whose whole text equals the given hash. OpenCursorPack writes these files, so
		/// the comparison is against the same string encoding it produces.
		/// </summary>
		private bool isHashExists(string cHASH)
		{
			bool lResult = false;
			string[] sHashFiles = Directory.GetFiles(InstalledUserThemesFolder, "*.hash", SearchOption.AllDirectories);

			if (sHashFiles.Length > 0)
			{
				for (int i = 0; i < sHashFiles.Length; i++)
				{
					string sValue = File.ReadAllText(sHashFiles[i]);

					if (sValue == cHASH)
					{
						lResult = true;
						break;
					}
				}
			}

			return lResult;
		}

		/// <summary>
		/// Theme metadata written into the Info section by SaveAsNewTheme; nothing in this class
		/// assigns these four values.
		/// </summary>
		public static string PublicThemeName = "";
		public static string PublicThemeAuthor = "";
		public static string PublicThemeAuthorURL = "";
		public static string PublicThemeDescription = "";

		/// <summary>
		/// Read cursors from theme
		/// </summary>
		private void ReadThemeCursors(string CursorsThemeFile)
		{
			// Fills the details panel and previews from a .cursors file. Each cursor path is the
			// theme folder plus the file name from the Cursors section; when a key is empty the
			// path is just the folder plus a backslash, File.Exists fails, and that box shows the
			// system cursor with an empty Tag.
			IniFile cINI = new IniFile(CursorsThemeFile);
			string sFileName = "";

			string sRootFolder = Path.GetDirectoryName(CursorsThemeFile);

			lblThemeNameValue.Text = cINI.IniReadValue("Info", "DisplayName");
			lblAuhtorValue.Text = cINI.IniReadValue("Info", "Author");

			string sURL = cINI.IniReadValue("Info", "Url");

			// Without a URL the author label looks like plain text and its empty Tag makes a click
			// do nothing; with one, the URL is kept in Tag for lblAuhtorValue_LinkClicked.
			if (sURL.Length == 0)
			{
				lblAuhtorValue.Tag = "";
				lblAuhtorValue.LinkColor = SystemColors.ControlText;
				lblAuhtorValue.LinkBehavior = LinkBehavior.NeverUnderline;
			}
			else
			{
				lblAuhtorValue.Tag = sURL;
				lblAuhtorValue.LinkColor = Color.Blue;
				lblAuhtorValue.LinkBehavior = LinkBehavior.AlwaysUnderline;
			}

			lblThemeDescriptionValue.Text = cINI.IniReadValue("Info", "BriefDescription");

			sFileName = cINI.IniReadValue("Cursors", "AppStarting");
			LoadCursor(sRootFolder + @"\" + sFileName, pbWorkingInBackground, NativeMethods.IDC_STANDARD_CURSORS.IDC_APPSTARTING);

			sFileName = cINI.IniReadValue("Cursors", "Arrow");
			LoadCursor(sRootFolder + @"\" + sFileName, pbNormalSelect, NativeMethods.IDC_STANDARD_CURSORS.IDC_ARROW);

			sFileName = cINI.IniReadValue("Cursors", "Hand");
			LoadCursor(sRootFolder + @"\" + sFileName, pbLinkSelect, NativeMethods.IDC_STANDARD_CURSORS.IDC_HAND);

			sFileName = cINI.IniReadValue("Cursors", "Help");
			LoadCursor(sRootFolder + @"\" + sFileName, pbHelpSelect, NativeMethods.IDC_STANDARD_CURSORS.IDC_HELP);

			sFileName = cINI.IniReadValue("Cursors", "IBeam");
			LoadCursor(sRootFolder + @"\" + sFileName, pbTextSelect, NativeMethods.IDC_STANDARD_CURSORS.IDC_IBEAM);

			sFileName = cINI.IniReadValue("Cursors", "No");
			LoadCursor(sRootFolder + @"\" + sFileName, pbUnavailable, NativeMethods.IDC_STANDARD_CURSORS.IDC_NO);

			sFileName = cINI.IniReadValue("Cursors", "NWPen");
			LoadCursor(sRootFolder + @"\" + sFileName, pbHandwriting, NativeMethods.IDC_STANDARD_CURSORS.IDC_IBEAM);

			sFileName = cINI.IniReadValue("Cursors", "SizeAll");
			LoadCursor(sRootFolder + @"\" + sFileName, pbMove, NativeMethods.IDC_STANDARD_CURSORS.IDC_SIZEALL);

			sFileName = cINI.IniReadValue("Cursors", "SizeNWSE");
			LoadCursor(sRootFolder + @"\" + sFileName, pbDiagonalResize1, NativeMethods.IDC_STANDARD_CURSORS.IDC_SIZENWSE);

			sFileName = cINI.IniReadValue("Cursors", "SizeNS");
			LoadCursor(sRootFolder + @"\" + sFileName, pbVerticalResize, NativeMethods.IDC_STANDARD_CURSORS.IDC_SIZENS);

			sFileName = cINI.IniReadValue("Cursors", "SizeNESW");
			LoadCursor(sRootFolder + @"\" + sFileName, pbDiagonalResize2, NativeMethods.IDC_STANDARD_CURSORS.IDC_SIZENESW);

			sFileName = cINI.IniReadValue("Cursors", "SizeWE");
			LoadCursor(sRootFolder + @"\" + sFileName, pbHorizontalResize, NativeMethods.IDC_STANDARD_CURSORS.IDC_SIZEWE);

			sFileName = cINI.IniReadValue("Cursors", "UpArrow");
			LoadCursor(sRootFolder + @"\" + sFileName, pbAlternateSelect, NativeMethods.IDC_STANDARD_CURSORS.IDC_UPARROW);

			sFileName = cINI.IniReadValue("Cursors", "Wait");
			LoadCursor(sRootFolder + @"\" + sFileName, pbBusy, NativeMethods.IDC_STANDARD_CURSORS.IDC_WAIT);

			sFileName = cINI.IniReadValue("Cursors", "Crosshair");
			LoadCursor(sRootFolder + @"\" + sFileName, pbPrecisionSelect, NativeMethods.IDC_STANDARD_CURSORS.IDC_CROSS);
		}

		/// <summary>
		/// Save\Apply current cursors to HKCU\Control Panel\Cursors
		/// </summary>
		private void ApplyCurrentCursors()
		{
			// Writes each preview box's Tag to its registry value as an expandable string when
			// that file exists, and otherwise deletes the value. The false argument keeps
			// DeleteValue from throwing when the value is already absent. The Scheme Source value
			// is then set.
			string sValue = "";

			RegistryKey rk_cursors = Registry.CurrentUser.OpenSubKey(@"Control Panel\Cursors", true);

			if (rk_cursors != null)
			{
				sValue = pbWorkingInBackground.Tag.ToString();
				if (File.Exists(sValue)) rk_cursors.SetValue("AppStarting", sValue, RegistryValueKind.ExpandString); else rk_cursors.DeleteValue("AppStarting", false);

				sValue = pbNormalSelect.Tag.ToString();
				if (File.Exists(sValue)) rk_cursors.SetValue("Arrow", sValue, RegistryValueKind.ExpandString); else rk_cursors.DeleteValue("Arrow", false);

				sValue = pbLinkSelect.Tag.ToString();
				if (File.Exists(sValue)) rk_cursors.SetValue("Hand", sValue, RegistryValueKind.ExpandString); else rk_cursors.DeleteValue("Hand", false);

				sValue = pbHelpSelect.Tag.ToString();
				if (File.Exists(sValue)) rk_cursors.SetValue("Help", sValue, RegistryValueKind.ExpandString); else rk_cursors.DeleteValue("Help", false);

				sValue = pbTextSelect.Tag.ToString();
				if (File.Exists(sValue)) rk_cursors.SetValue("IBeam", sValue, RegistryValueKind.ExpandString); else rk_cursors.DeleteValue("IBeam", false);

				sValue = pbUnavailable.Tag.ToString();
				if (File.Exists(sValue)) rk_cursors.SetValue("No", sValue, RegistryValueKind.ExpandString); else rk_cursors.DeleteValue("No", false);

				sValue = pbHandwriting.Tag.ToString();
				if (File.Exists(sValue)) rk_cursors.SetValue("NWPen", sValue, RegistryValueKind.ExpandString); else rk_cursors.DeleteValue("NWPen", false);

				sValue = pbMove.Tag.ToString();
				if (File.Exists(sValue)) rk_cursors.SetValue("SizeAll", sValue, RegistryValueKind.ExpandString); else rk_cursors.DeleteValue("SizeAll", false);

				sValue = pbDiagonalResize1.Tag.ToString();
				if (File.Exists(sValue)) rk_cursors.SetValue("SizeNWSE", sValue, RegistryValueKind.ExpandString); else rk_cursors.DeleteValue("SizeNWSE", false);

				sValue = pbVerticalResize.Tag.ToString();
				if (File.Exists(sValue)) rk_cursors.SetValue("SizeNS", sValue, RegistryValueKind.ExpandString); else rk_cursors.DeleteValue("SizeNS", false);

				sValue = pbDiagonalResize2.Tag.ToString();
				if (File.Exists(sValue)) rk_cursors.SetValue("SizeNESW", sValue, RegistryValueKind.ExpandString); else rk_cursors.DeleteValue("SizeNESW", false);

				sValue = pbHorizontalResize.Tag.ToString();
				if (File.Exists(sValue)) rk_cursors.SetValue("SizeWE", sValue, RegistryValueKind.ExpandString); else rk_cursors.DeleteValue("SizeWE", false);

				sValue = pbAlternateSelect.Tag.ToString();
				if (File.Exists(sValue)) rk_cursors.SetValue("UpArrow", sValue, RegistryValueKind.ExpandString); else rk_cursors.DeleteValue("UpArrow", false);

				sValue = pbBusy.Tag.ToString();
				if (File.Exists(sValue)) rk_cursors.SetValue("Wait", sValue, RegistryValueKind.ExpandString); else rk_cursors.DeleteValue("Wait", false);

				sValue = pbPrecisionSelect.Tag.ToString();
				if (File.Exists(sValue)) rk_cursors.SetValue("Crosshair", sValue, RegistryValueKind.ExpandString); else rk_cursors.DeleteValue("Crosshair", false);

				rk_cursors.SetValue("Scheme Source", 1, RegistryValueKind.DWord); // Always set to 1, when it is 0, Windows 8+ shows dummy scheme's list

				rk_cursors.Close();
			}

			// The system call comes after all registry writes; reselecting item 0 then reloads the
			// previews from what the registry now holds.
			NativeMethods.SystemParametersInfo(0x57, 0, 0, 3);
			lvInstalledThemes.Items[0].Selected = true;
		}

		/// <summary>
		/// Loads the built-in cursor set from fixed files under the expanded %SystemRoot%\cursors,
		/// with user32 ids as fallbacks. Text select and precision select pass an empty path, so
		/// they always use the user32 cursor and get an empty Tag, and applying this set removes
		/// their registry values.
		/// </summary>
		private void ReadDefaultCursors()
		{
			LoadCursor(@"%SystemRoot%\cursors\aero_working.ani", pbWorkingInBackground, 111);
			LoadCursor(@"%SystemRoot%\cursors\aero_arrow.cur", pbNormalSelect, 100);
			LoadCursor(@"%SystemRoot%\cursors\aero_link.cur", pbLinkSelect, 114);
			LoadCursor(@"%SystemRoot%\cursors\aero_helpsel.cur", pbHelpSelect, 112);
			LoadCursor("", pbTextSelect, 101);
			LoadCursor(@"%SystemRoot%\cursors\aero_unavail.cur", pbUnavailable, 110);
			LoadCursor(@"%SystemRoot%\cursors\aero_pen.cur", pbHandwriting, 113);
			LoadCursor(@"%SystemRoot%\cursors\aero_move.cur", pbMove, 109);
			LoadCursor(@"%SystemRoot%\cursors\aero_nwse.cur", pbDiagonalResize1, 106);
			LoadCursor(@"%SystemRoot%\cursors\aero_ns.cur", pbVerticalResize, 108);
			LoadCursor(@"%SystemRoot%\cursors\aero_nesw.cur", pbDiagonalResize2, 105);
			LoadCursor(@"%SystemRoot%\cursors\aero_ew.cur", pbHorizontalResize, 107);
			LoadCursor(@"%SystemRoot%\cursors\aero_up.cur", pbAlternateSelect, 104);
			LoadCursor(@"%SystemRoot%\cursors\aero_busy.ani", pbBusy, 102);
			LoadCursor("", pbPrecisionSelect, 103);
		}
		#endregion

		#region "CursorTheme management"
		/// <summary>
		/// Delete installed cursors theme
		/// </summary>
		private void DeleteCursorsTheme(string CursorsFile)
		{
			// Deletes a theme folder and refreshes the list. The defaults are shown first, so the
			// previews stop holding images from the theme's files. The working directory is moved
			// to the program folder and pending finalizers are run before deleting; an IOException
			// causes one retry after one second, and a second failure propagates to the caller.
			string sFolder = Path.GetDirectoryName(CursorsFile);

			ReadDefaultCursors();

			Directory.SetCurrentDirectory(Path.GetDirectoryName(Application.ExecutablePath));
			GC.Collect();
			GC.WaitForPendingFinalizers();

			try
			{
				DeleteDirectory(sFolder);
			}
			catch (System.IO.IOException)
			{
				Thread.Sleep(1000);
				DeleteDirectory(sFolder);
			}

			ReadInstalledThemes();
		}

		/// <summary>
		/// Create cursor file and save it to themes folder trying to avoid replacing files with the same name
		/// </summary>
		private bool CopyCursorFileToThemeDir(ref string CursorFile, string DestDir)
		{
			// Copies a cursor file into the theme folder without overwriting: if "arrow.cur"
			// already exists it tries "0arrow.cur", then "1arrow.cur", and so on. On success the
			// ref argument becomes the destination path. Returns false, copying nothing, when the
			// source does not exist, as with an empty Tag.
			if (File.Exists(CursorFile))
			{
				string filename = Path.GetFileName(CursorFile);
				string destFile = DestDir + @"\" + filename;

				int i = 0;
				while (File.Exists(destFile))
				{
					destFile = DestDir + @"\" + i.ToString() + filename;
					i++;
				}

				File.Copy(CursorFile, destFile);
				CursorFile = destFile;
				return true;
			}
			else
				return false;
		}

		/// <summary>
		/// Save current cursors as new theme
		/// </summary>
		private string SaveAsNewTheme()
		{
			// The "N" format gives 32 hex digits without hyphens, used both as the folder name and
			// as the .cursors file name.
			string guid = Guid.NewGuid().ToString("N");
			string tmpFolder = InstalledUserThemesFolder + @"\" + guid;
			string cursorsfile = tmpFolder + @"\" + guid + ".cursors";

			Directory.CreateDirectory(tmpFolder);

			IniFile cINI = new IniFile(cursorsfile);
			cINI.IniWriteValue("Info", "DisplayName", PublicThemeName);
			cINI.IniWriteValue("Info", "Author", PublicThemeAuthor);
			cINI.IniWriteValue("Info", "Url", PublicThemeAuthorURL);
			// Carriage returns become "\n", so a CR LF pair in the description is stored as two
			// "\n" characters.
			cINI.IniWriteValue("Info", "BriefDescription", PublicThemeDescription.Replace(Convert.ToChar(13).ToString(), "\n"));

			string sFileName = "";

			// Each role is written to the Cursors section only when its file was copied; roles
			// showing a system cursor are left out, and reading the theme back then shows the
			// fallback cursor for them.
			sFileName = pbWorkingInBackground.Tag.ToString();
			if (CopyCursorFileToThemeDir(ref sFileName, tmpFolder))
			{
				sFileName = Path.GetFileName(sFileName);
				cINI.IniWriteValue("Cursors", "AppStarting", sFileName);
			}

			sFileName = pbNormalSelect.Tag.ToString();
			if (CopyCursorFileToThemeDir(ref sFileName, tmpFolder))
			{
				sFileName = Path.GetFileName(sFileName);
				cINI.IniWriteValue("Cursors", "Arrow", sFileName);
			}

			sFileName = pbLinkSelect.Tag.ToString();
			if (CopyCursorFileToThemeDir(ref sFileName, tmpFolder))
			{
				sFileName = Path.GetFileName(sFileName);
				cINI.IniWriteValue("Cursors", "Hand", sFileName);
			}

			sFileName = pbHelpSelect.Tag.ToString();
			if (CopyCursorFileToThemeDir(ref sFileName, tmpFolder))
			{
				sFileName = Path.GetFileName(sFileName);
				cINI.IniWriteValue("Cursors", "Help", sFileName);
			}

			sFileName = pbTextSelect.Tag.ToString();
			if (CopyCursorFileToThemeDir(ref sFileName, tmpFolder))
			{
				sFileName = Path.GetFileName(sFileName);
				cINI.IniWriteValue("Cursors", "IBeam", sFileName);
			}

			sFileName = pbUnavailable.Tag.ToString();
			if (CopyCursorFileToThemeDir(ref sFileName, tmpFolder))
			{
				sFileName = Path.GetFileName(sFileName);
				cINI.IniWriteValue("Cursors", "No", sFileName);
			}

			sFileName = pbHandwriting.Tag.ToString();
			if (CopyCursorFileToThemeDir(ref sFileName, tmpFolder))
			{
				sFileName = Path.GetFileName(sFileName);
				cINI.IniWriteValue("Cursors", "NWPen", sFileName);
			}

			sFileName = pbMove.Tag.ToString();
			if (CopyCursorFileToThemeDir(ref sFileName, tmpFolder))
			{
				sFileName = Path.GetFileName(sFileName);
				cINI.IniWriteValue("Cursors", "SizeAll", sFileName);
			}

			sFileName = pbDiagonalResize1.Tag.ToString();
			if (CopyCursorFileToThemeDir(ref sFileName, tmpFolder))
			{
				sFileName = Path.GetFileName(sFileName);
				cINI.IniWriteValue("Cursors", "SizeNWSE", sFileName);
			}

			sFileName = pbVerticalResize.Tag.ToString();
			if (CopyCursorFileToThemeDir(ref sFileName, tmpFolder))
			{
				sFileName = Path.GetFileName(sFileName);
				cINI.IniWriteValue("Cursors", "SizeNS", sFileName);
			}

			sFileName = pbDiagonalResize2.Tag.ToString();
			if (CopyCursorFileToThemeDir(ref sFileName, tmpFolder))
			{
				sFileName = Path.GetFileName(sFileName);
				cINI.IniWriteValue("Cursors", "SizeNESW", sFileName);
			}

			sFileName = pbHorizontalResize.Tag.ToString();
			if (CopyCursorFileToThemeDir(ref sFileName, tmpFolder))
			{
				sFileName = Path.GetFileName(sFileName);
				cINI.IniWriteValue("Cursors", "SizeWE", sFileName);
			}

			sFileName = pbAlternateSelect.Tag.ToString();
			if (CopyCursorFileToThemeDir(ref sFileName, tmpFolder))
			{
				sFileName = Path.GetFileName(sFileName);
				cINI.IniWriteValue("Cursors", "UpArrow", sFileName);
			}

			sFileName = pbBusy.Tag.ToString();
			if (CopyCursorFileToThemeDir(ref sFileName, tmpFolder))
			{
				sFileName = Path.GetFileName(sFileName);
				cINI.IniWriteValue("Cursors", "Wait", sFileName);
			}

			sFileName = pbPrecisionSelect.Tag.ToString();
			if (CopyCursorFileToThemeDir(ref sFileName, tmpFolder))
			{
				sFileName = Path.GetFileName(sFileName);
				cINI.IniWriteValue("Cursors", "Crosshair", sFileName);
			}

			// Returns the new .cursors path; callers take its folder name to highlight or archive
			// the theme.
			return cursorsfile;
		}
		#endregion

		#region "Form Events"
		public MainForm()
		{
			InitializeComponent();

			Text = Application.ProductName + " " + Application.ProductVersion;

			// Must run before any list refresh, because Directory.GetDirectories and GetFiles
			// throw on a missing folder.
			if (!Directory.Exists(InstalledUserThemesFolder))
			{
				Directory.CreateDirectory(InstalledUserThemesFolder);
			}

		}

		// from Stackoverflow: https://stackoverflow.com/a/1702037
		protected override void WndProc(ref Message m)
		{
			// WM_COPYDATA is treated as a request to open a CursorPack: the data pointer is read
			// as a file path, the window is brought forward, and the pack is imported. Every
			// message, this one included, still goes to the base handler.
			const int WM_COPYDATA = 0x004A;
			if (m.Msg == WM_COPYDATA)
			{
				var cpStruct = (WinaeroControls.API.Windows.COPYDATASTRUCT)m.GetLParam(typeof(WinaeroControls.API.Windows.COPYDATASTRUCT));

				WinaeroControls.API.Windows.SwitchToThisWindow(this.Handle, true);

				OpenCursorPack(cpStruct.lpData);
			}
			base.WndProc(ref m);
		}

		private void Form1_Load(object sender, EventArgs e)
		{
			// No sorter, so the list keeps the order ReadInstalledThemes adds items in, with the
			// two fixed entries first.
			lvInstalledThemes.ListViewItemSorter = null;
			bool lShowDefaultSelect = true;
			ReadCurrentCursors();

			// open file from command line switches, if the case
			var arguments = Environment.GetCommandLineArgs();
			// Only the first argument is considered, and only when it names an existing file whose
			// extension is .cursorpack in any letter case. OpenCursorPack refreshes and selects in
			// the list itself, so the default refresh below is skipped.
			if (arguments.Length > 1)
			{
				string filename = arguments[1];
				if (File.Exists(filename))
				{
					if (Path.GetExtension(filename).ToLower() == ".cursorpack")
					{
						OpenCursorPack(filename);
						lShowDefaultSelect = false;
					}
				}
			}




			if (lShowDefaultSelect)
			{
				ReadInstalledThemes();
				lvInstalledThemes.Items[0].Selected = true;
			}
		}

		private void lblAuhtorValue_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Opens the author URL from Tag only when TryGetWebLink turns it into an http, https
			// or mailto address; otherwise the click does nothing.
			string sURL = lblAuhtorValue.Tag.ToString();
			Uri uri;
			if (sURL.Length > 0 && TryGetWebLink(sURL, out uri))
			{
				Process.Start(uri.AbsoluteUri);
			}
		}

		private static bool TryGetWebLink(string value, out Uri uri)
		{
			value = value.Trim();
			if (!Uri.TryCreate(value, UriKind.Absolute, out uri) || !IsWebScheme(uri))
			{
				uri = null;
				if (value.IndexOf(':') < 0)
					Uri.TryCreate("http://" + value, UriKind.Absolute, out uri);
			}
			return uri != null && IsWebScheme(uri);
		}

		private static bool IsWebScheme(Uri uri)
		{
			return uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeMailto;
		}
		#endregion

		#region "Events"
		/// <summary>
		/// Shared by the toolbar button, the context menu item and double-clicks in the list;
		/// applies whatever the preview boxes currently show.
		/// </summary>
		private void btnApplyTheme_Click(object sender, EventArgs e)
		{
			ApplyCurrentCursors();
		}

		private void exploreToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Opens Explorer with the theme's .cursors file selected. The menu item is only
			// enabled for entries past the two fixed ones, whose Tags are empty.
			if (lvInstalledThemes.SelectedItems.Count == 1)
			{
				Process.Start("explorer.exe", @"/select," + lvInstalledThemes.SelectedItems[0].Tag.ToString());
			}
		}

		/// <summary>
		/// Can delete directory with files with ReadOnly attributes.
		/// Idea obtained from http://stackoverflow.com/a/329502
		/// </summary>
		public static void DeleteDirectory(string target_dir)
		{
			// Deletes depth-first: files in this folder after clearing their attributes, so
			// read-only files can be removed, then each subfolder, then the now-empty folder
			// itself with a non-recursive delete.
			string[] files = Directory.GetFiles(target_dir);
			string[] dirs = Directory.GetDirectories(target_dir);

			foreach (string file in files)
			{
				File.SetAttributes(file, FileAttributes.Normal);
				File.Delete(file);
			}

			foreach (string dir in dirs)
			{
				DeleteDirectory(dir);
			}

			File.SetAttributes(target_dir, FileAttributes.Normal);
			Directory.Delete(target_dir, false);
		}

		private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (lvInstalledThemes.SelectedItems.Count == 1)
			{
				// Two confirmations: always one for the delete, and a second only when isThemeUsed
				// finds some of the theme's files in the registry.
				if (MessageBox.Show("Are you sure you want to delete these cursors?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

				string sFile = lvInstalledThemes.SelectedItems[0].Tag.ToString();

				if (isThemeUsed(sFile))
				{
					if (MessageBox.Show("Some cursors from this theme are currently in use. Do you want to continue?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
				}

				DeleteCursorsTheme(sFile);
			}
		}

		private void btnSaveAsTheme_Click(object sender, EventArgs e)
		{
			// read theme name
			ThemeProperties sf = new ThemeProperties();

			// The dialog runs before saving; cancelling it leaves no folder behind. The dialog is
			// disposed on both paths.
			if (sf.ShowDialog(this) != DialogResult.OK) { sf.Dispose(); return; }

			sf.Dispose();

			string sFile = SaveAsNewTheme();

			// The folder name is the GUID from SaveAsNewTheme; the list is rebuilt first so
			// HighlightThemeInList can find it.
			string sFolderName = Path.GetDirectoryName(sFile);
			sFolderName = Path.GetFileName(sFolderName);

			ReadInstalledThemes();
			HighlightThemeInList(sFolderName);
		}

		private void pbPreviewBox_Click(object sender, EventArgs e)
		{
			// Handles clicks on all fifteen preview boxes, using sender to know which one. The
			// arrow fallback is only shown if the chosen file no longer exists by the time
			// LoadCursor checks it.
			OpenFileDialog od = new OpenFileDialog();
			od.Filter = "*.cur;*.ani|*.cur;*.ani"; od.FileName = "";

			if (od.ShowDialog(this) == DialogResult.OK)
			{
				LoadCursor(od.FileName, sender as PictureBox, NativeMethods.IDC_STANDARD_CURSORS.IDC_ARROW);
				lModified = true;
			}
		}

		/// <summary>
		/// Export theme in CursorPack format
		/// </summary>
		private void saveAsCursorpackToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (lvInstalledThemes.SelectedItems.Count == 1)
			{
				// Exports the selected theme folder as a zip archive with the chosen name. For the
				// two fixed entries, whose empty Tag is not a file, the preview is first saved as
				// a new theme after the properties dialog, archived, then deleted again with
				// DeleteCursorsTheme, which also resets the preview to the defaults and rebuilds
				// the list.
				bool lAddedToThemes = false;

				SaveFileDialog sf = new SaveFileDialog();
				sf.FileName = lvInstalledThemes.SelectedItems[0].Text;
				sf.Filter = "*.CursorPack|*.CursorPack";

				if (sf.ShowDialog(this) == DialogResult.OK)
				{
					string sCursorInfoFile = lvInstalledThemes.SelectedItems[0].Tag.ToString();
					string sFolder = "";

					// Current cursor or theme not installed in Themes folder
					if (!File.Exists(sCursorInfoFile))
					{
						ThemeProperties ftheme = new ThemeProperties();

						if (ftheme.ShowDialog(this) != DialogResult.OK) { ftheme.Dispose(); return; }
						ftheme.Dispose();

						sCursorInfoFile = SaveAsNewTheme();

						lAddedToThemes = true;
					}

					sFolder = Path.GetDirectoryName(sCursorInfoFile);
					sFolder = Path.GetFileName(sFolder);

					// Zip format at the fast compression level; the theme folder's contents become
					// the archive contents.
					var compressor = new SevenZip.SevenZipCompressor();
					compressor.ArchiveFormat = SevenZip.OutArchiveFormat.Zip;
					compressor.CompressionLevel = SevenZip.CompressionLevel.Fast;
					compressor.CompressDirectory(InstalledUserThemesFolder + @"\" + sFolder, sf.FileName);
					compressor = null;

					// Clean a bit if added
					if (lAddedToThemes)
					{
						DeleteCursorsTheme(sCursorInfoFile);
					}
				}
			}

		}

		/// <summary>
		/// Imports a CursorPack: hashes the file, stops with a message if any installed theme holds
		/// the same hash, otherwise extracts into a new folder named after the file and writes
		/// theme.hash there. File.OpenRead throws when the file is missing, and that is not caught
		/// here.
		/// </summary>
		private void OpenCursorPack(string FileName)
		{
			string sHash = "";

			using (MD5 md5 = MD5.Create())
			{
				using (FileStream stream = File.OpenRead(FileName))
				{
					// The raw MD5 bytes are decoded as text with the system default encoding, not
					// written as hex; isHashExists compares against this same string.
					sHash = Encoding.Default.GetString(md5.ComputeHash(stream));
				}
			}

			if (isHashExists(sHash))
			{
				MessageBox.Show("You have this CursorPack already installed", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				ReadInstalledThemes();
				lvInstalledThemes.Items[0].Selected = true;
				return;
			}

			string sFileNameWithoutExt = Path.GetFileNameWithoutExtension(FileName);

			string sFolder = InstalledUserThemesFolder + @"\" + sFileNameWithoutExt;

			int i = 1;
			// Each pass appends the counter to the current name, so when "Pack" is taken the next
			// tries are "Pack1" and then "Pack12".
			while (Directory.Exists(sFolder))
			{
				sFolder = sFolder + i.ToString();
				i++;
			}

			using (var extractor = new SevenZip.SevenZipExtractor(FileName))
			{
				// extract archive
				extractor.ExtractArchive(sFolder);

				// Save HASH
				System.IO.File.WriteAllText(sFolder + @"\theme.hash", sHash);
			}

			ReadInstalledThemes();

			// The list is rebuilt first so the new folder appears before it is highlighted.
			HighlightThemeInList(Path.GetFileName(sFolder));
		}

		private void btnOpenCursorPack_Click(object sender, EventArgs e)
		{
			OpenFileDialog od = new OpenFileDialog();
			od.Filter = "*.CursorPack|*.CursorPack"; od.FileName = "";

			if (od.ShowDialog(this) == DialogResult.OK)
			{
				OpenCursorPack(od.FileName);
			}
		}

		private void lvInstalledThemes_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Edit state is discarded on every selection change; explore and delete are enabled
			// only for real theme entries, index 2 and above.
			exploreToolStripMenuItem.Enabled = false;
			deleteToolStripMenuItem.Enabled = false;

			lModified = false;

			if (lvInstalledThemes.SelectedItems.Count == 1)
			{
				exploreToolStripMenuItem.Enabled = lvInstalledThemes.SelectedItems[0].Index > 1;
				deleteToolStripMenuItem.Enabled = lvInstalledThemes.SelectedItems[0].Index > 1;
			}

			if (lvInstalledThemes.SelectedItems.Count == 1)
			{
				OldSelectedIndex = lvInstalledThemes.SelectedItems[0].Index;

				// Item 0 reloads the registry cursors and item 1 the built-in defaults; both clear
				// the author and description fields.
				if (lvInstalledThemes.SelectedItems[0].Index == 0)
				{
					ReadCurrentCursors();
					lblThemeNameValue.Text = "Current Windows cursors";
					lblAuhtorValue.Text = "";
					lblThemeDescriptionValue.Text = "";

					return;
				}
				if (lvInstalledThemes.SelectedItems[0].Index == 1)
				{
					ReadDefaultCursors();
					lblThemeNameValue.Text = "Default Windows cursors";
					lblAuhtorValue.Text = "";
					lblThemeDescriptionValue.Text = "";

					return;
				}

				ListViewItem li = lvInstalledThemes.SelectedItems[0];

				string sFile = li.Tag.ToString();

				// If the theme file has disappeared, the list is rebuilt and the current Windows
				// cursors are shown instead.
				if (File.Exists(sFile))
					ReadThemeCursors(sFile);
				else
				{
					ReadInstalledThemes();
					ReadCurrentCursors();

					lblThemeNameValue.Text = "Current Windows cursors";
					lblAuhtorValue.Text = "";
					lblThemeDescriptionValue.Text = "";
				}
			}
		}

		private void btnGetMore_Click(object sender, EventArgs e)
		{
			// Runs cmd.exe hidden with "start" to hand the address to the shell.
			ProcessStartInfo pi = new ProcessStartInfo();
			pi.UseShellExecute = true;
			pi.FileName = "cmd.exe";
			pi.WindowStyle = ProcessWindowStyle.Hidden;
			pi.Arguments = @"/c start http://downloads.example/download.php?list.7";
			Process.Start(pi);
		}

		private void btnSettings_Click(object sender, EventArgs e)
		{
			FormSettings fs = new FormSettings();
			fs.ShowDialog(this);
		}

		private void lblThemeDescriptionValue_DoubleClick(object sender, EventArgs e)
		{
			// Shift+double-click on the description saves a PNG of the cursor preview area;
			// without Shift nothing happens.
			if ((ModifierKeys & Keys.Shift) == Keys.Shift)
			{
				string sFile = "";

				SaveFileDialog sf = new SaveFileDialog();
				if (lvInstalledThemes.SelectedItems.Count == 1) sf.FileName = lvInstalledThemes.SelectedItems[0].Text;
				sf.Filter = "*.png|*.png";

				if (sf.ShowDialog() == DialogResult.OK)
				{
					sFile = sf.FileName;
					// Waits after the save dialog closes so the screen has time to repaint before
					// pixels are copied.
					Thread.Sleep(1000);
				}
				else
				{
					return;
				}

				// The bitmap excludes the toolbar and group borders: with the designer's 352x301
				// group and 28-pixel toolbar it is 342x258, copied from the screen point of client
				// position (13, 20) when the group sits at (5, 5).
				using (Bitmap bmp = new Bitmap(grpCursorsPreview.Width - 10, grpCursorsPreview.Height - MainToolbar.Height - 15, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
				using (Graphics gfx = Graphics.FromImage(bmp))
				{
					Size s = new Size(grpCursorsPreview.Width - 10, grpCursorsPreview.Height - MainToolbar.Height - 15);
					Point p = PointToScreen(new Point(grpCursorsPreview.Left + 8, grpCursorsPreview.Top + 15));
					gfx.CopyFromScreen(p.X, p.Y, 0, 0, s, CopyPixelOperation.SourceCopy);

					bmp.Save(sFile, System.Drawing.Imaging.ImageFormat.Png);
				}
			}
		}

		private void lblThemeDescriptionValue_Click(object sender, EventArgs e)
		{

		}

		private void lvInstalledThemes_ColumnClick(object sender, ColumnClickEventArgs e)
		{

		}
		#endregion
	}
}
