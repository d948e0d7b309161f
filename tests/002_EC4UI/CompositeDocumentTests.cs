using System;
using System.Runtime.Serialization;
using Global_Classes;
using Xunit;

namespace Tests.EC4UI002
{
	// Opening a .cmp file: which file versions are read, and when the project is flagged as saved
	// by another program version (VersionIsCurrent).
	public class CompositeDocumentTests
	{
		private class Loaded : CompositeDocument
		{
			public Loaded(SerializationInfo info) : base(info, new StreamingContext()) { }
		}

		private static SerializationInfo File(string fileVersion, int docVersion)
		{
			SerializationInfo info = new SerializationInfo(typeof(CompositeDocument), new FormatterConverter());
			info.AddValue("CompositeDocumentVersion", fileVersion);
			info.AddValue("m_DocumentVersion", docVersion);
			info.AddValue("m_SlabDoc", null, typeof(EC4_Slab.Document));
			info.AddValue("m_BeamDoc", null, typeof(EC4_Beam.Document));
			info.AddValue("m_ColumnDoc", null, typeof(EC4_Column.Document));
			return info;
		}

		[Fact]
		public void SavedFile_ReadsBackAsCurrentVersion()
		{
			SerializationInfo info = new SerializationInfo(typeof(CompositeDocument), new FormatterConverter());
			new CompositeDocument().GetObjectData(info, new StreamingContext());
			Assert.Equal("1.2", info.GetString("CompositeDocumentVersion"));
			Assert.True(new Loaded(info).VersionIsCurrent);
		}

		[Fact]
		public void FileVersion_NewerRefused_OlderOrOtherDocumentVersionNotCurrent()
		{
			Assert.Throws<Exception>(() => new Loaded(File("1.3", 3)));
			// Document version 3 is the current one; any other marks the project as not current.
			Assert.False(new Loaded(File("1.2", 2)).VersionIsCurrent);
			Assert.False(new Loaded(File("1.2", 4)).VersionIsCurrent);
			// Before file version 1.1 no document version is stored: never current.
			Assert.False(new Loaded(File("1.0", 3)).VersionIsCurrent);
			// Before 1.2 there is no column document.
			Assert.Null(new Loaded(File("1.1", 3)).ColumnDocument);
		}
	}
}
