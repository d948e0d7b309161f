/*
 * Base class for configuration section handlers. Create runs the fillSection hook, may validate
 * the section XML against an XSD stream that a subclass supplies, and then returns whatever
 * createSettings builds. Subclasses provide the schema name, the schema stream, the section name
 * and the settings factory. Schema errors are collected by a callback into instance fields and
 * reported as a ConfigurationException.
 */
namespace PriveVex.Common.Configuration
{
	using System;
	using System.Configuration;
	using System.Xml;
	using System.Xml.Schema;
	using System.IO;


	#region ConfigurationHandlerBase Class
	/// <summary>
	/// Defines a base class for Configuration handling, ie. CUIPConfiguration class.
	/// </summary>
	public abstract class ConfigurationHandlerBase : IConfigurationSectionHandler
	{
		protected abstract string getXsdFileName();

		protected abstract string getSectionName();

		protected abstract Stream getXsdFileStream();

		protected abstract IConfigurationSettings createSettings(object parent, object input, XmlNode section);

		#region Attributes
		protected const string ATTRIBUTEVALUE_DEBUG_LEVEL = "debugLevel";
		protected AppConfigurationManager _manager;
		protected bool _isValidDocument;
		private string m_schemaErrors;
		private bool m_validateDocument;
		private ConfigurationResource m_rsMngr;
		#endregion


		#region Constructor

		/// <summary>
		/// Constructor.
		/// </summary>
		public ConfigurationHandlerBase()
		{
			_manager = null;
			_isValidDocument = true;
			m_schemaErrors = string.Empty;
			m_validateDocument = true;
			m_rsMngr = null;
			// The resource manager for error messages comes from the shared configuration manager
			// when one exists; otherwise a new one is created.
			_manager = PriveVex.Common.Configuration.ConfigurationCache.GetManager();
			if(_manager != null )
				m_rsMngr = _manager.GetResourceMngr();
			else
				m_rsMngr = new ConfigurationResource();
			string AppMode = ConfigurationSettings.AppSettings.Get( ATTRIBUTEVALUE_DEBUG_LEVEL );
			// Validation stays on only when debugLevel holds a value other than production or
			// none. Missing or empty values turn it off, and the comparison is case-sensitive.
			m_validateDocument = !( string.Compare( AppMode, "production", false ) == 0 | 
				string.Compare( AppMode, "none", false ) == 0 | string.IsNullOrEmpty( AppMode ) );
		}
		#endregion

		#region IConfigurationSectionHandler Members

		/// <summary>Required override methode for IConfigurationSectionHandler</summary>
		public object Create(object parent, object input, System.Xml.XmlNode section)
		{
			// overrides fill section method
			fillSection( section );

			// validate
			if( m_validateDocument )
				validateSchema( section );

			// looks for settings handler
			return this.createSettings( parent, input, section );
		}
		#endregion
    

		#region Core Methods

		/// <summary>
		/// Fills Xml section.
		/// </summary>
		/// <param name="section">Xml section.</param>
		protected virtual void fillSection( XmlNode section )
		{

		}

		/// <summary>
		/// Validate the Xml section against its Xsd Schema.
		/// </summary>
		/// <param name="section">Xml section.</param>
		protected void validateSchema( XmlNode section )
		{
			// With no schema file name, the section is accepted without validation.
			if( string.IsNullOrEmpty( this.getXsdFileName() ) ) return;

			XmlValidatingReader validReader = null;
			Stream schemaStream = null;
			StreamReader reader = null;

			try
			{
				validReader = new XmlValidatingReader( new XmlTextReader( new StringReader( section.OuterXml ) ) );
				validReader.ValidationType = ValidationType.Schema;

				schemaStream = this.getXsdFileStream();
				if( schemaStream == null )
					throw new Exception ( m_rsMngr.RES_ExceptionSchemaNotDefined() );

				reader = new StreamReader( schemaStream );
				validReader.Schemas.Add( System.Xml.Schema.XmlSchema.Read( new XmlTextReader( reader ), null ) );
				validReader.ValidationEventHandler += new ValidationEventHandler( pValidationCallBack );						

				while( validReader.Read() ) ;

				// Validation errors do not throw during Read, because the callback only flags
				// them. The check therefore happens after the whole section has been read.
				if( !_isValidDocument )
					throw new ConfigurationException( 
								m_rsMngr.RES_ExceptionTitleValidation(),
								m_rsMngr.RES_ExceptionDocumentNotValidated( this.getSectionName(), m_schemaErrors ) );
			}
			catch(Exception ex )
			{
				// Every exception raised in the try, including the missing-schema and validation
				// failures above, is rewrapped here. Callers always see the loading-schema text
				// with the inner message.
				throw new ConfigurationException( 
							m_rsMngr.RES_ExceptionTitleValidation(),
							m_rsMngr.RES_ExceptionLoadingSchemaException( this.getXsdFileName(), ex.Message ) );
			}
			finally
			{
				if( validReader != null )
					validReader.Close();                
				if( reader != null )
					reader.Close();                
				if( schemaStream != null )
					schemaStream.Close();                
			}
		}

		/// <summary>
		/// Gets notification of any validation errors that occur when using the System.Xml.XmlValidatingReader.
		/// </summary>
		private void pValidationCallBack(object sender, ValidationEventArgs args)
		{
			// Each message is appended with a newline, so all errors from one pass appear together
			// in the final exception.
			_isValidDocument = false;
			m_schemaErrors += args.Message + Environment.NewLine;
		}
		#endregion
	}
	#endregion
}
