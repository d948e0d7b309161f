/*
 * Binds one named data book to an XML data file and an optional XSD schema, and moves its contents
 * between disk and an ADO.NET DataSet. The constructor asks the late-bound base object for the
 * folder and file name of both the data and the schema, and joins each pair into a full path. One
 * of three Load overloads fills the DataSet: the whole file filtered by the base object, a single
 * XPath node, or an explicit list of table names. Each overload then tags every table with the
 * book key and rebuilds the XMLDataSheets collection from the tables it keeps. Save rereads the
 * file and replays the DataSet's pending deletes, edits and inserts onto it by matching each row's
 * GUID column. It then writes the file back under a fresh TimeStamp and accepts the changes, so a
 * Load must come first for Save to write anything.
 */
namespace PriveVex.Xml
{
    // *********************************************************
    //																				 '
    // * Class: XMLDataBook															 '															 '
    // * Purpose: XMLDataBook contain the basic attributes				 ' 
    // *                and additional component															 '
    // *																				 '
    // *   1. Keep track of location, file name and file path	 '
    // *   2. Keep track of XML schema information						 '
    // *   3. Load the XML file into a DataSet							 '
    // *********************************************************

    using System;
    using System.Collections.Generic;
    using Microsoft.VisualBasic.CompilerServices;//class LateBinding, ObjectType;
    using Microsoft.VisualBasic;
    using System.Xml;	
    using System.Data;

    public class XMLDataBook
    {
        /// <summary>
        /// Holds the TimeStamp attribute value found at load time; Save replaces it with the
        /// freshly generated stamp it writes to the file.
        /// </summary>
        private System.String m_GUID;
        private System.String m_key;
        private System.String m_fileName;
        private System.String m_schemaFileName;
        private System.String m_extension;
        private System.String m_location;
        private System.String m_schemaLocation;
        private System.String m_fullPathName;
        private System.String m_schemaFullPathName;
        private bool m_hasSchema;
        private System.String m_schemaType;
        /// <summary>
        /// Late-bound source of paths and sheet filtering; Load() calls ContainsDatasheet on it, so
        /// it must still be set when that overload runs.
        /// </summary>
        private System.Object m_baseObj;
        /// <summary>
        /// Stays null until a Load overload gets as far as building m_dataSet, and is replaced by
        /// each such load.
        /// </summary>
        private XMLDataSheets m_xmlDataSheets;
        private System.Data.DataSet m_dataSet;
        /// <summary>
        /// Set by Load(XPath) to a new one-element array, and by Load(string[]) to the caller's
        /// array after that array is sorted.
        /// </summary>
        private System.String[] m_dataSheet;
        private System.String m_xpath;
        /// <summary>
        /// Records which Load overload ran last: 1 for the whole file, 2 for XPath, 3 for a
        /// table-name list.
        /// </summary>
        private int loadCase;

