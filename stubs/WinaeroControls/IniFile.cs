// Stand-in for the maker's WinaeroControls library: its INI file reader and writer.
// Section and key names match regardless of case, as Windows' INI functions do;
// a line break in a value is kept as \n so that the value reads back whole.
using System;
using System.Collections.Generic;
using System.IO;

namespace WinaeroControls.Classes
{
	public class IniFile
	{
		readonly string path;

		public IniFile(string INIPath)
		{
			path = INIPath;
		}

		/// <summary>
		/// Finds the section's header line and, within the section, the key's line (-1 when absent)
		/// </summary>
		private static void Find(List<string> lines, string Section, string Key, out int sectionLine, out int keyLine)
		{
			sectionLine = -1;
			keyLine = -1;

			for (int i = 0; i < lines.Count; i++)
			{
				string line = lines[i].Trim();

				if (line.StartsWith("["))
				{
					if (sectionLine >= 0) return;
					if (string.Equals(line.Trim('[', ']'), Section, StringComparison.OrdinalIgnoreCase)) sectionLine = i;
				}
				else if (sectionLine >= 0 && line.Contains("="))
				{
					if (string.Equals(line.Substring(0, line.IndexOf('=')).Trim(), Key, StringComparison.OrdinalIgnoreCase))
					{
						keyLine = i;
						return;
					}
				}
			}
		}

		public void IniWriteValue(string Section, string Key, string Value)
		{
			List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
			string line = Key + "=" + Value.Replace("\n", @"\n");

			int sectionLine, keyLine;
			Find(lines, Section, Key, out sectionLine, out keyLine);

			if (keyLine >= 0)
				lines[keyLine] = line;
			else if (sectionLine >= 0)
			{
				int end = sectionLine + 1;
				while (end < lines.Count && !lines[end].Trim().StartsWith("[")) end++;
				lines.Insert(end, line);
			}
			else
			{
				lines.Add("[" + Section + "]");
				lines.Add(line);
			}

			File.WriteAllLines(path, lines);
		}

		public string IniReadValue(string Section, string Key)
		{
			if (!File.Exists(path)) return "";

			List<string> lines = new List<string>(File.ReadAllLines(path));

			int sectionLine, keyLine;
			Find(lines, Section, Key, out sectionLine, out keyLine);

			if (keyLine < 0) return "";

			string line = lines[keyLine];
			return line.Substring(line.IndexOf('=') + 1).Trim().Replace(@"\n", "\n");
		}
	}
}
