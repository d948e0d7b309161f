/*
 * Typed row classes for a DataSet of strip-foundation design results. Each typed property reads or
 * writes one column of its row through the DataRow indexer and casts the value to the column's CLR
 * type. Each Is…Null and Set…Null pair tests for, or stores, DBNull in that same column. A row
 * keeps its typed table from construction, so column accessors reach their DataColumn objects
 * without looking them up by name. Typed getters turn the failed cast that a DBNull value causes
 * into a StrongTypingException, so callers test Is…Null before reading a column that may be empty.
 * The balance-check and shear-reinforcement rows also reach their parent load-position row through
 * a relation fetched by name, and the event-args class pairs a strip-foundation results row with
 * the DataRowAction applied to it.
 */
namespace ConcreteDesignDataSet {
    
    
    public partial class MELDEVO_OutputStripFoundationDataSet : global::System.Data.DataSet {

        public partial class tblSoilFootingForDesignResultsRow : global::System.Data.DataRow {

            /// <summary>
            /// Returns true when stress2 holds DBNull, either because nothing was ever written or
            /// because Setstress2Null cleared it. The DataColumn comes from the row's typed table,
            /// so no name lookup happens. The U1 marshaling only affects how the bool crosses into
            /// unmanaged code, as one byte; managed callers see an ordinary bool.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool Isstress2Null() {
                // DataRow.IsNull compares the current value with DBNull, so a stored 0 is not
                // null. Example: stress2 = 0.0 gives false, and after Setstress2Null it gives
                // true.
                return this.IsNull(this.tabletblSoilFootingForDesignResults.stress2Column);
            }
            
            /// <summary>
            /// Clears stress2 by storing DBNull instead of a number such as 0, so the column reads
            /// as empty and not as a real zero stress.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstress2Null() {
                // Convert.DBNull is the same DBNull.Value instance that IsNull tests for, so
                // Isstress2Null returns true right after this assignment.
                this[this.tabletblSoilFootingForDesignResults.stress2Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Each stress column is tested on its own, so a row can hold stress2 while stress3 is
            /// still DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool Isstress3Null() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.stress3Column);
            }
            
