/*
 * Defines typed row classes for the footing output data set, covering bending reinforcement
 * results, design pass flags, drilling results and check balance results. Each row keeps a
 * reference to its typed table from construction and reads and writes cells through that table's
 * column objects with the DataRow indexer. Getters unbox the stored object to the property's type,
 * so a DBNull cell makes the cast fail; that failure is rethrown as StrongTypingException, and
 * callers should test the matching Is...Null method first. Set...Null methods write DBNull. The
 * parent-row properties follow named relations to a tblLoadResultsRow.
 */
namespace ConcreteDesignDataSet {
    
    
    public partial class MELDEVO_OutputFootingDataSet : global::System.Data.DataSet {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public partial class tblBendingReinforcementResultsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table that owns this row. It is set once in the constructor so every accessor
            /// can reach the table's column objects without casting Table again.
            /// </summary>
            private tblBendingReinforcementResultsDataTable tabletblBendingReinforcementResults;

            /// <summary>
            /// Internal, so rows come from the owning table's row factory through a DataRowBuilder
            /// rather than from outside code; the base constructor attaches the row to its table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBendingReinforcementResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast only succeeds because the builder belongs to a
                // tblBendingReinforcementResultsDataTable; a builder from any other table would
                // throw InvalidCastException here.
                this.tabletblBendingReinforcementResults = ((tblBendingReinforcementResultsDataTable)(this.Table));
            }