        /// <summary>
        /// Each of the four late-bound lookups below passes key by reference. When a changed
        /// argument is copied back, later lookups use the new key, while m_key keeps the value
        /// first passed in.
        /// </summary>
        internal XMLDataBook(System.String key, System.Object baseObj)
        {
            m_key = key;
            m_baseObj = baseObj;
            object[] args;
            bool[] copyBack;
            object[] urlArgs;
            bool[] urlCopyBack;
            object result;

            // location of the data book
            args = new Object[] { key };
            copyBack = new bool[] { true };
            // When LateGet leaves copyBack[0] true, args[0] holds the value to copy back into key,
            // matching Visual Basic by-reference argument passing.
            result = Microsoft.VisualBasic.CompilerServices.LateBinding.LateGet(baseObj, null, "GetDatabookLocation", args, null, copyBack);
            if (copyBack[0])
            {
                key = Microsoft.VisualBasic.CompilerServices.StringType.FromObject(args[0]);
            }
            urlArgs = new Object[] { result };
            urlCopyBack = new bool[] { true };
            // The raw location is passed through GetLocationURL, and that call's result, not the
            // raw location, becomes m_location.
            result = Microsoft.VisualBasic.CompilerServices.LateBinding.LateGet(baseObj, null, "GetLocationURL", urlArgs, null, urlCopyBack);
            if (urlCopyBack[0])
            {
                // If GetLocationURL's argument comes back by reference, the value is written back
                // through the indexed GetDatabookLocation member for key, as Visual Basic does for
                // a property passed by reference.
                Microsoft.VisualBasic.CompilerServices.LateBinding.LateSetComplex(baseObj, null, "GetDatabookLocation", new Object[] { key, urlArgs[0] }, null, true, false);
            }
            m_location = Microsoft.VisualBasic.CompilerServices.StringType.FromObject(result);

            // location of the schema
            args = new Object[] { key };
            copyBack = new bool[] { true };
            result = Microsoft.VisualBasic.CompilerServices.LateBinding.LateGet(baseObj, null, "GetDatabookSchemaLocation", args, null, copyBack);
            if (copyBack[0])
            {
                key = Microsoft.VisualBasic.CompilerServices.StringType.FromObject(args[0]);
            }
            urlArgs = new Object[] { result };
            urlCopyBack = new bool[] { true };
            result = Microsoft.VisualBasic.CompilerServices.LateBinding.LateGet(baseObj, null, "GetLocationURL", urlArgs, null, urlCopyBack);
            if (urlCopyBack[0])
            {
                Microsoft.VisualBasic.CompilerServices.LateBinding.LateSetComplex(baseObj, null, "GetDatabookSchemaLocation", new Object[] { key, urlArgs[0] }, null, true, false);
            }
            m_schemaLocation = Microsoft.VisualBasic.CompilerServices.StringType.FromObject(result);

            // file name of the data book
            args = new Object[] { key };
            copyBack = new bool[] { true };
            result = Microsoft.VisualBasic.CompilerServices.LateBinding.LateGet(baseObj, null, "GetDatabookURL", args, null, copyBack);
            if (copyBack[0])
            {
                key = Microsoft.VisualBasic.CompilerServices.StringType.FromObject(args[0]);
            }
            m_fileName = Microsoft.VisualBasic.CompilerServices.StringType.FromObject(result);
            // Plain concatenation with no separator added, so the location must already end in
            // one: "data/" + "book.xml" gives "data/book.xml", while "data" would give
            // "databook.xml".
            m_fullPathName = m_location + m_fileName;

            // file name of the schema
            args = new Object[] { key };
            copyBack = new bool[] { true };
            result = Microsoft.VisualBasic.CompilerServices.LateBinding.LateGet(baseObj, null, "GetDatabookSchemaURL", args, null, copyBack);
            if (copyBack[0])
            {
                key = Microsoft.VisualBasic.CompilerServices.StringType.FromObject(args[0]);
            }
            m_schemaFileName = Microsoft.VisualBasic.CompilerServices.StringType.FromObject(result);
            m_schemaFullPathName = m_schemaLocation + m_schemaFileName;
            // HasSchema becomes true only when the joined schema path is non-empty.
            if (Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(m_schemaFullPathName, "", false) != 0)
            {
                m_hasSchema = true;
            }
            // Clears only the parameter; the reference saved in m_baseObj stays available for
            // later Load calls.
            baseObj = null;
        }

        public XMLDataSheets XMLDataSheets
        {
            get
            {
                return m_xmlDataSheets;
            }
        }
        public System.String FileName
        {
            get
            {
                return m_fileName;
            }
        }
        public System.String GUID
        {
            get
            {
                return m_GUID;
            }
        }
        public System.String Key
        {
            get
            {
                return m_key;
            }
        }
        public System.String Extension
        {
            get
            {
                return m_extension;
            }
            set
            {
                m_extension = value;
            }
        }
        /// <summary>
        /// Setting Location or SchemaLocation does not recompute the full path names; Load and Save
        /// read only the full path fields.
        /// </summary>
        public System.String Location
        {
            get
            {
                return m_location;
            }
            set
            {
                m_location = value;
            }
        }
        public System.String FullPathName
        {
            get
            {
                return m_fullPathName;
            }
            set
            {
                m_fullPathName = value;
            }
        }
        public System.String SchemaLocation
        {
            get
            {
                return m_schemaLocation;
            }
            set
            {
                m_schemaLocation = value;
            }
        }
        public System.String SchemaFullPathName
        {
            get
            {
                return m_schemaFullPathName;
            }
            set
            {
                m_schemaFullPathName = value;
            }
        }
        /// <summary>
        /// Set only by the constructor, so assigning SchemaFullPathName later changes what Load
        /// reads but not whether Save reads a schema.
        /// </summary>
        public bool HasSchema
        {
            get
            {
                return m_hasSchema;
            }
        }
        public System.String SchemaType
        {
            get
            {
                return m_schemaType;
            }
        }
        public System.Data.DataSet DataSet
        {
            get
            {
                return m_dataSet;
            }
            set
            {
                m_dataSet = value;
            }
        }
        public System.Object BaseObj
        {
            get
            {
                return m_baseObj;
            }
            set
            {
                m_baseObj = value;
            }
        }

