namespace PriveVex.Xml.SOM
{
	using System;
	using System.Xml;
	using System.Xml.Schema;
	
	/// <summary>
	/// Console demo that builds a schema in memory, compiling and printing it after each change so
	/// the effect of every edit shows in the output.
	/// </summary>
	public class EditSOM
	{
		/// <summary>
		/// Prints compile warnings and errors to the console; other severities print the message
		/// without a prefix.
		/// </summary>
		public static void ValidationCallbackOne(object sender, ValidationEventArgs args)
		{
			if (args.Severity == XmlSeverityType.Warning)
				Console.Write("WARNING: ");
			else
				if (args.Severity == XmlSeverityType.Error)
					Console.Write("ERROR: ");
			
			Console.WriteLine(args.Message);
		}
		
		public static void Main()
		{
			XmlSchema schema = new XmlSchema();
			Console.WriteLine("Printing empty schema...");
			
			// Compiling an empty schema is valid and produces no callbacks.
			schema.Compile(new ValidationEventHandler(ValidationCallbackOne));
			schema.Write(Console.Out);
			Console.WriteLine("\r\n\r\n");
			
			//add element to the schema
			XmlSchemaElement element = new XmlSchemaElement();
			element.Name = "Price";
			element.SchemaTypeName = new XmlQualifiedName("integer", "http://www.w3.org/2001/XMLSchema");
			schema.Items.Add(element);
			
			//compile schema
			schema.Compile(new ValidationEventHandler(ValidationCallbackOne));
			Console.WriteLine("Printing modified schema containing element with type=\"integer\"");
			schema.Write(Console.Out);
			Console.WriteLine("\r\n\r\n");

			//To modify the type educe the max value to 100
			//the best way to is to define simpletype and assign it to the schema type
			element.SchemaTypeName = null;
			XmlSchemaSimpleType simpletype = new XmlSchemaSimpleType();
			XmlSchemaSimpleTypeRestriction restriction = new XmlSchemaSimpleTypeRestriction();
			// Deriving from positiveInteger with maxExclusive 100 allows only the values 1 to 99.
			restriction.BaseTypeName = new XmlQualifiedName("positiveInteger", "http://www.w3.org/2001/XMLSchema");

			//add the facet that defines the max value
			XmlSchemaMaxExclusiveFacet facet = new XmlSchemaMaxExclusiveFacet();
			facet.Value = "100";
			restriction.Facets.Add(facet);
			simpletype.Content = restriction;
			element.SchemaType = simpletype;
			
			//compile schema
			schema.Compile(new ValidationEventHandler(ValidationCallbackOne));
			Console.WriteLine("Printing modified schema containing element with nested simpleType");
			schema.Write(Console.Out);
		}
	}
}
