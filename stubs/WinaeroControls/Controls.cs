// Stand-in for the maker's WinaeroControls library: the controls MainForm's Designer uses.
// Each is the Windows Forms control it extends, with the translation properties the Designer sets.
using System.Windows.Forms;

namespace WinaeroControls
{
	public class FormEx : Form
	{
		public bool Translated { get; set; }
		public string TranslatorID { get; set; }
	}

	public class GroupBoxEx : GroupBox
	{
		public bool Translated { get; set; }
		public string TranslatorID { get; set; }
	}

	public class LabelEx : Label
	{
		public bool Translated { get; set; }
		public string TranslatorID { get; set; }
	}

	public class LinkLabelEx : LinkLabel
	{
		public bool Translated { get; set; }
		public string TranslatorID { get; set; }
	}

	public class ListViewEx : ListView
	{
		public bool Translated { get; set; }
		public string TranslatorID { get; set; }
	}

	public class ToolStripEx : ToolStrip
	{
		public bool Translated { get; set; }
		public string TranslatorID { get; set; }
	}

	public class WinaeroStatusBar : StatusStrip
	{
	}
}
