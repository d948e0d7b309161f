/*
 * Walks an XmlSchema object tree depth first and hands each node whose runtime type name matches a
 * requested name to every registered observer. Register pairs each IXmlSchemaNodeParser with a
 * GUID key in two parallel maps, one holding the observer and one a delegate bound to its Add.
 * DecodeSchema optionally rebuilds the result collections, then starts NavSchema at the root.
 * NavSchema passes each node to pAddObject when filling, dispatches it, then recurses into every
 * property typed XmlSchemaObjectCollection. Errors during decoding are shown in a message box, not
 * thrown.
 */
namespace PriveVex.Xml.XmlSchema
{
	using System;
	using System.Collections;
	using System.Collections.Specialized;
	using System.IO;
	using System.Reflection;
	using System.Xml.Schema;

    using va = Microsoft.VisualBasic.ApplicationServices;
    using vad = Microsoft.VisualBasic.Devices;
    using vco = Microsoft.VisualBasic.CompilerServices;

	public partial class XmlSchemaNodeParser
	{
		// Class that implements interface IXmlSchemaNodeParser 
		// can initialize its own Add method
		
		private XmlSchema m_schema;								// Parsing XML Schema
		
		// Functions to send XmlSchemaObjects to different IXmlSchemaParsers
		private HybridDictionary m_observers;
		/// <summary>
		/// Uses the same GUID keys as m_observers; Register and UnRegister change both maps
		/// together.
		/// </summary>
		private HybridDictionary m_delegates;
		
		// Collections to collect specific types 
		private HybridDictionary m_Annotations;
		private HybridDictionary m_Attributes;
		private HybridDictionary m_AttributeGroups;
		private HybridDictionary m_Facets;
		private HybridDictionary m_EnumerationFacets;
		private HybridDictionary m_Documentations;
		private HybridDictionary m_AppInfos;
		private HybridDictionary m_Elements;
		private HybridDictionary m_SimpleTypes;
		private HybridDictionary m_ComplexTypes;
		private HybridDictionary m_Contents;
		private HybridDictionary m_SimpleContents;
		private HybridDictionary m_ComplexContents;
		private HybridDictionary m_Groups;
		private HybridDictionary m_Imports;
		private HybridDictionary m_Includes;
		/// <summary>
		/// Null until pClearCollections runs, like every result collection; DecodeSchema tests it
		/// to detect its first call.
		/// </summary>
		private HybridDictionary m_objects;

		// Boolean value whether to clean old collections first ot not
		private bool bUseFillCollection;
    
		private StreamReader m_streamReader;
		
		
		/// <summary>
		/// Creates only the observer maps; result collections stay null until DecodeSchema.
		/// </summary>
		public XmlSchemaNodeParser(XmlSchema schema)
		{
            this.m_observers = new HybridDictionary();
            this.m_delegates = new HybridDictionary();
            this.m_schema = schema;
		}
  
