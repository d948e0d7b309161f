/*
 * Each test gets a fresh temp folder from the constructor, with a base file whose 'data' location
 * points at that folder and that names the book Shop (Shop.xml with schema Shop.xsd) holding two
 * Item rows. xUnit builds a new instance per test and calls Dispose after it. Most tests go
 * through XMLConnection.Open, XMLCommand and XMLDataAdapter Fill or Update, and check what was
 * written by filling again with a fresh adapter; OpenBook goes one level lower, to XMLVolume and
 * XMLDataBook.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Xml;
using PriveVex.Xml;
using PriveVex.Xml.XmlClient;
using Xunit;

namespace Tests.PriveVex065
{
	/// <summary>
	/// XMLConnection / XMLCommand / XMLDataAdapter over a base file naming one data book
	/// ("Shop", sheet "Item") kept as Shop.xml with its schema Shop.xsd in a temp folder.
	/// </summary>
	public class XMLDataAdapterTests : IDisposable
	{
		private readonly string m_dir;
		private readonly string m_base;

		public XMLDataAdapterTests()
		{
			// The trailing separator matters because this path is pasted into the base file as the
			// location url, and the book's file names are relative to it.
			m_dir = Path.Combine(Path.GetTempPath(), "pvx065-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
			Directory.CreateDirectory(m_dir);
			m_base = Path.Combine(m_dir, "base.xml");
			File.WriteAllText(m_base,
				"<base><configuration><definitions><locations><Location id='data' url='" + m_dir + "'/></locations></definitions></configuration>" +
				"<volume><dataBooks><dataBook id='Shop' location='data' schema-location='data' url='Shop.xml' schema-url='Shop.xsd'>" +
				"<dataSheets><dataSheet id='Item'/></dataSheets></dataBook></dataBooks></volume></base>");
			// Every column is typed as string and optional, so Price reads as text ("2.5", "3.0")
			// and may be left empty.
			File.WriteAllText(Path.Combine(m_dir, "Shop.xsd"),
				"<xs:schema id='Shop' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:msdata='urn:schemas-microsoft-com:xml-msdata'>" +
				"<xs:element name='Shop' msdata:IsDataSet='true'><xs:complexType><xs:choice minOccurs='0' maxOccurs='unbounded'>" +
				"<xs:element name='Item'><xs:complexType><xs:sequence>" +
				"<xs:element name='GUID' type='xs:string' minOccurs='0'/><xs:element name='Name' type='xs:string' minOccurs='0'/>" +
				"<xs:element name='Price' type='xs:string' minOccurs='0'/>" +
				"</xs:sequence></xs:complexType></xs:element></xs:choice></xs:complexType></xs:element></xs:schema>");
			// The T0 timestamp is what the update test expects to see replaced.
			File.WriteAllText(Path.Combine(m_dir, "Shop.xml"),
				"<Shop TimeStamp='T0'><Item><GUID>g1</GUID><Name>Bolt</Name><Price>2.5</Price></Item>" +
				"<Item><GUID>g2</GUID><Name>Nut</Name><Price>0.5</Price></Item></Shop>");
		}

		public void Dispose()
		{
			// An IOException on cleanup is swallowed so it cannot fail a test that already passed.
			try { Directory.Delete(m_dir, true); } catch (IOException) { }
		}

		/// <summary>
		/// Every call opens a new connection, so each adapter reads the files as they are at that
		/// moment.
		/// </summary>
		private XMLDataAdapter NewAdapter()
		{
			XMLConnection cnn = new XMLConnection(m_base);
			cnn.Open();
			XMLDataAdapter adapter = new XMLDataAdapter();
			adapter.SelectCommand = new XMLCommand(cnn);
			return adapter;
		}

		[Fact]
		public void Fill_ReadsTheBookSheetsAndTagsThem()
		{
			DataSet ds = new DataSet();
			int rows = NewAdapter().Fill(ds);

			Assert.Equal(2, rows);
			DataTable item = ds.Tables["Item"];
			Assert.Equal("Nut", item.Select("GUID = 'g2'")[0]["Name"]);
			Assert.Equal("2.5", item.Select("GUID = 'g1'")[0]["Price"]);
			// Fill tags each table with its book name and the adapter type.
			Assert.Equal("Shop", item.ExtendedProperties["key"]);
			Assert.Equal("XML", item.ExtendedProperties["DataAdapterType"]);
			// Fill leaves no pending changes, so the later edits are the only changes Update sees.
			Assert.False(ds.HasChanges());
		}

		[Fact]
		public void Update_WritesEditsAdditionsAndDeletionsBackToTheFile()
		{
			XMLDataAdapter adapter = NewAdapter();
			DataSet ds = new DataSet();
			adapter.Fill(ds);
			DataTable item = ds.Tables["Item"];
			item.Select("GUID = 'g1'")[0]["Price"] = "3.0";
			item.Select("GUID = 'g2'")[0].Delete();
			DataRow added = item.NewRow();
			added["GUID"] = "g3"; added["Name"] = "Washer"; added["Price"] = "0.1";
			item.Rows.Add(added);

			// One edit, one deletion and one addition make 3 changed rows.
			Assert.Equal(3, adapter.Update(ref ds));

			XmlDocument doc = new XmlDocument();
			doc.Load(Path.Combine(m_dir, "Shop.xml"));
			Assert.NotEqual("T0", doc.DocumentElement.GetAttribute("TimeStamp"));

			DataSet again = new DataSet();
			// A fresh adapter reads the file: g1 and g3 remain, g2 is gone.
			Assert.Equal(2, NewAdapter().Fill(again));
			DataTable read = again.Tables["Item"];
			Assert.Equal("3.0", read.Select("GUID = 'g1'")[0]["Price"]);
			Assert.Empty(read.Select("GUID = 'g2'"));
			Assert.Equal("Washer", read.Select("GUID = 'g3'")[0]["Name"]);
		}

		[Fact]
		public void Command_WithXPath_ReadsOnlyTheSelectedNodes()
		{
			XMLConnection cnn = new XMLConnection(m_base);
			cnn.Open();
			XMLDataAdapter adapter = new XMLDataAdapter();
			// The XPath picks only the Item named Nut, so one row is read.
			adapter.SelectCommand = new XMLCommand("Shop", "/Shop/Item[Name='Nut']", cnn);
			DataSet ds = new DataSet();

			Assert.Equal(1, adapter.Fill(ds));
			Assert.Equal("g2", ds.Tables["Item"].Rows[0]["GUID"]);
		}

		[Fact]
		public void ExecuteScalar_NeedsAnOpenConnectionAndAKnownSheet()
		{
			XMLConnection cnn = new XMLConnection(m_base);
			XMLCommand cmd = new XMLCommand(cnn);
			cmd.BookName = "Shop";
			cmd.TableName = "Item";
			// The connection has not been opened yet, so the call must throw.
			Assert.Throws<InvalidOperationException>(() => cmd.ExecuteScalar());

			cnn.Open();
			// Now the connection is open, but the book has no sheet called Order.
			cmd.TableName = "Order";
			Assert.Throws<InvalidOperationException>(() => cmd.ExecuteScalar());
		}

		/// <summary>
		/// Builds the volume by hand from the connection's paths, maps Shop to Shop.xml, then calls
		/// InitBase and OpenBase in that order, bypassing the adapter.
		/// </summary>
		private XMLDataBook OpenBook()
		{
			XMLConnection cnn = new XMLConnection(m_base);
			XMLVolume volume = new XMLVolume(cnn.Paths);
			volume.Files = new Hashtable { { "Shop", "Shop.xml" } };
			volume.BaseObject = cnn.ConnectionObject;
			volume.InitBase();
			volume.OpenBase();
			return volume.XMLDataBooks["Shop"];
		}

		[Fact]
		public void Book_SavedTwice_WritesAnAddedRowOnce()
		{
			XMLDataBook book = OpenBook();
			DataTable item = book.DataSet.Tables["Item"];
			DataRow added = item.NewRow();
			added["GUID"] = "g3"; added["Name"] = "Washer";
			item.Rows.Add(added);
			book.Save();
			// The second Save must not write g3 again: the file then holds 3 rows, not 4.
			book.Save();

			Assert.Equal(3, NewAdapter().Fill(new DataSet()));
		}

		[Fact]
		public void ClearingANullableTextCell_IsAccepted()
		{
			DataSet ds = new DataSet();
			NewAdapter().Fill(ds);
			DataRow row = ds.Tables["Item"].Select("GUID = 'g1'")[0];
			// Price is optional in the schema, so DBNull is accepted.
			row["Price"] = DBNull.Value;
			Assert.Equal(DBNull.Value, row["Price"]);
		}

		[Fact]
		public void Reader_FromCreateCommand_ReadsEachRowOnce()
		{
			// A second schema, Rows.xsd, stores the fields as attributes, and Shop.xml is
			// rewritten to point at it, with two empty Item elements among the filled ones.
			File.WriteAllText(Path.Combine(m_dir, "Rows.xsd"),
				"<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:element name='Shop'><xs:complexType><xs:sequence>" +
				"<xs:element name='Item' minOccurs='0' maxOccurs='unbounded'><xs:complexType>" +
				"<xs:attribute name='GUID' type='xs:string'/><xs:attribute name='Name' type='xs:string'/></xs:complexType></xs:element>" +
				"</xs:sequence><xs:attribute name='TimeStamp' type='xs:string'/></xs:complexType></xs:element></xs:schema>");
			File.WriteAllText(Path.Combine(m_dir, "Shop.xml"),
				"<Shop TimeStamp='T0' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:noNamespaceSchemaLocation='Rows.xsd'>" +
				"<Item GUID='g1' Name='Bolt'/><Item/><Item GUID='g2' Name='Nut'/><Item/></Shop>");
			XMLConnection cnn = new XMLConnection(m_base);
			cnn.Open();
			IDbCommand cmd = cnn.CreateCommand();
			((XMLCommand)cmd).BookName = "Shop";
			((XMLCommand)cmd).TableName = "Item";
			IDataReader reader = cmd.ExecuteReader();
			string names = "";
			while (reader.Read())
				names += reader.GetName(1) + "=" + reader.GetValue(1) + ";";
			reader.Close();

			// The expected text has just two entries, so the reader returns the two Item elements
			// with attributes, once each, and not the two empty ones.
			Assert.Equal("Name=Bolt;Name=Nut;", names);
		}
	}
}
