#pragma warning disable 1591

namespace ConcreteDesignDataSet {
    
    
    public partial class MELDEVO_OutputStripFoundationDataSet : global::System.Data.DataSet {
        
        public partial class tblDesignResultsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblDesignResultsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblDesignResultsRowChanged(this, new tblDesignResultsRowChangeEvent(((tblDesignResultsRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblDesignResultsRowChanging(this, new tblDesignResultsRowChangeEvent(((tblDesignResultsRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblDesignResultsRowDeleted(this, new tblDesignResultsRowChangeEvent(((tblDesignResultsRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblDesignResultsRowDeleting(this, new tblDesignResultsRowChangeEvent(((tblDesignResultsRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblDesignResultsRow(tblDesignResultsRow row) {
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
                attribute2.FixedValue = "tblDesignResultsDataTable";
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
        public partial class tblBendingFlangeResultsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnAs;
            
            private global::System.Data.DataColumn columnMy;
            
            private global::System.Data.DataColumn columnMy_;
            
            private global::System.Data.DataColumn columnk;
            
            private global::System.Data.DataColumn columnx;
            
            private global::System.Data.DataColumn columnd;
            
            private global::System.Data.DataColumn columnz;
            
            private global::System.Data.DataColumn columnneutral_axis_angle;
            
            private global::System.Data.DataColumn columnFc;
            
            private global::System.Data.DataColumn columnFs1;
            
            private global::System.Data.DataColumn columnFs2;
            
            private global::System.Data.DataColumn columnyFc;
            
            private global::System.Data.DataColumn columnzFc;
            
            private global::System.Data.DataColumn columnyFs1;
            
            private global::System.Data.DataColumn columnzFs1;
            
            private global::System.Data.DataColumn columnyFs2;
            
            private global::System.Data.DataColumn columnzFs2;
            
            private global::System.Data.DataColumn columnec;

            private global::System.Data.DataColumn columnes1;
            
            private global::System.Data.DataColumn columnes2;
            
            private tblBendingFlangeResultsRowChangeEventHandler rowChangingHandlers;
            
            private tblBendingFlangeResultsRowChangeEventHandler rowChangedHandlers;
            
            private tblBendingFlangeResultsRowChangeEventHandler rowDeletingHandlers;
            
            private tblBendingFlangeResultsRowChangeEventHandler rowDeletedHandlers;
            
            public event tblBendingFlangeResultsRowChangeEventHandler tblBendingFlangeResultsRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangingHandlers = ((tblBendingFlangeResultsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandlers, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangingHandlers = ((tblBendingFlangeResultsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandlers, value)));
                }
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            protected void raise_tblBendingFlangeResultsRowChanging(object value, tblBendingFlangeResultsRowChangeEvent value1) {
                tblBendingFlangeResultsRowChangeEventHandler handler = this.rowChangingHandlers;
                if ((handler != null)) {
                    handler(value, value1);
                }
            }
            
            public event tblBendingFlangeResultsRowChangeEventHandler tblBendingFlangeResultsRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangedHandlers = ((tblBendingFlangeResultsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandlers, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangedHandlers = ((tblBendingFlangeResultsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandlers, value)));
                }
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            protected void raise_tblBendingFlangeResultsRowChanged(object value, tblBendingFlangeResultsRowChangeEvent value1) {
                tblBendingFlangeResultsRowChangeEventHandler handler = this.rowChangedHandlers;
                if ((handler != null)) {
                    handler(value, value1);
                }
            }
            
            public event tblBendingFlangeResultsRowChangeEventHandler tblBendingFlangeResultsRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletingHandlers = ((tblBendingFlangeResultsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandlers, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletingHandlers = ((tblBendingFlangeResultsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandlers, value)));
                }
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            protected void raise_tblBendingFlangeResultsRowDeleting(object value, tblBendingFlangeResultsRowChangeEvent value1) {
                tblBendingFlangeResultsRowChangeEventHandler handler = this.rowDeletingHandlers;
                if ((handler != null)) {
                    handler(value, value1);
                }
            }
            
            public event tblBendingFlangeResultsRowChangeEventHandler tblBendingFlangeResultsRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletedHandlers = ((tblBendingFlangeResultsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandlers, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletedHandlers = ((tblBendingFlangeResultsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandlers, value)));
                }
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            protected void raise_tblBendingFlangeResultsRowDeleted(object value, tblBendingFlangeResultsRowChangeEvent value1) {
                tblBendingFlangeResultsRowChangeEventHandler handler = this.rowDeletedHandlers;
                if ((handler != null)) {
                    handler(value, value1);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblBendingFlangeResultsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBendingFlangeResultsDataTable(global::System.Data.DataTable table) {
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
            public tblBendingFlangeResultsDataTable() {
                this.TableName = "tblBendingFlangeResults";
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
            public global::System.Data.DataColumn AsColumn {
                get {
                    return this.columnAs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MyColumn {
                get {
                    return this.columnMy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn My_Column {
                get {
                    return this.columnMy_;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kColumn {
                get {
                    return this.columnk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn xColumn {
                get {
                    return this.columnx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dColumn {
                get {
                    return this.columnd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zColumn {
                get {
                    return this.columnz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn neutral_axis_angleColumn {
                get {
                    return this.columnneutral_axis_angle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FcColumn {
                get {
                    return this.columnFc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Fs1Column {
                get {
                    return this.columnFs1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Fs2Column {
                get {
                    return this.columnFs2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn yFcColumn {
                get {
                    return this.columnyFc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zFcColumn {
                get {
                    return this.columnzFc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn yFs1Column {
                get {
                    return this.columnyFs1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zFs1Column {
                get {
                    return this.columnzFs1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn yFs2Column {
                get {
                    return this.columnyFs2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zFs2Column {
                get {
                    return this.columnzFs2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ecColumn {
                get {
                    return this.columnec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn es1Column {
                get {
                    return this.columnes1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn es2Column {
                get {
                    return this.columnes2;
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
            public tblBendingFlangeResultsRow this[int index]
            {
                get {
                    return ((tblBendingFlangeResultsRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBendingFlangeResultsRow AddtblBendingFlangeResultsRow(tblLoadPositionRow parenttblLoadPositionRowBytblLoadPosition_tblBendingFlangeResults, double As, double My, double My_, double k, double x, double d, double z, double neutral_axis_angle, double Fc, double Fs1, double Fs2, double yFc, double zFc, double yFs1, double zFs1, double yFs2, double zFs2, double ec, double es1, double es2) {
                tblBendingFlangeResultsRow rowtblBendingFlangeResultsRow = ((tblBendingFlangeResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        As,
                        My,
                        My_,
                        k,
                        x,
                        d,
                        z,
                        neutral_axis_angle,
                        Fc,
                        Fs1,
                        Fs2,
                        yFc,
                        zFc,
                        yFs1,
                        zFs1,
                        yFs2,
                        zFs2,
                        ec,
                        es1,
                        es2};
                if ((parenttblLoadPositionRowBytblLoadPosition_tblBendingFlangeResults != null)) {
                    columnValuesArray[0] = parenttblLoadPositionRowBytblLoadPosition_tblBendingFlangeResults[0];
                }
                rowtblBendingFlangeResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblBendingFlangeResultsRow);
                return rowtblBendingFlangeResultsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblBendingFlangeResultsRow(tblBendingFlangeResultsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblBendingFlangeResultsDataTable cln = ((tblBendingFlangeResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblBendingFlangeResultsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnAs = base.Columns["As"];
                this.columnMy = base.Columns["My"];
                this.columnMy_ = base.Columns["My_"];
                this.columnk = base.Columns["k"];
                this.columnx = base.Columns["x"];
                this.columnd = base.Columns["d"];
                this.columnz = base.Columns["z"];
                this.columnneutral_axis_angle = base.Columns["neutral_axis_angle"];
                this.columnFc = base.Columns["Fc"];
                this.columnFs1 = base.Columns["Fs1"];
                this.columnFs2 = base.Columns["Fs2"];
                this.columnyFc = base.Columns["yFc"];
                this.columnzFc = base.Columns["zFc"];
                this.columnyFs1 = base.Columns["yFs1"];
                this.columnzFs1 = base.Columns["zFs1"];
                this.columnyFs2 = base.Columns["yFs2"];
                this.columnzFs2 = base.Columns["zFs2"];
                this.columnec = base.Columns["ec"];
                this.columnes1 = base.Columns["es1"];
                this.columnes2 = base.Columns["es2"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnAs = new global::System.Data.DataColumn("As", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAs);
                this.columnMy = new global::System.Data.DataColumn("My", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMy);
                this.columnMy_ = new global::System.Data.DataColumn("My_", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMy_);
                this.columnk = new global::System.Data.DataColumn("k", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnk);
                this.columnx = new global::System.Data.DataColumn("x", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx);
                this.columnd = new global::System.Data.DataColumn("d", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd);
                this.columnz = new global::System.Data.DataColumn("z", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnz);
                this.columnneutral_axis_angle = new global::System.Data.DataColumn("neutral_axis_angle", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnneutral_axis_angle);
                this.columnFc = new global::System.Data.DataColumn("Fc", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFc);
                this.columnFs1 = new global::System.Data.DataColumn("Fs1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFs1);
                this.columnFs2 = new global::System.Data.DataColumn("Fs2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFs2);
                this.columnyFc = new global::System.Data.DataColumn("yFc", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnyFc);
                this.columnzFc = new global::System.Data.DataColumn("zFc", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzFc);
                this.columnyFs1 = new global::System.Data.DataColumn("yFs1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnyFs1);
                this.columnzFs1 = new global::System.Data.DataColumn("zFs1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzFs1);
                this.columnyFs2 = new global::System.Data.DataColumn("yFs2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnyFs2);
                this.columnzFs2 = new global::System.Data.DataColumn("zFs2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzFs2);
                this.columnec = new global::System.Data.DataColumn("ec", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnec);
                this.columnes1 = new global::System.Data.DataColumn("es1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnes1);
                this.columnes2 = new global::System.Data.DataColumn("es2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnes2);
                this.columnid.AllowDBNull = false;
                this.columnid.DefaultValue = "";
                this.columnAs.DefaultValue = ((double)(0));
                this.columnMy.Caption = "Column1";
                this.columnMy.DefaultValue = ((double)(0));
                this.columnMy_.Caption = "Column1";
                this.columnMy_.DefaultValue = ((double)(0));
                this.columnk.Caption = "Column1";
                this.columnk.DefaultValue = ((double)(0));
                this.columnx.Caption = "Column2";
                this.columnx.DefaultValue = ((double)(0));
                this.columnd.DefaultValue = ((double)(0));
                this.columnz.Caption = "Column2";
                this.columnz.DefaultValue = ((double)(0));
                this.columnneutral_axis_angle.Caption = "Column1";
                this.columnneutral_axis_angle.DefaultValue = ((double)(0));
                this.columnFc.DefaultValue = ((double)(0));
                this.columnFs1.Caption = "fs1";
                this.columnFs1.DefaultValue = ((double)(0));
                this.columnFs2.Caption = "fs1";
                this.columnFs2.DefaultValue = ((double)(0));
                this.columnyFc.DefaultValue = ((double)(0));
                this.columnzFc.DefaultValue = ((double)(0));
                this.columnyFs1.DefaultValue = ((double)(0));
                this.columnzFs1.DefaultValue = ((double)(0));
                this.columnyFs2.DefaultValue = ((double)(0));
                this.columnzFs2.DefaultValue = ((double)(0));
                this.columnec.DefaultValue = ((double)(0));
                this.columnes1.Caption = "fs1";
                this.columnes1.DefaultValue = ((double)(0));
                this.columnes2.Caption = "fs1";
                this.columnes2.DefaultValue = ((double)(0));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBendingFlangeResultsRow NewtblBendingFlangeResultsRow() {
                return ((tblBendingFlangeResultsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblBendingFlangeResultsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblBendingFlangeResultsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblBendingFlangeResultsRowChanged(this, new tblBendingFlangeResultsRowChangeEvent(((tblBendingFlangeResultsRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblBendingFlangeResultsRowChanging(this, new tblBendingFlangeResultsRowChangeEvent(((tblBendingFlangeResultsRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblBendingFlangeResultsRowDeleted(this, new tblBendingFlangeResultsRowChangeEvent(((tblBendingFlangeResultsRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblBendingFlangeResultsRowDeleting(this, new tblBendingFlangeResultsRowChangeEvent(((tblBendingFlangeResultsRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblBendingFlangeResultsRow(tblBendingFlangeResultsRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
