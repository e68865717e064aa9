// Stand-in for SevenZipSharp (namespace SevenZip), which is not served here and needs a native 7-Zip DLL.
// Only the members CursorCommander calls; the work is handed on to System.IO.Compression's ZipFile.
using System;
using System.IO;
using System.IO.Compression;

namespace SevenZip
{
	public enum OutArchiveFormat
	{
		Zip
	}

	public enum CompressionLevel
	{
		Fast
	}

	public class SevenZipCompressor
	{
		public OutArchiveFormat ArchiveFormat { get; set; }
		public CompressionLevel CompressionLevel { get; set; }

		/// <summary>
		/// Packs the directory's files at the top level of the archive, replacing an existing archive
		/// </summary>
		public void CompressDirectory(string directory, string archiveName)
		{
			if (File.Exists(archiveName)) File.Delete(archiveName);
			ZipFile.CreateFromDirectory(directory, archiveName, System.IO.Compression.CompressionLevel.Fastest, false);
		}
	}

	public class SevenZipExtractor : IDisposable
	{
		readonly string archiveName;

		public SevenZipExtractor(string archiveFullName)
		{
			archiveName = archiveFullName;
		}

		public void ExtractArchive(string directory)
		{
			ZipFile.ExtractToDirectory(archiveName, directory);
		}

		public void Dispose()
		{
		}
	}
}
