namespace ConcreteDesignDataSet {
    
    
    public partial class MELDEVO_OutputStripFoundationDataSet : global::System.Data.DataSet {
        public partial class tblSectionWebDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblSectionWebRowDeleted(this, new tblSectionWebRowChangeEvent(((tblSectionWebRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblSectionWebRowDeleting(this, new tblSectionWebRowChangeEvent(((tblSectionWebRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblSectionWebRow(tblSectionWebRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                MELDEVO_OutputStripFoundationDataSet ds = new MELDEVO_OutputStripFoundationDataSet();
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
                attribute2.FixedValue = "tblSectionWebDataTable";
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
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblLoadPositionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnRxc;
            
            private global::System.Data.DataColumn columnRyc;
            
            private global::System.Data.DataColumn columnRzc;
            
            private global::System.Data.DataColumn columnMxc;
            
            private global::System.Data.DataColumn columnMyc;
            
            private global::System.Data.DataColumn columnMzc;
            
            private global::System.Data.DataColumn columnRzc_max;
            
            private global::System.Data.DataColumn columnRzc_min;
            
            private global::System.Data.DataColumn columnRxf;
            
            private global::System.Data.DataColumn columnRyf;
            
            private global::System.Data.DataColumn columnRzf;
            
            private global::System.Data.DataColumn columnMxf;
            
            private global::System.Data.DataColumn columnMyf;
            
            private global::System.Data.DataColumn columnMzf;
            
            private global::System.Data.DataColumn columnCheckBalance;
            
            private global::System.Data.DataColumn columnCheckSoilFooting;
            
            private global::System.Data.DataColumn columnDesign;
            
            private global::System.Data.DataColumn columnIsSismicLoad;
            
            private global::System.Data.DataColumn columnOperationMode;

            private global::System.Data.DataColumn columnStripFoundationId;

            private tblLoadPositionRowChangeEventHandler rowChangingHandler;

            private tblLoadPositionRowChangeEventHandler rowChangedHandler;

            private tblLoadPositionRowChangeEventHandler rowDeletingHandler;

            private tblLoadPositionRowChangeEventHandler rowDeletedHandler;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblLoadPositionDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblLoadPositionDataTable(global::System.Data.DataTable table) {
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
            public tblLoadPositionDataTable() {
                this.TableName = "tblLoadPosition";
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
            public global::System.Data.DataColumn RxcColumn {
                get {
                    return this.columnRxc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RycColumn {
                get {
                    return this.columnRyc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RzcColumn {
                get {
                    return this.columnRzc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MxcColumn {
                get {
                    return this.columnMxc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MycColumn {
                get {
                    return this.columnMyc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MzcColumn {
                get {
                    return this.columnMzc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Rzc_maxColumn {
                get {
                    return this.columnRzc_max;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Rzc_minColumn {
                get {
                    return this.columnRzc_min;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RxfColumn {
                get {
                    return this.columnRxf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RyfColumn {
                get {
                    return this.columnRyf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RzfColumn {
                get {
                    return this.columnRzf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MxfColumn {
                get {
                    return this.columnMxf;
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CheckBalanceColumn {
                get {
                    return this.columnCheckBalance;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CheckSoilFootingColumn {
                get {
                    return this.columnCheckSoilFooting;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DesignColumn {
                get {
                    return this.columnDesign;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsSismicLoadColumn {
                get {
                    return this.columnIsSismicLoad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OperationModeColumn {
                get {
                    return this.columnOperationMode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StripFoundationIdColumn {
                get {
                    return this.columnStripFoundationId;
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
            public tblLoadPositionRow this[int index] {
                get {
                    return ((tblLoadPositionRow)(this.Rows[index]));
                }
            }

            public event tblLoadPositionRowChangeEventHandler tblLoadPositionRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangingHandler = ((tblLoadPositionRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangingHandler = ((tblLoadPositionRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, value)));
                }
            }

            protected void raise_tblLoadPositionRowChanging(object sender, tblLoadPositionRowChangeEvent e) {
                tblLoadPositionRowChangeEventHandler handler = this.rowChangingHandler;
                if ((handler != null)) {
                    handler(sender, e);
                }
            }

            public event tblLoadPositionRowChangeEventHandler tblLoadPositionRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangedHandler = ((tblLoadPositionRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangedHandler = ((tblLoadPositionRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, value)));
                }
            }

            protected void raise_tblLoadPositionRowChanged(object sender, tblLoadPositionRowChangeEvent e) {
                tblLoadPositionRowChangeEventHandler handler = this.rowChangedHandler;
                if ((handler != null)) {
                    handler(sender, e);
                }
            }

            public event tblLoadPositionRowChangeEventHandler tblLoadPositionRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletingHandler = ((tblLoadPositionRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletingHandler = ((tblLoadPositionRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
                }
            }

            protected void raise_tblLoadPositionRowDeleting(object sender, tblLoadPositionRowChangeEvent e) {
                tblLoadPositionRowChangeEventHandler handler = this.rowDeletingHandler;
                if ((handler != null)) {
                    handler(sender, e);
                }
            }

            public event tblLoadPositionRowChangeEventHandler tblLoadPositionRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletedHandler = ((tblLoadPositionRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletedHandler = ((tblLoadPositionRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
                }
            }

            protected void raise_tblLoadPositionRowDeleted(object sender, tblLoadPositionRowChangeEvent e) {
                tblLoadPositionRowChangeEventHandler handler = this.rowDeletedHandler;
                if ((handler != null)) {
                    handler(sender, e);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadPositionRow AddtblLoadPositionRow(string id, double Rxc, double Ryc, double Rzc, double Mxc, double Myc, double Mzc, double Rzc_max, double Rzc_min, double Rxf, double Ryf, double Rzf, double Mxf, double Myf, double Mzf, bool CheckBalance, bool CheckSoilFooting, bool Design, bool IsSismicLoad, bool OperationMode, tblStripFoundationResultsRow parenttblStripFoundationResultsRowBytblStripFoundationResults_tblLoadPosition) {
                tblLoadPositionRow rowtblLoadPositionRow = ((tblLoadPositionRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        id,
                        Rxc,
                        Ryc,
                        Rzc,
                        Mxc,
                        Myc,
                        Mzc,
                        Rzc_max,
                        Rzc_min,
                        Rxf,
                        Ryf,
                        Rzf,
                        Mxf,
                        Myf,
                        Mzf,
                        CheckBalance,
                        CheckSoilFooting,
                        Design,
                        IsSismicLoad,
                        OperationMode,
                        null};
                if ((parenttblStripFoundationResultsRowBytblStripFoundationResults_tblLoadPosition != null)) {
                    columnValuesArray[20] = parenttblStripFoundationResultsRowBytblStripFoundationResults_tblLoadPosition[0];
                }
                rowtblLoadPositionRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblLoadPositionRow);
                return rowtblLoadPositionRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblLoadPositionRow(tblLoadPositionRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblLoadPositionDataTable cln = ((tblLoadPositionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblLoadPositionDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnRxc = base.Columns["Rxc"];
                this.columnRyc = base.Columns["Ryc"];
                this.columnRzc = base.Columns["Rzc"];
                this.columnMxc = base.Columns["Mxc"];
                this.columnMyc = base.Columns["Myc"];
                this.columnMzc = base.Columns["Mzc"];
                this.columnRzc_max = base.Columns["Rzc_max"];
                this.columnRzc_min = base.Columns["Rzc_min"];
                this.columnRxf = base.Columns["Rxf"];
                this.columnRyf = base.Columns["Ryf"];
                this.columnRzf = base.Columns["Rzf"];
                this.columnMxf = base.Columns["Mxf"];
                this.columnMyf = base.Columns["Myf"];
                this.columnMzf = base.Columns["Mzf"];
                this.columnCheckBalance = base.Columns["CheckBalance"];
                this.columnCheckSoilFooting = base.Columns["CheckSoilFooting"];
                this.columnDesign = base.Columns["Design"];
                this.columnIsSismicLoad = base.Columns["IsSismicLoad"];
                this.columnOperationMode = base.Columns["OperationMode"];
                this.columnStripFoundationId = base.Columns["StripFoundationId"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnRxc = new global::System.Data.DataColumn("Rxc", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRxc);
                this.columnRyc = new global::System.Data.DataColumn("Ryc", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRyc);
                this.columnRzc = new global::System.Data.DataColumn("Rzc", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRzc);
                this.columnMxc = new global::System.Data.DataColumn("Mxc", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMxc);
                this.columnMyc = new global::System.Data.DataColumn("Myc", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyc);
                this.columnMzc = new global::System.Data.DataColumn("Mzc", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMzc);
                this.columnRzc_max = new global::System.Data.DataColumn("Rzc_max", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRzc_max);
                this.columnRzc_min = new global::System.Data.DataColumn("Rzc_min", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRzc_min);
                this.columnRxf = new global::System.Data.DataColumn("Rxf", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRxf);
                this.columnRyf = new global::System.Data.DataColumn("Ryf", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRyf);
                this.columnRzf = new global::System.Data.DataColumn("Rzf", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRzf);
                this.columnMxf = new global::System.Data.DataColumn("Mxf", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMxf);
                this.columnMyf = new global::System.Data.DataColumn("Myf", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyf);
                this.columnMzf = new global::System.Data.DataColumn("Mzf", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMzf);
                this.columnCheckBalance = new global::System.Data.DataColumn("CheckBalance", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCheckBalance);
                this.columnCheckSoilFooting = new global::System.Data.DataColumn("CheckSoilFooting", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCheckSoilFooting);
                this.columnDesign = new global::System.Data.DataColumn("Design", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesign);
                this.columnIsSismicLoad = new global::System.Data.DataColumn("IsSismicLoad", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSismicLoad);
                this.columnOperationMode = new global::System.Data.DataColumn("OperationMode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperationMode);
                this.columnStripFoundationId = new global::System.Data.DataColumn("StripFoundationId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStripFoundationId);
                this.columnid.DefaultValue = "";
                this.columnRxc.DefaultValue = ((double)(0));
                this.columnRyc.DefaultValue = ((double)(0));
                this.columnRzc.DefaultValue = ((double)(0));
                this.columnMxc.DefaultValue = ((double)(0));
                this.columnMyc.DefaultValue = ((double)(0));
                this.columnMzc.DefaultValue = ((double)(0));
                this.columnRzc_max.DefaultValue = ((double)(0));
                this.columnRzc_min.DefaultValue = ((double)(0));
                this.columnRxf.DefaultValue = ((double)(0));
                this.columnRyf.DefaultValue = ((double)(0));
                this.columnRzf.DefaultValue = ((double)(0));
                this.columnMxf.DefaultValue = ((double)(0));
                this.columnMyf.DefaultValue = ((double)(0));
                this.columnMzf.DefaultValue = ((double)(0));
                this.columnCheckBalance.DefaultValue = false;
                this.columnCheckSoilFooting.DefaultValue = false;
                this.columnDesign.DefaultValue = false;
                this.columnIsSismicLoad.DefaultValue = false;
                this.columnOperationMode.DefaultValue = false;
                this.columnStripFoundationId.DefaultValue = "";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadPositionRow NewtblLoadPositionRow() {
                return ((tblLoadPositionRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblLoadPositionRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblLoadPositionRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblLoadPositionRowChanged(this, new tblLoadPositionRowChangeEvent(((tblLoadPositionRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblLoadPositionRowChanging(this, new tblLoadPositionRowChangeEvent(((tblLoadPositionRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblLoadPositionRowDeleted(this, new tblLoadPositionRowChangeEvent(((tblLoadPositionRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblLoadPositionRowDeleting(this, new tblLoadPositionRowChangeEvent(((tblLoadPositionRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblLoadPositionRow(tblLoadPositionRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
