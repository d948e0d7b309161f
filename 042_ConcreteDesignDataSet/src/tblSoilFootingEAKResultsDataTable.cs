/*
 * Declares parts of two typed DataTable classes nested in a DataSet, each holding soil footing
 * result rows. For the first table, InitClass builds the columns in a fixed order with defaults.
 * Row creation goes through NewRowFromBuilder, so rows come back as the typed row class. Each
 * DataTable row event is passed on to a matching typed event after the base handler runs.
 * GetTypedTableSchema gives XML serialization a schema type for the table and adds the DataSet's
 * schema to a caller's schema set unless a matching one is already there. The second table has its
 * column fields, three constructors, read-only column accessors, a row count, a typed indexer and
 * four typed row events.
 */
using System;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Data;
using System.Xml;
using System.Collections;

namespace ConcreteDesignDataSet {
    public partial class MELDEVO_OutputStripFoundationDataSet : DataSet {

        public partial class tblSoilFootingEAKResultsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// Builds the table's columns. The order of the Add calls sets each column's ordinal,
            /// so inserting or reordering lines here moves every later column's index and the order
            /// of XML elements. Defaults are assigned after every column has been added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // MappingType.Element makes each value serialize as a child element of the row's
                // XML element rather than as an attribute. The null third argument means the
                // column has no computed expression.
                this.columnid = new global::System.Data.DataColumn("id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnbVerySmallContactArea = new global::System.Data.DataColumn("bVerySmallContactArea", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbVerySmallContactArea);
                this.columnbNoAcceptableStrains = new global::System.Data.DataColumn("bNoAcceptableStrains", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbNoAcceptableStrains);
                this.columnbFailedEccentricitiesEAKCheck = new global::System.Data.DataColumn("bFailedEccentricitiesEAKCheck", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbFailedEccentricitiesEAKCheck);
                this.columnbExceedRNd = new global::System.Data.DataColumn("bExceedRNd", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbExceedRNd);
                // The three Mode columns are int-typed and get no DefaultValue below, so a new row
                // holds DBNull in them until they are set. Reading them through a typed accessor
                // before that may throw.
                this.columnModeStressDistribution = new global::System.Data.DataColumn("ModeStressDistribution", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModeStressDistribution);
                this.columnModeEAKCheck = new global::System.Data.DataColumn("ModeEAKCheck", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModeEAKCheck);
                this.columnModeCalculateRNd = new global::System.Data.DataColumn("ModeCalculateRNd", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModeCalculateRNd);
                this.columneyLoad = new global::System.Data.DataColumn("eyLoad", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneyLoad);
                this.columnezLoad = new global::System.Data.DataColumn("ezLoad", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnezLoad);
                this.columnlyeff = new global::System.Data.DataColumn("lyeff", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlyeff);
                this.columnlzeff = new global::System.Data.DataColumn("lzeff", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlzeff);
                this.columnAeff = new global::System.Data.DataColumn("Aeff", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAeff);
                this.columnA = new global::System.Data.DataColumn("A", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA);
                this.columnRNd = new global::System.Data.DataColumn("RNd", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRNd);
                this.columnNFd = new global::System.Data.DataColumn("NFd", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNFd);
                // These defaults are copied into each row made by NewRow: flags start false and
                // the double columns start at zero, so a fresh row has no null in any of these
                // columns.
                this.columnid.DefaultValue = "";
                this.columnbVerySmallContactArea.DefaultValue = false;
                this.columnbNoAcceptableStrains.DefaultValue = false;
                this.columnbFailedEccentricitiesEAKCheck.DefaultValue = false;
                this.columnbExceedRNd.DefaultValue = false;
                this.columneyLoad.DefaultValue = 0D;
                this.columnezLoad.DefaultValue = 0D;
                // Caption changes only the display label. The column is still found by the name
                // "lyeff" in Columns lookups and in XML, so code must not look it up by the
                // caption text.
                this.columnlyeff.Caption = "lyEff";
                this.columnlyeff.DefaultValue = 0D;
                this.columnlzeff.DefaultValue = 0D;
                this.columnAeff.DefaultValue = 0D;
                this.columnA.DefaultValue = 0D;
                this.columnRNd.DefaultValue = 0D;
                this.columnNFd.DefaultValue = 0D;
            }
            
