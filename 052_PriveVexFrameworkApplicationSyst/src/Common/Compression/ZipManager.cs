using System;
using System.Collections;
using System.IO;
using System.IO.Compression;

namespace PriveVex.Common.Compression
{
	/// <summary>
	/// Packs files into one zip archive (Zip mode: AddItem each file, set ZipControl.ZipFile,
	/// Process) or unpacks an archive into a folder (Unzip mode: set UnZipControl, Process).
	/// Entries are stored by file name only.
	/// </summary>
	public class ZipManager
	{
		public enum ZipMode
		{
			Zip,
			Unzip
		}

		public class ZipSettings
		{
			public string ZipFile;
		}

		public class UnZipSettings
		{
			public string File;
			public string UnzipFolder;
			/// <summary>
			/// When false an existing file is not overwritten and Process throws.
			/// </summary>
			public bool NoWarningOverwrite;
		}

		private ZipMode m_mode;
		private ArrayList m_items = new ArrayList();
		private ZipSettings m_zipControl = new ZipSettings();
		private UnZipSettings m_unZipControl = new UnZipSettings();

		public ZipManager(ZipMode mode)
		{
			m_mode = mode;
		}

		public ZipSettings ZipControl
		{
			get { return m_zipControl; }
		}

		public UnZipSettings UnZipControl
		{
			get { return m_unZipControl; }
		}

		public void AddItem(string fileName)
		{
			m_items.Add(fileName);
		}

		public void Process()
		{
			if (m_mode == ZipMode.Zip)
			{
				using (FileStream stream = new FileStream(m_zipControl.ZipFile, FileMode.Create))
				using (ZipArchive archive = new ZipArchive(stream, ZipArchiveMode.Create))
				{
					foreach (string fileName in m_items)
						archive.CreateEntryFromFile(fileName, Path.GetFileName(fileName));
				}
			}
			else
			{
				using (ZipArchive archive = ZipFile.OpenRead(m_unZipControl.File))
				{
					foreach (ZipArchiveEntry entry in archive.Entries)
						entry.ExtractToFile(Path.Combine(m_unZipControl.UnzipFolder, entry.Name), m_unZipControl.NoWarningOverwrite);
				}
			}
		}
	}
}
