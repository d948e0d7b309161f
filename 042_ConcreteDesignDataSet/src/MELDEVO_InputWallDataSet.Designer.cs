namespace ConcreteDesignDataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_InputWallDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.Serializable()]
        public class tblSectionRectDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;

            private global::System.Data.DataColumn columnb;

            private global::System.Data.DataColumn columnh;

            private global::System.Data.DataColumn columnLeftColWidth;

            private global::System.Data.DataColumn columnRightColWidth;

            private tblSectionRectRowChangeEventHandler rowChangingHandler;

            private tblSectionRectRowChangeEventHandler rowChangedHandler;

            private tblSectionRectRowChangeEventHandler rowDeletingHandler;

            private tblSectionRectRowChangeEventHandler rowDeletedHandler;

            public event tblSectionRectRowChangeEventHandler tblSectionRectRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangingHandler -= value;
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            protected void raise_tblSectionRectRowChanging(object value0, tblSectionRectRowChangeEvent value1) {
                global::ConcreteDesignDataSet.MELDEVO_InputWallDataSet.tblSectionRectRowChangeEventHandler handler = default(global::ConcreteDesignDataSet.MELDEVO_InputWallDataSet.tblSectionRectRowChangeEventHandler);
                handler = this.rowChangingHandler;
                if ((handler != null)) {
                    handler(value0, value1);
                }
            }

            public event tblSectionRectRowChangeEventHandler tblSectionRectRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangedHandler -= value;
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            protected void raise_tblSectionRectRowChanged(object value0, tblSectionRectRowChangeEvent value1) {
                global::ConcreteDesignDataSet.MELDEVO_InputWallDataSet.tblSectionRectRowChangeEventHandler handler = default(global::ConcreteDesignDataSet.MELDEVO_InputWallDataSet.tblSectionRectRowChangeEventHandler);
                handler = this.rowChangedHandler;
                if ((handler != null)) {
                    handler(value0, value1);
                }
            }

            public event tblSectionRectRowChangeEventHandler tblSectionRectRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletingHandler -= value;
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            protected void raise_tblSectionRectRowDeleting(object value0, tblSectionRectRowChangeEvent value1) {
                global::ConcreteDesignDataSet.MELDEVO_InputWallDataSet.tblSectionRectRowChangeEventHandler handler = default(global::ConcreteDesignDataSet.MELDEVO_InputWallDataSet.tblSectionRectRowChangeEventHandler);
                handler = this.rowDeletingHandler;
                if ((handler != null)) {
                    handler(value0, value1);
                }
            }

            public event tblSectionRectRowChangeEventHandler tblSectionRectRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletedHandler -= value;
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            protected void raise_tblSectionRectRowDeleted(object value0, tblSectionRectRowChangeEvent value1) {
                global::ConcreteDesignDataSet.MELDEVO_InputWallDataSet.tblSectionRectRowChangeEventHandler handler = default(global::ConcreteDesignDataSet.MELDEVO_InputWallDataSet.tblSectionRectRowChangeEventHandler);
                handler = this.rowDeletedHandler;
                if ((handler != null)) {
                    handler(value0, value1);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblSectionRectDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                bool initialized = default(bool);
                try {
                    this.InitVars();
                    initialized = true;
                }
                finally {
                    if ((initialized == false)) {
                        this.Dispose(true);
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblSectionRectDataTable(global::System.Data.DataTable table) {
                bool initialized = default(bool);
                try {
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
                    initialized = true;
                }
                finally {
                    if ((initialized == false)) {
                        this.Dispose(true);
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSectionRectDataTable() {
                bool initialized = default(bool);
                try {
                    this.TableName = "tblSectionRect";
                    this.BeginInit();
                    this.InitClass();
                    this.EndInit();
                    initialized = true;
                }
                finally {
                    if ((initialized == false)) {
                        this.Dispose(true);
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    global::System.Data.DataColumn column = this.columnid;
                    return column;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bColumn {
                get {
                    global::System.Data.DataColumn column = this.columnb;
                    return column;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hColumn {
                get {
                    global::System.Data.DataColumn column = this.columnh;
                    return column;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LeftColWidthColumn {
                get {
                    global::System.Data.DataColumn column = this.columnLeftColWidth;
                    return column;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RightColWidthColumn {
                get {
                    global::System.Data.DataColumn column = this.columnRightColWidth;
                    return column;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    int count = this.Rows.Count;
                    return count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSectionRectRow this[int index] {
                get {
                    global::ConcreteDesignDataSet.MELDEVO_InputWallDataSet.tblSectionRectRow row = ((global::ConcreteDesignDataSet.MELDEVO_InputWallDataSet.tblSectionRectRow)(this.Rows[index]));
                    return row;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSectionRectRow AddtblSectionRectRow(tblWallRow parenttblWallRowBytblWall_tblSectionRect, double b, double h, double LeftColWidth, double RightColWidth) {
                tblSectionRectRow rowtblSectionRectRow = ((tblSectionRectRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        b,
                        h,
                        LeftColWidth,
                        RightColWidth};
                if ((parenttblWallRowBytblWall_tblSectionRect != null)) {
                    columnValuesArray[0] = parenttblWallRowBytblWall_tblSectionRect[3];
                }
                rowtblSectionRectRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblSectionRectRow);
                global::ConcreteDesignDataSet.MELDEVO_InputWallDataSet.tblSectionRectRow addedRow = rowtblSectionRectRow;
                return addedRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblSectionRectRow(tblSectionRectRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSectionRectRow FindByid(string id) {
                object[] keys = new object[1];
                keys[0] = id;
                global::ConcreteDesignDataSet.MELDEVO_InputWallDataSet.tblSectionRectRow foundRow = ((global::ConcreteDesignDataSet.MELDEVO_InputWallDataSet.tblSectionRectRow)(this.Rows.Find(keys)));
                return foundRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                global::System.Collections.IEnumerator enumerator = this.Rows.GetEnumerator();
                return enumerator;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblSectionRectDataTable cln = ((tblSectionRectDataTable)(base.Clone()));
                cln.InitVars();
                global::System.Data.DataTable clonedTable = cln;
                return clonedTable;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                global::System.Data.DataTable instance = new tblSectionRectDataTable();
                return instance;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnb = base.Columns["b"];
                this.columnh = base.Columns["h"];
                this.columnLeftColWidth = base.Columns["LeftColWidth"];
                this.columnRightColWidth = base.Columns["RightColWidth"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnb = new global::System.Data.DataColumn("b", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnb);
                this.columnh = new global::System.Data.DataColumn("h", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnh);
                this.columnLeftColWidth = new global::System.Data.DataColumn("LeftColWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLeftColWidth);
                this.columnRightColWidth = new global::System.Data.DataColumn("RightColWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRightColWidth);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
                this.columnb.DefaultValue = ((double)(0));
                this.columnh.DefaultValue = ((double)(0));
                this.columnLeftColWidth.DefaultValue = ((double)(0));
                this.columnRightColWidth.DefaultValue = ((double)(0));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSectionRectRow NewtblSectionRectRow() {
                tblSectionRectRow newRow = ((tblSectionRectRow)(this.NewRow()));
                return newRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                global::System.Data.DataRow newRow = new tblSectionRectRow(builder);
                return newRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                global::System.Type rowType = typeof(tblSectionRectRow);
                return rowType;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblSectionRectRowChanged(this, new tblSectionRectRowChangeEvent(((tblSectionRectRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblSectionRectRowChanging(this, new tblSectionRectRowChangeEvent(((tblSectionRectRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblSectionRectRowDeleted(this, new tblSectionRectRowChangeEvent(((tblSectionRectRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblSectionRectRowDeleting(this, new tblSectionRectRowChangeEvent(((tblSectionRectRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblSectionRectRow(tblSectionRectRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                MELDEVO_InputWallDataSet ds = new MELDEVO_InputWallDataSet();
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
                attribute2.FixedValue = "tblSectionRectDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                        while (schemas.MoveNext()) {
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
        public partial class tblWallDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;

            private global::System.Data.DataColumn columnmaterialSteelId;

            private global::System.Data.DataColumn columnmaterialConcreteId;

            private global::System.Data.DataColumn columnsectionRectId;

            private global::System.Data.DataColumn columncoverId;

            private global::System.Data.DataColumn columnreinforcementId;

            private global::System.Data.DataColumn columnHasLeftColumn;

            private global::System.Data.DataColumn columnHasRightColumn;

            private global::System.Data.DataColumn columnhas_quake;

            private global::System.Data.DataColumn columnground_enum_ec8;

            private global::System.Data.DataColumn columnTxx;

            private global::System.Data.DataColumn columnTyy;

            private tblWallRowChangeEventHandler rowChangingHandler;

            private tblWallRowChangeEventHandler rowChangedHandler;

            private tblWallRowChangeEventHandler rowDeletingHandler;

            private tblWallRowChangeEventHandler rowDeletedHandler;

            public event tblWallRowChangeEventHandler tblWallRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangingHandler -= value;
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            protected void raise_tblWallRowChanging(object value0, tblWallRowChangeEvent value1) {
                global::ConcreteDesignDataSet.MELDEVO_InputWallDataSet.tblWallRowChangeEventHandler handler = default(global::ConcreteDesignDataSet.MELDEVO_InputWallDataSet.tblWallRowChangeEventHandler);
                handler = this.rowChangingHandler;
                if ((handler != null)) {
                    handler(value0, value1);
                }
            }

            public event tblWallRowChangeEventHandler tblWallRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangedHandler -= value;
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            protected void raise_tblWallRowChanged(object value0, tblWallRowChangeEvent value1) {
                global::ConcreteDesignDataSet.MELDEVO_InputWallDataSet.tblWallRowChangeEventHandler handler = default(global::ConcreteDesignDataSet.MELDEVO_InputWallDataSet.tblWallRowChangeEventHandler);
                handler = this.rowChangedHandler;
                if ((handler != null)) {
                    handler(value0, value1);
                }
            }

            public event tblWallRowChangeEventHandler tblWallRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletingHandler -= value;
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            protected void raise_tblWallRowDeleting(object value0, tblWallRowChangeEvent value1) {
                global::ConcreteDesignDataSet.MELDEVO_InputWallDataSet.tblWallRowChangeEventHandler handler = default(global::ConcreteDesignDataSet.MELDEVO_InputWallDataSet.tblWallRowChangeEventHandler);
                handler = this.rowDeletingHandler;
                if ((handler != null)) {
                    handler(value0, value1);
                }
            }

            public event tblWallRowChangeEventHandler tblWallRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletedHandler -= value;
                }
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            protected void raise_tblWallRowDeleted(object value0, tblWallRowChangeEvent value1) {
                global::ConcreteDesignDataSet.MELDEVO_InputWallDataSet.tblWallRowChangeEventHandler handler = default(global::ConcreteDesignDataSet.MELDEVO_InputWallDataSet.tblWallRowChangeEventHandler);
                handler = this.rowDeletedHandler;
                if ((handler != null)) {
                    handler(value0, value1);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblWallDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                bool initialized = default(bool);
                try {
                    this.InitVars();
                    initialized = true;
                }
                finally {
                    if ((initialized == false)) {
                        this.Dispose(true);
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblWallDataTable(global::System.Data.DataTable table) {
                bool initialized = default(bool);
                try {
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
                    initialized = true;
                }
                finally {
                    if ((initialized == false)) {
                        this.Dispose(true);
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWallDataTable() {
                bool initialized = default(bool);
                try {
                    this.TableName = "tblWall";
                    this.BeginInit();
                    this.InitClass();
                    this.EndInit();
                    initialized = true;
                }
                finally {
                    if ((initialized == false)) {
                        this.Dispose(true);
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    global::System.Data.DataColumn column = this.columnid;
                    return column;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn materialSteelIdColumn {
                get {
                    global::System.Data.DataColumn column = this.columnmaterialSteelId;
                    return column;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn materialConcreteIdColumn {
                get {
                    global::System.Data.DataColumn column = this.columnmaterialConcreteId;
                    return column;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sectionRectIdColumn {
                get {
                    global::System.Data.DataColumn column = this.columnsectionRectId;
                    return column;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn coverIdColumn {
                get {
                    global::System.Data.DataColumn column = this.columncoverId;
                    return column;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reinforcementIdColumn {
                get {
                    global::System.Data.DataColumn column = this.columnreinforcementId;
                    return column;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HasLeftColumnColumn {
                get {
                    global::System.Data.DataColumn column = this.columnHasLeftColumn;
                    return column;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HasRightColumnColumn {
                get {
                    global::System.Data.DataColumn column = this.columnHasRightColumn;
                    return column;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn has_quakeColumn {
                get {
                    global::System.Data.DataColumn column = this.columnhas_quake;
                    return column;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ground_enum_ec8Column {
                get {
                    global::System.Data.DataColumn column = this.columnground_enum_ec8;
                    return column;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TxxColumn {
                get {
                    global::System.Data.DataColumn column = this.columnTxx;
                    return column;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TyyColumn {
                get {
                    global::System.Data.DataColumn column = this.columnTyy;
                    return column;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    int count = this.Rows.Count;
                    return count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWallRow this[int index] {
                get {
                    global::ConcreteDesignDataSet.MELDEVO_InputWallDataSet.tblWallRow row = ((global::ConcreteDesignDataSet.MELDEVO_InputWallDataSet.tblWallRow)(this.Rows[index]));
                    return row;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWallRow AddtblWallRow(string id, string materialSteelId, string materialConcreteId, string sectionRectId, string coverId, string reinforcementId, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool HasLeftColumn, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool HasRightColumn, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool has_quake, int ground_enum_ec8, double Txx, double Tyy) {
                tblWallRow rowtblWallRow = ((tblWallRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        id,
                        materialSteelId,
                        materialConcreteId,
                        sectionRectId,
                        coverId,
                        reinforcementId,
                        HasLeftColumn,
                        HasRightColumn,
                        has_quake,
                        ground_enum_ec8,
                        Txx,
                        Tyy};
                rowtblWallRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblWallRow);
                global::ConcreteDesignDataSet.MELDEVO_InputWallDataSet.tblWallRow addedRow = rowtblWallRow;
                return addedRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblWallRow(tblWallRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWallRow FindByid(string id) {
                object[] keys = new object[1];
                keys[0] = id;
                global::ConcreteDesignDataSet.MELDEVO_InputWallDataSet.tblWallRow foundRow = ((global::ConcreteDesignDataSet.MELDEVO_InputWallDataSet.tblWallRow)(this.Rows.Find(keys)));
                return foundRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                global::System.Collections.IEnumerator enumerator = this.Rows.GetEnumerator();
                return enumerator;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblWallDataTable cln = ((tblWallDataTable)(base.Clone()));
                cln.InitVars();
                global::System.Data.DataTable clonedTable = cln;
                return clonedTable;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                global::System.Data.DataTable instance = new tblWallDataTable();
                return instance;
            }
        }
    }
}

#pragma warning restore 1591