		/// <summary>
		/// Saves the fill flag that NavSchema checks at each node, then walks from the root.
		/// Exceptions from the walk, including those from pAddObject or reflection, are caught here
		/// and shown in a message box. Callers see nothing, and the collections keep whatever was
		/// added before the failure.
		/// </summary>
		public void DecodeSchema(string type, bool fillCollection)
		{
            this.bUseFillCollection = fillCollection;
            // Rebuilds when filling or on the first call, so a later call with false keeps earlier
            // results, and a first call with false leaves the collections empty rather than null.
            if (fillCollection | this.m_objects == null)
            {
                this.pClearCollections();
            }
            try
            {
                this.NavSchema(this.m_schema, type);
            }
            catch (Exception exc)
            {
                // Sets and clears the Visual Basic Err state around the message, so none stays
                // recorded afterwards.
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(exc);
                Exception ex = exc;
                Microsoft.VisualBasic.Interaction.MsgBox("XSDParser (DecodeSchema) : " + ex.Message, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
		}
		
		/// <summary>
		/// Pre-order: each node is stored and dispatched before its children, and type passes down
		/// unchanged.
		/// </summary>
		private void NavSchema(XmlSchemaObject schemaObject, string type)
		{
			// Add schemaObject to suitable collection
			
			if (this.bUseFillCollection)
			{
				this.pAddObject(schemaObject);
			}
			
			// Send schemaObject to all observers
			string key;
			try
			{
				System.Collections.IEnumerator enumerator = null;
                try
                {
                    enumerator = this.m_delegates.Keys.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        key = Microsoft.VisualBasic.CompilerServices.StringType.FromObject(enumerator.Current);

                        // The test ignores the key and compares the short type name
                        // case-sensitively, so either every observer gets the node or none does.
                        // Example: type "XmlSchemaElement" sends each element to each
                        // registration, while "xmlschemaelement" matches nothing.
                        if (Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(schemaObject.GetType().Name, type, false) == 0)
                        {
                            ((XmlSchemaDelegates.XmlSchemaDelegate)(this.m_delegates[key])).Invoke(schemaObject);
                        }
                    }
                }
                finally
                {
                    if (enumerator is IDisposable)
                    {
                        ((IDisposable)enumerator).Dispose();
                    }
                }
			}
			catch (Exception exc)
			{
                // A throwing observer stops delivery of this node to the observers after it, but
                // the walk still goes on into the children.
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(exc);
                Exception e = exc;
                Microsoft.VisualBasic.Interaction.MsgBox("XSDParser (Invoke): " + e.Message, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
			
			
			
			// Go deeper throw all suitable XmlSchemaObjectCollections of XmlSchemaObject
			PropertyInfo[] theProperties;
			// Children are found by reflection: only public properties whose type name is exactly
			// XmlSchemaObjectCollection are followed.
			theProperties = schemaObject.GetType().GetProperties();
			int i;
			for (i = 0; i < theProperties.Length; i++)
			{
                PropertyInfo theProperty = theProperties[i];

                if (Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(theProperty.PropertyType.Name, "XmlSchemaObjectCollection", false) == 0)
                {
                    XmlSchemaObjectCollection objects;
                    objects = (XmlSchemaObjectCollection)theProperty.GetValue(schemaObject, null);
                    XmlSchemaObjectEnumerator myEnumerator;
                    // A null collection throws here, outside the try, and ends the whole walk in
                    // DecodeSchema's handler.
                    myEnumerator = objects.GetEnumerator();
                    while (myEnumerator.MoveNext())
                    {
                        XmlSchemaObject obj;
                        obj = myEnumerator.Current;
                        this.NavSchema(obj, type);
                    }
                }
				
			}
			
		}
		
		/// <summary>
		/// Each call makes a new key, even for an observer already registered, so a
		/// twice-registered observer gets every matching node twice until it is unregistered twice.
		/// </summary>
		public void Register(IXmlSchemaNodeParser observer)
		{
			string id = System.Guid.NewGuid().ToString();
			this.m_observers.Add(id, observer);

			// Create predefined method 
            XmlSchemaDelegates.XmlSchemaDelegate customerDelegate;
            customerDelegate = new XmlSchemaDelegates.XmlSchemaDelegate(((IXmlSchemaNodeParser)(this.m_observers[id])).Add);
			
			this.m_delegates.Add(id, customerDelegate);
			
			string Key;
            System.Collections.IEnumerator enumerator = null;
            try
            {
                enumerator = this.m_observers.Keys.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    Key = Microsoft.VisualBasic.CompilerServices.StringType.FromObject(enumerator.Current);
                }
            }
            finally
            {
                if (enumerator is IDisposable)
                {
                    ((IDisposable)enumerator).Dispose();
                }
            }
		}
		
		/// <summary>
		/// Removes the first registration whose observer Equals the argument from both maps; if
		/// none matches, nothing changes.
		/// </summary>
		public void UnRegister(IXmlSchemaNodeParser observer)
		{
			string Key;
            System.Collections.IEnumerator enumerator = null;
            try
            {
                enumerator = this.m_observers.Keys.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    Key = Microsoft.VisualBasic.CompilerServices.StringType.FromObject(enumerator.Current);
                    if (this.m_observers[Key].Equals(observer))
                    {
                        this.m_observers.Remove(Key);
                        this.m_delegates.Remove(Key);
                        // Leaves at once, because continuing to enumerate a HybridDictionary after
                        // changing it throws InvalidOperationException.
                        break;
                    }
                }
            }
            finally
            {
                if (enumerator is IDisposable)
                {
                    ((IDisposable)enumerator).Dispose();
                }
            }
		}
	
		/// <summary>
		/// Collection getters return the live dictionaries, or null before the first DecodeSchema;
		/// a reference taken before a rebuild keeps the old dictionary.
		/// </summary>
		public HybridDictionary Annotations
		{
			get { return this.m_Annotations; }
		}
		public HybridDictionary Attributes
		{
			get { return this.m_Attributes; }
		}
		public HybridDictionary AttributeGroups
		{
			get { return this.m_AttributeGroups; }
		}
		public HybridDictionary Facets
		{
			get { return this.m_Facets; }
		}
		public HybridDictionary EnumerationFacets
		{
			get { return this.m_EnumerationFacets; }
		}
		public HybridDictionary Documentations
		{
			get { return this.m_Documentations; }
		}
		public HybridDictionary AppInfos
		{
			get { return this.m_AppInfos; }
		}
		public HybridDictionary Elements
		{
			get { return this.m_Elements; }
		}
		public HybridDictionary SimpleTypes
		{
			get { return this.m_SimpleTypes; }
		}
		public HybridDictionary ComplexTypes
		{
			get { return this.m_ComplexTypes; }
		}
		public HybridDictionary Contents
		{
			get { return this.m_Contents; }
		}
		public HybridDictionary SimpleContents
		{
			get { return this.m_SimpleContents; }
		}
		public HybridDictionary ComplexContents
		{
			get { return this.m_ComplexContents; }
		}
		public HybridDictionary Groups
		{
			get { return this.m_Groups; }
		}
		public HybridDictionary ImportCollection
		{
			get { return this.m_Imports; }
		}
		public HybridDictionary IncludeCollection
		{
			get { return this.m_Includes; }
		}
		public HybridDictionary Objects
		{
			get { return this.m_objects; }
		}

		// For XmlSchema validation events
		private void SchemaValidationHandler(System.Object sender, ValidationEventArgs args)
		{
			// Writes only the message text to standard output.
			System.Console.WriteLine(args.Message);
		}
		
		////////////////////////////////////////////////////////////////
		//
		// Private functions and routins
		//
		/////////////////////////////////////////////////////////////////
		
		// For second schema
		
		private XmlSchemaObjectCollection pFindNamesOfSecondSchema(XmlSchemaObject schemaObject)
		{
            // Returns the first public XmlSchemaObjectCollection property that is non-null and
            // non-empty, else null; "first" follows GetProperties order, which .NET does not
            // guarantee.
            XmlSchemaObjectCollection objects = default(XmlSchemaObjectCollection);
			PropertyInfo[] theProperties;
			theProperties = schemaObject.GetType().GetProperties();
			int i;
			for (i = 0; i < theProperties.Length; i++)
			{
                PropertyInfo theProperty = theProperties[i];

                if (Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(theProperty.PropertyType.Name, "XmlSchemaObjectCollection", false) == 0 && (XmlSchemaObjectCollection)theProperty.GetValue(schemaObject, null) != null && ((XmlSchemaObjectCollection)theProperty.GetValue(schemaObject, null)).Count > 0)
				{
					return (XmlSchemaObjectCollection)theProperty.GetValue(schemaObject, null);
				}
				
			}
            return objects;
		}
		
		/// <summary>
		/// Like NavSchema, but always passes nodes to pAddObject, never calls observers, applies no
		/// type filter and has no error handling, so exceptions reach its caller.
		/// </summary>
		private void pNavSecondSchema(XmlSchemaObject schemaObject)
		{
			
			this.pAddObject(schemaObject);
			
			// Go deeper throw all suitable XmlSchemaObjectCollections of XmlSchemaObject
			PropertyInfo[] theProperties;
			theProperties = schemaObject.GetType().GetProperties();
			int i;
            for (i = 0; i <= theProperties.Length - 1; i++)
			{
                PropertyInfo theProperty = theProperties[i];
				if (Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(theProperty.PropertyType.Name, "XmlSchemaObjectCollection", false) == 0)
				{
					XmlSchemaObjectCollection objects;
					objects = ((XmlSchemaObjectCollection)(theProperty.GetValue(schemaObject, null)));
					XmlSchemaObjectEnumerator myEnumerator;
					myEnumerator = objects.GetEnumerator();
					while (myEnumerator.MoveNext())
					{
						XmlSchemaObject obj;
						obj = myEnumerator.Current;

						this.pNavSecondSchema(obj);
					}
				}
				
			}
			
		}
		
		/// <summary>
		/// New dictionaries replace the old ones, so those handed out earlier keep their entries; a
		/// non-null m_objects then marks the collections as built.
		/// </summary>
		private void pClearCollections()
		{
			this.m_Annotations = new HybridDictionary();
			this.m_Attributes = new HybridDictionary();
			this.m_AttributeGroups = new HybridDictionary();
			this.m_Facets = new HybridDictionary();
			this.m_EnumerationFacets = new HybridDictionary();
			this.m_Documentations = new HybridDictionary();
			this.m_AppInfos = new HybridDictionary();
			this.m_Elements = new HybridDictionary();
			this.m_SimpleTypes = new HybridDictionary();
			this.m_ComplexTypes = new HybridDictionary();
			this.m_Contents = new HybridDictionary();
			this.m_SimpleContents = new HybridDictionary();
			this.m_ComplexContents = new HybridDictionary();
			this.m_Groups = new HybridDictionary();
			this.m_Imports = new HybridDictionary();
			this.m_Includes = new HybridDictionary();
			this.m_objects = new HybridDictionary();
			
		}
	}
}
