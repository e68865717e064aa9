/*
 * Keeps the current user's .CursorPack file association in step with one checkbox. Opening the
 * dialog checks whether the extension key and the open command already point at this executable.
 * OK then writes all three keys or deletes both trees to match the box; Cancel writes nothing,
 * since only the OK handler touches the registry.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using WinaeroControls;

namespace CursorCommander
{
	/// <summary>
	/// Settings: open .CursorPack files with this program
	/// </summary>
	public partial class FormSettings : FormEx
	{
		const string ExtensionKey = @"Software\Classes\.CursorPack";
		const string ProgIDKey = @"Software\Classes\CursorCommander.CursorPack";

		/// <summary>
		/// The quoted path and quoted %1 keep paths with spaces whole. isAssociated compares
		/// against this string exactly, so a moved executable reads as not associated.
		/// </summary>
		string OpenCommand = "\"" + Application.ExecutablePath + "\" \"%1\"";

		public FormSettings()
		{
			InitializeComponent();

			chkAssociate.Checked = isAssociated();
		}

		/// <summary>
		/// Detects if .CursorPack files are opened with this program
		/// </summary>
		private bool isAssociated()
		{
			using (RegistryKey rk_ext = Registry.CurrentUser.OpenSubKey(ExtensionKey))
			using (RegistryKey rk_cmd = Registry.CurrentUser.OpenSubKey(ProgIDKey + @"\shell\open\command"))
			{
				// Short-circuiting returns false, rather than dereferencing null, when either key
				// is missing.
				return rk_ext != null && rk_cmd != null
					&& Convert.ToString(rk_ext.GetValue("")) == "CursorCommander.CursorPack"
					&& Convert.ToString(rk_cmd.GetValue("")) == OpenCommand;
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (chkAssociate.Checked)
			{
				using (RegistryKey rk_ext = Registry.CurrentUser.CreateSubKey(ExtensionKey))
				{
					rk_ext.SetValue("", "CursorCommander.CursorPack");
				}
				using (RegistryKey rk_progid = Registry.CurrentUser.CreateSubKey(ProgIDKey))
				{
					rk_progid.SetValue("", "CursorPack");
				}
				using (RegistryKey rk_cmd = Registry.CurrentUser.CreateSubKey(ProgIDKey + @"\shell\open\command"))
				{
					rk_cmd.SetValue("", OpenCommand);
				}
			}
			else
			{
				// Passing false means removing an association that was never written does not
				// throw.
				Registry.CurrentUser.DeleteSubKeyTree(ExtensionKey, false);
				Registry.CurrentUser.DeleteSubKeyTree(ProgIDKey, false);
			}

			DialogResult = DialogResult.OK;
		}
	}
}
