/*
 * Gives typed, named access to individual cells of rows in three tables of a wall output data set.
 * Each property getter reads a cell through a column object held by the row's table and casts it
 * to double, int or string. When the cell holds DBNull, that cast fails, and the getter rethrows
 * the failure as a StrongTypingException that names the column and table. The paired Is…Null and
 * Set…Null methods test a cell for DBNull or write DBNull into it, so callers should call Is…Null
 * before reading a cell that may be empty. The tblLoadResultsRow properties move between a child
 * row and its parent row through a relation looked up by name.
 */
namespace ConcreteDesignDataSet {
    using System;
    
    
    public partial class MELDEVO_OutputWallDataSet : global::System.Data.DataSet {

        public partial class tblWebStirrupsRow : global::System.Data.DataRow {

            /// <summary>
            /// The DebuggerNonUserCode attribute makes the debugger step over this accessor when
            /// only user code is being debugged. Reading zBar4 unboxes the stored object as a
            /// double. An empty cell makes the unbox fail, and the getter converts that failure
            /// into a StrongTypingException. Writing zBar4 stores the value in the same cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double zBar4 {
                get {
                    // The try block exists only so that a DBNull cell surfaces as a
                    // StrongTypingException and not as a bare InvalidCastException.
                    try {
                        // Indexing by the DataColumn object avoids a name lookup on each read. An
                        // explicit (double) cast on the boxed cell succeeds only when the cell
                        // holds a double, so a DBNull cell throws here.
                        return ((double)(this[this.tabletblWebStirrups.zBar4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original InvalidCastException is passed as the inner exception, so
                        // the failed cast stays visible in the stack trace. Callers that want to
                        // avoid this path test IszBar4Null first.
                        throw new global::System.Data.StrongTypingException("The value for column \'zBar4\' in table \'tblWebStirrups\' is DBNull.", e);
                    }
                }
                set {
                    // Assigning through the DataRow indexer raises the table's column-changing and
                    // column-changed events. For example, after storing 12.5, IszBar4Null returns
                    // false and zBar4 returns 12.5.
                    this[this.tabletblWebStirrups.zBar4Column] = value;
                }
            }

            /// <summary>
            /// Reading diamBar1 follows the same pattern. If SetdiamBar1Null has been called, the
            /// getter throws a StrongTypingException, and it returns a number again once a double
            /// is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamBar1 {
                get {
                    try {
                        // The result is a value-type double, so an empty cell cannot come back as
                        // a default such as 0. It throws instead.
                        return ((double)(this[this.tabletblWebStirrups.diamBar1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message text is fixed, so it names the DBNull case even though any
                        // failed cast lands here.
                        throw new global::System.Data.StrongTypingException("The value for column \'diamBar1\' in table \'tblWebStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebStirrups.diamBar1Column] = value;
                }
            }

            /// <summary>
            /// Reads and writes diamBar2 in the same way as diamBar1. IsdiamBar2Null and
            /// SetdiamBar2Null below are its null test and null writer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamBar2 {
                get {
                    try {
                        return ((double)(this[this.tabletblWebStirrups.diamBar2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamBar2\' in table \'tblWebStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebStirrups.diamBar2Column] = value;
                }
            }

            /// <summary>
            /// Reads and writes diamBar3. An empty cell throws a StrongTypingException on read, so
            /// test IsdiamBar3Null first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamBar3 {
                get {
                    try {
                        return ((double)(this[this.tabletblWebStirrups.diamBar3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamBar3\' in table \'tblWebStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebStirrups.diamBar3Column] = value;
                }
            }

            /// <summary>
            /// Reads and writes diamBar4 with the same DBNull-to-StrongTypingException conversion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamBar4 {
                get {
                    try {
                        return ((double)(this[this.tabletblWebStirrups.diamBar4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamBar4\' in table \'tblWebStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebStirrups.diamBar4Column] = value;
                }
            }

            /// <summary>
            /// Reads and writes diamStirrup. For example, after SetdiamStirrupNull,
            /// IsdiamStirrupNull returns true and reading diamStirrup throws. Assigning 8.0 makes
            /// the read return 8.0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamStirrup {
                get {
                    try {
                        return ((double)(this[this.tabletblWebStirrups.diamStirrupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamStirrup\' in table \'tblWebStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebStirrups.diamStirrupColumn] = value;
                }
            }

            /// <summary>
            /// Reads and writes length. The getter unboxes the cell as a double and wraps the
            /// DBNull failure the same way as the other getters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double length {
                get {
                    try {
                        return ((double)(this[this.tabletblWebStirrups.lengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'length\' in table \'tblWebStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebStirrups.lengthColumn] = value;
                }
            }

            /// <summary>
            /// Navigates from this row to its parent tblLoadResultsRow through the relation named
            /// "tblLoadResults_tblWebStirrups" in the table's ParentRelations collection. The
            /// relation is found by name on each access, so renaming the relation in the schema
            /// breaks this property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    // GetParentRow returns the parent row whose key matches this row's foreign-key
                    // values, or null when no parent matches. The result is cast to the typed
                    // parent row class.
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblWebStirrups"])));
                }
                set {
                    // SetParentRow copies the given parent's key values into this row's
                    // foreign-key columns for the named relation, which links the two rows.
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblWebStirrups"]);
                }
            }
            
            /// <summary>
            /// MarshalAs U1 makes the bool cross an interop boundary as a single byte rather than
            /// the default four-byte value. It has no effect on ordinary managed callers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsidNull() {
                // DataRow.IsNull returns true when the cell holds DBNull. This is the check to
                // make before code that would otherwise read the cell.
                return this.IsNull(this.tabletblWebStirrups.idColumn);
            }
            
            /// <summary>
            /// Clears the cell by storing DBNull, which makes IsidNull return true afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                // Convert.DBNull is the DBNull.Value singleton, the marker that DataRow.IsNull
                // tests for.
                this[this.tabletblWebStirrups.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsloadIdNull() {
                return this.IsNull(this.tabletblWebStirrups.loadIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetloadIdNull() {
                // Storing DBNull in loadId detaches the row from any load-results parent that
                // matched through this column.
                this[this.tabletblWebStirrups.loadIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsyBar1Null() {
                return this.IsNull(this.tabletblWebStirrups.yBar1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyBar1Null() {
                // Writes DBNull into yBar1. A later IsyBar1Null call returns true until a double
                // is assigned again.
                this[this.tabletblWebStirrups.yBar1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszBar1Null() {
                return this.IsNull(this.tabletblWebStirrups.zBar1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzBar1Null() {
                // Stores DBNull into zBar1 rather than a number such as 0, so an empty value stays
                // distinct from a real zero.
                this[this.tabletblWebStirrups.zBar1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsyBar2Null() {
                return this.IsNull(this.tabletblWebStirrups.yBar2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyBar2Null() {
                // Clears yBar2 by writing DBNull.
                this[this.tabletblWebStirrups.yBar2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszBar2Null() {
                return this.IsNull(this.tabletblWebStirrups.zBar2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzBar2Null() {
                // Clears zBar2 by writing DBNull.
                this[this.tabletblWebStirrups.zBar2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsyBar3Null() {
                return this.IsNull(this.tabletblWebStirrups.yBar3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyBar3Null() {
                // Clears yBar3 by writing DBNull.
                this[this.tabletblWebStirrups.yBar3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszBar3Null() {
                return this.IsNull(this.tabletblWebStirrups.zBar3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzBar3Null() {
                // Clears zBar3 by writing DBNull.
                this[this.tabletblWebStirrups.zBar3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsyBar4Null() {
                return this.IsNull(this.tabletblWebStirrups.yBar4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyBar4Null() {
                // Clears yBar4 by writing DBNull.
                this[this.tabletblWebStirrups.yBar4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszBar4Null() {
                return this.IsNull(this.tabletblWebStirrups.zBar4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzBar4Null() {
                // Clears zBar4. After this call, the zBar4 getter can no longer return a number
                // until a new value is assigned.
                this[this.tabletblWebStirrups.zBar4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamBar1Null() {
                return this.IsNull(this.tabletblWebStirrups.diamBar1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamBar1Null() {
                // Clears diamBar1 by writing DBNull.
                this[this.tabletblWebStirrups.diamBar1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamBar2Null() {
                return this.IsNull(this.tabletblWebStirrups.diamBar2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamBar2Null() {
                // Clears diamBar2 by writing DBNull.
                this[this.tabletblWebStirrups.diamBar2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamBar3Null() {
                return this.IsNull(this.tabletblWebStirrups.diamBar3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamBar3Null() {
                // Clears diamBar3 by writing DBNull.
                this[this.tabletblWebStirrups.diamBar3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamBar4Null() {
                return this.IsNull(this.tabletblWebStirrups.diamBar4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamBar4Null() {
                // Clears diamBar4 by writing DBNull.
                this[this.tabletblWebStirrups.diamBar4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamStirrupNull() {
                return this.IsNull(this.tabletblWebStirrups.diamStirrupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamStirrupNull() {
                // Clears diamStirrup by writing DBNull.
                this[this.tabletblWebStirrups.diamStirrupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IslengthNull() {
                return this.IsNull(this.tabletblWebStirrups.lengthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlengthNull() {
                // Clears length by writing DBNull.
                this[this.tabletblWebStirrups.lengthColumn] = global::System.Convert.DBNull;
            }
        }





        /// <summary>
        /// A typed row for the right-column tightening results table. Its cached typed table
        /// supplies the column objects, and the row links to a tblLoadResultsRow parent by a named
        /// relation.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        public class tblRightColumnTighteningReinforcementResultsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Holds the owning table, cast once to its typed class, so each accessor can reach its
            /// column objects without casting again.
            /// </summary>
            private tblRightColumnTighteningReinforcementResultsDataTable tabletblRightColumnTighteningReinforcementResults;
            
            /// <summary>
            /// The constructor is internal and takes a DataRowBuilder, which has no public
            /// constructor. Rows are therefore created through the table's new-row path, not
            /// directly by callers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblRightColumnTighteningReinforcementResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast throws InvalidCastException if the builder belongs to a table of
                // another type, so such a row can never be created.
                this.tabletblRightColumnTighteningReinforcementResults = ((tblRightColumnTighteningReinforcementResultsDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reads and writes id as a string. An empty cell is not returned as null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        // Casting DBNull to string fails because DBNull is not a string, so a
                        // missing id throws rather than yielding null.
                        return ((string)(this[this.tabletblRightColumnTighteningReinforcementResults.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblRightColumnTighteningReinforcementResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnTighteningReinforcementResults.idColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes ratioStirrups as a double. A DBNull cell throws a
            /// StrongTypingException, and IsratioStirrupsNull tests for it beforehand.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ratioStirrups {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnTighteningReinforcementResults.ratioStirrupsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message is split over two string literals that are concatenated into
                        // a single sentence naming the column and table.
                        throw new global::System.Data.StrongTypingException("The value for column \'ratioStirrups\' in table \'tblRightColumnTighteningReinforcementResults\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnTighteningReinforcementResults.ratioStirrupsColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes AswStirrups as a double, with the same DBNull handling as the other
            /// getters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AswStirrups {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnTighteningReinforcementResults.AswStirrupsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AswStirrups\' in table \'tblRightColumnTighteningReinforcementResults\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnTighteningReinforcementResults.AswStirrupsColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes diamStirrups as a double. An empty cell throws a
            /// StrongTypingException on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamStirrups {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnTighteningReinforcementResults.diamStirrupsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamStirrups\' in table \'tblRightColumnTighteningReinforcementResults\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnTighteningReinforcementResults.diamStirrupsColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes distStirrups as a double. Test IsdistStirrupsNull before reading a
            /// cell that may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distStirrups {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnTighteningReinforcementResults.distStirrupsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distStirrups\' in table \'tblRightColumnTighteningReinforcementResults\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnTighteningReinforcementResults.distStirrupsColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes numStirrups as an int. For example, after assigning 6, the getter
            /// returns 6, and after SetnumStirrupsNull it throws a StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int numStirrups {
                get {
                    try {
                        // The (int) cast unboxes the cell, so it succeeds only when the cell holds
                        // a boxed int.
                        return ((int)(this[this.tabletblRightColumnTighteningReinforcementResults.numStirrupsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'numStirrups\' in table \'tblRightColumnTighteningReinforcementResults" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnTighteningReinforcementResults.numStirrupsColumn] = value;
                }
            }
            
            /// <summary>
            /// Navigates to the parent tblLoadResultsRow through the relation named
            /// "tblLoadResults_tblRightColumnTighteningReinforcementResults". The getter yields
            /// null when no parent row has a key matching this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    // The relation is looked up by its string name on each call, and the result is
                    // cast to the typed parent row.
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblRightColumnTighteningReinforcementResults"])));
                }
                set {
                    // Passing a parent row copies its key values into this row's linking columns,
                    // which ties the two rows together.
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblRightColumnTighteningReinforcementResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsidNull() {
                // Returns true when id holds DBNull, which is the case in which the string id
                // getter would throw.
                return this.IsNull(this.tabletblRightColumnTighteningReinforcementResults.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                // Clears id by writing DBNull. Afterwards the id getter throws rather than
                // returning null.
                this[this.tabletblRightColumnTighteningReinforcementResults.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsratioStirrupsNull() {
                // Null test for ratioStirrups.
                return this.IsNull(this.tabletblRightColumnTighteningReinforcementResults.ratioStirrupsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetratioStirrupsNull() {
                // Clears ratioStirrups by writing DBNull.
                this[this.tabletblRightColumnTighteningReinforcementResults.ratioStirrupsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAswStirrupsNull() {
                // Null test for AswStirrups.
                return this.IsNull(this.tabletblRightColumnTighteningReinforcementResults.AswStirrupsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAswStirrupsNull() {
                // Clears AswStirrups by writing DBNull.
                this[this.tabletblRightColumnTighteningReinforcementResults.AswStirrupsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamStirrupsNull() {
                // Null test for diamStirrups.
                return this.IsNull(this.tabletblRightColumnTighteningReinforcementResults.diamStirrupsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamStirrupsNull() {
                // Clears diamStirrups by writing DBNull.
                this[this.tabletblRightColumnTighteningReinforcementResults.diamStirrupsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdistStirrupsNull() {
                // Null test for distStirrups.
                return this.IsNull(this.tabletblRightColumnTighteningReinforcementResults.distStirrupsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistStirrupsNull() {
                // Clears distStirrups by writing DBNull.
                this[this.tabletblRightColumnTighteningReinforcementResults.distStirrupsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsnumStirrupsNull() {
                // Null test for numStirrups. When it returns true, reading numStirrups throws
                // rather than returning 0.
                return this.IsNull(this.tabletblRightColumnTighteningReinforcementResults.numStirrupsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnumStirrupsNull() {
                // Clears numStirrups by writing DBNull into the int cell.
                this[this.tabletblRightColumnTighteningReinforcementResults.numStirrupsColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        public partial class tblLeftColumnStirrupsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Holds the owning table cast to tblLeftColumnStirrupsDataTable. Every accessor below
            /// reads its column object from this field.
            /// </summary>
            private tblLeftColumnStirrupsDataTable tabletblLeftColumnStirrups;
            
            /// <summary>
            /// Internal constructor taking a DataRowBuilder, so rows come from the table's own
            /// new-row path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblLeftColumnStirrupsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Caches the typed table once. If the builder's table is of another type, the cast
                // throws and no row is created.
                this.tabletblLeftColumnStirrups = ((tblLeftColumnStirrupsDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reads and writes id as a string. A DBNull cell fails the string cast and is rethrown
            /// as a StrongTypingException, not returned as null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblLeftColumnStirrups.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblLeftColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnStirrups.idColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes loadId as a string, with the same DBNull handling as id.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string loadId {
                get {
                    try {
                        return ((string)(this[this.tabletblLeftColumnStirrups.loadIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'loadId\' in table \'tblLeftColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnStirrups.loadIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes yBar1 as a double. An empty cell makes the unboxing cast fail,
            /// which surfaces as a StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double yBar1 {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnStirrups.yBar1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yBar1\' in table \'tblLeftColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnStirrups.yBar1Column] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes zBar1 as a double, with the same DBNull-to-StrongTypingException
            /// conversion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double zBar1 {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnStirrups.zBar1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zBar1\' in table \'tblLeftColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnStirrups.zBar1Column] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes yBar2 as a double.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double yBar2 {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnStirrups.yBar2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yBar2\' in table \'tblLeftColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnStirrups.yBar2Column] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes zBar2 as a double.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double zBar2 {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnStirrups.zBar2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zBar2\' in table \'tblLeftColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnStirrups.zBar2Column] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes yBar3 as a double.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double yBar3 {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnStirrups.yBar3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yBar3\' in table \'tblLeftColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnStirrups.yBar3Column] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes zBar3 as a double.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double zBar3 {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnStirrups.zBar3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zBar3\' in table \'tblLeftColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnStirrups.zBar3Column] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes yBar4 as a double.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double yBar4 {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnStirrups.yBar4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yBar4\' in table \'tblLeftColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnStirrups.yBar4Column] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes zBar4 as a double. For example, after assigning 0.25, the getter
            /// returns 0.25.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double zBar4 {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnStirrups.zBar4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zBar4\' in table \'tblLeftColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnStirrups.zBar4Column] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes diamBar1 as a double. Reading an empty cell throws a
            /// StrongTypingException naming tblLeftColumnStirrups.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamBar1 {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnStirrups.diamBar1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamBar1\' in table \'tblLeftColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnStirrups.diamBar1Column] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes diamBar2 as a double.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamBar2 {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnStirrups.diamBar2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamBar2\' in table \'tblLeftColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnStirrups.diamBar2Column] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes diamBar3 as a double.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamBar3 {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnStirrups.diamBar3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamBar3\' in table \'tblLeftColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnStirrups.diamBar3Column] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes diamBar4 as a double.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamBar4 {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnStirrups.diamBar4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamBar4\' in table \'tblLeftColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnStirrups.diamBar4Column] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes diamStirrup as a double, with the same DBNull handling as the other
            /// getters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamStirrup {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnStirrups.diamStirrupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamStirrup\' in table \'tblLeftColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnStirrups.diamStirrupColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes length as a double. A DBNull cell throws a StrongTypingException on
            /// read, and assigning a double replaces whatever the cell held.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double length {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnStirrups.lengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'length\' in table \'tblLeftColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnStirrups.lengthColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