        /// <summary>
        /// Reads the whole data file. It scans for the TimeStamp, builds the DataSet from the
        /// schema, drops schema tables the base object does not list for this book, and reads the
        /// data into what remains. It then registers a sheet for each remaining table that
        /// ContainsDatasheet accepts.
        /// </summary>
        public void Load()
        {
            // Open an XmlTextReader object (XML text or file can be used as argument)
            System.Xml.XmlTextReader xmlReader = new System.Xml.XmlTextReader(m_fullPathName);
            loadCase = 1;

            // The alias shares the reader, so the scan below advances xmlReader itself; ReadXml
            // later continues from the element where the TimeStamp was found. If no element named
            // after the key carries a TimeStamp, the loop runs to the end and m_GUID keeps its
            // previous value.
            System.Xml.XmlTextReader msgBoxReader = xmlReader;

            while (msgBoxReader.Read())
            {
                if (Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(msgBoxReader.Name, m_key, false) == 0 && msgBoxReader["TimeStamp"] != null)
                {
                    m_GUID = msgBoxReader["TimeStamp"];
                    break;
                }
            }

            msgBoxReader = null;

            // The DataSet is named after the key; Save uses DataSetName as the name of its
            // temporary wrapper element.
            m_dataSet = new System.Data.DataSet(m_key);

            // Without a schema the DataSet has no tables here, the filter loop does nothing, and
            // ReadXml infers the tables from the data.
            if (Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(m_schemaFullPathName, "", false) != 0)
            {
                System.Xml.XmlTextReader schemaXmlReader =  new System.Xml.XmlTextReader(m_schemaFullPathName);
                m_dataSet.ReadXmlSchema(schemaXmlReader);
                schemaXmlReader.Close();
            }
            
            // checked((Count - 1) + 1) equals Count; copying to an array lets the loop remove
            // tables without changing the collection it walks.
            object[] tables = new Object[checked((m_dataSet.Tables.Count - 1) + 1)];
            m_dataSet.Tables.CopyTo(tables, 0);

            object[] objectArray1 = tables;
            for (System.Int32 i = 0; i <= objectArray1.Length - 1; i += 1)
            {
                System.Data.DataTable table = (System.Data.DataTable)objectArray1[i];
                Object obj;
                Object[] args = new Object[2];
                bool[] copyBack = new bool[] { true, true };

                args[0] = m_key;
                args[1] = table.TableName;

                // ContainsDatasheet(key, tableName) is called late-bound on the base object;
                // either argument may come back changed and is then copied into the table name or
                // m_key.
                obj = Microsoft.VisualBasic.CompilerServices.LateBinding.LateGet(m_baseObj, null, "ContainsDatasheet", args, null, copyBack);
                if (copyBack[1])
                {
                    table.TableName = Microsoft.VisualBasic.CompilerServices.StringType.FromObject(args[1]);
                }
                if (copyBack[0])
                {
                    m_key = Microsoft.VisualBasic.CompilerServices.StringType.FromObject(args[0]);
                }

                // A false answer from ContainsDatasheet, negated here, removes the table before
                // any data is read.
                if (Microsoft.VisualBasic.CompilerServices.BooleanType.FromObject(Microsoft.VisualBasic.CompilerServices.ObjectType.NotObj(obj)))
                {
                    m_dataSet.Tables.Remove(table);
                }
            }

            m_dataSet.ReadXml(xmlReader);

            xmlReader.Close();

            // Marks every loaded row Unchanged, so only edits made after loading appear as changes
            // when Save calls PatchChanges.
            m_dataSet.AcceptChanges();
            // Adds the book key and an adapter type of XML to each table's ExtendedProperties.
            InformTables(ref m_dataSet);

            // A fresh collection replaces the sheets of any earlier load.
            m_xmlDataSheets = new XMLDataSheets();

            System.Collections.IEnumerator en1 = default(System.Collections.IEnumerator);
            try
            {
                en1 = m_dataSet.Tables.GetEnumerator();
                while (en1.MoveNext())
                {
                    System.Data.DataTable table = (System.Data.DataTable)en1.Current;
                    Object obj;
                    Object[] args = new Object[2];
                    bool[] copyBack = new bool[] { true, true };

                    args[0] = m_key;
                    args[1] = table.TableName;

                    obj = Microsoft.VisualBasic.CompilerServices.LateBinding.LateGet(m_baseObj, null, "ContainsDatasheet", args, null, copyBack);
                    if (copyBack[1])
                    {
                        table.TableName = Microsoft.VisualBasic.CompilerServices.StringType.FromObject(args[1]);
                    }
                    if (copyBack[0])
                    {
                        m_key = Microsoft.VisualBasic.CompilerServices.StringType.FromObject(args[0]);
                    }

                    // The second pass asks ContainsDatasheet again for every table, including
                    // tables ReadXml inferred when there was no schema; only accepted tables
                    // become sheets, while rejected ones stay in the DataSet.
                    if (Microsoft.VisualBasic.CompilerServices.BooleanType.FromObject(obj))
                    {
                        m_xmlDataSheets.Add(table.TableName, this);
                    }
                }
            }
            finally
            {
                if (en1 is System.IDisposable)
                {
                    ((System.IDisposable)en1).Dispose();
                }
            }
        }

