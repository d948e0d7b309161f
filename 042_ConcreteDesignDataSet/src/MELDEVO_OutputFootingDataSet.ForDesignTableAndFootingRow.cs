#pragma warning disable 1591

namespace ConcreteDesignDataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_OutputFootingDataSet : global::System.Data.DataSet {      
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblSoilFootingForDesignResultsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {      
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSoilFootingForDesignResultsRow this[int index] {
                get {
                    return ((tblSoilFootingForDesignResultsRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSoilFootingForDesignResultsRow AddtblSoilFootingForDesignResultsRow(tblLoadResultsRow parenttblLoadResultsRowBytblLoadResults_tblSoilFootingForDesignResults, bool bVerySmallContactArea, bool bNoAcceptableStrains, bool bFailedEccentricitiesEAKCheck, bool bExceedMaxStress, int ModeStressDistribution, double eyLoad, double ezLoad, double Rxf, double Myf, double Mzf, double Rxf_, double Myf_, double Mzf_, double k, double maxStress, double maxStressOper, double maxStrain, double maxStrainOper, double y1, double z1, double y2, double z2, double y3, double z3, double y4, double z4, double strain1, double strain2, double strain3, double strain4, double stress1, double stress2, double stress3, double stress4, double x, double A, double A_, double yFs, double zFs, double NeutralAxisAngle) {
                tblSoilFootingForDesignResultsRow rowtblSoilFootingForDesignResultsRow = ((tblSoilFootingForDesignResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        bVerySmallContactArea,
                        bNoAcceptableStrains,
                        bFailedEccentricitiesEAKCheck,
                        bExceedMaxStress,
                        ModeStressDistribution,
                        eyLoad,
                        ezLoad,
                        Rxf,
                        Myf,
                        Mzf,
                        Rxf_,
                        Myf_,
                        Mzf_,
                        k,
                        maxStress,
                        maxStressOper,
                        maxStrain,
                        maxStrainOper,
                        y1,
                        z1,
                        y2,
                        z2,
                        y3,
                        z3,
                        y4,
                        z4,
                        strain1,
                        strain2,
                        strain3,
                        strain4,
                        stress1,
                        stress2,
                        stress3,
                        stress4,
                        x,
                        A,
                        A_,
                        yFs,
                        zFs,
                        NeutralAxisAngle};
                if ((parenttblLoadResultsRowBytblLoadResults_tblSoilFootingForDesignResults != null)) {
                    columnValuesArray[0] = parenttblLoadResultsRowBytblLoadResults_tblSoilFootingForDesignResults[0];
                }
                rowtblSoilFootingForDesignResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblSoilFootingForDesignResultsRow);
                return rowtblSoilFootingForDesignResultsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblSoilFootingForDesignResultsRow(tblSoilFootingForDesignResultsRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblSoilFootingForDesignResultsDataTable cln = ((tblSoilFootingForDesignResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblSoilFootingForDesignResultsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnbVerySmallContactArea = base.Columns["bVerySmallContactArea"];
                this.columnbNoAcceptableStrains = base.Columns["bNoAcceptableStrains"];
                this.columnbFailedEccentricitiesEAKCheck = base.Columns["bFailedEccentricitiesEAKCheck"];
                this.columnbExceedMaxStress = base.Columns["bExceedMaxStress"];
                this.columnModeStressDistribution = base.Columns["ModeStressDistribution"];
                this.columneyLoad = base.Columns["eyLoad"];
                this.columnezLoad = base.Columns["ezLoad"];
                this.columnRxf = base.Columns["Rxf"];
                this.columnMyf = base.Columns["Myf"];
                this.columnMzf = base.Columns["Mzf"];
                this.columnRxf_ = base.Columns["Rxf_"];
                this.columnMyf_ = base.Columns["Myf_"];
                this.columnMzf_ = base.Columns["Mzf_"];
                this.columnk = base.Columns["k"];
                this.columnmaxStress = base.Columns["maxStress"];
                this.columnmaxStressOper = base.Columns["maxStressOper"];
                this.columnmaxStrain = base.Columns["maxStrain"];
                this.columnmaxStrainOper = base.Columns["maxStrainOper"];
                this.columny1 = base.Columns["y1"];
                this.columnz1 = base.Columns["z1"];
                this.columny2 = base.Columns["y2"];
                this.columnz2 = base.Columns["z2"];
                this.columny3 = base.Columns["y3"];
                this.columnz3 = base.Columns["z3"];
                this.columny4 = base.Columns["y4"];
                this.columnz4 = base.Columns["z4"];
                this.columnstrain1 = base.Columns["strain1"];
                this.columnstrain2 = base.Columns["strain2"];
                this.columnstrain3 = base.Columns["strain3"];
                this.columnstrain4 = base.Columns["strain4"];
                this.columnstress1 = base.Columns["stress1"];
                this.columnstress2 = base.Columns["stress2"];
                this.columnstress3 = base.Columns["stress3"];
                this.columnstress4 = base.Columns["stress4"];
                this.columnx = base.Columns["x"];
                this.columnA = base.Columns["A"];
                this.columnA_ = base.Columns["A_"];
                this.columnyFs = base.Columns["yFs"];
                this.columnzFs = base.Columns["zFs"];
                this.columnNeutralAxisAngle = base.Columns["NeutralAxisAngle"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnbVerySmallContactArea = new global::System.Data.DataColumn("bVerySmallContactArea", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbVerySmallContactArea);
                this.columnbNoAcceptableStrains = new global::System.Data.DataColumn("bNoAcceptableStrains", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbNoAcceptableStrains);
                this.columnbFailedEccentricitiesEAKCheck = new global::System.Data.DataColumn("bFailedEccentricitiesEAKCheck", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbFailedEccentricitiesEAKCheck);
                this.columnbExceedMaxStress = new global::System.Data.DataColumn("bExceedMaxStress", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbExceedMaxStress);
                this.columnModeStressDistribution = new global::System.Data.DataColumn("ModeStressDistribution", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModeStressDistribution);
                this.columneyLoad = new global::System.Data.DataColumn("eyLoad", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneyLoad);
                this.columnezLoad = new global::System.Data.DataColumn("ezLoad", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnezLoad);
                this.columnRxf = new global::System.Data.DataColumn("Rxf", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRxf);
                this.columnMyf = new global::System.Data.DataColumn("Myf", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyf);
                this.columnMzf = new global::System.Data.DataColumn("Mzf", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMzf);
                this.columnRxf_ = new global::System.Data.DataColumn("Rxf_", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRxf_);
                this.columnMyf_ = new global::System.Data.DataColumn("Myf_", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyf_);
                this.columnMzf_ = new global::System.Data.DataColumn("Mzf_", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMzf_);
                this.columnk = new global::System.Data.DataColumn("k", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnk);
                this.columnmaxStress = new global::System.Data.DataColumn("maxStress", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmaxStress);
                this.columnmaxStressOper = new global::System.Data.DataColumn("maxStressOper", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmaxStressOper);
                this.columnmaxStrain = new global::System.Data.DataColumn("maxStrain", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmaxStrain);
                this.columnmaxStrainOper = new global::System.Data.DataColumn("maxStrainOper", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmaxStrainOper);
                this.columny1 = new global::System.Data.DataColumn("y1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columny1);
                this.columnz1 = new global::System.Data.DataColumn("z1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnz1);
                this.columny2 = new global::System.Data.DataColumn("y2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columny2);
                this.columnz2 = new global::System.Data.DataColumn("z2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnz2);
                this.columny3 = new global::System.Data.DataColumn("y3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columny3);
                this.columnz3 = new global::System.Data.DataColumn("z3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnz3);
                this.columny4 = new global::System.Data.DataColumn("y4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columny4);
                this.columnz4 = new global::System.Data.DataColumn("z4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnz4);
                this.columnstrain1 = new global::System.Data.DataColumn("strain1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstrain1);
                this.columnstrain2 = new global::System.Data.DataColumn("strain2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstrain2);
                this.columnstrain3 = new global::System.Data.DataColumn("strain3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstrain3);
                this.columnstrain4 = new global::System.Data.DataColumn("strain4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstrain4);
                this.columnstress1 = new global::System.Data.DataColumn("stress1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstress1);
                this.columnstress2 = new global::System.Data.DataColumn("stress2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstress2);
                this.columnstress3 = new global::System.Data.DataColumn("stress3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstress3);
                this.columnstress4 = new global::System.Data.DataColumn("stress4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstress4);
                this.columnx = new global::System.Data.DataColumn("x", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx);
                this.columnA = new global::System.Data.DataColumn("A", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA);
                this.columnA_ = new global::System.Data.DataColumn("A_", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA_);
                this.columnyFs = new global::System.Data.DataColumn("yFs", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnyFs);
                this.columnzFs = new global::System.Data.DataColumn("zFs", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzFs);
                this.columnNeutralAxisAngle = new global::System.Data.DataColumn("NeutralAxisAngle", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNeutralAxisAngle);
                this.columnid.DefaultValue = ((object)("\t"));
                this.columnbVerySmallContactArea.DefaultValue = false;
                this.columnbNoAcceptableStrains.DefaultValue = false;
                this.columnbFailedEccentricitiesEAKCheck.DefaultValue = false;
                this.columnbExceedMaxStress.DefaultValue = false;
                this.columneyLoad.DefaultValue = ((double)(0));
                this.columnezLoad.DefaultValue = ((double)(0));
                this.columnRxf.DefaultValue = ((double)(0));
                this.columnMyf.DefaultValue = ((double)(0));
                this.columnMzf.DefaultValue = ((double)(0));
                this.columnRxf_.DefaultValue = ((double)(0));
                this.columnMyf_.DefaultValue = ((double)(0));
                this.columnMzf_.DefaultValue = ((double)(0));
                this.columnk.DefaultValue = ((double)(0));
                this.columnmaxStress.DefaultValue = ((double)(0));
                this.columnmaxStressOper.DefaultValue = ((double)(0));
                this.columnmaxStrain.DefaultValue = ((double)(0));
                this.columnmaxStrainOper.DefaultValue = ((double)(0));
                this.columny1.DefaultValue = ((double)(0));
                this.columnz1.DefaultValue = ((double)(0));
                this.columny2.DefaultValue = ((double)(0));
                this.columnz2.DefaultValue = ((double)(0));
                this.columny3.DefaultValue = ((double)(0));
                this.columnz3.DefaultValue = ((double)(0));
                this.columny4.DefaultValue = ((double)(0));
                this.columnz4.DefaultValue = ((double)(0));
                this.columnstrain1.DefaultValue = ((double)(0));
                this.columnstrain2.DefaultValue = ((double)(0));
                this.columnstrain3.DefaultValue = ((double)(0));
                this.columnstrain4.DefaultValue = ((double)(0));
                this.columnstress1.DefaultValue = ((double)(0));
                this.columnstress2.DefaultValue = ((double)(0));
                this.columnstress3.DefaultValue = ((double)(0));
                this.columnstress4.DefaultValue = ((double)(0));
                this.columnx.DefaultValue = ((double)(0));
                this.columnA.DefaultValue = ((double)(0));
                this.columnA_.DefaultValue = ((double)(0));
                this.columnyFs.DefaultValue = ((double)(0));
                this.columnzFs.DefaultValue = ((double)(0));
                this.columnNeutralAxisAngle.DefaultValue = ((double)(0));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSoilFootingForDesignResultsRow NewtblSoilFootingForDesignResultsRow() {
                return ((tblSoilFootingForDesignResultsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblSoilFootingForDesignResultsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblSoilFootingForDesignResultsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblSoilFootingForDesignResultsRowChanged != null)) {
                    this.tblSoilFootingForDesignResultsRowChanged(this, new tblSoilFootingForDesignResultsRowChangeEvent(((tblSoilFootingForDesignResultsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblSoilFootingForDesignResultsRowChanging != null)) {
                    this.tblSoilFootingForDesignResultsRowChanging(this, new tblSoilFootingForDesignResultsRowChangeEvent(((tblSoilFootingForDesignResultsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblSoilFootingForDesignResultsRowDeleted != null)) {
                    this.tblSoilFootingForDesignResultsRowDeleted(this, new tblSoilFootingForDesignResultsRowChangeEvent(((tblSoilFootingForDesignResultsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblSoilFootingForDesignResultsRowDeleting != null)) {
                    this.tblSoilFootingForDesignResultsRowDeleting(this, new tblSoilFootingForDesignResultsRowChangeEvent(((tblSoilFootingForDesignResultsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblSoilFootingForDesignResultsRow(tblSoilFootingForDesignResultsRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                MELDEVO_OutputFootingDataSet ds = new MELDEVO_OutputFootingDataSet();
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
                attribute2.FixedValue = "tblSoilFootingForDesignResultsDataTable";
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
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public partial class tblFootingResultsRow : global::System.Data.DataRow {
            
            private tblFootingResultsDataTable tabletblFootingResults;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblFootingResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblFootingResults = ((tblFootingResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblFootingResults.idColumn]));
                }
                set {
                    this[this.tabletblFootingResults.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string geometryId {
                get {
                    try {
                        return ((string)(this[this.tabletblFootingResults.geometryIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'geometryId\' in table \'tblFootingResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFootingResults.geometryIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string materialSteelId {
                get {
                    try {
                        return ((string)(this[this.tabletblFootingResults.materialSteelIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'materialSteelId\' in table \'tblFootingResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFootingResults.materialSteelIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string materialConcreteId {
                get {
                    try {
                        return ((string)(this[this.tabletblFootingResults.materialConcreteIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'materialConcreteId\' in table \'tblFootingResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFootingResults.materialConcreteIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string designDataId {
                get {
                    try {
                        return ((string)(this[this.tabletblFootingResults.designDataIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'designDataId\' in table \'tblFootingResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFootingResults.designDataIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string checkSlidingDataId {
                get {
                    try {
                        return ((string)(this[this.tabletblFootingResults.checkSlidingDataIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'checkSlidingDataId\' in table \'tblFootingResults\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tabletblFootingResults.checkSlidingDataIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string materialSoilId {
                get {
                    try {
                        return ((string)(this[this.tabletblFootingResults.materialSoilIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'materialSoilId\' in table \'tblFootingResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFootingResults.materialSoilIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string checkSoilFootingDataId {
                get {
                    try {
                        return ((string)(this[this.tabletblFootingResults.checkSoilFootingDataIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'checkSoilFootingDataId\' in table \'tblFootingResults\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletblFootingResults.checkSoilFootingDataIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgeometryIdNull() {
                return this.IsNull(this.tabletblFootingResults.geometryIdColumn);
            }
        }
    }
}

#pragma warning restore 1591