            /// <summary>
            /// Writing through the indexer raises the table's ColumnChanging and ColumnChanged
            /// events for stress3, as any other write would.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstress3Null() {
                this[this.tabletblSoilFootingForDesignResults.stress3Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports only on stress4; clearing stress2 or stress3 has no effect on this result.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool Isstress4Null() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.stress4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstress4Null() {
                this[this.tabletblSoilFootingForDesignResults.stress4Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the column named x. The name is used as it stands and has no link to the yFs
            /// or zFs columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsxNull() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.xColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetxNull() {
                this[this.tabletblSoilFootingForDesignResults.xColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A and A_ are two separate columns, so this test says nothing about A_.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsANull() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.AColumn);
            }
            
            /// <summary>
            /// Clears only A. A_ keeps its value, and IsA_Null is unchanged by this call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetANull() {
                this[this.tabletblSoilFootingForDesignResults.AColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests A_, the column whose name ends in an underscore, not A.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsA_Null() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.A_Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetA_Null() {
                this[this.tabletblSoilFootingForDesignResults.A_Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// yFs and zFs are separate columns, and each has its own test and clear methods.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsyFsNull() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.yFsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyFsNull() {
                this[this.tabletblSoilFootingForDesignResults.yFsColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true only when zFs itself is DBNull, whatever yFs holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszFsNull() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.zFsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzFsNull() {
                this[this.tabletblSoilFootingForDesignResults.zFsColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the NeutralAxisAngle column. As with every Is…Null method here, a stored 0
            /// counts as a value, not as empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsNeutralAxisAngleNull() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.NeutralAxisAngleColumn);
            }
            
            /// <summary>
            /// After this call IsNeutralAxisAngleNull returns true until a new value is written to
            /// the column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNeutralAxisAngleNull() {
                this[this.tabletblSoilFootingForDesignResults.NeutralAxisAngleColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public class tblCheckBalanceResultsRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed view of this.Table, assigned once in the constructor. Every column accessor
            /// below reads its DataColumn from here, so it indexes by column object instead of by
            /// name.
            /// </summary>
            private tblCheckBalanceResultsDataTable tabletblCheckBalanceResults;

            /// <summary>
            /// The constructor is internal and needs a DataRowBuilder, so rows are not created with
            /// new by outside code. The DataTable supplies the builder when it makes a row, for
            /// example through NewRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblCheckBalanceResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast assumes the builder belongs to a tblCheckBalanceResultsDataTable. A row
                // built for any other table type would throw InvalidCastException here, during
                // creation.
                this.tabletblCheckBalanceResults = ((tblCheckBalanceResultsDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reads id as a string. Example: in a new row where id was never assigned and the
            /// column has no default, the value is DBNull, so IsidNull returns true and reading id
            /// throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        // Casting DBNull to string throws InvalidCastException, and that is the
                        // only failure the catch below handles.
                        return ((string)(this[this.tabletblCheckBalanceResults.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message names the column and the table, and the original cast
                        // exception is kept as the inner exception. Callers avoid this path by
                        // checking IsidNull first.
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblCheckBalanceResults\' is DBNull.", e);
                    }
                }
                set {
                    // For a row already in its table, this write changes RowState from Unchanged
                    // to Modified and raises the column-change events.
                    this[this.tabletblCheckBalanceResults.idColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes the stored object straight to bool, so only a stored bool succeeds. DBNull
            /// fails the unboxing and is reported as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bPassEAKCheck {
                // U1 marshaling on the getter's return value changes only the unmanaged
                // representation, one byte; managed code is unaffected.
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblCheckBalanceResults.bPassEAKCheckColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bPassEAKCheck\' in table \'tblCheckBalanceResults\' is DBNull" +
                                ".", e);
                    }
                }
                // The setter's parameter gets the same one-byte marshaling as the getter's return
                // value, so both directions agree for unmanaged callers.
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblCheckBalanceResults.bPassEAKCheckColumn] = value;
                }
            }
            
            /// <summary>
            /// Stored separately from bPassEAKCheck. Either flag can be DBNull while the other is
            /// set, so test each one with its own Is…Null method.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bPassStabilityCheck {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblCheckBalanceResults.bPassStabilityCheckColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bPassStabilityCheck\' in table \'tblCheckBalanceResults\' is" +
                                " DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblCheckBalanceResults.bPassStabilityCheckColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes to double. Example: after eyLoad = 0.15, IseyLoadNull returns false and
            /// eyLoad returns 0.15; after SeteyLoadNull, IseyLoadNull returns true and reading
            /// eyLoad throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double eyLoad {
                get {
                    try {
                        return ((double)(this[this.tabletblCheckBalanceResults.eyLoadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'eyLoad\' in table \'tblCheckBalanceResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckBalanceResults.eyLoadColumn] = value;
                }
            }
            
            /// <summary>
            /// Paired by name with eyLoad but held in its own column. Setting one does not fill in
            /// the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ezLoad {
                get {
                    try {
                        return ((double)(this[this.tabletblCheckBalanceResults.ezLoadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ezLoad\' in table \'tblCheckBalanceResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckBalanceResults.ezLoadColumn] = value;
                }
            }
            
            /// <summary>
            /// Same read pattern as the other doubles. A DBNull ly surfaces as
            /// StrongTypingException, never as 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ly {
                get {
                    try {
                        return ((double)(this[this.tabletblCheckBalanceResults.lyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ly\' in table \'tblCheckBalanceResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckBalanceResults.lyColumn] = value;
                }
            }
            
            /// <summary>
            /// lz is independent of ly, and each can be null without the other being null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double lz {
                get {
                    try {
                        return ((double)(this[this.tabletblCheckBalanceResults.lzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lz\' in table \'tblCheckBalanceResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckBalanceResults.lzColumn] = value;
                }
            }
            
            /// <summary>
            /// Ecc is stored as given. Nothing in this row compares it with maxEcc, so any limit
            /// check between them happens in the code that fills or reads the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ecc {
                get {
                    try {
                        return ((double)(this[this.tabletblCheckBalanceResults.EccColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ecc\' in table \'tblCheckBalanceResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckBalanceResults.EccColumn] = value;
                }
            }
            
            /// <summary>
            /// maxEcc has its own null state, so a row can hold Ecc while maxEcc is still DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double maxEcc {
                get {
                    try {
                        return ((double)(this[this.tabletblCheckBalanceResults.maxEccColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'maxEcc\' in table \'tblCheckBalanceResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckBalanceResults.maxEccColumn] = value;
                }
            }
            
            /// <summary>
            /// Myf_ is the property and Myf_Column is its column object; the trailing underscore is
            /// part of the name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Myf_ {
                get {
                    try {
                        return ((double)(this[this.tabletblCheckBalanceResults.Myf_Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Myf_\' in table \'tblCheckBalanceResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckBalanceResults.Myf_Column] = value;
                }
            }
            
            /// <summary>
            /// Finds the parent through the relation named tblLoadPosition_tblCheckBalanceResults,
            /// fetched from ParentRelations on each call, by matching this row's key values against
            /// the load-position table. Returns null when no parent row has matching key values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadPositionRow tblLoadPositionRow {
                get {
                    // The relation is looked up by its string name, so renaming the relation would
                    // break both this getter and the setter.
                    return ((tblLoadPositionRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadPosition_tblCheckBalanceResults"])));
                }
                set {
                    // SetParentRow copies the parent's key values into this row's child key
                    // columns, which links the row to that load-position row under this relation.
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadPosition_tblCheckBalanceResults"]);
                }
            }
            
            /// <summary>
            /// Returns true when id is DBNull, which is the condition that makes the id getter
            /// throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsidNull() {
                return this.IsNull(this.tabletblCheckBalanceResults.idColumn);
            }
            
            /// <summary>
            /// Stores DBNull in id. Later reads of the id property then throw until a new string is
            /// assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblCheckBalanceResults.idColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests bPassEAKCheck on its own, with no effect from bPassStabilityCheck.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbPassEAKCheckNull() {
                return this.IsNull(this.tabletblCheckBalanceResults.bPassEAKCheckColumn);
            }
            
            /// <summary>
            /// Clearing the flag leaves it neither true nor false. Readers must check
            /// IsbPassEAKCheckNull before reading it as a bool.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbPassEAKCheckNull() {
                this[this.tabletblCheckBalanceResults.bPassEAKCheckColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for the stability flag. Check it before reading bPassStabilityCheck, whose
            /// unboxing fails on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbPassStabilityCheckNull() {
                return this.IsNull(this.tabletblCheckBalanceResults.bPassStabilityCheckColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbPassStabilityCheckNull() {
                this[this.tabletblCheckBalanceResults.bPassStabilityCheckColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true after SeteyLoadNull, or when eyLoad was never written and has no
            /// default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IseyLoadNull() {
                return this.IsNull(this.tabletblCheckBalanceResults.eyLoadColumn);
            }
            
            /// <summary>
            /// Stores DBNull so eyLoad reads as missing instead of as a zero load.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SeteyLoadNull() {
                this[this.tabletblCheckBalanceResults.eyLoadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsezLoadNull() {
                return this.IsNull(this.tabletblCheckBalanceResults.ezLoadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetezLoadNull() {
                this[this.tabletblCheckBalanceResults.ezLoadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IslyNull() {
                return this.IsNull(this.tabletblCheckBalanceResults.lyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlyNull() {
                this[this.tabletblCheckBalanceResults.lyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IslzNull() {
                return this.IsNull(this.tabletblCheckBalanceResults.lzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlzNull() {
                this[this.tabletblCheckBalanceResults.lzColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Ecc, which is independent of the result for maxEcc.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsEccNull() {
                return this.IsNull(this.tabletblCheckBalanceResults.EccColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEccNull() {
                this[this.tabletblCheckBalanceResults.EccColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when maxEcc is DBNull, even if Ecc holds a value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsmaxEccNull() {
                return this.IsNull(this.tabletblCheckBalanceResults.maxEccColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaxEccNull() {
                this[this.tabletblCheckBalanceResults.maxEccColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the Myf_ column, the one read by the Myf_ property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMyf_Null() {
                return this.IsNull(this.tabletblCheckBalanceResults.Myf_Column);
            }
            
            /// <summary>
            /// After this call, reading Myf_ throws StrongTypingException until a number is written
            /// back.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMyf_Null() {
                this[this.tabletblCheckBalanceResults.Myf_Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public class tblShearingReinforcementResultsRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed view of this.Table for the shear-reinforcement row. It is set once in the
            /// constructor and used by every column accessor here.
            /// </summary>
            private tblShearingReinforcementResultsDataTable tabletblShearingReinforcementResults;

            /// <summary>
            /// Built only from a DataRowBuilder that the table supplies, because the constructor is
            /// internal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblShearingReinforcementResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException if the builder's table is not a
                // tblShearingReinforcementResultsDataTable, so the row never exists with the wrong
                // table type.
                this.tabletblShearingReinforcementResults = ((tblShearingReinforcementResultsDataTable)(this.Table));
            }
            
            /// <summary>
            /// Same pattern as the balance-check id. A DBNull id becomes StrongTypingException,
            /// with the cast exception as its inner exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblShearingReinforcementResults.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblShearingReinforcementResults\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblShearingReinforcementResults.idColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the stored string unchanged. Nothing here limits which values
            /// typeReinforcement may take.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string typeReinforcement {
                get {
                    try {
                        return ((string)(this[this.tabletblShearingReinforcementResults.typeReinforcementColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'typeReinforcement\' in table \'tblShearingReinforcementResu" +
                                "lts\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearingReinforcementResults.typeReinforcementColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes to int. A DBNull count fails the unboxing and is reported as
            /// StrongTypingException rather than read as 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int numStirrups {
                get {
                    try {
                        return ((int)(this[this.tabletblShearingReinforcementResults.numStirrupsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'numStirrups\' in table \'tblShearingReinforcementResults\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearingReinforcementResults.numStirrupsColumn] = value;
                }
            }
            
            /// <summary>
            /// Read as double. diamStirrups and distStirrups are separate columns that can be null
            /// independently.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamStirrups {
                get {
                    try {
                        return ((double)(this[this.tabletblShearingReinforcementResults.diamStirrupsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamStirrups\' in table \'tblShearingReinforcementResults\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearingReinforcementResults.diamStirrupsColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the stored double. A DBNull value throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distStirrups {
                get {
                    try {
                        return ((double)(this[this.tabletblShearingReinforcementResults.distStirrupsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distStirrups\' in table \'tblShearingReinforcementResults\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearingReinforcementResults.distStirrupsColumn] = value;
                }
            }
            
            /// <summary>
            /// Stored as its own column. This row does not derive it from numStirrups, diamStirrups
            /// or distStirrups.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ratioStirrups {
                get {
                    try {
                        return ((double)(this[this.tabletblShearingReinforcementResults.ratioStirrupsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ratioStirrups\' in table \'tblShearingReinforcementResults"+
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearingReinforcementResults.ratioStirrupsColumn] = value;
                }
            }
            
            /// <summary>
            /// Asw is read straight from its column and is not computed from the stirrup values
            /// here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Asw {
                get {
                    try {
                        return ((double)(this[this.tabletblShearingReinforcementResults.AswColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Asw\' in table \'tblShearingReinforcementResults\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblShearingReinforcementResults.AswColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads AsDisd as double. The Disd columns (AsDisd, diamDisd, numDisdBars) each keep
            /// their own null state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AsDisd {
                get {
                    try {
                        return ((double)(this[this.tabletblShearingReinforcementResults.AsDisdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AsDisd\' in table \'tblShearingReinforcementResults\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblShearingReinforcementResults.AsDisdColumn] = value;
                }
            }

            /// <summary>
            /// Returns the stored double. The row does not check it against AsDisd or numDisdBars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamDisd {
                get {
                    try {
                        return ((double)(this[this.tabletblShearingReinforcementResults.diamDisdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamDisd\' in table \'tblShearingReinforcementResults\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblShearingReinforcementResults.diamDisdColumn] = value;
                }
            }
            
            /// <summary>
            /// Integer count read by unboxing to int. A DBNull value throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int numDisdBars {
                get {
                    try {
                        return ((int)(this[this.tabletblShearingReinforcementResults.numDisdBarsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'numDisdBars\' in table \'tblShearingReinforcementResults\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearingReinforcementResults.numDisdBarsColumn] = value;
                }
            }
            
            /// <summary>
            /// Uses the relation tblLoadPosition_tblShearingReinforcementResults, not the
            /// balance-check relation. So one load-position row can have balance-check children and
            /// shear children through two separate relations.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadPositionRow tblLoadPositionRow {
                get {
                    // Returns null when no load-position row matches this row's key values under
                    // this relation.
                    return ((tblLoadPositionRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadPosition_tblShearingReinforcementResults"])));
                }
                set {
                    // Links this row to the given load-position row by writing that row's key
                    // values into this row's child key columns for this relation.
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadPosition_tblShearingReinforcementResults"]);
                }
            }
            
            /// <summary>
            /// Returns true when id is DBNull, which is the case that makes the id getter throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsidNull() {
                return this.IsNull(this.tabletblShearingReinforcementResults.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblShearingReinforcementResults.idColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests typeReinforcement for DBNull. An empty string is a value and gives false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IstypeReinforcementNull() {
                return this.IsNull(this.tabletblShearingReinforcementResults.typeReinforcementColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettypeReinforcementNull() {
                this[this.tabletblShearingReinforcementResults.typeReinforcementColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Check this before reading numStirrups, because a DBNull count cannot be unboxed to
            /// int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsnumStirrupsNull() {
                return this.IsNull(this.tabletblShearingReinforcementResults.numStirrupsColumn);
            }
            
            /// <summary>
            /// Clears the count to DBNull instead of 0, so a missing count stays distinct from zero
            /// stirrups.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnumStirrupsNull() {
                this[this.tabletblShearingReinforcementResults.numStirrupsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamStirrupsNull() {
                return this.IsNull(this.tabletblShearingReinforcementResults.diamStirrupsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamStirrupsNull() {
                this[this.tabletblShearingReinforcementResults.diamStirrupsColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests distStirrups only; diamStirrups and ratioStirrups are unaffected.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdistStirrupsNull() {
                return this.IsNull(this.tabletblShearingReinforcementResults.distStirrupsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistStirrupsNull() {
                this[this.tabletblShearingReinforcementResults.distStirrupsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsratioStirrupsNull() {
                return this.IsNull(this.tabletblShearingReinforcementResults.ratioStirrupsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetratioStirrupsNull() {
                this[this.tabletblShearingReinforcementResults.ratioStirrupsColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when Asw is DBNull, which is the case where reading Asw throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAswNull() {
                return this.IsNull(this.tabletblShearingReinforcementResults.AswColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAswNull() {
                this[this.tabletblShearingReinforcementResults.AswColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for AsDisd on its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAsDisdNull() {
                return this.IsNull(this.tabletblShearingReinforcementResults.AsDisdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsDisdNull() {
                this[this.tabletblShearingReinforcementResults.AsDisdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamDisdNull() {
                return this.IsNull(this.tabletblShearingReinforcementResults.diamDisdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamDisdNull() {
                this[this.tabletblShearingReinforcementResults.diamDisdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Check this before reading numDisdBars, whose int unboxing fails on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsnumDisdBarsNull() {
                return this.IsNull(this.tabletblShearingReinforcementResults.numDisdBarsColumn);
            }
            
            /// <summary>
            /// Stores DBNull in numDisdBars. IsnumDisdBarsNull then returns true until a count is
            /// written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnumDisdBarsNull() {
                this[this.tabletblShearingReinforcementResults.numDisdBarsColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblStripFoundationResultsRowChangeEvent : global::System.EventArgs {
            /// <summary>
            /// The row that the event refers to. It is fixed at construction and exposed read-only
            /// through Row.
            /// </summary>
            private tblStripFoundationResultsRow eventRow;

            /// <summary>
            /// What was done to the row, also fixed at construction and exposed through Action.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores both arguments as given, without checks. If null is passed for the row, Row
            /// returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStripFoundationResultsRowChangeEvent(tblStripFoundationResultsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Gives handlers the typed row directly, so they need no cast from DataRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStripFoundationResultsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// DataRowAction values such as Add, Change, Delete, Commit or Rollback let one handler
            /// branch on what happened to the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
