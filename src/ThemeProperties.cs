using System;
using System.Windows.Forms;
using WinaeroControls;

namespace CursorCommander
{
	/// <summary>
	/// Asks for the name, author, author's URL and description of a theme being saved
	/// </summary>
	public partial class ThemeProperties : FormEx
	{
		public ThemeProperties()
		{
			InitializeComponent();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			MainForm.PublicThemeName = txtThemeName.Text;
			MainForm.PublicThemeAuthor = txtAuthor.Text;
			MainForm.PublicThemeAuthorURL = txtAuthorURL.Text;
			MainForm.PublicThemeDescription = txtDescription.Text;

			DialogResult = DialogResult.OK;
		}
	}
}
