namespace ConcreteDesignDataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_OutputStripFoundationDataSet : global::System.Data.DataSet {
        #region MyRegion
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblSectionSoilFootingDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            #endregion myregion

            [global::System.Runtime.CompilerServices.SpecialName()]
            protected void raise_tblSectionSoilFootingRowDeleting(object sender, tblSectionSoilFootingRowChangeEvent e) {
                tblSectionSoilFootingRowChangeEventHandler handler = this.sectionSoilFootingRowDeletingHandler;
                if ((handler != null)) {
                    handler(sender, e);
                }
            }
            
            public event tblSectionSoilFootingRowChangeEventHandler tblSectionSoilFootingRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.sectionSoilFootingRowDeletedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.sectionSoilFootingRowDeletedHandler -= value;
                }
            }
            
            [global::System.Runtime.CompilerServices.SpecialName()]
            protected void raise_tblSectionSoilFootingRowDeleted(object sender, tblSectionSoilFootingRowChangeEvent e) {
                tblSectionSoilFootingRowChangeEventHandler handler = this.sectionSoilFootingRowDeletedHandler;
                if ((handler != null)) {
                    handler(sender, e);
                }
            }

            #region mymethod
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblSectionSoilFootingDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblSectionSoilFootingDataTable(global::System.Data.DataTable table) {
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
            public tblSectionSoilFootingDataTable() {
                this.TableName = "tblSectionSoilFooting";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }            
            #endregion mymethod
            #region mymethoda
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bColumn {
                get {
                    return this.columnb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hColumn {
                get {
                    return this.columnh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AColumn {
                get {
                    return this.columnA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IyColumn {
                get {
                    return this.columnIy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IzColumn {
                get {
                    return this.columnIz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IyzColumn {
                get {
                    return this.columnIyz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn phiColumn {
                get {
                    return this.columnphi;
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
            public tblSectionSoilFootingRow this[int index] {
                get {
                    return ((tblSectionSoilFootingRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSectionSoilFootingRow AddtblSectionSoilFootingRow(tblStripFoundationResultsRow parenttblStripFoundationResultsRowBytblStripFoundationResults_tblSectionSoilFooting, double b, double h, double A, double Iy, double Iz, double Iyz, double phi) {
                tblSectionSoilFootingRow rowtblSectionSoilFootingRow = ((tblSectionSoilFootingRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        b,
                        h,
                        A,
                        Iy,
                        Iz,
                        Iyz,
                        phi};
                if ((parenttblStripFoundationResultsRowBytblStripFoundationResults_tblSectionSoilFooting != null)) {
                    columnValuesArray[0] = parenttblStripFoundationResultsRowBytblStripFoundationResults_tblSectionSoilFooting[0];
                }
                rowtblSectionSoilFootingRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblSectionSoilFootingRow);
                return rowtblSectionSoilFootingRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblSectionSoilFootingRow(tblSectionSoilFootingRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblSectionSoilFootingDataTable cln = ((tblSectionSoilFootingDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblSectionSoilFootingDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnb = base.Columns["b"];
                this.columnh = base.Columns["h"];
                this.columnA = base.Columns["A"];
                this.columnIy = base.Columns["Iy"];
                this.columnIz = base.Columns["Iz"];
                this.columnIyz = base.Columns["Iyz"];
                this.columnphi = base.Columns["phi"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnb = new global::System.Data.DataColumn("b", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnb);
                this.columnh = new global::System.Data.DataColumn("h", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnh);
                this.columnA = new global::System.Data.DataColumn("A", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA);
                this.columnIy = new global::System.Data.DataColumn("Iy", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIy);
                this.columnIz = new global::System.Data.DataColumn("Iz", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIz);
                this.columnIyz = new global::System.Data.DataColumn("Iyz", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIyz);
                this.columnphi = new global::System.Data.DataColumn("phi", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnphi);
                this.columnid.AllowDBNull = false;
                this.columnid.Caption = "wallId";
                this.columnid.DefaultValue = "";
                this.columnb.DefaultValue = ((double)(0));
                this.columnh.DefaultValue = ((double)(0));
                this.columnA.DefaultValue = ((double)(0));
                this.columnIy.DefaultValue = ((double)(0));
                this.columnIz.DefaultValue = ((double)(0));
                this.columnIyz.DefaultValue = ((double)(0));
                this.columnphi.DefaultValue = ((double)(0));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSectionSoilFootingRow NewtblSectionSoilFootingRow() {
                return ((tblSectionSoilFootingRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblSectionSoilFootingRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblSectionSoilFootingRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblSectionSoilFootingRowChanged(this, new tblSectionSoilFootingRowChangeEvent(((tblSectionSoilFootingRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblSectionSoilFootingRowChanging(this, new tblSectionSoilFootingRowChangeEvent(((tblSectionSoilFootingRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblSectionSoilFootingRowDeleted(this, new tblSectionSoilFootingRowChangeEvent(((tblSectionSoilFootingRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblSectionSoilFootingRowDeleting(this, new tblSectionSoilFootingRowChangeEvent(((tblSectionSoilFootingRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblSectionSoilFootingRow(tblSectionSoilFootingRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                MELDEVO_OutputStripFoundationDataSet ds = new MELDEVO_OutputStripFoundationDataSet();
                global::System.Xml.Schema.XmlSchemaAny anyElement = new global::System.Xml.Schema.XmlSchemaAny();
                anyElement.Namespace = "http://www.w3.org/2001/XMLSchema";
                anyElement.MinOccurs = new decimal(0);
                anyElement.MaxOccurs = decimal.MaxValue;
                anyElement.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(anyElement);
                global::System.Xml.Schema.XmlSchemaAny diffgramElement = new global::System.Xml.Schema.XmlSchemaAny();
                diffgramElement.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                diffgramElement.MinOccurs = new decimal(1);
                diffgramElement.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(diffgramElement);
                global::System.Xml.Schema.XmlSchemaAttribute namespaceAttribute = new global::System.Xml.Schema.XmlSchemaAttribute();
                namespaceAttribute.Name = "namespace";
                namespaceAttribute.FixedValue = ds.Namespace;
                type.Attributes.Add(namespaceAttribute);
                global::System.Xml.Schema.XmlSchemaAttribute tableTypeAttribute = new global::System.Xml.Schema.XmlSchemaAttribute();
                tableTypeAttribute.Name = "tableTypeName";
                tableTypeAttribute.FixedValue = "tblSectionSoilFootingDataTable";
                type.Attributes.Add(tableTypeAttribute);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream ownStream = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream otherStream = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(ownStream);
                        global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                        while (schemas.MoveNext()) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            otherStream.SetLength(0);
                            schema.Write(otherStream);
                            if ((ownStream.Length == otherStream.Length)) {
                                ownStream.Position = 0;
                                otherStream.Position = 0;
                                while (((ownStream.Position != ownStream.Length) 
                                            && (ownStream.ReadByte() == otherStream.ReadByte()))) {
                                }
                                if ((ownStream.Position == ownStream.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((ownStream != null)) {
                            ownStream.Close();
                        }
                        if ((otherStream != null)) {
                            otherStream.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
            #endregion mymethoda
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.Serializable()]
        public partial class tblTwoLayersReinforcementRegulationsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            #region MyRegion
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnNumLayers;
            
            private global::System.Data.DataColumn columnLayersDist;
            
            private global::System.Data.DataColumn columnbPlaceLeftFlangeReinforcement;
            
            private global::System.Data.DataColumn columnbPlaceRightFlangeReinforcement;
            
            private global::System.Data.DataColumn columnAsMinLongWeb;
            
            private global::System.Data.DataColumn columnAsMaxLongWeb;
            
            private global::System.Data.DataColumn columndiamMinLongWeb;
            
            private global::System.Data.DataColumn columndiamMaxLongWeb;
            
            private global::System.Data.DataColumn columndistMinLongWeb;
            
            private global::System.Data.DataColumn columndistMaxLongWeb;
            
            private global::System.Data.DataColumn columnAsMinCrack;
            
            private global::System.Data.DataColumn columnAsmaxCrack;
            
            private global::System.Data.DataColumn columndiamMinCrack;
            
            private global::System.Data.DataColumn columndiamMaxCrack;
            
            private global::System.Data.DataColumn columndistMinCrack;
            
            private global::System.Data.DataColumn columndistMaxCrack;
            
            private global::System.Data.DataColumn columnAsMinLongFlangeLeft;
            
            private global::System.Data.DataColumn columnAsMaxLongFlangeLeft;
            
            private global::System.Data.DataColumn columnAsMinLongFlangeRight;
            
            private global::System.Data.DataColumn columnAsMaxLongFlangeRight;
            
            private global::System.Data.DataColumn columndiamMinLongFlange;
            
            private global::System.Data.DataColumn columndiamMaxLongFlange;
            
            private global::System.Data.DataColumn columndistMinLongFlange;
            
            private global::System.Data.DataColumn columndistMaxLongFlange;
            
            private global::System.Data.DataColumn columndiamMinTransWeb;
            
            private global::System.Data.DataColumn columndiamMaxTransWeb;
            
            private global::System.Data.DataColumn columndistMinTransWeb;
            
            private global::System.Data.DataColumn columndistMaxTransWeb;
            
            private global::System.Data.DataColumn columnAsMinTransFlange;
            
            private global::System.Data.DataColumn columnAsMaxTransFlange;
            
            private global::System.Data.DataColumn columndiamMinTransFlange;
            
            private global::System.Data.DataColumn columndiamMaxTransFlange;
            
            private global::System.Data.DataColumn columndistMinTransFlange;
            
            private global::System.Data.DataColumn columndistMaxTransFlange;
            
            private global::System.Data.DataColumn columndiamMinDisd;
            
            private global::System.Data.DataColumn columndiamMaxDisd;
            
            private tblTwoLayersReinforcementRegulationsRowChangeEventHandler twoLayersRowChangingHandler;
            
            private tblTwoLayersReinforcementRegulationsRowChangeEventHandler twoLayersRowChangedHandler;
            
            private tblTwoLayersReinforcementRegulationsRowChangeEventHandler twoLayersRowDeletingHandler;
            
            private tblTwoLayersReinforcementRegulationsRowChangeEventHandler twoLayersRowDeletedHandler;
            
            #endregion myregion

            #region mymethod
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblTwoLayersReinforcementRegulationsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblTwoLayersReinforcementRegulationsDataTable(global::System.Data.DataTable table) {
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
            public tblTwoLayersReinforcementRegulationsDataTable() {
                this.TableName = "tblTwoLayersReinforcementRegulations";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public event tblTwoLayersReinforcementRegulationsRowChangeEventHandler tblTwoLayersReinforcementRegulationsRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.twoLayersRowChangingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.twoLayersRowChangingHandler -= value;
                }
            }
            
            [global::System.Runtime.CompilerServices.SpecialName()]
            protected void raise_tblTwoLayersReinforcementRegulationsRowChanging(object sender, tblTwoLayersReinforcementRegulationsRowChangeEvent e) {
                tblTwoLayersReinforcementRegulationsRowChangeEventHandler handler = this.twoLayersRowChangingHandler;
                if ((handler != null)) {
                    handler(sender, e);
                }
            }
            
            public event tblTwoLayersReinforcementRegulationsRowChangeEventHandler tblTwoLayersReinforcementRegulationsRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.twoLayersRowChangedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.twoLayersRowChangedHandler -= value;
                }
            }
            
            [global::System.Runtime.CompilerServices.SpecialName()]
            protected void raise_tblTwoLayersReinforcementRegulationsRowChanged(object sender, tblTwoLayersReinforcementRegulationsRowChangeEvent e) {
                tblTwoLayersReinforcementRegulationsRowChangeEventHandler handler = this.twoLayersRowChangedHandler;
                if ((handler != null)) {
                    handler(sender, e);
                }
            }
            
            public event tblTwoLayersReinforcementRegulationsRowChangeEventHandler tblTwoLayersReinforcementRegulationsRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.twoLayersRowDeletingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.twoLayersRowDeletingHandler -= value;
                }
            }
            
            [global::System.Runtime.CompilerServices.SpecialName()]
            protected void raise_tblTwoLayersReinforcementRegulationsRowDeleting(object sender, tblTwoLayersReinforcementRegulationsRowChangeEvent e) {
                tblTwoLayersReinforcementRegulationsRowChangeEventHandler handler = this.twoLayersRowDeletingHandler;
                if ((handler != null)) {
                    handler(sender, e);
                }
            }
            
            public event tblTwoLayersReinforcementRegulationsRowChangeEventHandler tblTwoLayersReinforcementRegulationsRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.twoLayersRowDeletedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.twoLayersRowDeletedHandler -= value;
                }
            }
            
            [global::System.Runtime.CompilerServices.SpecialName()]
            protected void raise_tblTwoLayersReinforcementRegulationsRowDeleted(object sender, tblTwoLayersReinforcementRegulationsRowChangeEvent e) {
                tblTwoLayersReinforcementRegulationsRowChangeEventHandler handler = this.twoLayersRowDeletedHandler;
                if ((handler != null)) {
                    handler(sender, e);
                }
            }
            #endregion
            
            #region mymethoda
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumLayersColumn {
                get {
                    return this.columnNumLayers;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LayersDistColumn {
                get {
                    return this.columnLayersDist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bPlaceLeftFlangeReinforcementColumn {
                get {
                    return this.columnbPlaceLeftFlangeReinforcement;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bPlaceRightFlangeReinforcementColumn {
                get {
                    return this.columnbPlaceRightFlangeReinforcement;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AsMinLongWebColumn {
                get {
                    return this.columnAsMinLongWeb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AsMaxLongWebColumn {
                get {
                    return this.columnAsMaxLongWeb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn diamMinLongWebColumn {
                get {
                    return this.columndiamMinLongWeb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn diamMaxLongWebColumn {
                get {
                    return this.columndiamMaxLongWeb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn distMinLongWebColumn {
                get {
                    return this.columndistMinLongWeb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn distMaxLongWebColumn {
                get {
                    return this.columndistMaxLongWeb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AsMinCrackColumn {
                get {
                    return this.columnAsMinCrack;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AsmaxCrackColumn {
                get {
                    return this.columnAsmaxCrack;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn diamMinCrackColumn {
                get {
                    return this.columndiamMinCrack;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn diamMaxCrackColumn {
                get {
                    return this.columndiamMaxCrack;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn distMinCrackColumn {
                get {
                    return this.columndistMinCrack;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn distMaxCrackColumn {
                get {
                    return this.columndistMaxCrack;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AsMinLongFlangeLeftColumn {
                get {
                    return this.columnAsMinLongFlangeLeft;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AsMaxLongFlangeLeftColumn {
                get {
                    return this.columnAsMaxLongFlangeLeft;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AsMinLongFlangeRightColumn {
                get {
                    return this.columnAsMinLongFlangeRight;
                }
            }
            #endregion mymethoda
        }
    }
}
