/*
 * Gives typed access to the cells of two related tables, tblSectionWeb and tblLoadPosition,
 * through row classes derived from DataRow. Each row keeps a reference to its typed table, set in
 * the constructor, and every property reads or writes a cell through the DataRow indexer using
 * that table's column objects. Reading casts the stored object to double, bool or string; a DBNull
 * cell fails that cast, and most getters rethrow it as StrongTypingException. Callers should
 * therefore call the matching IsXNull check before reading a column that may be empty, and call
 * SetXNull to clear one. Both row types reach their parent tblStripFoundationResultsRow through a
 * relation looked up by name in the table's ParentRelations.
 */
namespace ConcreteDesignDataSet {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_OutputStripFoundationDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblSectionWebRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed view of this.Table, kept so every accessor can reach the column objects such
            /// as AColumn without casting Table again on each call.
            /// </summary>
            private tblSectionWebDataTable tabletblSectionWeb;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblSectionWebRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast needs the owning table to be a tblSectionWebDataTable; a DataRowBuilder
                // from any other table type would make the constructor throw InvalidCastException.
                // The constructor is internal, and DataRowBuilder instances come only from the
                // DataTable machinery, so rows of this type are made through their table rather
                // than by callers.
                this.tabletblSectionWeb = ((tblSectionWebDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    // Unlike the other getters, this one has no try/catch, so a DBNull id reaches
                    // the caller as a plain InvalidCastException and not as StrongTypingException.
                    // The class also has no IsidNull helper, so nothing here offers a null check
                    // for this column.
                    return ((string)(this[this.tabletblSectionWeb.idColumn]));
                }
                set {
                    // Writing through the DataRow indexer applies the column's type and constraint
                    // checks at assignment time and raises the table's ColumnChanging and
                    // ColumnChanged events. A rejected value throws here and the cell keeps its
                    // old value.
                    this[this.tabletblSectionWeb.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double A {
                get {
                    try {
                        // Reads the current value and unboxes it as double. When the cell holds
                        // DBNull the unboxing throws InvalidCastException, which the catch below
                        // turns into a clearer error.
                        return ((double)(this[this.tabletblSectionWeb.AColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Keeps the original InvalidCastException as the inner exception, so
                        // callers only need to catch StrongTypingException when a value is
                        // missing. For example, if the A cell is DBNull, IsANull() returns true
                        // and reading A throws here.
                        throw new global::System.Data.StrongTypingException("The value for column \'A\' in table \'tblSectionWeb\' is DBNull.", e);
                    }
                }
                set {
                    // The double is boxed and stored. After row.A = 12.5, IsANull() returns false
                    // and A reads back 12.5.
                    this[this.tabletblSectionWeb.AColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Iy {
                get {
                    try {
                        // Uses the same read path as A: unbox a double, or fail on DBNull. Call
                        // IsIyNull first when the cell may be empty.
                        return ((double)(this[this.tabletblSectionWeb.IyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message names column Iy, so a failure can be traced to this cell
                        // even when several section values are read one after another.
                        throw new global::System.Data.StrongTypingException("The value for column \'Iy\' in table \'tblSectionWeb\' is DBNull.", e);
                    }
                }
                set {
                    // Stores Iy on its own. Nothing in this row checks that it agrees with A, Iz
                    // or Iyz.
                    this[this.tabletblSectionWeb.IyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Iz {
                get {
                    try {
                        // Unboxes the Iz cell; a DBNull cell throws InvalidCastException, which
                        // the catch below wraps.
                        return ((double)(this[this.tabletblSectionWeb.IzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Rethrows as StrongTypingException with the original exception as the
                        // inner one, so callers handle one exception type for a missing Iz.
                        throw new global::System.Data.StrongTypingException("The value for column \'Iz\' in table \'tblSectionWeb\' is DBNull.", e);
                    }
                }
                set {
                    // Plain cell write; type conversion and constraint checks happen inside the
                    // DataRow indexer.
                    this[this.tabletblSectionWeb.IzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Iyz {
                get {
                    try {
                        // Iyz uses the same unbox-or-fail read as Iy and Iz. A DBNull cell is not
                        // read as zero; it throws.
                        return ((double)(this[this.tabletblSectionWeb.IyzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The wrapped exception names column Iyz; check IsIyzNull beforehand to
                        // avoid it.
                        throw new global::System.Data.StrongTypingException("The value for column \'Iyz\' in table \'tblSectionWeb\' is DBNull.", e);
                    }
                }
                set {
                    // Stores Iyz without any link to the other section columns in this row.
                    this[this.tabletblSectionWeb.IyzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double phi {
                get {
                    try {
                        // Unboxes phi as double. A row whose phi cell was cleared with SetphiNull
                        // fails here rather than returning a default value.
                        return ((double)(this[this.tabletblSectionWeb.phiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Same wrapping as the other section columns, naming column phi in the
                        // message.
                        throw new global::System.Data.StrongTypingException("The value for column \'phi\' in table \'tblSectionWeb\' is DBNull.", e);
                    }
                }
                set {
                    // Writing any double, including zero, makes IsphiNull() return false
                    // afterwards.
                    this[this.tabletblSectionWeb.phiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStripFoundationResultsRow tblStripFoundationResultsRow {
                get {
                    // Looks up the relation by name on every call, then returns the parent row
                    // whose key matches this row's key columns. If no parent row matches,
                    // GetParentRow returns null and the cast passes the null through, so callers
                    // must allow for a null parent.
                    return ((tblStripFoundationResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblStripFoundationResults_tblSectionWeb"])));
                }
                set {
                    // SetParentRow copies the given parent's key values into this row's child-side
                    // columns of the named relation, which re-links the row to a different
                    // tblStripFoundationResultsRow.
                    this.SetParentRow(value, this.Table.ParentRelations["tblStripFoundationResults_tblSectionWeb"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsANull() {
                // DataRow.IsNull is true only when the cell holds DBNull. This is the guard to use
                // before reading A, whose getter throws in that case.
                return this.IsNull(this.tabletblSectionWeb.AColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetANull() {
                // Convert.DBNull is DBNull.Value. The write goes through the indexer, so it fails
                // if the column does not allow nulls, and it leaves the cell in the state that
                // makes the A getter throw.
                this[this.tabletblSectionWeb.AColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIyNull() {
                // Returns true for a DBNull Iy cell, which is exactly when the Iy getter would
                // throw.
                return this.IsNull(this.tabletblSectionWeb.IyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIyNull() {
                // Clears Iy by storing DBNull; later reads of Iy throw until a double is written
                // again.
                this[this.tabletblSectionWeb.IyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIzNull() {
                // Guard for the Iz getter: true means reading Iz would throw
                // StrongTypingException.
                return this.IsNull(this.tabletblSectionWeb.IzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIzNull() {
                // Marks Iz as missing. IsIzNull then returns true until a new value is assigned.
                this[this.tabletblSectionWeb.IzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIyzNull() {
                // Guard for Iyz. A stored zero returns false here, because only DBNull counts as
                // null.
                return this.IsNull(this.tabletblSectionWeb.IyzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIyzNull() {
                // Stores DBNull in Iyz, subject to the column's null constraint checked by the
                // indexer.
                this[this.tabletblSectionWeb.IyzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsphiNull() {
                // Guard for phi, used to tell an empty cell apart from a stored value before
                // reading.
                return this.IsNull(this.tabletblSectionWeb.phiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetphiNull() {
                // Clears phi; the phi getter throws StrongTypingException until a value is set
                // again.
                this[this.tabletblSectionWeb.phiColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblLoadPositionRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning tblLoadPositionDataTable, cached so the accessors
            /// below can reach columns such as RxcColumn directly.
            /// </summary>
            private tblLoadPositionDataTable tabletblLoadPosition;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblLoadPositionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Fails with InvalidCastException if the builder belongs to a table that is not a
                // tblLoadPositionDataTable. Rows of this type are therefore always tied to that
                // table.
                this.tabletblLoadPosition = ((tblLoadPositionDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        // Unlike tblSectionWebRow.id, this id getter wraps a DBNull failure, and
                        // IsidNull and SetidNull exist below, so a missing id can be checked and
                        // cleared like any other column.
                        return ((string)(this[this.tabletblLoadPosition.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Keeps the original cast failure as the inner exception and names the
                        // table, so a missing id here can be told apart from one in tblSectionWeb.
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    // String write through the indexer, which enforces the column's constraints at
                    // assignment.
                    this[this.tabletblLoadPosition.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rxc {
                get {
                    try {
                        // Unboxes the Rxc cell as double. Trace: after SetRxcNull(), IsRxcNull()
                        // is true and this line throws, and the catch turns that into
                        // StrongTypingException; after row.Rxc = 3.0, the line returns 3.0.
                        return ((double)(this[this.tabletblLoadPosition.RxcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps the cast failure so callers catch StrongTypingException for any
                        // missing load value in this table.
                        throw new global::System.Data.StrongTypingException("The value for column \'Rxc\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    // Stores Rxc on its own. Nothing in this row derives it from, or checks it
                    // against, the other columns.
                    this[this.tabletblLoadPosition.RxcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ryc {
                get {
                    try {
                        // Same unbox-or-throw read as Rxc; check IsRycNull first when the cell may
                        // be empty.
                        return ((double)(this[this.tabletblLoadPosition.RycColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message names Ryc, which identifies the failing cell among the many
                        // double columns of this row.
                        throw new global::System.Data.StrongTypingException("The value for column \'Ryc\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    // Plain boxed write of Ryc through the indexer.
                    this[this.tabletblLoadPosition.RycColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rzc {
                get {
                    try {
                        // Unboxes Rzc. A DBNull cell throws rather than reading as zero, so a
                        // missing value cannot be mistaken for a real zero.
                        return ((double)(this[this.tabletblLoadPosition.RzcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps the failure for column Rzc with the original exception kept as the
                        // inner one.
                        throw new global::System.Data.StrongTypingException("The value for column \'Rzc\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    // Stores Rzc. This row does not relate it to Rzc_max or Rzc_min.
                    this[this.tabletblLoadPosition.RzcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mxc {
                get {
                    try {
                        // Unboxes Mxc; fails on DBNull like the other doubles.
                        return ((double)(this[this.tabletblLoadPosition.MxcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Names column Mxc in the wrapped exception.
                        throw new global::System.Data.StrongTypingException("The value for column \'Mxc\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    // Boxed write of Mxc; constraint checks happen inside the indexer.
                    this[this.tabletblLoadPosition.MxcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Myc {
                get {
                    try {
                        // Reads Myc with the same unbox-or-throw pattern; guard with IsMycNull.
                        return ((double)(this[this.tabletblLoadPosition.MycColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps the cast failure for Myc.
                        throw new global::System.Data.StrongTypingException("The value for column \'Myc\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    // Stores Myc independently of the other columns.
                    this[this.tabletblLoadPosition.MycColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mzc {
                get {
                    try {
                        // Unboxes Mzc; a cleared cell throws here.
                        return ((double)(this[this.tabletblLoadPosition.MzcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Names column Mzc in the wrapped exception.
                        throw new global::System.Data.StrongTypingException("The value for column \'Mzc\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    // Boxed write of Mzc through the indexer.
                    this[this.tabletblLoadPosition.MzcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rzc_max {
                get {
                    try {
                        // Unboxes Rzc_max. This row does not check that it is at least Rzc_min;
                        // any ordering between them has to be kept by the code that writes them.
                        return ((double)(this[this.tabletblLoadPosition.Rzc_maxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps a DBNull failure for Rzc_max.
                        throw new global::System.Data.StrongTypingException("The value for column \'Rzc_max\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    // Stores Rzc_max without comparing it to Rzc or Rzc_min.
                    this[this.tabletblLoadPosition.Rzc_maxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rzc_min {
                get {
                    try {
                        // Unboxes Rzc_min; a DBNull cell throws rather than returning a default.
                        return ((double)(this[this.tabletblLoadPosition.Rzc_minColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps a DBNull failure for Rzc_min.
                        throw new global::System.Data.StrongTypingException("The value for column \'Rzc_min\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    // Stores Rzc_min as given; nothing here compares it with Rzc_max.
                    this[this.tabletblLoadPosition.Rzc_minColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rxf {
                get {
                    try {
                        // Reads Rxf. The columns ending in f follow the same read rules as those
                        // ending in c.
                        return ((double)(this[this.tabletblLoadPosition.RxfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Names column Rxf in the wrapped exception.
                        throw new global::System.Data.StrongTypingException("The value for column \'Rxf\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    // Boxed write of Rxf.
                    this[this.tabletblLoadPosition.RxfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ryf {
                get {
                    try {
                        // Unboxes Ryf; guard with IsRyfNull before reading a row that may be
                        // incomplete.
                        return ((double)(this[this.tabletblLoadPosition.RyfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps a DBNull failure for Ryf.
                        throw new global::System.Data.StrongTypingException("The value for column \'Ryf\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    // Stores Ryf independently.
                    this[this.tabletblLoadPosition.RyfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rzf {
                get {
                    try {
                        // Unboxes Rzf; a DBNull cell throws.
                        return ((double)(this[this.tabletblLoadPosition.RzfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Names column Rzf in the wrapped exception.
                        throw new global::System.Data.StrongTypingException("The value for column \'Rzf\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    // Boxed write of Rzf through the indexer.
                    this[this.tabletblLoadPosition.RzfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mxf {
                get {
                    try {
                        // Unboxes Mxf with the same rules as the other doubles.
                        return ((double)(this[this.tabletblLoadPosition.MxfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps a DBNull failure for Mxf.
                        throw new global::System.Data.StrongTypingException("The value for column \'Mxf\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    // Stores Mxf.
                    this[this.tabletblLoadPosition.MxfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Myf {
                get {
                    try {
                        // Unboxes Myf; check IsMyfNull first when the value may be missing.
                        return ((double)(this[this.tabletblLoadPosition.MyfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Names column Myf in the wrapped exception.
                        throw new global::System.Data.StrongTypingException("The value for column \'Myf\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    // Boxed write of Myf.
                    this[this.tabletblLoadPosition.MyfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mzf {
                get {
                    try {
                        // Unboxes Mzf, the last double column of the row.
                        return ((double)(this[this.tabletblLoadPosition.MzfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps a DBNull failure for Mzf.
                        throw new global::System.Data.StrongTypingException("The value for column \'Mzf\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    // Stores Mzf through the indexer.
                    this[this.tabletblLoadPosition.MzfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CheckBalance {
                get {
                    try {
                        // Unboxes a bool. A DBNull flag is neither true nor false here: reading it
                        // throws, so a missing flag must be tested with IsCheckBalanceNull rather
                        // than treated as false.
                        return ((bool)(this[this.tabletblLoadPosition.CheckBalanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps the cast failure for CheckBalance as StrongTypingException.
                        throw new global::System.Data.StrongTypingException("The value for column \'CheckBalance\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    // Stores the flag boxed as bool; storing false still makes IsCheckBalanceNull
                    // return false.
                    this[this.tabletblLoadPosition.CheckBalanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CheckSoilFooting {
                get {
                    try {
                        // Same three-state rule as CheckBalance: true, false, or DBNull, where
                        // DBNull throws on read.
                        return ((bool)(this[this.tabletblLoadPosition.CheckSoilFootingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Names column CheckSoilFooting in the wrapped exception.
                        throw new global::System.Data.StrongTypingException("The value for column \'CheckSoilFooting\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    // Boxed bool write through the indexer.
                    this[this.tabletblLoadPosition.CheckSoilFootingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Design {
                get {
                    try {
                        // Unboxes the Design flag; a DBNull cell throws rather than reading as
                        // false.
                        return ((bool)(this[this.tabletblLoadPosition.DesignColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps a DBNull failure for Design.
                        throw new global::System.Data.StrongTypingException("The value for column \'Design\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    // Stores the Design flag.
                    this[this.tabletblLoadPosition.DesignColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSismicLoad {
                get {
                    try {
                        // Unboxes IsSismicLoad, using the column name as it stands. A DBNull cell
                        // throws on read.
                        return ((bool)(this[this.tabletblLoadPosition.IsSismicLoadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Names column IsSismicLoad in the wrapped exception.
                        throw new global::System.Data.StrongTypingException("The value for column \'IsSismicLoad\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    // Stores the IsSismicLoad flag.
                    this[this.tabletblLoadPosition.IsSismicLoadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool OperationMode {
                get {
                    try {
                        // Unboxes OperationMode as bool; guard with IsOperationModeNull.
                        return ((bool)(this[this.tabletblLoadPosition.OperationModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps a DBNull failure for OperationMode.
                        throw new global::System.Data.StrongTypingException("The value for column \'OperationMode\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    // Stores the OperationMode flag.
                    this[this.tabletblLoadPosition.OperationModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StripFoundationId {
                get {
                    try {
                        // Reads StripFoundationId as a string. Parent lookup goes through the
                        // named relation below; nothing here says whether this column takes part
                        // in it.
                        return ((string)(this[this.tabletblLoadPosition.StripFoundationIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps a DBNull failure for StripFoundationId.
                        throw new global::System.Data.StrongTypingException("The value for column \'StripFoundationId\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    // String write through the indexer, with the column's constraints checked at
                    // assignment.
                    this[this.tabletblLoadPosition.StripFoundationIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStripFoundationResultsRow tblStripFoundationResultsRow {
                get {
                    // Finds the parent through the relation named
                    // tblStripFoundationResults_tblLoadPosition. The result is null when no parent
                    // row matches this row's key values.
                    return ((tblStripFoundationResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblStripFoundationResults_tblLoadPosition"])));
                }
                set {
                    // Copies the parent's key values into this row's child-side columns of that
                    // relation, linking the row to the given results row.
                    this.SetParentRow(value, this.Table.ParentRelations["tblStripFoundationResults_tblLoadPosition"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                // True only for a DBNull id. A non-null string, even an empty one, returns false.
                return this.IsNull(this.tabletblLoadPosition.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                // Clears id; the id getter then throws StrongTypingException until a new value is
                // stored.
                this[this.tabletblLoadPosition.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRxcNull() {
                // Guard for Rxc: true exactly when the Rxc getter would throw.
                return this.IsNull(this.tabletblLoadPosition.RxcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRxcNull() {
                // Stores DBNull in Rxc; this fails through the indexer if the column does not
                // allow nulls.
                this[this.tabletblLoadPosition.RxcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRycNull() {
                // Guard for Ryc.
                return this.IsNull(this.tabletblLoadPosition.RycColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRycNull() {
                // Clears Ryc by storing DBNull.
                this[this.tabletblLoadPosition.RycColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRzcNull() {
                // Guard for Rzc; a stored zero returns false.
                return this.IsNull(this.tabletblLoadPosition.RzcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRzcNull() {
                // Clears Rzc.
                this[this.tabletblLoadPosition.RzcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMxcNull() {
                // Guard for Mxc.
                return this.IsNull(this.tabletblLoadPosition.MxcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMxcNull() {
                // Clears Mxc.
                this[this.tabletblLoadPosition.MxcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMycNull() {
                // Guard for Myc.
                return this.IsNull(this.tabletblLoadPosition.MycColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMycNull() {
                // Clears Myc.
                this[this.tabletblLoadPosition.MycColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMzcNull() {
                // Guard for Mzc.
                return this.IsNull(this.tabletblLoadPosition.MzcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMzcNull() {
                // Clears Mzc.
                this[this.tabletblLoadPosition.MzcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRzc_maxNull() {
                // Guard for Rzc_max, checked separately from Rzc_min; either one can be empty on
                // its own.
                return this.IsNull(this.tabletblLoadPosition.Rzc_maxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRzc_maxNull() {
                // Clears Rzc_max without touching Rzc_min.
                this[this.tabletblLoadPosition.Rzc_maxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRzc_minNull() {
                // Guard for Rzc_min.
                return this.IsNull(this.tabletblLoadPosition.Rzc_minColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRzc_minNull() {
                // Clears Rzc_min.
                this[this.tabletblLoadPosition.Rzc_minColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRxfNull() {
                // Guard for Rxf.
                return this.IsNull(this.tabletblLoadPosition.RxfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRxfNull() {
                // Clears Rxf.
                this[this.tabletblLoadPosition.RxfColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRyfNull() {
                // Guard for Ryf.
                return this.IsNull(this.tabletblLoadPosition.RyfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRyfNull() {
                // Clears Ryf.
                this[this.tabletblLoadPosition.RyfColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRzfNull() {
                // Guard for Rzf.
                return this.IsNull(this.tabletblLoadPosition.RzfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRzfNull() {
                // Clears Rzf.
                this[this.tabletblLoadPosition.RzfColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMxfNull() {
                // Guard for Mxf.
                return this.IsNull(this.tabletblLoadPosition.MxfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMxfNull() {
                // Clears Mxf.
                this[this.tabletblLoadPosition.MxfColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMyfNull() {
                // Guard for Myf.
                return this.IsNull(this.tabletblLoadPosition.MyfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMyfNull() {
                // Clears Myf.
                this[this.tabletblLoadPosition.MyfColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMzfNull() {
                // Guard for Mzf.
                return this.IsNull(this.tabletblLoadPosition.MzfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMzfNull() {
                // Clears Mzf.
                this[this.tabletblLoadPosition.MzfColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCheckBalanceNull() {
                // True when the CheckBalance flag is unset, which is the third state that the bool
                // getter cannot return.
                return this.IsNull(this.tabletblLoadPosition.CheckBalanceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCheckBalanceNull() {
                // Unsets CheckBalance; later reads throw rather than returning false.
                this[this.tabletblLoadPosition.CheckBalanceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCheckSoilFootingNull() {
                // Guard for the CheckSoilFooting flag's unset state.
                return this.IsNull(this.tabletblLoadPosition.CheckSoilFootingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCheckSoilFootingNull() {
                // Unsets CheckSoilFooting.
                this[this.tabletblLoadPosition.CheckSoilFootingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDesignNull() {
                // Guard for the Design flag's unset state.
                return this.IsNull(this.tabletblLoadPosition.DesignColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDesignNull() {
                // Unsets Design.
                this[this.tabletblLoadPosition.DesignColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsSismicLoadNull() {
                // Guard for IsSismicLoad; the name doubles the Is prefix because the column name
                // already starts with it.
                return this.IsNull(this.tabletblLoadPosition.IsSismicLoadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsSismicLoadNull() {
                // Unsets IsSismicLoad.
                this[this.tabletblLoadPosition.IsSismicLoadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOperationModeNull() {
                // Guard for the OperationMode flag's unset state.
                return this.IsNull(this.tabletblLoadPosition.OperationModeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOperationModeNull() {
                // Unsets OperationMode.
                this[this.tabletblLoadPosition.OperationModeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStripFoundationIdNull() {
                // Guard for StripFoundationId; true only for DBNull.
                return this.IsNull(this.tabletblLoadPosition.StripFoundationIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStripFoundationIdNull() {
                // Clears StripFoundationId by storing DBNull through the indexer, subject to the
                // column's null constraint.
                this[this.tabletblLoadPosition.StripFoundationIdColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