        /// <summary>
        /// Loads only the subtree at XPath. The whole file goes into an XmlDocument, the matching
        /// node is read into a scratch DataSet, and the schema-shaped DataSet keeps just the tables
        /// the scratch set produced before merging its rows. Every resulting table becomes a sheet,
        /// with no ContainsDatasheet check.
        /// </summary>
        public void Load(System.String XPath)
        {
            System.Data.DataSet ds = default(System.Data.DataSet);
            ds = new System.Data.DataSet();


            System.Xml.XmlDocument xmlDoc = default(System.Xml.XmlDocument);
            xmlDoc = new System.Xml.XmlDocument();
            loadCase = 2;
            m_dataSheet = new System.String[1];
            m_xpath = XPath;

            // Get the data from the XML file
            xmlDoc.Load(m_fullPathName);

            // The root element must carry a TimeStamp attribute; otherwise GetNamedItem returns
            // null and reading Value throws.
            m_GUID = xmlDoc.DocumentElement.Attributes.GetNamedItem("TimeStamp").Value;

            System.Xml.XmlNode xResult = default(System.Xml.XmlNode);
            // Only the first node matching XPath is used.
            xResult = xmlDoc.SelectSingleNode(XPath);

            if (xResult == null)
            {
                // No match leaves DataSet null, so Save does nothing, and the sheets collection
                // from any earlier load is left as it was.
                m_dataSet = null;
                return;
            }

            // Load the data into the DataSet..
            System.Xml.XmlNodeReader xmlReader = new System.Xml.XmlNodeReader(xResult);
            ds.ReadXml(xmlReader);
            xmlReader.Close();

            m_dataSet = new System.Data.DataSet(m_key);

            if (Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(m_schemaFullPathName, "", false) != 0)
            {
                // Here the schema is read by path rather than through an XmlTextReader.
                m_dataSet.ReadXmlSchema(m_schemaFullPathName);
            }

            object[] tables = new Object[checked((m_dataSet.Tables.Count - 1) + 1)];
            m_dataSet.Tables.CopyTo(tables, 0);

            System.Int32 i = 0;

            object[] objectArray1 = tables;
            for (; i <= objectArray1.Length - 1; i += 1)
            {
                System.Data.DataTable table = (System.Data.DataTable)objectArray1[i];
                // Schema tables absent from the XPath data are removed; for example, schema tables
                // A, B and C with data only for B leave just B.
                if (!(ds.Tables.Contains(table.TableName)))
                {
                    m_dataSet.Tables.Remove(table);
                }
            }

            // Merge copies ds's rows into the matching schema tables; with no schema, m_dataSet
            // has no tables yet and Merge adds ds's tables as they were inferred.
            m_dataSet.Merge(ds);

            m_dataSet.AcceptChanges();
            InformTables(ref m_dataSet);


            System.Collections.IEnumerator en1 = default(System.Collections.IEnumerator);
            try
            {
                m_xmlDataSheets = new XMLDataSheets();
                en1 = m_dataSet.Tables.GetEnumerator();
                while (en1.MoveNext())
                {
                    System.Data.DataTable table = (System.Data.DataTable)en1.Current;
                    m_xmlDataSheets.Add(table.TableName, this);
                }
            }
            finally
            {
                if (en1 is System.IDisposable)
                {
                    ((System.IDisposable)en1).Dispose();
                }
            }
        }
        /// <summary>
        /// Loads the named tables only. The whole file is read into a scratch DataSet, and a second
        /// DataSet built from the schema is cut down to the listed tables. That second DataSet is
        /// then filled by merging each listed table the scratch set holds.
        /// </summary>
        public void Load(System.String[] dataSheets)
        {
            System.Int32 ii = 0;
            System.Xml.XmlTextReader xmlReader ;
            System.Data.DataSet ds = new System.Data.DataSet();

            // Open an XmlTextReader object (XML text or file can be used as argument)
            xmlReader = new System.Xml.XmlTextReader(m_fullPathName);
            loadCase = 3;
            // Stores the caller's array reference, which the Sort below reorders in place for both
            // this field and the caller.
            m_dataSheet = dataSheets;

            System.Xml.XmlTextReader msgBoxReader = xmlReader;

            while (msgBoxReader.Read())
            {
                if (Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(msgBoxReader.Name, m_key, false) == 0 && msgBoxReader["TimeStamp"] != null)
                {
                    m_GUID = msgBoxReader["TimeStamp"];
                    break;
                }
            }

            msgBoxReader = null;

            if (Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(m_schemaFullPathName, "", false) != 0)
            {
                System.Xml.XmlTextReader schemaXmlReader;
                schemaXmlReader = new System.Xml.XmlTextReader(m_schemaFullPathName);
                
 
                ds.ReadXmlSchema(m_schemaFullPathName);
                schemaXmlReader.Close();
            }

            // Continues from the reader position left by the TimeStamp scan above.
            ds.ReadXml(xmlReader);
            xmlReader.Close();

            m_dataSet = new System.Data.DataSet(m_key);

            if (Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(m_schemaFullPathName, "", false) != 0)
            {
                System.Xml.XmlTextReader schemaXmlReader;
                schemaXmlReader = new System.Xml.XmlTextReader(m_schemaFullPathName);

                m_dataSet.ReadXmlSchema(schemaXmlReader);
                schemaXmlReader.Close();
            }

            object[] tables = new Object[checked((m_dataSet.Tables.Count - 1) + 1)];
            m_dataSet.Tables.CopyTo(tables, 0);
            // BinarySearch below needs the array sorted with the same default comparer it uses.
            System.Array.Sort(dataSheets);

            object[] objectArray1 = tables;
            for (System.Int32 i = 0; i <= objectArray1.Length - 1; i += 1)
            {
                System.Data.DataTable table = (System.Data.DataTable)objectArray1[i];
                // A negative result means the table name is not in the list, so that table is
                // removed.
                if (System.Array.BinarySearch(dataSheets, table.TableName) < 0)
                {
                    m_dataSet.Tables.Remove(table);
                }
            }

            // Listed names with no table in the scratch DataSet are skipped; without a schema,
            // each merged table is added to m_dataSet as inferred.
            for (ii = 0; ii <= dataSheets.GetUpperBound(0); ii += 1)
            {
                if (ds.Tables.Contains(dataSheets[ii]))
                {
                    m_dataSet.Merge(ds.Tables[dataSheets[ii]]);
                }
            }

            m_dataSet.AcceptChanges();
            InformTables(ref m_dataSet);


            System.Collections.IEnumerator en1 = default(System.Collections.IEnumerator);
            try
            {
                m_xmlDataSheets = new XMLDataSheets();
                en1 = m_dataSet.Tables.GetEnumerator();
                while (en1.MoveNext())
                {
                    System.Data.DataTable table = (System.Data.DataTable)en1.Current;
                    m_xmlDataSheets.Add(table.TableName, this);
                }
            }
            finally
            {
                if (en1 is System.IDisposable)
                {
                    ((System.IDisposable)en1).Dispose();
                }
            }
        }
        /// <summary>
        /// Writes pending changes back to the data file by patching a fresh copy of what is on disk
        /// instead of writing m_dataSet directly. Tables and rows this DataSet did not load are
        /// therefore written back from the disk copy.
        /// </summary>
        public void Save()
        {
            System.Data.DataSet dsAtDisk;
            
            System.Xml.XmlDocument xmlDoc ;
            xmlDoc = new System.Xml.XmlDocument();
            dsAtDisk = new System.Data.DataSet();

            if (m_dataSet == null)
            {
                return;
            }

            // The disk copy reads the schema only when the constructor found one; otherwise its
            // tables are inferred from the file.
            if (m_hasSchema) dsAtDisk.ReadXmlSchema(m_schemaFullPathName);
            dsAtDisk.ReadXml(m_fullPathName);

            // Must run before the AcceptChanges at the end, since it reads the Deleted, Modified
            // and Added row states of m_dataSet.
            PatchChanges(ref dsAtDisk);

            xmlDoc.Load(m_fullPathName);

            System.Xml.XmlNode theData;
            theData = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, m_dataSet.DataSetName, xmlDoc.NamespaceURI);
            // GetXml wraps the tables in an element named after dsAtDisk's DataSetName; placing
            // that under theData makes the wrapper theData's first child.
            theData.InnerXml = dsAtDisk.GetXml();

