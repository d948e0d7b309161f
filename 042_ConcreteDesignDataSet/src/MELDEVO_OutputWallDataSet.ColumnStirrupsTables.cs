namespace ConcreteDesignDataSet {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_OutputWallDataSet : global::System.Data.DataSet {
        public partial class tblLeftColumnStirrupsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnloadId = new global::System.Data.DataColumn("loadId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnloadId);
                this.columnyBar1 = new global::System.Data.DataColumn("yBar1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnyBar1);
                this.columnzBar1 = new global::System.Data.DataColumn("zBar1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzBar1);
                this.columnyBar2 = new global::System.Data.DataColumn("yBar2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnyBar2);
                this.columnzBar2 = new global::System.Data.DataColumn("zBar2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzBar2);
                this.columnyBar3 = new global::System.Data.DataColumn("yBar3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnyBar3);
                this.columnzBar3 = new global::System.Data.DataColumn("zBar3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzBar3);
                this.columnyBar4 = new global::System.Data.DataColumn("yBar4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnyBar4);
                this.columnzBar4 = new global::System.Data.DataColumn("zBar4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzBar4);
                this.columndiamBar1 = new global::System.Data.DataColumn("diamBar1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiamBar1);
                this.columndiamBar2 = new global::System.Data.DataColumn("diamBar2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiamBar2);
                this.columndiamBar3 = new global::System.Data.DataColumn("diamBar3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiamBar3);
                this.columndiamBar4 = new global::System.Data.DataColumn("diamBar4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiamBar4);
                this.columndiamStirrup = new global::System.Data.DataColumn("diamStirrup", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiamStirrup);
                this.columnlength = new global::System.Data.DataColumn("length", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlength);
                this.columnid.DefaultValue = ((object)(""));
                this.columnloadId.DefaultValue = ((object)(""));
                this.columnyBar1.DefaultValue = ((double)(0));
                this.columnzBar1.Caption = "z1";
                this.columnzBar1.DefaultValue = ((double)(0));
                this.columnyBar2.Caption = "y2";
                this.columnyBar2.DefaultValue = ((double)(0));
                this.columnzBar2.Caption = "z2";
                this.columnzBar2.DefaultValue = ((double)(0));
                this.columnyBar3.Caption = "y3";
                this.columnyBar3.DefaultValue = ((double)(0));
                this.columnzBar3.Caption = "z3";
                this.columnzBar3.DefaultValue = ((double)(0));
                this.columnyBar4.Caption = "y4";
                this.columnyBar4.DefaultValue = ((double)(0));
                this.columnzBar4.DefaultValue = ((double)(0));
                this.columndiamBar1.DefaultValue = ((double)(0));
                this.columndiamBar2.DefaultValue = ((double)(0));
                this.columndiamBar3.DefaultValue = ((double)(0));
                this.columndiamBar4.DefaultValue = ((double)(0));
                this.columndiamStirrup.DefaultValue = ((double)(0));
                this.columnlength.DefaultValue = ((double)(0));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLeftColumnStirrupsRow NewtblLeftColumnStirrupsRow() {
                tblLeftColumnStirrupsRow rowtblLeftColumnStirrupsRow = ((tblLeftColumnStirrupsRow)(this.NewRow()));
                return rowtblLeftColumnStirrupsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                global::System.Data.DataRow ret = new tblLeftColumnStirrupsRow(builder);
                return ret;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                global::System.Type ret = typeof(tblLeftColumnStirrupsRow);
                return ret;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblLeftColumnStirrupsRowChanged(this, new tblLeftColumnStirrupsRowChangeEvent(((tblLeftColumnStirrupsRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblLeftColumnStirrupsRowChanging(this, new tblLeftColumnStirrupsRowChangeEvent(((tblLeftColumnStirrupsRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblLeftColumnStirrupsRowDeleted(this, new tblLeftColumnStirrupsRowChangeEvent(((tblLeftColumnStirrupsRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblLeftColumnStirrupsRowDeleting(this, new tblLeftColumnStirrupsRowChangeEvent(((tblLeftColumnStirrupsRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblLeftColumnStirrupsRow(tblLeftColumnStirrupsRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                MELDEVO_OutputWallDataSet ds = new MELDEVO_OutputWallDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "tblLeftColumnStirrupsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblRightColumnStirrupsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnloadId;

            private global::System.Data.DataColumn columnyBar1;

            private global::System.Data.DataColumn columnzBar1;
            
            private global::System.Data.DataColumn columnyBar2;
            
            private global::System.Data.DataColumn columnzBar2;
            
            private global::System.Data.DataColumn columnyBar3;
            
            private global::System.Data.DataColumn columnzBar3;
            
            private global::System.Data.DataColumn columnyBar4;
            
            private global::System.Data.DataColumn columnzBar4;
            
            private global::System.Data.DataColumn columndiamBar1;
            
            private global::System.Data.DataColumn columndiamBar2;
            
            private global::System.Data.DataColumn columndiamBar3;
            
            private global::System.Data.DataColumn columndiamBar4;
            
            private global::System.Data.DataColumn columndiamStirrup;
            
            private global::System.Data.DataColumn columnlength;
            
            private tblRightColumnStirrupsRowChangeEventHandler changingHandler;
            
            private tblRightColumnStirrupsRowChangeEventHandler changedHandler;
            
            private tblRightColumnStirrupsRowChangeEventHandler deletingHandler;
            
            private tblRightColumnStirrupsRowChangeEventHandler deletedHandler;
            
            public event tblRightColumnStirrupsRowChangeEventHandler tblRightColumnStirrupsRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.changingHandler = ((tblRightColumnStirrupsRowChangeEventHandler)(global::System.Delegate.Combine(this.changingHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.changingHandler = ((tblRightColumnStirrupsRowChangeEventHandler)(global::System.Delegate.Remove(this.changingHandler, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected void raise_tblRightColumnStirrupsRowChanging(object value0, tblRightColumnStirrupsRowChangeEvent value1) {
                if ((this.changingHandler != null)) {
                    this.changingHandler(value0, value1);
                }
            }
        
            public event tblRightColumnStirrupsRowChangeEventHandler tblRightColumnStirrupsRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.changedHandler = ((tblRightColumnStirrupsRowChangeEventHandler)(global::System.Delegate.Combine(this.changedHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.changedHandler = ((tblRightColumnStirrupsRowChangeEventHandler)(global::System.Delegate.Remove(this.changedHandler, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected void raise_tblRightColumnStirrupsRowChanged(object value0, tblRightColumnStirrupsRowChangeEvent value1) {
                if ((this.changedHandler != null)) {
                    this.changedHandler(value0, value1);
                }
            }
        
            public event tblRightColumnStirrupsRowChangeEventHandler tblRightColumnStirrupsRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.deletingHandler = ((tblRightColumnStirrupsRowChangeEventHandler)(global::System.Delegate.Combine(this.deletingHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.deletingHandler = ((tblRightColumnStirrupsRowChangeEventHandler)(global::System.Delegate.Remove(this.deletingHandler, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected void raise_tblRightColumnStirrupsRowDeleting(object value0, tblRightColumnStirrupsRowChangeEvent value1) {
                if ((this.deletingHandler != null)) {
                    this.deletingHandler(value0, value1);
                }
            }
        
            public event tblRightColumnStirrupsRowChangeEventHandler tblRightColumnStirrupsRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.deletedHandler = ((tblRightColumnStirrupsRowChangeEventHandler)(global::System.Delegate.Combine(this.deletedHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.deletedHandler = ((tblRightColumnStirrupsRowChangeEventHandler)(global::System.Delegate.Remove(this.deletedHandler, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected void raise_tblRightColumnStirrupsRowDeleted(object value0, tblRightColumnStirrupsRowChangeEvent value1) {
                if ((this.deletedHandler != null)) {
                    this.deletedHandler(value0, value1);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblRightColumnStirrupsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblRightColumnStirrupsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblRightColumnStirrupsDataTable() {
                this.TableName = "tblRightColumnStirrups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn loadIdColumn {
                get {
                    return this.columnloadId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn yBar1Column {
                get {
                    return this.columnyBar1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zBar1Column {
                get {
                    return this.columnzBar1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn yBar2Column {
                get {
                    return this.columnyBar2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zBar2Column {
                get {
                    return this.columnzBar2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn yBar3Column {
                get {
                    return this.columnyBar3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zBar3Column {
                get {
                    return this.columnzBar3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn yBar4Column {
                get {
                    return this.columnyBar4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zBar4Column {
                get {
                    return this.columnzBar4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn diamBar1Column {
                get {
                    return this.columndiamBar1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn diamBar2Column {
                get {
                    return this.columndiamBar2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn diamBar3Column {
                get {
                    return this.columndiamBar3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn diamBar4Column {
                get {
                    return this.columndiamBar4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn diamStirrupColumn {
                get {
                    return this.columndiamStirrup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lengthColumn {
                get {
                    return this.columnlength;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblRightColumnStirrupsRow this[int index] {
                get {
                    return ((tblRightColumnStirrupsRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblRightColumnStirrupsRow AddtblRightColumnStirrupsRow(tblLoadResultsRow parenttblLoadResultsRowBytblLoadResults_tblRightColumnStirrups, string loadId, double yBar1, double zBar1, double yBar2, double zBar2, double yBar3, double zBar3, double yBar4, double zBar4, double diamBar1, double diamBar2, double diamBar3, double diamBar4, double diamStirrup, double length) {
                tblRightColumnStirrupsRow rowtblRightColumnStirrupsRow = ((tblRightColumnStirrupsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        loadId,
                        yBar1,
                        zBar1,
                        yBar2,
                        zBar2,
                        yBar3,
                        zBar3,
                        yBar4,
                        zBar4,
                        diamBar1,
                        diamBar2,
                        diamBar3,
                        diamBar4,
                        diamStirrup,
                        length};
                if ((parenttblLoadResultsRowBytblLoadResults_tblRightColumnStirrups != null)) {
                    columnValuesArray[0] = parenttblLoadResultsRowBytblLoadResults_tblRightColumnStirrups[0];
                }
                rowtblRightColumnStirrupsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblRightColumnStirrupsRow);
                return rowtblRightColumnStirrupsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblRightColumnStirrupsRow(tblRightColumnStirrupsRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblRightColumnStirrupsDataTable cln = ((tblRightColumnStirrupsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblRightColumnStirrupsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnloadId = base.Columns["loadId"];
                this.columnyBar1 = base.Columns["yBar1"];
                this.columnzBar1 = base.Columns["zBar1"];
                this.columnyBar2 = base.Columns["yBar2"];
                this.columnzBar2 = base.Columns["zBar2"];
                this.columnyBar3 = base.Columns["yBar3"];
                this.columnzBar3 = base.Columns["zBar3"];
                this.columnyBar4 = base.Columns["yBar4"];
                this.columnzBar4 = base.Columns["zBar4"];
                this.columndiamBar1 = base.Columns["diamBar1"];
                this.columndiamBar2 = base.Columns["diamBar2"];
                this.columndiamBar3 = base.Columns["diamBar3"];
                this.columndiamBar4 = base.Columns["diamBar4"];
                this.columndiamStirrup = base.Columns["diamStirrup"];
                this.columnlength = base.Columns["length"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnloadId = new global::System.Data.DataColumn("loadId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnloadId);
                this.columnyBar1 = new global::System.Data.DataColumn("yBar1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnyBar1);
                this.columnzBar1 = new global::System.Data.DataColumn("zBar1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzBar1);
                this.columnyBar2 = new global::System.Data.DataColumn("yBar2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnyBar2);
                this.columnzBar2 = new global::System.Data.DataColumn("zBar2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzBar2);
                this.columnyBar3 = new global::System.Data.DataColumn("yBar3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnyBar3);
                this.columnzBar3 = new global::System.Data.DataColumn("zBar3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzBar3);
                this.columnyBar4 = new global::System.Data.DataColumn("yBar4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnyBar4);
                this.columnzBar4 = new global::System.Data.DataColumn("zBar4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzBar4);
                this.columndiamBar1 = new global::System.Data.DataColumn("diamBar1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiamBar1);
                this.columndiamBar2 = new global::System.Data.DataColumn("diamBar2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiamBar2);
                this.columndiamBar3 = new global::System.Data.DataColumn("diamBar3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiamBar3);
                this.columndiamBar4 = new global::System.Data.DataColumn("diamBar4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiamBar4);
                this.columndiamStirrup = new global::System.Data.DataColumn("diamStirrup", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiamStirrup);
                this.columnlength = new global::System.Data.DataColumn("length", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlength);
                this.columnid.DefaultValue = ((object)(""));
                this.columnloadId.DefaultValue = ((object)(""));
                this.columnyBar1.DefaultValue = ((double)(0));
                this.columnzBar1.Caption = "z1";
                this.columnzBar1.DefaultValue = ((double)(0));
                this.columnyBar2.Caption = "y2";
                this.columnyBar2.DefaultValue = ((double)(0));
                this.columnzBar2.Caption = "z2";
                this.columnzBar2.DefaultValue = ((double)(0));
                this.columnyBar3.Caption = "y3";
                this.columnyBar3.DefaultValue = ((double)(0));
                this.columnzBar3.Caption = "z3";
                this.columnzBar3.DefaultValue = ((double)(0));
                this.columnyBar4.Caption = "y4";
                this.columnyBar4.DefaultValue = ((double)(0));
                this.columnzBar4.DefaultValue = ((double)(0));
                this.columndiamBar1.DefaultValue = ((double)(0));
                this.columndiamBar2.DefaultValue = ((double)(0));
                this.columndiamBar3.DefaultValue = ((double)(0));
                this.columndiamBar4.DefaultValue = ((double)(0));
                this.columndiamStirrup.DefaultValue = ((double)(0));
                this.columnlength.DefaultValue = ((double)(0));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblRightColumnStirrupsRow NewtblRightColumnStirrupsRow() {
                tblRightColumnStirrupsRow rowtblRightColumnStirrupsRow = ((tblRightColumnStirrupsRow)(this.NewRow()));
                return rowtblRightColumnStirrupsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                global::System.Data.DataRow ret = new tblRightColumnStirrupsRow(builder);
                return ret;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                global::System.Type ret = typeof(tblRightColumnStirrupsRow);
                return ret;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblRightColumnStirrupsRowChanged(this, new tblRightColumnStirrupsRowChangeEvent(((tblRightColumnStirrupsRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblRightColumnStirrupsRowChanging(this, new tblRightColumnStirrupsRowChangeEvent(((tblRightColumnStirrupsRow)(e.Row)), e.Action));
            }
        }
    }
}

#pragma warning restore 1591