            /// <summary>
            /// Returns a new detached row that already holds the column defaults; the caller must
            /// still add it to Rows for it to belong to the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MELDEVO_OutputStripFoundationDataSet.tblSoilFootingEAKResultsRow NewtblSoilFootingEAKResultsRow() {
                // The cast cannot fail because NewRow builds rows through the NewRowFromBuilder
                // override below.
                MELDEVO_OutputStripFoundationDataSet.tblSoilFootingEAKResultsRow row = ((MELDEVO_OutputStripFoundationDataSet.tblSoilFootingEAKResultsRow)(this.NewRow()));
                return row;
            }
            
            /// <summary>
            /// DataTable calls this whenever it needs a row instance, including NewRow and loading
            /// data. Overriding it makes every row in this table the typed row class, which the
            /// casts in the event handlers and accessors rely on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MELDEVO_OutputStripFoundationDataSet.tblSoilFootingEAKResultsRow(builder);
            }
            
            /// <summary>
            /// Tells DataTable which row type to use when it creates typed arrays of rows, so
            /// arrays it returns hold the typed row class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(MELDEVO_OutputStripFoundationDataSet.tblSoilFootingEAKResultsRow);
            }
            
            /// <summary>
            /// Runs after a row has been added or changed. base.OnRowChanged goes first, so untyped
            /// RowChanged subscribers are notified before typed ones.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                // The null check skips creating the event args object when nobody has subscribed.
                if ((this.tblSoilFootingEAKResultsRowChanged != null)) {
                    // e.Action tells subscribers which change occurred, such as Add, Change or
                    // Commit.
                    this.tblSoilFootingEAKResultsRowChanged(this, new tblSoilFootingEAKResultsRowChangeEvent(((MELDEVO_OutputStripFoundationDataSet.tblSoilFootingEAKResultsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before a change is applied. Throwing from a handler of the base or typed event
            /// here aborts the change, so handlers can reject values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblSoilFootingEAKResultsRowChanging != null)) {
                    this.tblSoilFootingEAKResultsRowChanging(this, new tblSoilFootingEAKResultsRowChangeEvent(((MELDEVO_OutputStripFoundationDataSet.tblSoilFootingEAKResultsRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raised after the row is marked deleted. Reading the row's current values in a
            /// handler throws, because a deleted row's current version is gone; handlers must use
            /// the original version instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblSoilFootingEAKResultsRowDeleted != null)) {
                    this.tblSoilFootingEAKResultsRowDeleted(this, new tblSoilFootingEAKResultsRowChangeEvent(((MELDEVO_OutputStripFoundationDataSet.tblSoilFootingEAKResultsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the row is marked deleted, while its current values are still
            /// readable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblSoilFootingEAKResultsRowDeleting != null)) {
                    this.tblSoilFootingEAKResultsRowDeleting(this, new tblSoilFootingEAKResultsRowChangeEvent(((MELDEVO_OutputStripFoundationDataSet.tblSoilFootingEAKResultsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove deletes the row and accepts that change at once, so the row is detached
            /// rather than left in the Deleted state. An update pass that looks for deleted rows
            /// will therefore not see it; use row.Delete() when the removal must be tracked.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblSoilFootingEAKResultsRow(MELDEVO_OutputStripFoundationDataSet.tblSoilFootingEAKResultsRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Called by XML serialization through the XmlSchemaProvider mechanism. It returns a
            /// complex type that wraps the table's data as open content. As a side effect it adds
            /// the DataSet's full schema to xs, unless a matching schema for the same target
            /// namespace is already there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new DataSet instance is built here only to read its Namespace and its
                // serializable schema.
                MELDEVO_OutputStripFoundationDataSet ds = new MELDEVO_OutputStripFoundationDataSet();
                // The first wildcard accepts zero or more elements from the XML Schema namespace,
                // which is where an inline schema appears.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard requires at least one element from the diffgram namespace,
                // which carries the row data. MaxOccurs is left at its default.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The fixed attributes record the DataSet namespace and this table's type name in
                // the schema type, so readers can tell which typed table the content belongs to.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "tblSoilFootingEAKResultsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // GetSchemaSerializable returns the DataSet's schema as an XmlSchema that can be
                // written out and compared.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // The comparison runs only when xs already has a schema for this target namespace.
                // Otherwise the code goes straight to the Add below.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // The DataSet schema is written once to s1, while s2 is reused for each
                        // candidate schema. SetLength(0) clears s2 before each write so bytes from
                        // an earlier candidate cannot remain.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Equal byte length is checked first as a cheap filter; only then are
                            // both streams rewound and read byte by byte.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Reads paired bytes until s1 runs out or a pair differs. For two
                                // 3-byte streams that agree, s1.Position reaches 3, which equals
                                // its length, and the method returns.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Returning here leaves xs unchanged, so calling this method
                                // repeatedly for the same schema set does not add the schema
                                // twice.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both memory streams on every path, including
                        // the early return from inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when the namespace was absent from xs or no candidate passed the byte
                // comparison.
                xs.Add(dsSchema);
                return type;
            }
        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblSoilFootingStressMaxResultsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// Each column field is returned as-is by the matching read-only property below. The
            /// default constructor runs InitClass inside BeginInit and EndInit, and the
            /// serialization constructor runs InitVars after the base constructor.
            /// </summary>
            private global::System.Data.DataColumn columnid;

            private global::System.Data.DataColumn columnbVerySmallContactArea;

            private global::System.Data.DataColumn columnbNoAcceptableStrains;

            private global::System.Data.DataColumn columnbFailedEccentricitiesEAKCheck;

            private global::System.Data.DataColumn columnbExceedMaxStress;

            private global::System.Data.DataColumn columnModeStressDistribution;

            private global::System.Data.DataColumn columneyLoad;

            private global::System.Data.DataColumn columnezLoad;

            private global::System.Data.DataColumn columnlyeff;

            private global::System.Data.DataColumn columnlzeff;

            private global::System.Data.DataColumn columnAeff;

            private global::System.Data.DataColumn columnRxf;

            private global::System.Data.DataColumn columnMyf;

            private global::System.Data.DataColumn columnMzf;

            /// <summary>
            /// The fields ending in an underscore are separate columns from the same names without
            /// it. For example, columnRxf_ and columnRxf are different columns with different
            /// accessor properties.
            /// </summary>
            private global::System.Data.DataColumn columnRxf_;

            private global::System.Data.DataColumn columnMyf_;

            private global::System.Data.DataColumn columnMzf_;

            private global::System.Data.DataColumn columnk;

            private global::System.Data.DataColumn columnmaxStress;

            private global::System.Data.DataColumn columnmaxStressOper;

            private global::System.Data.DataColumn columnmaxStrain;

            private global::System.Data.DataColumn columnmaxStrainOper;

            private global::System.Data.DataColumn columny1;

            private global::System.Data.DataColumn columnz1;

            private global::System.Data.DataColumn columny2;

            private global::System.Data.DataColumn columnz2;

            private global::System.Data.DataColumn columny3;

            private global::System.Data.DataColumn columnz3;

            private global::System.Data.DataColumn columny4;

            private global::System.Data.DataColumn columnz4;

            private global::System.Data.DataColumn columnstrain1;

            private global::System.Data.DataColumn columnstrain2;

            private global::System.Data.DataColumn columnstrain3;

            private global::System.Data.DataColumn columnstrain4;

            private global::System.Data.DataColumn columnstress1;

            private global::System.Data.DataColumn columnstress2;

            private global::System.Data.DataColumn columnstress3;

            private global::System.Data.DataColumn columnstress4;

            private global::System.Data.DataColumn columnx;

            private global::System.Data.DataColumn columnA;

            private global::System.Data.DataColumn columnA_;

            private global::System.Data.DataColumn columnyFs;

            private global::System.Data.DataColumn columnzFs;

            private global::System.Data.DataColumn columnNeutralAxisAngle;

            /// <summary>
            /// Used when the table is deserialized. base(info, context) restores the table's
            /// contents from the serialized form before InitVars is called, so anything InitVars
            /// reads from the table already exists.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblSoilFootingStressMaxResultsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Copies only table-level settings from another table. It adds no columns or rows and
            /// does not call InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblSoilFootingStressMaxResultsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source table's
                // value differs from its DataSet's. Where they match, this table keeps inheriting
                // the value from whatever DataSet it later joins. table.DataSet must be non-null,
                // or these comparisons throw NullReferenceException.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string names. Two CultureInfo objects for the same
                // culture count as equal here even when they are different instances.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied every time, with no comparison against the
                // DataSet.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// TableName is set before InitClass runs so the columns are created on a table that
            /// already has its final name. BeginInit and EndInit bracket the column setup so the
            /// table treats it as one initialization step.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSoilFootingStressMaxResultsDataTable() {
                this.TableName = "tblSoilFootingStressMaxResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Each ...Column property returns the DataColumn object itself, not a value. Callers
            /// use it to index rows, as in row[table.idColumn], which is faster than lookup by name
            /// and does not depend on the column's ordinal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bVerySmallContactAreaColumn {
                get {
                    return this.columnbVerySmallContactArea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bNoAcceptableStrainsColumn {
                get {
                    return this.columnbNoAcceptableStrains;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bFailedEccentricitiesEAKCheckColumn {
                get {
                    return this.columnbFailedEccentricitiesEAKCheck;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bExceedMaxStressColumn {
                get {
                    return this.columnbExceedMaxStress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModeStressDistributionColumn {
                get {
                    return this.columnModeStressDistribution;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn eyLoadColumn {
                get {
                    return this.columneyLoad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ezLoadColumn {
                get {
                    return this.columnezLoad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lyeffColumn {
                get {
                    return this.columnlyeff;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lzeffColumn {
                get {
                    return this.columnlzeff;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AeffColumn {
                get {
                    return this.columnAeff;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RxfColumn {
                get {
                    return this.columnRxf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MyfColumn {
                get {
                    return this.columnMyf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MzfColumn {
                get {
                    return this.columnMzf;
                }
            }
            
            /// <summary>
            /// Rxf_Column, Myf_Column and Mzf_Column return the underscore-suffixed columns, not
            /// the columns returned by RxfColumn, MyfColumn and MzfColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Rxf_Column {
                get {
                    return this.columnRxf_;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Myf_Column {
                get {
                    return this.columnMyf_;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Mzf_Column {
                get {
                    return this.columnMzf_;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kColumn {
                get {
                    return this.columnk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn maxStressColumn {
                get {
                    return this.columnmaxStress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn maxStressOperColumn {
                get {
                    return this.columnmaxStressOper;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn maxStrainColumn {
                get {
                    return this.columnmaxStrain;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn maxStrainOperColumn {
                get {
                    return this.columnmaxStrainOper;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn y1Column {
                get {
                    return this.columny1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn z1Column {
                get {
                    return this.columnz1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn y2Column {
                get {
                    return this.columny2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn z2Column {
                get {
                    return this.columnz2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn y3Column {
                get {
                    return this.columny3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn z3Column {
                get {
                    return this.columnz3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn y4Column {
                get {
                    return this.columny4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn z4Column {
                get {
                    return this.columnz4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn strain1Column {
                get {
                    return this.columnstrain1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn strain2Column {
                get {
                    return this.columnstrain2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn strain3Column {
                get {
                    return this.columnstrain3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn strain4Column {
                get {
                    return this.columnstrain4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stress1Column {
                get {
                    return this.columnstress1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stress2Column {
                get {
                    return this.columnstress2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stress3Column {
                get {
                    return this.columnstress3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stress4Column {
                get {
                    return this.columnstress4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn xColumn {
                get {
                    return this.columnx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AColumn {
                get {
                    return this.columnA;
                }
            }
            
            /// <summary>
            /// A_Column and AColumn return two separate columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn A_Column {
                get {
                    return this.columnA_;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn yFsColumn {
                get {
                    return this.columnyFs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zFsColumn {
                get {
                    return this.columnzFs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NeutralAxisAngleColumn {
                get {
                    return this.columnNeutralAxisAngle;
                }
            }

            /// <summary>
            /// Count reads Rows.Count, so it includes rows in the Deleted state that have not yet
            /// been accepted. Browsable(false) hides it from property grids and designers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The indexer returns the typed row at a position in Rows. An index outside 0 to Count
            /// - 1 throws, because Rows does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MELDEVO_OutputStripFoundationDataSet.tblSoilFootingStressMaxResultsRow this[int index] {
                get {
                    return ((MELDEVO_OutputStripFoundationDataSet.tblSoilFootingStressMaxResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed counterparts of DataTable's RowChanging, RowChanged, RowDeleting and
            /// RowDeleted events. Handlers receive the row as the typed row class, so they do not
            /// need to cast it.
            /// </summary>
            public event tblSoilFootingStressMaxResultsRowChangeEventHandler tblSoilFootingStressMaxResultsRowChanging;
            
            public event tblSoilFootingStressMaxResultsRowChangeEventHandler tblSoilFootingStressMaxResultsRowChanged;
            
            public event tblSoilFootingStressMaxResultsRowChangeEventHandler tblSoilFootingStressMaxResultsRowDeleting;

            public event tblSoilFootingStressMaxResultsRowChangeEventHandler tblSoilFootingStressMaxResultsRowDeleted;
        }
    }
}
