using System;

namespace CursorCommander
{
	/// <summary>
	/// An installed cursors theme, ordered by its display name
	/// </summary>
	public class CursorTheme : IComparable<CursorTheme>
	{
		public string DisplayName { get; set; }
		public string CursorsFile { get; set; }

		public int CompareTo(CursorTheme other)
		{
			return string.Compare(DisplayName, other.DisplayName);
		}
	}
}
