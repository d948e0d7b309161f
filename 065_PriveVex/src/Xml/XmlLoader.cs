/*
 * Loads XML files through a schema-validating reader and builds empty documents. Validation state
 * lives in two static fields shared by every call: LoadValidatingReader resets them, ErrorHandler
 * records errors while the reader runs, and LoadValidatingXmlDoc checks them after loading.
 */
namespace PriveVex.Xml
{
	using System;
	using System.Xml;
	using System.Xml.Schema;
	
	/// <summary>
	/// Utilities for the manipulation of Xml documents and their nodes
	/// </summary>
	public sealed class XmlLoader
	{
		static XmlSchemaException m_XmlSchemaException;
		static bool m_isValid = false;
		
		private XmlLoader()
		{
		}
		
		public static XmlSchemaException GetLastError()
		{
			return m_XmlSchemaException;
		}

		/// <summary>
		/// Only errors count; warnings leave the document valid and the stored exception unchanged.
		/// </summary>
		private static void ErrorHandler(object sender, ValidationEventArgs e)
		{
			if (e.Severity == XmlSeverityType.Error)
			{
				m_isValid = false;
				m_XmlSchemaException = e.Exception;
			}
		}
		
		public static XmlValidatingReader LoadValidatingReader(string filename)
		{
			XmlTextReader coreReader;
			try
			{
				coreReader = new XmlTextReader(filename);
				coreReader.DtdProcessing = DtdProcessing.Ignore;
			}
			catch (Exception ex)
			{
				return null;
			}
			
			XmlValidatingReader validatingReader = new XmlValidatingReader(coreReader);
			validatingReader.ValidationType = ValidationType.Schema;
			
			validatingReader.ValidationEventHandler += new System.Xml.Schema.ValidationEventHandler(ErrorHandler);
			
			// Reset before any read, so an earlier load's error does not carry into this one.
			m_isValid = true;
			m_XmlSchemaException = null;
			return validatingReader;
		}
		
		/// <summary>
		/// Returns null if the reader cannot be created, if loading throws, or if any schema error
		/// was reported; once created, the reader is closed on every path.
		/// </summary>
		public static XmlDocument LoadValidatingXmlDoc(string filename)
		{
			XmlValidatingReader validatingReader = LoadValidatingReader(filename);
			if (validatingReader != null)
			{
				XmlDocument doc = new XmlDocument();
				try
				{
					doc.Load(validatingReader);
				}
				catch (Exception ex)
				{
					return null;
				}
				finally
				{
					validatingReader.Close();
				}
				
				if (m_isValid)
				{
					return doc;
				}
			}
			return null;
		}
		
		/// <summary>
		/// Produces a document holding an XML 1.0 declaration with standalone "yes" or "no",
		/// followed by an empty root element named documentElement.
		/// </summary>
		public static XmlDocument CreateXmlDocument(string documentElement, bool isStandalone)
		{
			XmlDocument tempxmlDoc = new XmlDocument();
			XmlNode piDeclaration;
			string strStandAlone;
			if (isStandalone)
			{ strStandAlone = "yes"; }
			else
			{ strStandAlone = "no"; }
			string encodingStr = "ISO-8859-7";
			piDeclaration = tempxmlDoc.CreateXmlDeclaration("1.0", encodingStr, strStandAlone);
			tempxmlDoc.AppendChild(piDeclaration);
			piDeclaration = tempxmlDoc.CreateElement(documentElement);
			tempxmlDoc.AppendChild(piDeclaration);
			return tempxmlDoc;
		}

	}
}