            // Only the content inside that wrapper replaces the root's content, so the root
            // element keeps its own name and attributes, including TimeStamp.
            xmlDoc.DocumentElement.InnerXml = theData.FirstChild.InnerXml;

            System.String tmpTimeStamp ;
            // Each save writes a newly generated upper-case GUID as the TimeStamp.
            tmpTimeStamp = GetGUID();
            xmlDoc.DocumentElement.Attributes.GetNamedItem("TimeStamp").Value = tmpTimeStamp;

            xmlDoc.Save(m_fullPathName);

            m_GUID = tmpTimeStamp;
            // Committing only after the file is written makes the next Save send just the later
            // edits.
            m_dataSet.AcceptChanges();
        }

        /// <summary>
        /// Replays m_dataSet's pending changes onto dsAtDisk in three passes: deletes, then edits,
        /// then inserts. Rows are matched by their GUID column value. Each changed table must exist
        /// in dsAtDisk under the same name, and only the first disk row with a matching GUID is
        /// touched.
        /// </summary>
        private void PatchChanges(ref System.Data.DataSet dsAtDisk)
        {
            if (m_dataSet == null)
            {
                return;
            }
            // Tags the disk copy's tables with the same key and adapter-type properties the loaded
            // tables carry.
            InformTables(ref dsAtDisk);

            System.Data.DataSet ds;
            
            string filter;
            if (m_dataSet.HasChanges(System.Data.DataRowState.Deleted))
            {
                // Deleted rows have no current values, so the GUID below is read from the Original
                // row version.
                ds = m_dataSet.GetChanges(System.Data.DataRowState.Deleted);
                foreach (DataTable dt in ds.Tables)
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            // For a GUID value of ABC the filter becomes GUID = 'ABC'.
                            filter = Microsoft.VisualBasic.CompilerServices.StringType.FromObject( Microsoft.VisualBasic.CompilerServices.ObjectType.StrCatObj(Microsoft.VisualBasic.CompilerServices.ObjectType.StrCatObj("GUID = '", dr["GUID", System.Data.DataRowVersion.Original]), "'"));
                           
                            DataRow[] rows = dsAtDisk.Tables[dt.TableName].Select(filter);
                            // An upper bound of -1 means no disk row matched, so nothing is
                            // deleted for this row.
                            if (rows.GetUpperBound(0) > -1)
                            {
                                Microsoft.VisualBasic.CompilerServices.LateBinding.LateCall(rows.GetValue(0), null, "Delete", new Object[0], null, null);
                            }
                        }
                    }
                }
            }

            if (m_dataSet.HasChanges(System.Data.DataRowState.Modified))
            {
                ds = m_dataSet.GetChanges(System.Data.DataRowState.Modified);
                foreach (DataTable dt in ds.Tables)
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            filter = Microsoft.VisualBasic.CompilerServices.StringType.FromObject( Microsoft.VisualBasic.CompilerServices.ObjectType.StrCatObj(Microsoft.VisualBasic.CompilerServices.ObjectType.StrCatObj("GUID = '", dr["GUID"]), "'"));
                            DataRow[] rows = dsAtDisk.Tables[dt.TableName].Select(filter);
                            if (rows.GetUpperBound(0) > -1)
                            {
                                // Assigns the edited row's ItemArray to the disk row, column by
                                // column in order, so both tables need the same column order.
                                Microsoft.VisualBasic.CompilerServices.LateBinding.LateSetComplex(rows.GetValue(0), null, "ItemArray", new Object[]{ dr.ItemArray}, null, false, true);
                            }
                        }
                    }
                }
            }
            
            if (m_dataSet.HasChanges(System.Data.DataRowState.Added))
            {
                ds = m_dataSet.GetChanges(System.Data.DataRowState.Added);
                foreach (DataTable dt in ds.Tables)
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            // ImportRow copies the new row, with its values and row state, into
                            // the disk table of the same name.
                            dsAtDisk.Tables[dt.TableName].ImportRow(dr);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds key and DataAdapterType entries to each table's ExtendedProperties;
        /// PropertyCollection.Add throws on a key already present, so it runs once per freshly
        /// built DataSet.
        /// </summary>
        private void InformTables(ref System.Data.DataSet ds)
        {
            System.Data.PropertyCollection localExtProperties ;
            DataTable dt;

            System.Collections.IEnumerator en1 = default(System.Collections.IEnumerator);
            try
            {
                en1 = ds.Tables.GetEnumerator();
                while (en1.MoveNext())
                {
                    dt = (DataTable)en1.Current;
                    localExtProperties = dt.ExtendedProperties;
                    localExtProperties.Add("key", m_key);
                    localExtProperties.Add("DataAdapterType", "XML");
                }
            }
            finally
            {
                if (en1 is System.IDisposable)
                {
                    ((System.IDisposable)en1).Dispose();
                }
            }
        }
        /// <summary>
        /// Cuts the key plus an underscore off the front of each table name by keeping the
        /// rightmost characters. Key Books and table Books_Orders keep 12 - 6 = 6 characters,
        /// giving Orders; the prefix itself is not checked.
        /// </summary>
        private void ResetTables(System.Data.DataSet ds)
        {
            System.Collections.IEnumerator en1 = default(System.Collections.IEnumerator);
            try
            {
                en1 = ds.Tables.GetEnumerator();
                while (en1.MoveNext())
                {
                    System.Data.DataTable table = (System.Data.DataTable)en1.Current;
                    table.TableName = Microsoft.VisualBasic.Strings.Right(table.TableName, Microsoft.VisualBasic.Strings.Len(table.TableName) - Microsoft.VisualBasic.Strings.Len(m_key + "_"));
                }
            }
            finally
            {
                if (en1 is System.IDisposable)
                {
                    ((System.IDisposable)en1).Dispose();
                }
            }
        }

        /// <summary>
        /// Formats a new random GUID in upper case for use as a TimeStamp value.
        /// </summary>
        private System.String GetGUID()
        {
            return System.Guid.NewGuid().ToString().ToUpper();
        }

    }
}
