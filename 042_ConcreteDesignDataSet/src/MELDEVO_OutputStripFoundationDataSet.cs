/*
 * Defines typed ADO.NET tables that hold, per string id, the reinforcement limits for a strip
 * foundation and its pass/fail design checks. Each table builds its columns once in InitClass and
 * keeps a field per column. InitVars looks those fields up again by column name after
 * deserialization or cloning. Rows are always created through NewRowFromBuilder, so casts to the
 * typed row classes hold everywhere. Row change notifications from the base DataTable are
 * re-raised as typed events. A static schema provider publishes the containing DataSet's schema
 * into an XmlSchemaSet for XML serialization.
 */
namespace ConcreteDesignDataSet {
    
    
    public partial class MELDEVO_OutputStripFoundationDataSet : global::System.Data.DataSet {
        
        public partial class tblOneLayerReinforcementRegulationsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Builds every column of the regulations table, adds them to Columns in order, and
            /// stores each one in its field. The order fixes each column's position in ItemArray.
            /// The names must match the strings InitVars looks up, or those fields come back null.
            /// It is called from the table's default constructor, so each new table starts with
            /// this full column set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The column is created with no expression and mapped as an XML element. Each
                // value is written as a child element, not an attribute, when the DataSet is
                // serialized.
                this.columnid = new global::System.Data.DataColumn("id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnNumLayers = new global::System.Data.DataColumn("NumLayers", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumLayers);
                this.columnLayersDist = new global::System.Data.DataColumn("LayersDist", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLayersDist);
                this.columnbPlaceLeftFlangeReinforcement = new global::System.Data.DataColumn("bPlaceLeftFlangeReinforcement", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbPlaceLeftFlangeReinforcement);
                this.columnbPlaceRightFlangeReinforcement = new global::System.Data.DataColumn("bPlaceRightFlangeReinforcement", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbPlaceRightFlangeReinforcement);
                this.columnAsMinLongWeb = new global::System.Data.DataColumn("AsMinLongWeb", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAsMinLongWeb);
                this.columnAsMaxLongWeb = new global::System.Data.DataColumn("AsMaxLongWeb", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAsMaxLongWeb);
                this.columndiamMinLongWeb = new global::System.Data.DataColumn("diamMinLongWeb", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiamMinLongWeb);
                this.columndiamMaxLongWeb = new global::System.Data.DataColumn("diamMaxLongWeb", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiamMaxLongWeb);
                this.columndistMinLongWeb = new global::System.Data.DataColumn("distMinLongWeb", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndistMinLongWeb);
                this.columndistMaxLongWeb = new global::System.Data.DataColumn("distMaxLongWeb", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndistMaxLongWeb);
                this.columnAsMinCrack = new global::System.Data.DataColumn("AsMinCrack", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAsMinCrack);
                this.columnAsmaxCrack = new global::System.Data.DataColumn("AsmaxCrack", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAsmaxCrack);
                this.columndiamMinCrack = new global::System.Data.DataColumn("diamMinCrack", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiamMinCrack);
                this.columndiamMaxCrack = new global::System.Data.DataColumn("diamMaxCrack", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiamMaxCrack);
                this.columndistMinCrack = new global::System.Data.DataColumn("distMinCrack", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndistMinCrack);
                this.columndistMaxCrack = new global::System.Data.DataColumn("distMaxCrack", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndistMaxCrack);
                this.columnAsMinLongFlangeLeft = new global::System.Data.DataColumn("AsMinLongFlangeLeft", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAsMinLongFlangeLeft);
                this.columnAsMaxLongFlangeLeft = new global::System.Data.DataColumn("AsMaxLongFlangeLeft", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAsMaxLongFlangeLeft);
                this.columnAsMinLongFlangeRight = new global::System.Data.DataColumn("AsMinLongFlangeRight", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAsMinLongFlangeRight);
                this.columnAsMaxLongFlangeRight = new global::System.Data.DataColumn("AsMaxLongFlangeRight", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAsMaxLongFlangeRight);
                this.columndiamMinLongFlange = new global::System.Data.DataColumn("diamMinLongFlange", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiamMinLongFlange);
                this.columndiamMaxLongFlange = new global::System.Data.DataColumn("diamMaxLongFlange", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiamMaxLongFlange);
                this.columndistMinLongFlange = new global::System.Data.DataColumn("distMinLongFlange", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndistMinLongFlange);
                this.columndistMaxLongFlange = new global::System.Data.DataColumn("distMaxLongFlange", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndistMaxLongFlange);
                this.columndiamMinTransWeb = new global::System.Data.DataColumn("diamMinTransWeb", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiamMinTransWeb);
                this.columndiamMaxTransWeb = new global::System.Data.DataColumn("diamMaxTransWeb", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiamMaxTransWeb);
                this.columndistMinTransWeb = new global::System.Data.DataColumn("distMinTransWeb", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndistMinTransWeb);
                this.columndistMaxTransWeb = new global::System.Data.DataColumn("distMaxTransWeb", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndistMaxTransWeb);
                this.columnAsMinTransFlange = new global::System.Data.DataColumn("AsMinTransFlange", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAsMinTransFlange);
                this.columnAsMaxTransFlange = new global::System.Data.DataColumn("AsMaxTransFlange", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAsMaxTransFlange);
                this.columndiamMinTransFlange = new global::System.Data.DataColumn("diamMinTransFlange", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiamMinTransFlange);
                this.columndiamMaxTransFlange = new global::System.Data.DataColumn("diamMaxTransFlange", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiamMaxTransFlange);
                this.columndistMinTransFlange = new global::System.Data.DataColumn("distMinTransFlange", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndistMinTransFlange);
                this.columndistMaxTransFlange = new global::System.Data.DataColumn("distMaxTransFlange", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndistMaxTransFlange);
                this.columndiamMinDisd = new global::System.Data.DataColumn("diamMinDisd", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiamMinDisd);
                this.columndiamMaxDisd = new global::System.Data.DataColumn("diamMaxDisd", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiamMaxDisd);
                // Only id is declared non-nullable. With the empty-string default below, a new row
                // still has a legal id before the caller sets it. Committing a row whose id was
                // explicitly set to DBNull fails.
                this.columnid.AllowDBNull = false;
                // Every column except NumLayers gets a default. A fresh row therefore reads "" for
                // id, false for the two placement flags and 0.0 for each double. NumLayers stays
                // DBNull until it is assigned, so reading it through a typed accessor first needs
                // a null check.
                this.columnid.DefaultValue = ((object)(""));
                // The default is boxed as a double (0D) to match the column's typeof(double). A
                // default whose type does not match the column's DataType is rejected when
                // DefaultValue is set.
                this.columnLayersDist.DefaultValue = ((object)(0D));
                this.columnbPlaceLeftFlangeReinforcement.DefaultValue = ((object)(false));
                this.columnbPlaceRightFlangeReinforcement.DefaultValue = ((object)(false));
                // Caption only changes the label that bound controls display. ColumnName, which
                // XML serialization and InitVars use, stays as given in the constructor above.
                this.columnAsMinLongWeb.Caption = "AsminLongWeb";
                this.columnAsMinLongWeb.DefaultValue = ((object)(0D));
                this.columnAsMaxLongWeb.Caption = "AsmaxLongWeb";
                this.columnAsMaxLongWeb.DefaultValue = ((object)(0D));
                this.columndiamMinLongWeb.DefaultValue = ((object)(0D));
                this.columndiamMaxLongWeb.Caption = "diamMinLongWeb";
                this.columndiamMaxLongWeb.DefaultValue = ((object)(0D));
                this.columndistMinLongWeb.DefaultValue = ((object)(0D));
                this.columndistMaxLongWeb.DefaultValue = ((object)(0D));
                this.columnAsMinCrack.DefaultValue = ((object)(0D));
                this.columnAsmaxCrack.DefaultValue = ((object)(0D));
                this.columndiamMinCrack.DefaultValue = ((object)(0D));
                this.columndiamMaxCrack.DefaultValue = ((object)(0D));
                this.columndistMinCrack.DefaultValue = ((object)(0D));
                this.columndistMaxCrack.DefaultValue = ((object)(0D));
                this.columnAsMinLongFlangeLeft.DefaultValue = ((object)(0D));
                this.columnAsMaxLongFlangeLeft.DefaultValue = ((object)(0D));
                this.columnAsMinLongFlangeRight.DefaultValue = ((object)(0D));
                this.columnAsMaxLongFlangeRight.DefaultValue = ((object)(0D));
                this.columndiamMinLongFlange.DefaultValue = ((object)(0D));
                this.columndiamMaxLongFlange.DefaultValue = ((object)(0D));
                this.columndistMinLongFlange.DefaultValue = ((object)(0D));
                this.columndistMaxLongFlange.DefaultValue = ((object)(0D));
                this.columndiamMinTransWeb.DefaultValue = ((object)(0D));
                this.columndiamMaxTransWeb.DefaultValue = ((object)(0D));
                this.columndistMinTransWeb.DefaultValue = ((object)(0D));
                this.columndistMaxTransWeb.DefaultValue = ((object)(0D));
                this.columnAsMinTransFlange.DefaultValue = ((object)(0D));
                this.columnAsMaxTransFlange.DefaultValue = ((object)(0D));
                this.columndiamMinTransFlange.DefaultValue = ((object)(0D));
                this.columndiamMaxTransFlange.DefaultValue = ((object)(0D));
                this.columndistMinTransFlange.DefaultValue = ((object)(0D));
                this.columndistMaxTransFlange.DefaultValue = ((object)(0D));
                this.columndiamMinDisd.DefaultValue = ((object)(0D));
                this.columndiamMaxDisd.DefaultValue = ((object)(0D));
            }
            
