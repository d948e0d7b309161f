namespace PriveVex.Xml
{
	using System.Xml;
	using System.Xml.Schema;
	using System;
	using System.IO;
	
	/// <summary>
	/// Validate an Xml Document
	/// </summary>
	/// <remarks>
	/// Usage:
	/// bool isValid = XmlValidator.ValidateXmlDocument("XmlDocument.xml");
	/// if (isValid == false) 
	/// { 
	/// 	Interaction.MsgBox(XmlValidator.GetLastError().Message);
	/// 	return;
	/// }
	/// </remarks>
	public sealed class XmlValidator
	{
		/// <summary>
		/// Static state is shared by every caller, so concurrent validations overwrite each other's
		/// result and error.
		/// </summary>
		private static XmlSchemaException m_XmlSchemaException;
		private static bool m_isValid = false;
		
		private XmlValidator()
		{
		}
		
		/// <summary>
		/// Return last exception raize while Xml document validation
		/// </summary>
		/// <returns>If no error occured, return nothing</returns>
		/// <remarks></remarks>
		public static XmlSchemaException GetLastError()
		{
			return m_XmlSchemaException;
		}
		
		/// <summary>
		/// Only errors fail validation; warnings are ignored and leave the last error unchanged.
		/// </summary>
		private static void ErrorHandler(object sender, ValidationEventArgs e)
		{
			if ((e.Severity == XmlSeverityType.Error)) {
				m_isValid = false;
				m_XmlSchemaException = e.Exception;
			}
		}
		
		/// <summary>
		/// Validate a Xml Document against XSD Schema
		/// </summary>
		/// <param name="fileName">Path to document that will be validated.</param>
		/// <returns>TRUE or FALSE</returns>
		/// <remarks></remarks>
		public static bool ValidateXmlDocument(string fileName)
		{
			// Clears the previous error so a file that cannot be opened does not report a stale
			// exception.
			m_XmlSchemaException = null;
			
			XmlTextReader coreReader;
			try {
				// Then create XmlTextReader
				coreReader = new XmlTextReader(fileName);
				// DTDs are skipped, so entities declared in a DTD are not expanded during
				// validation.
				coreReader.DtdProcessing = DtdProcessing.Ignore;
			} catch (Exception ex) {
				return false;
			}
			// Create XmlValidatingReader using XmlTextReader
			return ValidateXmlDocument(coreReader);
		}
		
		/// <summary>
		/// Validate a string containing Xml data against recorded in the document XSD Schema
		/// </summary>
		/// <param name="xml">Xml data to be validated.</param>
		/// <returns>TRUE or FALSE</returns>
		/// <remarks></remarks>
		public static bool ValidateXmlString(string xml)
		{
			// A null string makes StringReader throw here, before any validation starts.
			StringReader stringReader = new StringReader(xml);
			XmlTextReader coreReader = new XmlTextReader(stringReader);
			coreReader.DtdProcessing = DtdProcessing.Ignore;
			return ValidateXmlDocument(coreReader);
		}
		
		/// <summary>
		/// Validate a Xml Document against XSD Schema
		/// </summary>
		/// <param name="coreReader">Xml reader to be validated.</param>
		/// <returns>TRUE or FALSE</returns>
		/// <remarks></remarks>
		public static bool ValidateXmlDocument(XmlReader coreReader)
		{
			m_XmlSchemaException = null;
			
			// Create XmlValidatingReader using XmlTextReader
			XmlValidatingReader validatingReader = new XmlValidatingReader(coreReader);
			
			// Set type of validation
			validatingReader.ValidationType = ValidationType.Schema;
			
			// Add ValidationEvent handler for handle errors
			validatingReader.ValidationEventHandler += new ValidationEventHandler(ErrorHandler);
			
			// Validate the document
			try {
				m_isValid = true;
				// The loop stops at the first schema error, so only that error is kept in
				// GetLastError.
				while (validatingReader.Read() && m_isValid) { }
				// If Read() reads a bad data, then throw exception
			} catch (Exception ex) {
				// Malformed XML ends up here; GetLastError then holds a schema error raised
				// before the failure, or the read failure itself.
				m_isValid = false;
				if (m_XmlSchemaException == null) {
					m_XmlSchemaException = new XmlSchemaException(ex.Message, ex);
				}
				validatingReader.Close();
				return false;
			}
			
			// The reader is closed on both the success and the failure path.
			validatingReader.Close();
			return m_isValid;
		}
	}
}