            /// <summary>
            /// String key column of the row; it is read and written through the idColumn object
            /// held by the cached table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    // The cast from object to string succeeds for a stored string, but a DBNull
                    // cell is not a string and raises InvalidCastException.
                    try {
                        return ((string)(this[this.tabletblBendingReinforcementResults.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps the cast failure so the caller sees which column and table held no
                        // value; the original exception is kept as the inner exception.
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblBendingReinforcementResults\' is DBNull.", e);
                    }
                }
                set {
                    // The DataRow indexer validates the value against the column and raises the
                    // row's column-changing and column-changed events before storing it.
                    this[this.tabletblBendingReinforcementResults.idColumn] = value;
                }
            }
            
            /// <summary>
            /// Double-valued column As1A. Like the other double properties, the getter returns the
            /// stored number and throws StrongTypingException when the cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double As1A {
                get {
                    try {
                        // Unboxing to double needs a boxed double, which a double-typed column
                        // always stores. For example, a cell holding 12.5 returns 12.5, while
                        // DBNull fails and lands in the catch below.
                        return ((double)(this[this.tabletblBendingReinforcementResults.As1AColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Only InvalidCastException is converted here; other exceptions from the
                        // indexer, such as a column that no longer belongs to the table, pass
                        // through unchanged.
                        throw new global::System.Data.StrongTypingException("The value for column \'As1A\' in table \'tblBendingReinforcementResults\' is DBNull.", e);
                    }
                }
                set {
                    // Assigning a double boxes it into the cell; the previous value stays
                    // available as the row's original version until AcceptChanges is called.
                    this[this.tabletblBendingReinforcementResults.As1AColumn] = value;
                }
            }
            
            /// <summary>
            /// Double-valued column As1B, read and written the same way as As1A through its own
            /// column object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double As1B {
                get {
                    try {
                        // A DBNull cell makes this unboxing fail, so call IsAs1BNull before
                        // reading a row whose value may be absent.
                        return ((double)(this[this.tabletblBendingReinforcementResults.As1BColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'As1B\' in table \'tblBendingReinforcementResults\' is DBNull.", e);
                    }
                }
                set {
                    // Stores the value through the indexer, which marks an unchanged row as
                    // Modified.
                    this[this.tabletblBendingReinforcementResults.As1BColumn] = value;
                }
            }
            
            /// <summary>
            /// Double-valued column As1, with the same DBNull behaviour as the other numeric
            /// properties of this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double As1 {
                get {
                    try {
                        // Returns the current version of the cell; a row that has been deleted
                        // cannot be read this way.
                        return ((double)(this[this.tabletblBendingReinforcementResults.As1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'As1\' in table \'tblBendingReinforcementResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingReinforcementResults.As1Column] = value;
                }
            }
            
            /// <summary>
            /// Double-valued column Diam1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Diam1 {
                get {
                    try {
                        // Unboxes the stored cell; DBNull reaches the catch block and becomes
                        // StrongTypingException.
                        return ((double)(this[this.tabletblBendingReinforcementResults.Diam1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Diam1\' in table \'tblBendingReinforcementResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingReinforcementResults.Diam1Column] = value;
                }
            }
            
            /// <summary>
            /// Double-valued column Dist1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Dist1 {
                get {
                    try {
                        // Same unbox-or-throw pattern as Diam1; test IsDist1Null first when the
                        // value is optional.
                        return ((double)(this[this.tabletblBendingReinforcementResults.Dist1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dist1\' in table \'tblBendingReinforcementResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingReinforcementResults.Dist1Column] = value;
                }
            }
            
            /// <summary>
            /// Integer column NumBars1. It unboxes to int, so the column must store Int32 values
            /// for the cast to succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumBars1 {
                get {
                    try {
                        // A boxed Int32 such as 7 returns 7. A DBNull cell throws
                        // InvalidCastException, which the catch block below rewraps.
                        return ((int)(this[this.tabletblBendingReinforcementResults.NumBars1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumBars1\' in table \'tblBendingReinforcementResults\' is DBNull.", e);
                    }
                }
                set {
                    // Takes an int, so callers holding a count in another numeric type must
                    // convert it before assigning.
                    this[this.tabletblBendingReinforcementResults.NumBars1Column] = value;
                }
            }
            
            /// <summary>
            /// Double-valued column density1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double density1 {
                get {
                    try {
                        // Unboxes the stored double; DBNull is reported as StrongTypingException
                        // naming density1.
                        return ((double)(this[this.tabletblBendingReinforcementResults.density1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'density1\' in table \'tblBendingReinforcementResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingReinforcementResults.density1Column] = value;
                }
            }
            
            /// <summary>
            /// Double-valued column As2A. This property and the ones after it mirror the first
            /// group of columns, with 2 in place of 1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double As2A {
                get {
                    try {
                        // Same unbox-or-throw pattern as As1A, using the As2A column object.
                        return ((double)(this[this.tabletblBendingReinforcementResults.As2AColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'As2A\' in table \'tblBendingReinforcementResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingReinforcementResults.As2AColumn] = value;
                }
            }
            
            /// <summary>
            /// Double-valued column As2B.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double As2B {
                get {
                    try {
                        // A DBNull cell makes this cast fail; check IsAs2BNull first.
                        return ((double)(this[this.tabletblBendingReinforcementResults.As2BColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'As2B\' in table \'tblBendingReinforcementResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingReinforcementResults.As2BColumn] = value;
                }
            }
            
            /// <summary>
            /// Double-valued column As2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double As2 {
                get {
                    try {
                        // Unboxes the stored double from the As2 column.
                        return ((double)(this[this.tabletblBendingReinforcementResults.As2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'As2\' in table \'tblBendingReinforcementResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingReinforcementResults.As2Column] = value;
                }
            }
            
            /// <summary>
            /// Double-valued column Diam2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Diam2 {
                get {
                    try {
                        // Reads the current value of Diam2; DBNull becomes StrongTypingException.
                        return ((double)(this[this.tabletblBendingReinforcementResults.Diam2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Diam2\' in table \'tblBendingReinforcementResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingReinforcementResults.Diam2Column] = value;
                }
            }
            
            /// <summary>
            /// Double-valued column Dist2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Dist2 {
                get {
                    try {
                        // Unboxes the stored double from the Dist2 column.
                        return ((double)(this[this.tabletblBendingReinforcementResults.Dist2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dist2\' in table \'tblBendingReinforcementResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingReinforcementResults.Dist2Column] = value;
                }
            }
            
            /// <summary>
            /// Integer column NumBars2, read by unboxing to int like NumBars1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumBars2 {
                get {
                    try {
                        // Succeeds only for a stored Int32; DBNull goes to the catch block below.
                        return ((int)(this[this.tabletblBendingReinforcementResults.NumBars2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumBars2\' in table \'tblBendingReinforcementResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingReinforcementResults.NumBars2Column] = value;
                }
            }
            
            /// <summary>
            /// Double-valued column density2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double density2 {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingReinforcementResults.density2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message is split across two literals joined by +; the empty second
                        // literal does not change the text.
                        throw new global::System.Data.StrongTypingException("The value for column \'density2\' in table \'tblBendingReinforcementResults\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tabletblBendingReinforcementResults.density2Column] = value;
                }
            }
            
            /// <summary>
            /// Navigates to the parent tblLoadResultsRow through the relation named
            /// tblLoadResults_tblBendingReinforcementResults, looked up in this table's
            /// ParentRelations.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    // GetParentRow matches this row's child key columns against the parent table's
                    // key and returns null when no parent row has matching values.
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblBendingReinforcementResults"])));
                }
                set {
                    // SetParentRow copies the parent's key values into this row's foreign key
                    // columns; passing null sets those columns to DBNull and detaches the link.
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblBendingReinforcementResults"]);
                }
            }
            
            /// <summary>
            /// The MarshalAs U1 attribute makes the bool return marshal as a single byte when the
            /// method is called through interop.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsidNull() {
                // DataRow.IsNull is true when the cell holds DBNull, which is exactly the case
                // where the id getter would throw.
                return this.IsNull(this.tabletblBendingReinforcementResults.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                // Convert.DBNull is DBNull.Value. Assigning it clears the cell, and the column's
                // AllowDBNull setting decides whether that is accepted.
                this[this.tabletblBendingReinforcementResults.idColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests As1A for DBNull before the typed getter is called.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAs1ANull() {
                // Checks the current value only; it does not tell whether the row has been
                // modified.
                return this.IsNull(this.tabletblBendingReinforcementResults.As1AColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAs1ANull() {
                // Clears As1A to DBNull through the indexer, which raises the same change events
                // as a normal set.
                this[this.tabletblBendingReinforcementResults.As1AColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAs1BNull() {
                // Null test for As1B, paired with the As1B getter.
                return this.IsNull(this.tabletblBendingReinforcementResults.As1BColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAs1BNull() {
                // Writes DBNull into As1B; afterwards the As1B getter throws until a number is
                // assigned again.
                this[this.tabletblBendingReinforcementResults.As1BColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAs1Null() {
                // Null test for As1.
                return this.IsNull(this.tabletblBendingReinforcementResults.As1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAs1Null() {
                // Clears As1 to DBNull.
                this[this.tabletblBendingReinforcementResults.As1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsDiam1Null() {
                // Null test for Diam1.
                return this.IsNull(this.tabletblBendingReinforcementResults.Diam1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDiam1Null() {
                // Clears Diam1 to DBNull.
                this[this.tabletblBendingReinforcementResults.Diam1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsDist1Null() {
                // Null test for Dist1.
                return this.IsNull(this.tabletblBendingReinforcementResults.Dist1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDist1Null() {
                // Clears Dist1 to DBNull.
                this[this.tabletblBendingReinforcementResults.Dist1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsNumBars1Null() {
                // Null test for NumBars1; the int getter cannot return a value for an empty cell,
                // so this is the only way to detect it without catching an exception.
                return this.IsNull(this.tabletblBendingReinforcementResults.NumBars1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumBars1Null() {
                // Clears NumBars1 to DBNull, since the int setter has no way to express an empty
                // value.
                this[this.tabletblBendingReinforcementResults.NumBars1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool Isdensity1Null() {
                // Null test for density1.
                return this.IsNull(this.tabletblBendingReinforcementResults.density1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdensity1Null() {
                // Clears density1 to DBNull.
                this[this.tabletblBendingReinforcementResults.density1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAs2ANull() {
                // Null test for As2A.
                return this.IsNull(this.tabletblBendingReinforcementResults.As2AColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAs2ANull() {
                // Clears As2A to DBNull.
                this[this.tabletblBendingReinforcementResults.As2AColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAs2BNull() {
                // Null test for As2B.
                return this.IsNull(this.tabletblBendingReinforcementResults.As2BColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAs2BNull() {
                // Clears As2B to DBNull.
                this[this.tabletblBendingReinforcementResults.As2BColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAs2Null() {
                // Null test for As2.
                return this.IsNull(this.tabletblBendingReinforcementResults.As2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAs2Null() {
                // Clears As2 to DBNull.
                this[this.tabletblBendingReinforcementResults.As2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsDiam2Null() {
                // Null test for Diam2.
                return this.IsNull(this.tabletblBendingReinforcementResults.Diam2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDiam2Null() {
                // Clears Diam2 to DBNull.
                this[this.tabletblBendingReinforcementResults.Diam2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsDist2Null() {
                // Null test for Dist2.
                return this.IsNull(this.tabletblBendingReinforcementResults.Dist2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDist2Null() {
                // Clears Dist2 to DBNull.
                this[this.tabletblBendingReinforcementResults.Dist2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsNumBars2Null() {
                // Null test for NumBars2.
                return this.IsNull(this.tabletblBendingReinforcementResults.NumBars2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumBars2Null() {
                // Clears NumBars2 to DBNull.
                this[this.tabletblBendingReinforcementResults.NumBars2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool Isdensity2Null() {
                // Null test for density2.
                return this.IsNull(this.tabletblBendingReinforcementResults.density2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdensity2Null() {
                // Clears density2 to DBNull, the last of the paired null helpers for this row.
                this[this.tabletblBendingReinforcementResults.density2Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public partial class tblDesignResultsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table that owns this design-results row, cached once so the accessors can
            /// reach its column objects.
            /// </summary>
            private tblDesignResultsDataTable tabletblDesignResults;

            /// <summary>
            /// Internal, like the bending row constructor, so rows come only through the owning
            /// table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblDesignResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Succeeds only when the builder belongs to a tblDesignResultsDataTable.
                this.tabletblDesignResults = ((tblDesignResultsDataTable)(this.Table));
            }
            
            /// <summary>
            /// String key column of a design-results row; this row class keeps a separate key from
            /// the bending row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        // Throws InvalidCastException for DBNull, which the catch block rewraps.
                        return ((string)(this[this.tabletblDesignResults.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Names the tblDesignResults table, so the message tells this id apart
                        // from the bending table's id.
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblDesignResults\' is DBNull.", e);
                    }
                }
                set {
                    // Writes the key through the indexer.
                    this[this.tabletblDesignResults.idColumn] = value;
                }
            }
            
            /// <summary>
            /// Boolean column bPassBending. Because it unboxes to bool, a DBNull cell throws
            /// instead of reading as false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bPassBending {
                get {
                    try {
                        // A stored true or false returns directly. An empty cell cannot become a
                        // bool, so test IsbPassBendingNull when the flag may be unset.
                        return ((bool)(this[this.tabletblDesignResults.bPassBendingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bPassBending\' in table \'tblDesignResults\' is DBNull.", e);
                    }
                }
                set {
                    // Stores the boxed flag through the indexer.
                    this[this.tabletblDesignResults.bPassBendingColumn] = value;
                }
            }
            
            /// <summary>
            /// Boolean column bPassShearing, with the same unset-cell behaviour as bPassBending.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bPassShearing {
                get {
                    try {
                        // Unboxes to bool; DBNull goes to the catch block.
                        return ((bool)(this[this.tabletblDesignResults.bPassShearingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bPassShearing\' in table \'tblDesignResults\' is DBNull.", e);
                    }
                }
                set {
                    // Stores the flag for bPassShearing.
                    this[this.tabletblDesignResults.bPassShearingColumn] = value;
                }
            }
            
            /// <summary>
            /// Boolean column bPassDrilling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bPassDrilling {
                get {
                    try {
                        // Unboxes to bool; an unset flag raises StrongTypingException rather than
                        // returning false.
                        return ((bool)(this[this.tabletblDesignResults.bPassDrillingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bPassDrilling\' in table \'tblDesignResults\' is DBNull.", e);
                    }
                }
                set {
                    // Stores the flag for bPassDrilling.
                    this[this.tabletblDesignResults.bPassDrillingColumn] = value;
                }
            }
            
            /// <summary>
            /// Parent link through the relation named tblLoadResults_tblDesignResults, so each
            /// design row can reach its tblLoadResultsRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    // Returns null when no parent row matches this row's key values.
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblDesignResults"])));
                }
                set {
                    // Copies the parent's key into this row; passing null clears the link.
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblDesignResults"]);
                }
            }
            
            /// <summary>
            /// Interop-friendly null test for the design id.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsidNull() {
                // True when id holds DBNull, the case where the id getter throws.
                return this.IsNull(this.tabletblDesignResults.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                // Clears the design id to DBNull, subject to the column's AllowDBNull setting.
                this[this.tabletblDesignResults.idColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for bPassBending, which tells an unset flag apart from false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbPassBendingNull() {
                // Checks bPassBending for DBNull.
                return this.IsNull(this.tabletblDesignResults.bPassBendingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbPassBendingNull() {
                // Resets bPassBending to unset rather than false.
                this[this.tabletblDesignResults.bPassBendingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbPassShearingNull() {
                // Null test for bPassShearing.
                return this.IsNull(this.tabletblDesignResults.bPassShearingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbPassShearingNull() {
                // Resets bPassShearing to DBNull.
                this[this.tabletblDesignResults.bPassShearingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbPassDrillingNull() {
                // Null test for bPassDrilling.
                return this.IsNull(this.tabletblDesignResults.bPassDrillingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbPassDrillingNull() {
                // Resets bPassDrilling to DBNull.
                this[this.tabletblDesignResults.bPassDrillingColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public partial class tblDrillingResultsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed drilling-results table that owns this row, cached at construction.
            /// </summary>
            private tblDrillingResultsDataTable tabletblDrillingResults;

            /// <summary>
            /// Rows of this type are created only through the owning table's DataRowBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblDrillingResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast ties the row to a tblDrillingResultsDataTable; any other table type
                // throws here.
                this.tabletblDrillingResults = ((tblDrillingResultsDataTable)(this.Table));
            }
        }
        
        public partial class tblCheckBalanceResultsRow : global::System.Data.DataRow {

            /// <summary>
            /// Double-valued column Mzf_ of a check-balance row, read through the cached
            /// tabletblCheckBalanceResults table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mzf_ {
                get {
                    try {
                        // Unboxes the stored double; a DBNull cell fails the cast.
                        return ((double)(this[this.tabletblCheckBalanceResults.Mzf_Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Reports an empty Mzf_ cell with the column and table names.
                        throw new global::System.Data.StrongTypingException("The value for column \'Mzf_\' in table \'tblCheckBalanceResults\' is DBNull.", e);
                    }
                }
                set {
                    // Stores the value for Mzf_ through the indexer.
                    this[this.tabletblCheckBalanceResults.Mzf_Column] = value;
                }
            }
            
            /// <summary>
            /// Parent link through the relation named tblLoadResults_tblCheckBalanceResults.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    // Returns the matching tblLoadResultsRow, or null when none matches.
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblCheckBalanceResults"])));
                }
                set {
                    // Sets or clears this row's foreign key to point at the given parent.
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblCheckBalanceResults"]);
                }
            }
            
            /// <summary>
            /// Null test for the check-balance id.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsidNull() {
                // True when the id cell is DBNull.
                return this.IsNull(this.tabletblCheckBalanceResults.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                // Clears the check-balance id to DBNull.
                this[this.tabletblCheckBalanceResults.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbPassEAKCheckNull() {
                // Null test for the flag column bPassEAKCheck, which tells an unset flag apart
                // from false.
                return this.IsNull(this.tabletblCheckBalanceResults.bPassEAKCheckColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbPassEAKCheckNull() {
                // Resets bPassEAKCheck to DBNull.
                this[this.tabletblCheckBalanceResults.bPassEAKCheckColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbPassStabilityCheckNull() {
                // Null test for bPassStabilityCheck.
                return this.IsNull(this.tabletblCheckBalanceResults.bPassStabilityCheckColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbPassStabilityCheckNull() {
                // Resets bPassStabilityCheck to DBNull.
                this[this.tabletblCheckBalanceResults.bPassStabilityCheckColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IseyLoadNull() {
                // Null test for eyLoad.
                return this.IsNull(this.tabletblCheckBalanceResults.eyLoadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SeteyLoadNull() {
                // Clears eyLoad to DBNull.
                this[this.tabletblCheckBalanceResults.eyLoadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsezLoadNull() {
                // Null test for ezLoad.
                return this.IsNull(this.tabletblCheckBalanceResults.ezLoadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetezLoadNull() {
                // Clears ezLoad to DBNull.
                this[this.tabletblCheckBalanceResults.ezLoadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IslyNull() {
                // Null test for ly.
                return this.IsNull(this.tabletblCheckBalanceResults.lyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlyNull() {
                // Clears ly to DBNull.
                this[this.tabletblCheckBalanceResults.lyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IslzNull() {
                // Null test for lz.
                return this.IsNull(this.tabletblCheckBalanceResults.lzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlzNull() {
                // Clears lz to DBNull.
                this[this.tabletblCheckBalanceResults.lzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsEccNull() {
                // Null test for Ecc.
                return this.IsNull(this.tabletblCheckBalanceResults.EccColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEccNull() {
                // Clears Ecc to DBNull.
                this[this.tabletblCheckBalanceResults.EccColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsmaxEccNull() {
                // Null test for maxEcc.
                return this.IsNull(this.tabletblCheckBalanceResults.maxEccColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaxEccNull() {
                // Clears maxEcc to DBNull.
                this[this.tabletblCheckBalanceResults.maxEccColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMyf_Null() {
                // Null test for Myf_.
                return this.IsNull(this.tabletblCheckBalanceResults.Myf_Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMyf_Null() {
                // Clears Myf_ to DBNull.
                this[this.tabletblCheckBalanceResults.Myf_Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMzf_Null() {
                // Null test for Mzf_; call it before the Mzf_ getter when the value may be absent.
                return this.IsNull(this.tabletblCheckBalanceResults.Mzf_Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMzf_Null() {
                // Clears Mzf_ to DBNull, after which the Mzf_ getter throws StrongTypingException
                // until a value is set again.
                this[this.tabletblCheckBalanceResults.Mzf_Column] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