            /// <summary>
            /// Returns a detached row that already holds the column defaults. It is not in Rows
            /// until it is passed to Rows.Add. The cast is valid because NewRow goes through
            /// NewRowFromBuilder below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblOneLayerReinforcementRegulationsRow NewtblOneLayerReinforcementRegulationsRow() {
                tblOneLayerReinforcementRegulationsRow rowtblOneLayerReinforcementRegulationsRow = ((tblOneLayerReinforcementRegulationsRow)(this.NewRow()));
                return rowtblOneLayerReinforcementRegulationsRow;
            }
            
            /// <summary>
            /// DataTable calls this for every row it creates, whether by NewRow, loading or
            /// merging. Returning the typed row here is what makes the typed casts elsewhere in the
            /// table safe.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblOneLayerReinforcementRegulationsRow(builder);
            }
            
            /// <summary>
            /// Tells the base DataTable which row class this table uses. It is kept consistent with
            /// the type NewRowFromBuilder constructs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblOneLayerReinforcementRegulationsRow);
            }
            
            /// <summary>
            /// This and the three overrides below share one pattern. Each lets the base class raise
            /// its untyped event first, then raises the matching typed event. The typed event
            /// carries the row cast to the typed class and the same DataRowAction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base call comes first so that untyped RowChanged listeners on the table run
                // before the typed handlers.
                base.OnRowChanged(e);
                this.raise_tblOneLayerReinforcementRegulationsRowChanged(this, new tblOneLayerReinforcementRegulationsRowChangeEvent(((tblOneLayerReinforcementRegulationsRow)(e.Row)), e.Action));
            }
            
            /// <summary>
            /// The typed Changing event fires before the change is committed. A handler that throws
            /// can therefore abort the edit, just as with the base RowChanging event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblOneLayerReinforcementRegulationsRowChanging(this, new tblOneLayerReinforcementRegulationsRowChangeEvent(((tblOneLayerReinforcementRegulationsRow)(e.Row)), e.Action));
            }
            
            /// <summary>
            /// Fires after a row has been marked deleted. Reading the row's current values in a
            /// handler then throws, so only the original version is still readable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblOneLayerReinforcementRegulationsRowDeleted(this, new tblOneLayerReinforcementRegulationsRowChangeEvent(((tblOneLayerReinforcementRegulationsRow)(e.Row)), e.Action));
            }
            
            /// <summary>
            /// Fires before a row is marked deleted, while its current values can still be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblOneLayerReinforcementRegulationsRowDeleting(this, new tblOneLayerReinforcementRegulationsRowChangeEvent(((tblOneLayerReinforcementRegulationsRow)(e.Row)), e.Action));
            }
            
            /// <summary>
            /// DataRowCollection.Remove takes the row out of the table at once rather than marking
            /// it Deleted. No deletion is left pending for a later AcceptChanges or data adapter
            /// update.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblOneLayerReinforcementRegulationsRow(tblOneLayerReinforcementRegulationsRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Serves as the XML schema provider for this table type. It returns a complex type
            /// made of a lax wildcard for XML Schema content and a required lax wildcard for
            /// diffgram content. It also ensures that xs contains the schema of a fresh DataSet
            /// instance. The byte comparison below avoids adding that schema a second time when an
            /// equal one is already registered under its target namespace.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                MELDEVO_OutputStripFoundationDataSet ds = new MELDEVO_OutputStripFoundationDataSet();
                // The first wildcard accepts zero to unbounded elements from the XML Schema
                // namespace. decimal.MaxValue is how XmlSchemaAny expresses "unbounded". Lax
                // processing validates those elements only where a declaration is available.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard requires at least one element from the DataSet diffgram
                // namespace. MaxOccurs is left at its default.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Fixed attributes let a reader of the schema recover the DataSet namespace and
                // the table type name. The namespace value is read from the new DataSet instance,
                // not from the DataSet that contains this table.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                // The tableTypeName is a literal. Renaming the class without changing this string
                // leaves the schema naming the old type.
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "tblOneLayerReinforcementRegulationsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Only schemas whose target namespace matches are compared. A set without that
                // namespace skips straight to adding the schema.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Both candidates are written to memory streams as bytes, because XmlSchema offers
                // no structural equality.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // The DataSet's own schema is written once into s1. s2 is reused for each
                        // registered schema in turn.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // SetLength(0) clears the previous candidate, so bytes from a longer
                            // earlier schema cannot remain at the end of s2.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Streams of different length are treated as different schemas without
                            // reading a byte.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Each step reads one byte from each stream. The loop stops at the
                                // first unequal pair or when s1's position reaches its length.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 counts as finding an equal schema. The
                                // method returns without adding, so xs keeps the instance it
                                // already had.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both memory streams on every path, including
                        // the early return inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no registered schema under the namespace was judged equal, or when
                // the namespace was absent. The schema is then added to the set.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblDesignResultsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Each column field is assigned by InitClass for a new table, or by InitVars after
            /// deserialization or cloning. The public ...Column properties return these fields
            /// directly.
            /// </summary>
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnbPassBendingWeb;
            
            private global::System.Data.DataColumn columnbPassShearingWeb;
            
            private global::System.Data.DataColumn columnbPassBendingFlange;
            
            private global::System.Data.DataColumn columnbPassShearingFlange;
            
            /// <summary>
            /// Backing delegates for the four typed events. A null value means no subscriber;
            /// raise_... methods check for that before invoking.
            /// </summary>
            private tblDesignResultsRowChangeEventHandler rowChangingHandler;
            
            private tblDesignResultsRowChangeEventHandler rowChangedHandler;
            
            private tblDesignResultsRowChangeEventHandler rowDeletingHandler;
            
            private tblDesignResultsRowChangeEventHandler rowDeletedHandler;
            
            /// <summary>
            /// Runs when the table is deserialized. The base constructor rebuilds the columns, and
            /// InitVars then binds the fields to those columns by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblDesignResultsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // The flag records success. If InitVars throws, the finally block disposes the
                // half-built table before the exception propagates.
                bool flag = false;
                try {
                    this.InitVars();
                    flag = true;
                }
                finally {
                    // flag stays false only when an exception skipped the assignment. On normal
                    // completion nothing is disposed.
                    if ((flag != true)) {
                        base.Dispose(true);
                    }
                }
            }
            
            /// <summary>
            /// Copies table-level settings from an existing table, but not its columns or rows.
            /// table must belong to a DataSet, because its DataSet's properties are read. A null
            /// DataSet throws here, and the new instance is then disposed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblDesignResultsDataTable(global::System.Data.DataTable table) {
                bool flag = false;
                try {
                    this.TableName = table.TableName;
                    // CaseSensitive, Locale and Namespace are copied only where the source table
                    // overrides its DataSet's value. Otherwise they are left to be inherited from
                    // whatever DataSet this table joins.
                    if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                        this.CaseSensitive = table.CaseSensitive;
                    }
                    if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                        this.Locale = table.Locale;
                    }
                    if ((table.Namespace != table.DataSet.Namespace)) {
                        this.Namespace = table.Namespace;
                    }
                    // Prefix and MinimumCapacity are copied unconditionally.
                    this.Prefix = table.Prefix;
                    this.MinimumCapacity = table.MinimumCapacity;
                    flag = true;
                }
                finally {
                    if ((flag != true)) {
                        base.Dispose(true);
                    }
                }
            }
            
            /// <summary>
            /// Builds a standalone results table named tblDesignResults with its full column set.
            /// On any exception, the same flag and Dispose pattern releases the partly built
            /// instance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblDesignResultsDataTable() {
                bool flag = false;
                try {
                    this.TableName = "tblDesignResults";
                    // BeginInit and EndInit bracket column creation. The table then applies its
                    // pending initialization once, after all columns and defaults are in place.
                    this.BeginInit();
                    this.InitClass();
                    this.EndInit();
                    flag = true;
                }
                finally {
                    if ((flag != true)) {
                        base.Dispose(true);
                    }
                }
            }
            
            /// <summary>
            /// These accessors return the cached DataColumn objects. Callers can therefore index
            /// rows by column without a name lookup, and they stay valid across Clone because Clone
            /// calls InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bPassBendingWebColumn {
                get {
                    return this.columnbPassBendingWeb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bPassShearingWebColumn {
                get {
                    return this.columnbPassShearingWeb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bPassBendingFlangeColumn {
                get {
                    return this.columnbPassBendingFlange;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bPassShearingFlangeColumn {
                get {
                    return this.columnbPassShearingFlange;
                }
            }
            
            /// <summary>
            /// Counts every row in Rows, including rows marked Deleted but not yet accepted. It is
            /// hidden from designer property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Indexes by position in Rows. An out-of-range index throws from Rows, and the cast
            /// holds because NewRowFromBuilder creates only typed rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblDesignResultsRow this[int index] {
                get {
                    return ((tblDesignResultsRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Subscribers are combined into rowChangingHandler. No shown code in this table calls
            /// raise_tblDesignResultsRowChanging, so it fires only if a caller does.
            /// </summary>
            public event tblDesignResultsRowChangeEventHandler tblDesignResultsRowChanging {
                // Synchronized locks the instance around each add and remove. Concurrent
                // subscriptions therefore cannot lose each other's Delegate.Combine or
                // Delegate.Remove result.
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangingHandler = ((tblDesignResultsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangingHandler = ((tblDesignResultsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, value)));
                }
            }
            
            /// <summary>
            /// The raise methods are protected, so derived code decides when each typed event
            /// fires.
            /// </summary>
            protected void raise_tblDesignResultsRowChanging(object sender, tblDesignResultsRowChangeEvent e) {
                // The handler is copied to a local before the null check. If another thread
                // removes the last subscriber between the check and the call, the copy is still
                // non-null.
                tblDesignResultsRowChangeEventHandler handler = this.rowChangingHandler;
                if ((handler != null)) {
                    handler(sender, e);
                }
            }
            
            /// <summary>
            /// Uses the same synchronized add/remove and snapshot-then-invoke pattern as the
            /// Changing event, with its own backing delegate.
            /// </summary>
            public event tblDesignResultsRowChangeEventHandler tblDesignResultsRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangedHandler = ((tblDesignResultsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangedHandler = ((tblDesignResultsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, value)));
                }
            }
            
            protected void raise_tblDesignResultsRowChanged(object sender, tblDesignResultsRowChangeEvent e) {
                tblDesignResultsRowChangeEventHandler handler = this.rowChangedHandler;
                if ((handler != null)) {
                    handler(sender, e);
                }
            }
            
            /// <summary>
            /// Deleting subscribers are kept apart from Deleted subscribers, so a handler can
            /// attach to only one phase.
            /// </summary>
            public event tblDesignResultsRowChangeEventHandler tblDesignResultsRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletingHandler = ((tblDesignResultsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletingHandler = ((tblDesignResultsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
                }
            }
            
            protected void raise_tblDesignResultsRowDeleting(object sender, tblDesignResultsRowChangeEvent e) {
                tblDesignResultsRowChangeEventHandler handler = this.rowDeletingHandler;
                if ((handler != null)) {
                    handler(sender, e);
                }
            }
            
            /// <summary>
            /// Last of the four typed events; it is backed by rowDeletedHandler.
            /// </summary>
            public event tblDesignResultsRowChangeEventHandler tblDesignResultsRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletedHandler = ((tblDesignResultsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletedHandler = ((tblDesignResultsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
                }
            }
            
            protected void raise_tblDesignResultsRowDeleted(object sender, tblDesignResultsRowChangeEvent e) {
                tblDesignResultsRowChangeEventHandler handler = this.rowDeletedHandler;
                if ((handler != null)) {
                    handler(sender, e);
                }
            }
            
            /// <summary>
            /// Creates a row, fills it from the arguments, and appends it to Rows. The returned row
            /// is already attached. The parent argument may be null; the id column then keeps its
            /// default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblDesignResultsRow AddtblDesignResultsRow(tblLoadPositionRow parenttblLoadPositionRowBytblLoadPosition_tblDesignResults, bool bPassBendingWeb, bool bPassShearingWeb, bool bPassBendingFlange, bool bPassShearingFlange) {
                tblDesignResultsRow rowtblDesignResultsRow = ((tblDesignResultsRow)(this.NewRow()));
                // Array positions follow the column order from InitClass: 0 id, then the four pass
                // flags. Reordering InitClass columns without changing this array would put values
                // in the wrong columns.
                object[] columnValuesArray = new object[] {
                        null,
                        bPassBendingWeb,
                        bPassShearingWeb,
                        bPassBendingFlange,
                        bPassShearingFlange};
                // With a parent row, its first column value (parent[0]) is written into id. For
                // example, a parent whose first value is "P1" gives a results row with id "P1".
                if ((parenttblLoadPositionRowBytblLoadPosition_tblDesignResults != null)) {
                    columnValuesArray[0] = parenttblLoadPositionRowBytblLoadPosition_tblDesignResults[0];
                }
                // Assigning ItemArray sets all columns at once. A null entry leaves that column's
                // current value in place, which for id is the default "".
                rowtblDesignResultsRow.ItemArray = columnValuesArray;
                // Adding the row raises the Changing and Changed notifications with
                // DataRowAction.Add and applies the table's constraints. An exception from those
                // checks leaves the row detached.
                this.Rows.Add(rowtblDesignResultsRow);
                return rowtblDesignResultsRow;
            }
            
            /// <summary>
            /// The row must be detached and belong to this table, typically one from
            /// NewtblDesignResultsRow. Rows.Add rejects a row that already belongs to a table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblDesignResultsRow(tblDesignResultsRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Supplies the non-generic IEnumerable implementation by enumerating Rows. Items come
            /// back as object and need a cast to tblDesignResultsRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone copies the schema into a new instance obtained through CreateInstance.
            /// The clone's rows are empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblDesignResultsDataTable cln = ((tblDesignResultsDataTable)(base.Clone()));
                // Without this call, the clone's column fields could still point at columns that
                // belong to another table. InitVars binds them to the clone's own Columns by name.
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base-class operations such as Clone and Copy create a tblDesignResultsDataTable
            /// rather than a plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblDesignResultsDataTable();
            }

            /// <summary>
            /// Binds each field to the column of the same name in Columns. A name missing from
            /// Columns leaves that field null, so these strings must stay equal to those used in
            /// InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnbPassBendingWeb = base.Columns["bPassBendingWeb"];
                this.columnbPassShearingWeb = base.Columns["bPassShearingWeb"];
                this.columnbPassBendingFlange = base.Columns["bPassBendingFlange"];
                this.columnbPassShearingFlange = base.Columns["bPassShearingFlange"];
            }
            
            /// <summary>
            /// Creates the five results columns in ItemArray order: id first, then the four pass
            /// flags.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnbPassBendingWeb = new global::System.Data.DataColumn("bPassBendingWeb", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbPassBendingWeb);
                this.columnbPassShearingWeb = new global::System.Data.DataColumn("bPassShearingWeb", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbPassShearingWeb);
                this.columnbPassBendingFlange = new global::System.Data.DataColumn("bPassBendingFlange", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbPassBendingFlange);
                this.columnbPassShearingFlange = new global::System.Data.DataColumn("bPassShearingFlange", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbPassShearingFlange);
                // Every column gets a default. A new results row therefore reads "" for id and
                // false for each check until the row is set. Unlike the regulations table, id here
                // is not marked non-nullable.
                this.columnid.DefaultValue = ((object)(""));
                this.columnbPassBendingWeb.DefaultValue = ((object)(false));
                this.columnbPassShearingWeb.DefaultValue = ((object)(false));
                this.columnbPassBendingFlange.DefaultValue = ((object)(false));
                this.columnbPassShearingFlange.DefaultValue = ((object)(false));
            }
            
            /// <summary>
            /// Returns a detached typed row holding the defaults. Set its values and pass it to
            /// AddtblDesignResultsRow(row) to attach it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblDesignResultsRow NewtblDesignResultsRow() {
                tblDesignResultsRow rowtblDesignResultsRow = ((tblDesignResultsRow)(this.NewRow()));
                return rowtblDesignResultsRow;
            }
            
            /// <summary>
            /// Every row this table creates is built here as a tblDesignResultsRow. The indexer and
            /// NewtblDesignResultsRow depend on this for their casts.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblDesignResultsRow(builder);
            }
        }
    }
}
