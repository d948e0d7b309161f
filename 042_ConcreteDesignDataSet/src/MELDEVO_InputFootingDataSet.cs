/*
 * Defines two typed DataTable classes nested inside a typed DataSet. tblLoadDataTable stores load
 * rows: a string id, six double columns (Rxc, Ryc, Rzc, Mxc, Myc, Mzc), five bool flags and a
 * footingId string that can be copied from a parent tblFootingRow. tblOutputDataTable stores rows
 * with one string directory column. Each table creates its columns in InitClass when it is
 * constructed, and re-reads its cached column fields through InitVars after Clone or
 * deserialization. Every row is created as the typed row class through NewRowFromBuilder, and the
 * OnRow* overrides pass the base row events on to typed events after the base handlers run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ConcreteDesignDataSet {
    public partial class MELDEVO_InputFootingDataSet : DataSet {
        
        public partial class tblLoadDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Sets the table name, then wraps InitClass in BeginInit/EndInit so the column setup
            /// counts as one initialization. If any step throws, the partly built table is disposed
            /// and the original exception is rethrown unchanged.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLoadDataTable() {
                try {
                    this.TableName = "tblLoad";
                    this.BeginInit();
                    this.InitClass();
                    this.EndInit();
                }
                catch {
                    base.Dispose(true);
                    throw;
                }
            }
            
            /// <summary>
            /// Each column accessor returns the field that InitClass or InitVars assigned. Callers
            /// get the DataColumn object itself, which they can use as a fast index into rows
            /// instead of the column name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn RxcColumn {
                get {
                    return this.columnRxc;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn RycColumn {
                get {
                    return this.columnRyc;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn RzcColumn {
                get {
                    return this.columnRzc;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn MxcColumn {
                get {
                    return this.columnMxc;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn MycColumn {
                get {
                    return this.columnMyc;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn MzcColumn {
                get {
                    return this.columnMzc;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn CheckBalanceColumn {
                get {
                    return this.columnCheckBalance;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn CheckSlidingColumn {
                get {
                    return this.columnCheckSliding;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn CheckSoilFootingColumn {
                get {
                    return this.columnCheckSoilFooting;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn DesignColumn {
                get {
                    return this.columnDesign;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn IsSismicLoadColumn {
                get {
                    return this.columnIsSismicLoad;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn footingIdColumn {
                get {
                    return this.columnfootingId;
                }
            }
            
            /// <summary>
            /// Same value as Rows.Count. Browsable(false) keeps it out of designer property grids.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the stored DataRow to tblLoadRow. The cast holds because NewRowFromBuilder
            /// builds every row of this table as a tblLoadRow. An index outside 0..Count-1 fails
            /// inside the Rows indexer.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLoadRow this[int index] {
                get {
                    return ((tblLoadRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Creates a row through NewRow, so it starts with the defaults set in InitClass, then
            /// fills it by position. The 13 array slots must follow the column order in InitClass,
            /// and slot 12 is footingId.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLoadRow AddtblLoadRow(string id, double Rxc, double Ryc, double Rzc, double Mxc, double Myc, double Mzc, bool CheckBalance, bool CheckSliding, bool CheckSoilFooting, bool Design, bool IsSismicLoad, tblFootingRow parenttblFootingRowBytblFooting_tblLoad) {
                tblLoadRow rowtblLoadRow = ((tblLoadRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        id,
                        Rxc,
                        Ryc,
                        Rzc,
                        Mxc,
                        Myc,
                        Mzc,
                        CheckBalance,
                        CheckSliding,
                        CheckSoilFooting,
                        Design,
                        IsSismicLoad,
                        null};
                // When a parent footing row is given, the value in its column 0 is copied into
                // footingId. For example, a parent whose first column holds "F1" gives footingId
                // "F1". With no parent, slot 12 stays null, and a null ItemArray entry means no
                // value is supplied, so footingId keeps its default of "".
                if ((parenttblFootingRowBytblFooting_tblLoad != null)) {
                    columnValuesArray[12] = parenttblFootingRowBytblFooting_tblLoad[0];
                }
                rowtblLoadRow.ItemArray = columnValuesArray;
                // Adding the row runs the OnRowChanging and OnRowChanged overrides below, so typed
                // event subscribers see the new row before it is returned.
                this.Rows.Add(rowtblLoadRow);
                return rowtblLoadRow;
            }
            
            /// <summary>
            /// Adds a row the caller has already built, normally one from NewtblLoadRow. The row
            /// must come from this table and must not already be in Rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblLoadRow(tblLoadRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Lets the table itself be enumerated through IEnumerable. Items come out in Rows
            /// order as DataRow objects that are tblLoadRow instances.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The base clone builds its copy through CreateInstance and copies this table's schema
            /// into it. InitVars then points the copy's column fields at the copy's own Columns by
            /// name, so its accessors do not refer to column objects outside its collection.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblLoadDataTable cln = ((tblLoadDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// The base Clone and copy paths call this, so the copy is a tblLoadDataTable and the
            /// cast in Clone succeeds.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblLoadDataTable();
            }
            
            /// <summary>
            /// Looks up each column by name. A name not present in Columns leaves that field null,
            /// and its accessor then returns null.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnRxc = base.Columns["Rxc"];
                this.columnRyc = base.Columns["Ryc"];
                this.columnRzc = base.Columns["Rzc"];
                this.columnMxc = base.Columns["Mxc"];
                this.columnMyc = base.Columns["Myc"];
                this.columnMzc = base.Columns["Mzc"];
                this.columnCheckBalance = base.Columns["CheckBalance"];
                this.columnCheckSliding = base.Columns["CheckSliding"];
                this.columnCheckSoilFooting = base.Columns["CheckSoilFooting"];
                this.columnDesign = base.Columns["Design"];
                this.columnIsSismicLoad = base.Columns["IsSismicLoad"];
                this.columnfootingId = base.Columns["footingId"];
            }
            
            /// <summary>
            /// Creates the 13 columns in the fixed order that AddtblLoadRow's array depends on.
            /// MappingType.Element writes each column as a child element in XML.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnRxc = new DataColumn("Rxc", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRxc);
                this.columnRyc = new DataColumn("Ryc", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRyc);
                this.columnRzc = new DataColumn("Rzc", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRzc);
                this.columnMxc = new DataColumn("Mxc", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMxc);
                this.columnMyc = new DataColumn("Myc", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMyc);
                this.columnMzc = new DataColumn("Mzc", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMzc);
                this.columnCheckBalance = new DataColumn("CheckBalance", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnCheckBalance);
                this.columnCheckSliding = new DataColumn("CheckSliding", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnCheckSliding);
                this.columnCheckSoilFooting = new DataColumn("CheckSoilFooting", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnCheckSoilFooting);
                this.columnDesign = new DataColumn("Design", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnDesign);
                this.columnIsSismicLoad = new DataColumn("IsSismicLoad", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnIsSismicLoad);
                this.columnfootingId = new DataColumn("footingId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnfootingId);
                // id may not be DBNull. Its "" default lets a new row with no id set still pass
                // this rule when it is added.
                this.columnid.AllowDBNull = false;
                this.columnid.DefaultValue = "";
                // With these defaults, a row from NewtblLoadRow that is added without any changes
                // has id "", all six doubles 0, all five flags false, and footingId "".
                this.columnRxc.DefaultValue = 0D;
                this.columnRyc.DefaultValue = 0D;
                this.columnRzc.DefaultValue = 0D;
                this.columnMxc.DefaultValue = 0D;
                this.columnMyc.DefaultValue = 0D;
                this.columnMzc.DefaultValue = 0D;
                this.columnCheckBalance.DefaultValue = false;
                this.columnCheckSliding.DefaultValue = false;
                this.columnCheckSoilFooting.DefaultValue = false;
                this.columnDesign.DefaultValue = false;
                this.columnIsSismicLoad.DefaultValue = false;
                this.columnfootingId.DefaultValue = "";
            }
            
            /// <summary>
            /// Returns a detached row holding the column defaults. It is not part of Rows until it
            /// is passed to AddtblLoadRow(row).
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLoadRow NewtblLoadRow() {
                return ((tblLoadRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The base NewRow calls this, so every row this table creates is a tblLoadRow. The
            /// casts in the indexer, AddtblLoadRow and the event overrides rely on that.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblLoadRow(builder);
            }
            
            /// <summary>
            /// Tells the base DataTable which row class this table uses.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblLoadRow);
            }
            
            /// <summary>
            /// The base handlers run first, then the typed event is raised with the same row, cast
            /// to tblLoadRow, and the same DataRowAction.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblLoadRowChanged(this, new tblLoadRowChangeEvent(((tblLoadRow)(e.Row)), e.Action));
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblLoadRowChanging(this, new tblLoadRowChangeEvent(((tblLoadRow)(e.Row)), e.Action));
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblLoadRowDeleted(this, new tblLoadRowChangeEvent(((tblLoadRow)(e.Row)), e.Action));
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblLoadRowDeleting(this, new tblLoadRowChangeEvent(((tblLoadRow)(e.Row)), e.Action));
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the collection, which is the same as Delete
            /// followed by AcceptChanges, so no pending deletion is left for later change tracking.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblLoadRow(tblLoadRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Serves as the schema provider hook for XML serialization. It builds a complex type
            /// made of any XML Schema content (zero or more), one diffgram element, and fixed
            /// namespace and tableTypeName attributes. It adds the whole dataset schema to xs
            /// unless an identical copy is already registered.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                // A whole dataset is built only to read its Namespace and its serializable schema.
                MELDEVO_InputFootingDataSet ds = new MELDEVO_InputFootingDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue as MaxOccurs stands for an unbounded count.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "tblLoadDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Duplicate schemas are found by comparing serialized bytes, because schema
                // objects cannot be compared directly. s1 holds dsSchema, and s2 holds each
                // registered schema in the same target namespace in turn.
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            // Truncates s2 so that one buffer can be reused for each candidate
                            // schema.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // The byte loop runs only when the two lengths match. It reads one
                            // byte from each stream until a pair differs or s1 reaches its end.
                            // For example, with two 10-byte streams that first differ at the byte
                            // at offset 3, the loop stops with s1.Position at 4, so no match is
                            // reported and the next candidate is tried.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // When s1's position equals its length after the loop, the schema
                                // counts as already present, and the type is returned without
                                // adding dsSchema again.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both streams on every path, including the early
                        // return from inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when xs has no schema for the target namespace, or when no registered
                // copy matched. The dataset schema is then added before the type is returned.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblOutputDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Column field for directory. InitClass assigns it on normal construction, and
            /// InitVars assigns it after Clone or deserialization.
            /// </summary>
            private DataColumn columndirectory;
            
            /// <summary>
            /// The four handler fields back the custom event accessors below. Each holds a combined
            /// multicast delegate, or null when nothing is subscribed.
            /// </summary>
            private tblOutputRowChangeEventHandler rowChangingHandler;
            
            private tblOutputRowChangeEventHandler rowChangedHandler;
            
            private tblOutputRowChangeEventHandler rowDeletingHandler;
            
            private tblOutputRowChangeEventHandler rowDeletedHandler;
            
            /// <summary>
            /// Deserialization constructor. The base constructor restores columns and rows from the
            /// serialized data, so only InitVars runs here to bind the column field. InitClass
            /// would add the columns a second time. On failure the table is disposed and the
            /// exception is rethrown.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected tblOutputDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                try {
                    this.InitVars();
                }
                catch {
                    base.Dispose(true);
                    throw;
                }
            }
            
            /// <summary>
            /// Copies the name, prefix and capacity from an existing table. It takes CaseSensitive,
            /// Locale and Namespace only where the source differs from its own DataSet, so in other
            /// cases those values come from whichever dataset this table joins. The source must
            /// belong to a DataSet, because table.DataSet is read without a null check. No columns
            /// are created here.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblOutputDataTable(DataTable table) {
                try {
                    this.TableName = table.TableName;
                    if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                        this.CaseSensitive = table.CaseSensitive;
                    }
                    // Locales are compared by their string names, not by object identity.
                    if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                        this.Locale = table.Locale;
                    }
                    if ((table.Namespace != table.DataSet.Namespace)) {
                        this.Namespace = table.Namespace;
                    }
                    this.Prefix = table.Prefix;
                    this.MinimumCapacity = table.MinimumCapacity;
                }
                catch {
                    base.Dispose(true);
                    throw;
                }
            }
            
            /// <summary>
            /// Default constructor with the same pattern as tblLoadDataTable's: set the name, run
            /// InitClass between BeginInit and EndInit, and dispose the table before rethrowing if
            /// anything fails.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblOutputDataTable() {
                try {
                    this.TableName = "tblOutput";
                    this.BeginInit();
                    this.InitClass();
                    this.EndInit();
                }
                catch {
                    base.Dispose(true);
                    throw;
                }
            }

            /// <summary>
            /// The Synchronized accessors lock the table instance while Delegate.Combine or
            /// Delegate.Remove builds the new handler list. Concurrent subscribe and unsubscribe
            /// calls therefore cannot lose each other's changes.
            /// </summary>
            public event tblOutputRowChangeEventHandler tblOutputRowChanging {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangingHandler = ((tblOutputRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangingHandler = ((tblOutputRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, value)));
                }
            }

            /// <summary>
            /// The handler is copied to a local first, so an unsubscribe between the null check and
            /// the call cannot make the call use null.
            /// </summary>
            protected void raise_tblOutputRowChanging(object value0, tblOutputRowChangeEvent value1) {
                tblOutputRowChangeEventHandler h = this.rowChangingHandler;
                if ((h != null)) {
                    h.Invoke(value0, value1);
                }
            }

            /// <summary>
            /// Same pattern as tblOutputRowChanging, backed by rowChangedHandler.
            /// </summary>
            public event tblOutputRowChangeEventHandler tblOutputRowChanged {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangedHandler = ((tblOutputRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangedHandler = ((tblOutputRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, value)));
                }
            }

            protected void raise_tblOutputRowChanged(object value0, tblOutputRowChangeEvent value1) {
                tblOutputRowChangeEventHandler h = this.rowChangedHandler;
                if ((h != null)) {
                    h.Invoke(value0, value1);
                }
            }
            
            /// <summary>
            /// Same pattern, backed by rowDeletingHandler. It is raised from OnRowDeleting before
            /// the row is marked deleted.
            /// </summary>
            public event tblOutputRowChangeEventHandler tblOutputRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletingHandler = ((tblOutputRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletingHandler = ((tblOutputRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
                }
            }

            protected void raise_tblOutputRowDeleting(object value0, tblOutputRowChangeEvent value1) {
                tblOutputRowChangeEventHandler h = this.rowDeletingHandler;
                if ((h != null)) {
                    h.Invoke(value0, value1);
                }
            }

            /// <summary>
            /// Same pattern, backed by rowDeletedHandler. It is raised from OnRowDeleted after the
            /// deletion.
            /// </summary>
            public event tblOutputRowChangeEventHandler tblOutputRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletedHandler = ((tblOutputRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletedHandler = ((tblOutputRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
                }
            }

            protected void raise_tblOutputRowDeleted(object value0, tblOutputRowChangeEvent value1) {
                tblOutputRowChangeEventHandler h = this.rowDeletedHandler;
                if ((h != null)) {
                    h.Invoke(value0, value1);
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            public DataColumn directoryColumn {
                get {
                    return this.columndirectory;
                }
            }
            
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the stored DataRow to tblOutputRow. The cast relies on NewRowFromBuilder
            /// below, and an out-of-range index fails in the Rows indexer.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblOutputRow this[int index] {
                get {
                    return ((tblOutputRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Builds a one-value row in column order and adds it, which raises the change events.
            /// A null directory supplies no value, so the column keeps its default of "".
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblOutputRow AddtblOutputRow(string directory) {
                tblOutputRow rowtblOutputRow = ((tblOutputRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        directory};
                rowtblOutputRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblOutputRow);
                return rowtblOutputRow;
            }
            
            /// <summary>
            /// Adds a row created by NewtblOutputRow. The row must belong to this table and must
            /// not already be added.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblOutputRow(tblOutputRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Enumerates the Rows collection in order, so a foreach over the table yields
            /// tblOutputRow objects typed as DataRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// As in tblLoadDataTable, InitVars points columndirectory at the copy's own column
            /// after the base clone has copied the schema.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblOutputDataTable cln = ((tblOutputDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblOutputDataTable();
            }
            
            /// <summary>
            /// Looks up the column by name. If directory is missing from Columns, the field and its
            /// accessor are null.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columndirectory = base.Columns["directory"];
            }
            
            /// <summary>
            /// Creates the only column as an XML element. Its "" default means an added row never
            /// holds DBNull for directory unless a caller sets it.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columndirectory = new DataColumn("directory", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columndirectory);
                this.columndirectory.DefaultValue = "";
            }
            
            /// <summary>
            /// Returns a detached row holding the default directory value. It joins Rows only when
            /// passed to AddtblOutputRow(row).
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblOutputRow NewtblOutputRow() {
                return ((tblOutputRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes every row this table creates a tblOutputRow, which the casts in the indexer,
            /// AddtblOutputRow and the event overrides rely on.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblOutputRow(builder);
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblOutputRow);
            }
            
            /// <summary>
            /// Each of these overrides runs the base handlers first, then raises the matching typed
            /// event with the row cast to tblOutputRow and the original action.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblOutputRowChanged(this, new tblOutputRowChangeEvent(((tblOutputRow)(e.Row)), e.Action));
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblOutputRowChanging(this, new tblOutputRowChangeEvent(((tblOutputRow)(e.Row)), e.Action));
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblOutputRowDeleted(this, new tblOutputRowChangeEvent(((tblOutputRow)(e.Row)), e.Action));
            }
            
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblOutputRowDeleting(this, new tblOutputRowChangeEvent(((tblOutputRow)(e.Row)), e.Action));
            }
            
            /// <summary>
            /// Removes the row from Rows outright, the same as Delete followed by AcceptChanges.
            /// The Deleting and Deleted overrides above still run.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblOutputRow(tblOutputRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}
