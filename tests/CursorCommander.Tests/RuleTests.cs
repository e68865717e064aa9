/*
 * Checks the guard rules the jobs rest on. A pack already installed is refused by its content, and
 * deleting a theme in use asks twice. A clashing cursor file name gets a new name, and a
 * command-line file without the .CursorPack extension is ignored.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace CursorCommander.Tests
{
	/// <summary>
	/// The rules the jobs rest on, where a fault would show
	/// </summary>
	public class RuleTests : TestBase
	{
		[Fact]
		public void APackAlreadyInstalledIsRefusedByItsContent()
		{
			string pack = Pack("Blue");
			string copy = Path.Combine(Home, "Other.CursorPack");
			// The copy has the same bytes under another file name, so the refusal must come from
			// the content, not the name.
			File.Copy(pack, copy);
			Start();
			Call("OpenCursorPack", pack);

			bool told = false;
			Answer(f => { told = true; Press("OK")(f); });
			Call("OpenCursorPack", copy);

			Assert.True(told);
			Assert.Equal(new[] { "Blue" }, Directory.GetDirectories(Themes).Select(Path.GetFileName));
			Assert.Equal("Current Cursors", Selected);
		}

		[Fact]
		public void DeletingAThemeInUseAsksTwiceAndNoKeepsIt()
		{
			string dir = Path.Combine(Themes, "t");
			Theme(dir, "Mine", "Arrow");
			// Pointing the Arrow value into the theme folder makes it the theme in use, which
			// brings up the second question.
			SetRegistryValue("Arrow", dir + @"\arrow.cur");
			Start();
			Select(2);

			Answer(Press("Yes"), Press("No"));
			Click("deleteToolStripMenuItem_Click");
			Assert.True(Directory.Exists(dir));

			Answer(Press("Yes"), Press("Yes"));
			Click("deleteToolStripMenuItem_Click");
			Assert.False(Directory.Exists(dir));
		}

		[Fact]
		public void CopyingACursorIntoAThemeKeepsAFileOfTheSameName()
		{
			string dir = Path.Combine(Home, "theme");
			Directory.CreateDirectory(dir);
			string cur = RedCursor();
			Start();

			Assert.True((bool)Call("CopyCursorFileToThemeDir", cur, dir));
			// The second copy of the same file becomes 0red.cur rather than overwriting red.cur. A
			// missing source returns false and creates no file.
			Assert.True((bool)Call("CopyCursorFileToThemeDir", cur, dir));
			Assert.False((bool)Call("CopyCursorFileToThemeDir", Path.Combine(Home, "none.cur"), dir));

			Assert.Equal(new[] { "0red.cur", "red.cur" }, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n));
		}

		[Fact]
		public void ACommandLineFileThatIsNotACursorPackIsIgnored()
		{
			string zip = Path.ChangeExtension(Pack("Blue"), ".zip");
			// The file is a valid pack with only its extension changed.
			File.Move(Path.ChangeExtension(zip, ".CursorPack"), zip);

			RunProgram(zip);

			Assert.Empty(Directory.GetDirectories(Themes));
		}
	}
}
