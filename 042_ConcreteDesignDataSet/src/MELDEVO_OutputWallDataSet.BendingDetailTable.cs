namespace ConcreteDesignDataSet {
    
    
    public partial class MELDEVO_OutputWallDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.Serializable()]
        public class tblBendingDetailResultsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnAs;
            
            private global::System.Data.DataColumn columnN;
            
            private global::System.Data.DataColumn columnMy;
            
            private global::System.Data.DataColumn columnMz;
            
            private global::System.Data.DataColumn columnN_;
            
            private global::System.Data.DataColumn columnMy_;
            
            private global::System.Data.DataColumn columnMz_;
            
            private global::System.Data.DataColumn columnk;
            
            private global::System.Data.DataColumn columnx;
            
            private global::System.Data.DataColumn columnd;
            
            private global::System.Data.DataColumn columnz;
            
            private global::System.Data.DataColumn columnNeutralAxisAngle;
            
            private global::System.Data.DataColumn columnFc;
            
            private global::System.Data.DataColumn columnFs1;
            
            private global::System.Data.DataColumn columnFs2;
            
            private global::System.Data.DataColumn columnec;
            
            private global::System.Data.DataColumn columnes1;
            
            private global::System.Data.DataColumn columnes2;
            
            private global::System.Data.DataColumn columnyFc;
            
            private global::System.Data.DataColumn columnzFc;
            
            private global::System.Data.DataColumn columnyFs1;
            
            private global::System.Data.DataColumn columnzFs1;
            
            private global::System.Data.DataColumn columnyFs2;
            
            private global::System.Data.DataColumn columnzFs2;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblBendingDetailResultsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBendingDetailResultsDataTable(global::System.Data.DataTable table) {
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
            public tblBendingDetailResultsDataTable() {
                this.TableName = "tblBendingDetailResults";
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
            public global::System.Data.DataColumn NColumn {
                get {
                    return this.columnN;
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
            public global::System.Data.DataColumn N_Column {
                get {
                    return this.columnN_;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn My_Column {
                get {
                    return this.columnMy_;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Mz_Column {
                get {
                    return this.columnMz_;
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
            public global::System.Data.DataColumn NeutralAxisAngleColumn {
                get {
                    return this.columnNeutralAxisAngle;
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
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBendingDetailResultsRow this[int index] {
                get {
                    return ((tblBendingDetailResultsRow)(this.Rows[index]));
                }
            }
            
            public event tblBendingDetailResultsRowChangeEventHandler tblBendingDetailResultsRowChanging;
            
            public event tblBendingDetailResultsRowChangeEventHandler tblBendingDetailResultsRowChanged;

            public event tblBendingDetailResultsRowChangeEventHandler tblBendingDetailResultsRowDeleting;
            
            public event tblBendingDetailResultsRowChangeEventHandler tblBendingDetailResultsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblBendingDetailResultsRow(tblBendingDetailResultsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBendingDetailResultsRow AddtblBendingDetailResultsRow(tblLoadResultsRow parenttblLoadResultsRowBytblLoadResults_tblBendingDetailResults, double As, double N, double My, double Mz, double N_, double My_, double Mz_, double k, double x, double d, double z, double NeutralAxisAngle, double Fc, double Fs1, double Fs2, double ec, double es1, double es2, double yFc, double zFc, double yFs1, double zFs1, double yFs2, double zFs2) {
                tblBendingDetailResultsRow rowtblBendingDetailResultsRow = ((tblBendingDetailResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        As,
                        N,
                        My,
                        Mz,
                        N_,
                        My_,
                        Mz_,
                        k,
                        x,
                        d,
                        z,
                        NeutralAxisAngle,
                        Fc,
                        Fs1,
                        Fs2,
                        ec,
                        es1,
                        es2,
                        yFc,
                        zFc,
                        yFs1,
                        zFs1,
                        yFs2,
                        zFs2};
                if ((parenttblLoadResultsRowBytblLoadResults_tblBendingDetailResults != null)) {
                    columnValuesArray[0] = parenttblLoadResultsRowBytblLoadResults_tblBendingDetailResults[0];
                }
                rowtblBendingDetailResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblBendingDetailResultsRow);
                return rowtblBendingDetailResultsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblBendingDetailResultsDataTable cln = ((tblBendingDetailResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblBendingDetailResultsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnAs = base.Columns["As"];
                this.columnN = base.Columns["N"];
                this.columnMy = base.Columns["My"];
                this.columnMz = base.Columns["Mz"];
                this.columnN_ = base.Columns["N_"];
                this.columnMy_ = base.Columns["My_"];
                this.columnMz_ = base.Columns["Mz_"];
                this.columnk = base.Columns["k"];
                this.columnx = base.Columns["x"];
                this.columnd = base.Columns["d"];
                this.columnz = base.Columns["z"];
                this.columnNeutralAxisAngle = base.Columns["NeutralAxisAngle"];
                this.columnFc = base.Columns["Fc"];
                this.columnFs1 = base.Columns["Fs1"];
                this.columnFs2 = base.Columns["Fs2"];
                this.columnec = base.Columns["ec"];
                this.columnes1 = base.Columns["es1"];
                this.columnes2 = base.Columns["es2"];
                this.columnyFc = base.Columns["yFc"];
                this.columnzFc = base.Columns["zFc"];
                this.columnyFs1 = base.Columns["yFs1"];
                this.columnzFs1 = base.Columns["zFs1"];
                this.columnyFs2 = base.Columns["yFs2"];
                this.columnzFs2 = base.Columns["zFs2"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnAs = new global::System.Data.DataColumn("As", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAs);
                this.columnN = new global::System.Data.DataColumn("N", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN);
                this.columnMy = new global::System.Data.DataColumn("My", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMy);
                this.columnMz = new global::System.Data.DataColumn("Mz", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMz);
                this.columnN_ = new global::System.Data.DataColumn("N_", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN_);
                this.columnMy_ = new global::System.Data.DataColumn("My_", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMy_);
                this.columnMz_ = new global::System.Data.DataColumn("Mz_", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMz_);
                this.columnk = new global::System.Data.DataColumn("k", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnk);
                this.columnx = new global::System.Data.DataColumn("x", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx);
                this.columnd = new global::System.Data.DataColumn("d", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd);
                this.columnz = new global::System.Data.DataColumn("z", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnz);
                this.columnNeutralAxisAngle = new global::System.Data.DataColumn("NeutralAxisAngle", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNeutralAxisAngle);
                this.columnFc = new global::System.Data.DataColumn("Fc", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFc);
                this.columnFs1 = new global::System.Data.DataColumn("Fs1", typeof(double), null, global::System.Data.MappingType.Element);
                this.columnFs1.Caption = "fs1";
                base.Columns.Add(this.columnFs1);
                this.columnFs2 = new global::System.Data.DataColumn("Fs2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFs2);
                this.columnec = new global::System.Data.DataColumn("ec", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnec);
                this.columnes1 = new global::System.Data.DataColumn("es1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnes1);
                this.columnes2 = new global::System.Data.DataColumn("es2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnes2);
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
                this.columnid.AllowDBNull = false;
                this.columnid.DefaultValue = "";
                this.columnAs.DefaultValue = ((double)(0));
                this.columnN.DefaultValue = ((double)(0));
                this.columnMy.DefaultValue = ((double)(0));
                this.columnMz.DefaultValue = ((double)(0));
                this.columnN_.DefaultValue = ((double)(0));
                this.columnMy_.DefaultValue = ((double)(0));
                this.columnMz_.DefaultValue = ((double)(0));
                this.columnk.DefaultValue = ((double)(0));
                this.columnx.DefaultValue = ((double)(0));
                this.columnd.DefaultValue = ((double)(0));
                this.columnz.DefaultValue = ((double)(0));
                this.columnNeutralAxisAngle.DefaultValue = ((double)(0));
                this.columnFc.DefaultValue = ((double)(0));
                this.columnFs1.DefaultValue = ((double)(0));
                this.columnFs2.DefaultValue = ((double)(0));
                this.columnec.DefaultValue = ((double)(0));
                this.columnes1.DefaultValue = ((double)(0));
                this.columnes2.DefaultValue = ((double)(0));
                this.columnyFc.DefaultValue = ((double)(0));
                this.columnzFc.DefaultValue = ((double)(0));
                this.columnyFs1.DefaultValue = ((double)(0));
                this.columnzFs1.DefaultValue = ((double)(0));
                this.columnyFs2.DefaultValue = ((double)(0));
                this.columnzFs2.DefaultValue = ((double)(0));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBendingDetailResultsRow NewtblBendingDetailResultsRow() {
                return ((tblBendingDetailResultsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblBendingDetailResultsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblBendingDetailResultsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblBendingDetailResultsRowChanged != null)) {
                    this.tblBendingDetailResultsRowChanged(this, new tblBendingDetailResultsRowChangeEvent(((tblBendingDetailResultsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblBendingDetailResultsRowChanging != null)) {
                    this.tblBendingDetailResultsRowChanging(this, new tblBendingDetailResultsRowChangeEvent(((tblBendingDetailResultsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblBendingDetailResultsRowDeleted != null)) {
                    this.tblBendingDetailResultsRowDeleted(this, new tblBendingDetailResultsRowChangeEvent(((tblBendingDetailResultsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblBendingDetailResultsRowDeleting != null)) {
                    this.tblBendingDetailResultsRowDeleting(this, new tblBendingDetailResultsRowChangeEvent(((tblBendingDetailResultsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblBendingDetailResultsRow(tblBendingDetailResultsRow row) {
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
                attribute2.FixedValue = "tblBendingDetailResultsDataTable";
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.Serializable()]
        public partial class tblFloorResultsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnheight;
            
            private global::System.Data.DataColumn columnIsCritical;
            
            private global::System.Data.DataColumn columnIsBase;
            
            private global::System.Data.DataColumn columnwallId;
            
            private tblFloorResultsRowChangeEventHandler rowChangingHandler;
            
            private tblFloorResultsRowChangeEventHandler floorRowChangedHandler;
            
            private tblFloorResultsRowChangeEventHandler floorRowDeletingHandler;
            
            private tblFloorResultsRowChangeEventHandler floorRowDeletedHandler;
            
            public event tblFloorResultsRowChangeEventHandler tblFloorResultsRowChanging {
                add {
                    this.rowChangingHandler += value;
                }
                remove {
                    this.rowChangingHandler -= value;
                }
            }
        }
    }
}

#pragma warning restore 1591
