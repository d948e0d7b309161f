#pragma warning disable 1591

namespace ConcreteDesignDataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_OutputColumnDataSet : global::System.Data.DataSet {
        ///<summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblLoadResultsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsDataTable() {
                this.TableName = "tblLoadResults";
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
            public global::System.Data.DataColumn RxColumn {
                get {
                    return this.columnRx;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RyColumn {
                get {
                    return this.columnRy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RzColumn {
                get {
                    return this.columnRz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MxColumn {
                get {
                    return this.columnMx;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MyColumn {
                get {
                    return this.columnMy;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MzColumn {
                get {
                    return this.columnMz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ry_maxColumn {
                get {
                    return this.columnRy_max;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ry_minColumn {
                get {
                    return this.columnRy_min;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Rz_maxColumn {
                get {
                    return this.columnRz_max;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Rz_minColumn {
                get {
                    return this.columnRz_min;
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
            public global::System.Data.DataColumn ColumnIdColumn {
                get {
                    return this.columnColumnId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsCriticalColumn {
                get {
                    return this.columnIsCritical;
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
            public tblLoadResultsRow this[int index] {
                get {
                    return ((tblLoadResultsRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow AddtblLoadResultsRow(string id, double Rx, double Ry, double Rz, double Mx, double My, double Mz, double Ry_max, double Ry_min, double Rz_max, double Rz_min, bool IsSismicLoad, bool OperationMode, tblColumnResultsRow parenttblColumnResultsRowBytblColumnResults_tblLoadResults, bool IsCritical) {
                tblLoadResultsRow rowtblLoadResultsRow = ((tblLoadResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        id,
                        Rx,
                        Ry,
                        Rz,
                        Mx,
                        My,
                        Mz,
                        Ry_max,
                        Ry_min,
                        Rz_max,
                        Rz_min,
                        IsSismicLoad,
                        OperationMode,
                        null,
                        IsCritical};
                if ((parenttblColumnResultsRowBytblColumnResults_tblLoadResults != null)) {
                    columnValuesArray[13] = parenttblColumnResultsRowBytblColumnResults_tblLoadResults[0];
                }
                rowtblLoadResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblLoadResultsRow);
                return rowtblLoadResultsRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblLoadResultsRow(tblLoadResultsRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblLoadResultsDataTable cln = ((tblLoadResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblLoadResultsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnRx = base.Columns["Rx"];
                this.columnRy = base.Columns["Ry"];
                this.columnRz = base.Columns["Rz"];
                this.columnMx = base.Columns["Mx"];
                this.columnMy = base.Columns["My"];
                this.columnMz = base.Columns["Mz"];
                this.columnRy_max = base.Columns["Ry_max"];
                this.columnRy_min = base.Columns["Ry_min"];
                this.columnRz_max = base.Columns["Rz_max"];
                this.columnRz_min = base.Columns["Rz_min"];
                this.columnIsSismicLoad = base.Columns["IsSismicLoad"];
                this.columnOperationMode = base.Columns["OperationMode"];
                this.columnColumnId = base.Columns["ColumnId"];
                this.columnIsCritical = base.Columns["IsCritical"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnRx = new global::System.Data.DataColumn("Rx", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRx);
                this.columnRy = new global::System.Data.DataColumn("Ry", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRy);
                this.columnRz = new global::System.Data.DataColumn("Rz", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRz);
                this.columnMx = new global::System.Data.DataColumn("Mx", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMx);
                this.columnMy = new global::System.Data.DataColumn("My", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMy);
                this.columnMz = new global::System.Data.DataColumn("Mz", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMz);
                this.columnRy_max = new global::System.Data.DataColumn("Ry_max", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRy_max);
                this.columnRy_min = new global::System.Data.DataColumn("Ry_min", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRy_min);
                this.columnRz_max = new global::System.Data.DataColumn("Rz_max", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRz_max);
                this.columnRz_min = new global::System.Data.DataColumn("Rz_min", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRz_min);
                this.columnIsSismicLoad = new global::System.Data.DataColumn("IsSismicLoad", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSismicLoad);
                this.columnOperationMode = new global::System.Data.DataColumn("OperationMode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperationMode);
                this.columnColumnId = new global::System.Data.DataColumn("ColumnId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumnId);
                this.columnIsCritical = new global::System.Data.DataColumn("IsCritical", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCritical);
                this.columnid.DefaultValue = "";
                this.columnRx.DefaultValue = ((double)(0));
                this.columnRy.DefaultValue = ((double)(0));
                this.columnRz.DefaultValue = ((double)(0));
                this.columnMx.DefaultValue = ((double)(0));
                this.columnMy.DefaultValue = ((double)(0));
                this.columnMz.DefaultValue = ((double)(0));
                this.columnRy_max.DefaultValue = ((double)(0));
                this.columnRy_min.DefaultValue = ((double)(0));
                this.columnRz_max.DefaultValue = ((double)(0));
                this.columnRz_min.DefaultValue = ((double)(0));
                this.columnIsSismicLoad.DefaultValue = false;
                this.columnOperationMode.DefaultValue = false;
                this.columnColumnId.DefaultValue = "";
                this.columnIsCritical.DefaultValue = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow NewtblLoadResultsRow() {
                return ((tblLoadResultsRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblLoadResultsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblLoadResultsRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblLoadResultsRowChanged(this, new tblLoadResultsRowChangeEvent(((tblLoadResultsRow)(e.Row)), e.Action));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblLoadResultsRowChanging(this, new tblLoadResultsRowChangeEvent(((tblLoadResultsRow)(e.Row)), e.Action));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblLoadResultsRowDeleted(this, new tblLoadResultsRowChangeEvent(((tblLoadResultsRow)(e.Row)), e.Action));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblLoadResultsRowDeleting(this, new tblLoadResultsRowChangeEvent(((tblLoadResultsRow)(e.Row)), e.Action));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblLoadResultsRow(tblLoadResultsRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                MELDEVO_OutputColumnDataSet ds = new MELDEVO_OutputColumnDataSet();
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
                attribute2.FixedValue = "tblLoadResultsDataTable";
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
        
        ///<summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class tblReinforcementRegulationsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnAsmin;
            
            private global::System.Data.DataColumn columnAsmax;
            
            private global::System.Data.DataColumn columndiamMinLong;
            
            private global::System.Data.DataColumn columndiamMaxLong;
            
            private global::System.Data.DataColumn columndistMinLong;
            
            private global::System.Data.DataColumn columndistMaxLong;
            
            private global::System.Data.DataColumn columndiamMinTrans;
            
            private global::System.Data.DataColumn columndiamMaxTrans;
            
            private global::System.Data.DataColumn columndistMinTrans;
            
            private global::System.Data.DataColumn columndistMaxTrans;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblReinforcementRegulationsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblReinforcementRegulationsDataTable(global::System.Data.DataTable table) {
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
            public tblReinforcementRegulationsDataTable() {
                this.TableName = "tblReinforcementRegulations";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            private tblReinforcementRegulationsRowChangeEventHandler rowChangingHandler;
            
            private tblReinforcementRegulationsRowChangeEventHandler rowChangedHandler;
            
            private tblReinforcementRegulationsRowChangeEventHandler rowDeletingHandler;
            
            private tblReinforcementRegulationsRowChangeEventHandler rowDeletedHandler;

            public event tblReinforcementRegulationsRowChangeEventHandler tblReinforcementRegulationsRowChanging {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangingHandler = ((tblReinforcementRegulationsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangingHandler = ((tblReinforcementRegulationsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, value)));
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            protected void raise_tblReinforcementRegulationsRowChanging(object sender, tblReinforcementRegulationsRowChangeEvent e) {
                tblReinforcementRegulationsRowChangeEventHandler handler;
                handler = ((tblReinforcementRegulationsRowChangeEventHandler)(this.rowChangingHandler));
                if ((handler != null)) {
                    handler(sender, e);
                }
            }

            public event tblReinforcementRegulationsRowChangeEventHandler tblReinforcementRegulationsRowChanged {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangedHandler = ((tblReinforcementRegulationsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangedHandler = ((tblReinforcementRegulationsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, value)));
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            protected void raise_tblReinforcementRegulationsRowChanged(object sender, tblReinforcementRegulationsRowChangeEvent e) {
                tblReinforcementRegulationsRowChangeEventHandler handler;
                handler = ((tblReinforcementRegulationsRowChangeEventHandler)(this.rowChangedHandler));
                if ((handler != null)) {
                    handler(sender, e);
                }
            }

            public event tblReinforcementRegulationsRowChangeEventHandler tblReinforcementRegulationsRowDeleting {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletingHandler = ((tblReinforcementRegulationsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletingHandler = ((tblReinforcementRegulationsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
                }
            }
            
            [global::System.Runtime.CompilerServices.SpecialName()]
            protected void raise_tblReinforcementRegulationsRowDeleting(object sender, tblReinforcementRegulationsRowChangeEvent e) {
                tblReinforcementRegulationsRowChangeEventHandler handler;
                handler = ((tblReinforcementRegulationsRowChangeEventHandler)(this.rowDeletingHandler));
                if ((handler != null)) {
                    handler(sender, e);
                }
            }
            
            public event tblReinforcementRegulationsRowChangeEventHandler tblReinforcementRegulationsRowDeleted {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletedHandler = ((tblReinforcementRegulationsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletedHandler = ((tblReinforcementRegulationsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
                }
            }
            
            [global::System.Runtime.CompilerServices.SpecialName()]
            protected void raise_tblReinforcementRegulationsRowDeleted(object sender, tblReinforcementRegulationsRowChangeEvent e) {
                tblReinforcementRegulationsRowChangeEventHandler handler;
                handler = ((tblReinforcementRegulationsRowChangeEventHandler)(this.rowDeletedHandler));
                if ((handler != null)) {
                    handler(sender, e);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AsminColumn {
                get {
                    return this.columnAsmin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AsmaxColumn {
                get {
                    return this.columnAsmax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn diamMinLongColumn {
                get {
                    return this.columndiamMinLong;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn diamMaxLongColumn {
                get {
                    return this.columndiamMaxLong;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn distMinLongColumn {
                get {
                    return this.columndistMinLong;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn distMaxLongColumn {
                get {
                    return this.columndistMaxLong;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn diamMinTransColumn {
                get {
                    return this.columndiamMinTrans;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn diamMaxTransColumn {
                get {
                    return this.columndiamMaxTrans;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn distMinTransColumn {
                get {
                    return this.columndistMinTrans;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn distMaxTransColumn {
                get {
                    return this.columndistMaxTrans;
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
            public tblReinforcementRegulationsRow this[int index] {
                get {
                    return ((tblReinforcementRegulationsRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblReinforcementRegulationsRow AddtblReinforcementRegulationsRow(tblLoadResultsRow parenttblLoadResultsRowBytblLoadResults_tblReinforcementRegulations, double Asmin, double Asmax, double diamMinLong, double diamMaxLong, double distMinLong, double distMaxLong, double diamMinTrans, double diamMaxTrans, double distMinTrans, double distMaxTrans) {
                tblReinforcementRegulationsRow rowtblReinforcementRegulationsRow = ((tblReinforcementRegulationsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Asmin,
                        Asmax,
                        diamMinLong,
                        diamMaxLong,
                        distMinLong,
                        distMaxLong,
                        diamMinTrans,
                        diamMaxTrans,
                        distMinTrans,
                        distMaxTrans};
                if ((parenttblLoadResultsRowBytblLoadResults_tblReinforcementRegulations != null)) {
                    columnValuesArray[0] = parenttblLoadResultsRowBytblLoadResults_tblReinforcementRegulations[0];
                }
                rowtblReinforcementRegulationsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblReinforcementRegulationsRow);
                return rowtblReinforcementRegulationsRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblReinforcementRegulationsRow(tblReinforcementRegulationsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblReinforcementRegulationsDataTable cln = ((tblReinforcementRegulationsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblReinforcementRegulationsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnAsmin = base.Columns["Asmin"];
                this.columnAsmax = base.Columns["Asmax"];
                this.columndiamMinLong = base.Columns["diamMinLong"];
                this.columndiamMaxLong = base.Columns["diamMaxLong"];
                this.columndistMinLong = base.Columns["distMinLong"];
                this.columndistMaxLong = base.Columns["distMaxLong"];
                this.columndiamMinTrans = base.Columns["diamMinTrans"];
                this.columndiamMaxTrans = base.Columns["diamMaxTrans"];
                this.columndistMinTrans = base.Columns["distMinTrans"];
                this.columndistMaxTrans = base.Columns["distMaxTrans"];
            }
        }
    }
}

#pragma warning restore 1591
