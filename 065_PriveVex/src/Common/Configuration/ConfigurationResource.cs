namespace PriveVex.Common.Configuration
{
	#region ConfigurationResource Class
	/// <summary>
	/// Defines resource class for Configuration.
	/// </summary>
	public class ConfigurationResource : ResourceBase
	{
		/// <summary>
		/// Resource base name passed to ResourceBase; each method formats the entry with the same
		/// key.
		/// </summary>
		private const string RESOURCE_FILENAME = "PriveVex.Common.ConfigurationText";

		#region Resource Region
		#region RES_ExceptionTitleValidation
		/// <summary>
		/// Looks up a localized string similar to 'Validation'.
		/// </summary>
		public string RES_ExceptionTitleValidation()
		{
			return this.FormatMessage( "RES_ExceptionTitleValidation", new object[0] );
		}
		#endregion

		#region RES_ExceptionConfigNotFound
		/// <summary>
		/// Looks up a localized string similar to 'configuration section 'sectionName' not found.'.
		/// '{0} = name of section
		/// </summary>
		public string RES_ExceptionConfigNotFound( string sectionName )
		{
			return this.FormatMessage( "RES_ExceptionConfigNotFound", new object[]{ sectionName } );
		}
		#endregion

		#region RES_ExceptionLoadUIToolkitConfig
		/// <summary>
		/// Looks up a localized string similar to 'Configuration '{0}' section is wrong. Could not embed UI Toolkit.'.
		/// '{0} = name of section
		/// </summary>
		public string RES_ExceptionLoadUIToolkitConfig( string sectionName )
		{
			return this.FormatMessage( "RES_ExceptionLoadUIToolkitConfig", new object[]{ sectionName } );
		}
		#endregion

		#region RES_ExceptionInvalidXmlAttributeValue
		/// <summary>
		/// Looks up a localized string similar to 'Xml attribute '{0}' is invalid or does not exist.'.
		/// '{0} = name of attribute
		/// </summary>
		public string RES_ExceptionInvalidXmlAttributeValue( string attribute )
		{
			return this.FormatMessage( "RES_ExceptionInvalidXmlAttributeValue", new object[]{ attribute } );
		}
		#endregion
        
		#region RES_ExceptionCantLoadAssembly
		/// <summary>
		/// Looks up a localized string similar to 'Bad factory type configuration '{0}', can not load...'.
		/// '{0} = Type of assembly
		/// </summary>
		public string RES_ExceptionCantLoadAssembly( string assemblyName )
		{
			// Uses the key RES_ExceptionBadTypeArgumentInFactoryExceptionConfigNotFound, not one
			// matching the method name.
			return this.FormatMessage( "RES_ExceptionBadTypeArgumentInFactoryExceptionConfigNotFound", new object[]{ assemblyName } );
		}
		#endregion
        
		#region RES_ExceptionBadTypeArgumentInFactory
		/// <summary>
		/// Looks up a localized string similar to 'Bad factory type argument configuration.'.
		/// </summary>
		public string RES_ExceptionBadTypeArgumentInFactory()
		{
			return this.FormatMessage( "RES_ExceptionBadTypeArgumentInFactory", new object[0] );
		}
		#endregion

		#region RES_ExceptionDocumentNotValidated
		/// <summary>
		/// Looks up a localized string similar to 'Document '{0}' is not validated against schema.
		///{0} = Section name
		///{1} = Error message'.
		/// </summary>
		public string RES_ExceptionDocumentNotValidated( string sectionName, string errorMessage )
		{
			// {0} is the section name and {1} the accumulated schema errors, one per line.
			return this.FormatMessage( "RES_ExceptionDocumentNotValidated", new object[]{ sectionName, errorMessage } );
		}
		#endregion

		#region RES_ExceptionLoadingSchemaException
		/// <summary>
		/// Looks up a localized string similar to 'Error in schema '{0}' - {1}.
		///{0} = Section name
		///{1} = Error message'.
		/// </summary>
		public string RES_ExceptionLoadingSchemaException( string sectionName, string errorMessage )
		{
			// validateSchema passes the XSD file name as {0}, not a section name.
			return this.FormatMessage( "RES_ExceptionLoadingSchemaException", new object[]{ sectionName, errorMessage } );
		}
		#endregion

		#region RES_ExceptionSchemaNotDefined
		/// <summary>
		/// Looks up a localized string similar to 'Xsd schema Stream not defined.'.
		/// </summary>
		public string RES_ExceptionSchemaNotDefined()
		{
			return this.FormatMessage( "RES_ExceptionSchemaNotDefined", new object[0] );
		}
		#endregion
		#endregion




		#region Constructor
		public ConfigurationResource() : base( RESOURCE_FILENAME )
		{
		}
		#endregion
	}
	#endregion
}
