/*
 * Typed row classes expose the tables of a wall-results DataSet as named properties and methods,
 * so callers can avoid raw column lookups. Each row is built by its table through a
 * DataRowBuilder, caches that table in a field, and reads or writes cells through the DataRow
 * indexer keyed by the table's DataColumn objects. Numeric getters turn a DBNull cell into a
 * StrongTypingException, so callers are expected to test the matching Is…Null method before
 * reading and to use Set…Null to clear a cell. Named DataRelations connect wall rows to their
 * section-rectangle and floor child rows, and bending-detail rows to a parent load-results row.
 */
namespace ConcreteDesignDataSet {

    public partial class MELDEVO_OutputWallDataSet : global::System.Data.DataSet {
        public partial class tblWallResultsRow : global::System.Data.DataRow {
            /// <summary>
            /// Stores DBNull.Value in the sectionRectId cell, which marks it as having no value
            /// rather than holding a default such as zero. Afterwards IsNull on that column reports
            /// true; if the column is defined with AllowDBNull false, DataRow rejects the write
            /// with a NoNullAllowedException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsectionRectIdNull() {
                this[this.tabletblWallResults.sectionRectIdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the coverId cell holds DBNull, letting callers skip a typed read
            /// that would otherwise throw. The MarshalAs U1 attribute makes the bool cross into
            /// native code as a single byte, and it has no effect on managed callers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IscoverIdNull() {
                return this.IsNull(this.tabletblWallResults.coverIdColumn);
            }
            
            /// <summary>
            /// Clears coverId by writing DBNull; after this call IscoverIdNull returns true until a
            /// real value is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcoverIdNull() {
                this[this.tabletblWallResults.coverIdColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Null test for the reinforcementId cell, using the same DataRow.IsNull check against
            /// the cached table's column object as the other Is…Null methods.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsreinforcementIdNull() {
                return this.IsNull(this.tabletblWallResults.reinforcementIdColumn);
            }
            
            /// <summary>
            /// Writes DBNull into reinforcementId so the row records the value as absent; the write
            /// is subject to the column's AllowDBNull setting and to any constraints on the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetreinforcementIdNull() {
                this[this.tabletblWallResults.reinforcementIdColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Reports whether HasLeftColumn holds DBNull, which is a third state next to true and
            /// false for this flag column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsHasLeftColumnNull() {
                return this.IsNull(this.tabletblWallResults.HasLeftColumnColumn);
            }
            
            /// <summary>
            /// Resets HasLeftColumn to DBNull, so a later IsHasLeftColumnNull call returns true
            /// rather than reporting either flag value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHasLeftColumnNull() {
                this[this.tabletblWallResults.HasLeftColumnColumn] = global::System.Convert.DBNull;
            }
            /// <summary>
            /// Reports whether the HasRightColumn cell is DBNull; like the left-side check, it
            /// separates "not set" from an explicit false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsHasRightColumnNull() {
                return this.IsNull(this.tabletblWallResults.HasRightColumnColumn);
            }
            
            /// <summary>
            /// Puts DBNull into HasRightColumn, clearing the flag rather than setting it to false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHasRightColumnNull() {
                this[this.tabletblWallResults.HasRightColumnColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns the section-rectangle rows linked to this wall row through the relation
            /// named tblWallResults_tblSectionRectResults, meaning the child rows whose foreign-key
            /// values match this row's key. For example, a wall row with three matching child rows
            /// yields an array of length 3, and a row with no matches yields an empty array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSectionRectResultsRow[] GettblSectionRectResultsRows() {
                // The string indexer of DataRelationCollection returns null for an unknown
                // relation name. Checking for that here means a DataSet without this relation
                // gives callers an empty array, never null, so they can loop over the result
                // without a guard.
                if ((this.Table.ChildRelations["tblWallResults_tblSectionRectResults"] == null)) {
                    return new tblSectionRectResultsRow[0];
                }
                else {
                    // GetChildRows returns a DataRow[]. The array cast succeeds only when the
                    // runtime element type is tblSectionRectResultsRow or a subtype of it;
                    // otherwise it throws InvalidCastException.
                    return ((tblSectionRectResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblWallResults_tblSectionRectResults"])));
                }
            }
            
            /// <summary>
            /// Same lookup as the section-rectangle accessor, but through the relation named
            /// tblWallResults_tblFloorResults. It returns an empty array when that relation is
            /// absent and the matching floor rows otherwise.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblFloorResultsRow[] GettblFloorResultsRows() {
                // Guards against a missing relation, so the method returns a zero-length array
                // instead of passing null to GetChildRows.
                if ((this.Table.ChildRelations["tblWallResults_tblFloorResults"] == null)) {
                    return new tblFloorResultsRow[0];
                }
                else {
                    // The cast to tblFloorResultsRow[] relies on the array that GetChildRows
                    // returns having that element type; a plain DataRow[] would make this cast
                    // throw.
                    return ((tblFloorResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblWallResults_tblFloorResults"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        public class tblBendingDetailResultsRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed reference to the owning table, set once in the constructor, so that each
            /// accessor can reach column objects such as AsColumn without casting this.Table every
            /// time.
            /// </summary>
            private tblBendingDetailResultsDataTable tabletblBendingDetailResults;
            
            /// <summary>
            /// Internal constructor: rows come from the table (for example through NewRow), which
            /// supplies the DataRowBuilder. The cast of this.Table throws InvalidCastException if
            /// the row's table is not a tblBendingDetailResultsDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBendingDetailResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblBendingDetailResults = ((tblBendingDetailResultsDataTable)(this.Table));
            }
            
            /// <summary>
            /// String key cell of the bending-detail row. Unlike the numeric properties, the getter
            /// has no try/catch, so reading a DBNull id throws a plain InvalidCastException instead
            /// of a StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblBendingDetailResults.idColumn]));
                }
                set {
                    this[this.tabletblBendingDetailResults.idColumn] = value;
                }
            }
            
            /// <summary>
            /// Maps to the column named As. Every double property in this class follows this
            /// pattern: a direct unboxing cast of the cell, with DBNull translated into a
            /// StrongTypingException whose message names the column and table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SteelArea {
                get {
                    try {
                        // Unboxing to double works only when the cell holds a boxed double.
                        // DBNull.Value, which is what Set…Null writes, fails with
                        // InvalidCastException.
                        return ((double)(this[this.tabletblBendingDetailResults.AsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps the cast failure and keeps it as the inner exception. The message
                        // assumes DBNull was the cause, which holds whenever the column's DataType
                        // is double.
                        throw new global::System.Data.StrongTypingException("The value for column \'As\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                // The double is boxed and stored through the DataRow indexer, which applies the
                // column's type conversion and any table constraints and raises the table's
                // column-change events.
                set {
                    this[this.tabletblBendingDetailResults.AsColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes the column named N. A DBNull cell makes the getter throw
            /// StrongTypingException, so IsNNull should be checked first when the value may be
            /// missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AxialForce {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.NColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.NColumn] = value;
                }
            }
            
            /// <summary>
            /// Backed by the My column; the getter throws StrongTypingException for DBNull, and
            /// SetMyNull is the way to clear the cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MomentY {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.MyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'My\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.MyColumn] = value;
                }
            }
            
            /// <summary>
            /// Backed by the Mz column, with the same read, write and DBNull behaviour as the
            /// My-based property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MomentZ {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.MzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mz\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.MzColumn] = value;
                }
            }
            
            /// <summary>
            /// Backed by the column named N_ (with a trailing underscore), which is a separate cell
            /// from the N column behind AxialForce. Writing one never changes the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AxialForceAlternate {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.N_Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N_\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.N_Column] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes the My_ column, which is independent of the My column behind
            /// MomentY.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MomentYAlternate {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.My_Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'My_\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.My_Column] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes the Mz_ column, which is independent of Mz. Its null helpers are
            /// IsMz_Null and SetMz_Null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MomentZAlternate {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.Mz_Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mz_\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.Mz_Column] = value;
                }
            }
            
            /// <summary>
            /// Backed by the k column. Worked case: after SetkNull(), IskNull() returns true and
            /// reading this property throws StrongTypingException with the message naming column
            /// 'k'.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DepthFactor {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.kColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'k\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.kColumn] = value;
                }
            }
            
            /// <summary>
            /// Property named x over the x column; the getter throws StrongTypingException when the
            /// cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double x {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.xColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'x\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.xColumn] = value;
                }
            }
            
            /// <summary>
            /// Backed by the d column; its null helpers are IsdNull and SetdNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double EffectiveDepth {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.dColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.dColumn] = value;
                }
            }
            
            /// <summary>
            /// Backed by the z column; its null helpers are IszNull and SetzNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LeverArm {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.zColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'z\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.zColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes the NeutralAxisAngle column. The value is stored as given, with no
            /// range check or unit handling in this accessor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double NeutralAxisAngle {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.NeutralAxisAngleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NeutralAxisAngle\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.NeutralAxisAngleColumn] = value;
                }
            }
            
            /// <summary>
            /// Backed by the Fc column; its null helpers are IsFcNull and SetFcNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ConcreteForce {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.FcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fc\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.FcColumn] = value;
                }
            }
            
            /// <summary>
            /// Backed by the Fs1 column, which is separate from the yFs1 and zFs1 columns behind
            /// SteelForce1Y and SteelForce1Z.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SteelForce1 {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.Fs1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fs1\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.Fs1Column] = value;
                }
            }
            
            /// <summary>
            /// Backed by the Fs2 column, which is separate from the yFs2 and zFs2 columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SteelForce2 {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.Fs2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fs2\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.Fs2Column] = value;
                }
            }
            
            /// <summary>
            /// Backed by the ec column; the getter throws StrongTypingException for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ConcreteStrain {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.ecColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ec\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.ecColumn] = value;
                }
            }
            
            /// <summary>
            /// Backed by the es1 column; its null helpers are Ises1Null and Setes1Null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SteelStrain1 {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.es1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'es1\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.es1Column] = value;
                }
            }
            
            /// <summary>
            /// Backed by the es2 column; its null helpers are Ises2Null and Setes2Null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SteelStrain2 {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.es2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'es2\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.es2Column] = value;
                }
            }
            
            /// <summary>
            /// Backed by the yFc column. Its null test is IsConcreteForceYNull, while the matching
            /// clear method is SetyFcNull, so the two helper names differ in style but act on the
            /// same column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ConcreteForceY {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.yFcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yFc\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.yFcColumn] = value;
                }
            }
            
            /// <summary>
            /// Backed by the zFc column. Both of its null helpers, IsConcreteForceZNull and
            /// SetConcreteForceZNull, use the property-style name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ConcreteForceZ {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.zFcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zFc\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.zFcColumn] = value;
                }
            }
            
            /// <summary>
            /// Backed by the yFs1 column; its null helpers are IsyFs1Null and SetyFs1Null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SteelForce1Y {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.yFs1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yFs1\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.yFs1Column] = value;
                }
            }
            
            /// <summary>
            /// Backed by the zFs1 column; its null helpers are IszFs1Null and SetzFs1Null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SteelForce1Z {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.zFs1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zFs1\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.zFs1Column] = value;
                }
            }
            
            /// <summary>
            /// Backed by the yFs2 column; its null helpers are IsyFs2Null and SetyFs2Null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SteelForce2Y {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.yFs2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yFs2\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.yFs2Column] = value;
                }
            }
            
            /// <summary>
            /// Backed by the zFs2 column; its null helpers are IszFs2Null and SetzFs2Null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SteelForce2Z {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.zFs2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zFs2\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.zFs2Column] = value;
                }
            }
            
            /// <summary>
            /// Navigates to the load-results row that owns this bending-detail row through the
            /// relation named tblLoadResults_tblBendingDetailResults. Unlike the child accessors on
            /// the wall row, this lookup does not check for a missing relation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    // GetParentRow returns null when no parent row has key values matching this
                    // row's foreign-key columns, so callers must handle a null result.
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblBendingDetailResults"])));
                }
                set {
                    // SetParentRow copies the given parent's key values into this row's linking
                    // columns, which re-parents the row. Passing null sets those columns to
                    // DBNull.
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblBendingDetailResults"]);
                }
            }
            
            /// <summary>
            /// Null test for the As column behind SteelArea; call it before reading that property
            /// whenever the cell may be unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAsNull() {
                return this.IsNull(this.tabletblBendingDetailResults.AsColumn);
            }
            
            /// <summary>
            /// Clears the As cell to DBNull, after which reading SteelArea throws until a new value
            /// is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsNull() {
                this[this.tabletblBendingDetailResults.AsColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether the N cell behind AxialForce is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsNNull() {
                return this.IsNull(this.tabletblBendingDetailResults.NColumn);
            }
            
            /// <summary>
            /// Writes DBNull into N. The N_ cell is a different column and is not touched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNNull() {
                this[this.tabletblBendingDetailResults.NColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for My, the column behind MomentY.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMyNull() {
                return this.IsNull(this.tabletblBendingDetailResults.MyColumn);
            }
            
            /// <summary>
            /// Clears My only; My_ keeps its value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMyNull() {
                this[this.tabletblBendingDetailResults.MyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Mz, the column behind MomentZ.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMzNull() {
                return this.IsNull(this.tabletblBendingDetailResults.MzColumn);
            }
            
            /// <summary>
            /// Clears Mz to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMzNull() {
                this[this.tabletblBendingDetailResults.MzColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for the underscored N_ column behind AxialForceAlternate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsN_Null() {
                return this.IsNull(this.tabletblBendingDetailResults.N_Column);
            }
            
            /// <summary>
            /// Clears N_ without changing N.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetN_Null() {
                this[this.tabletblBendingDetailResults.N_Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for My_, the column behind MomentYAlternate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMy_Null() {
                return this.IsNull(this.tabletblBendingDetailResults.My_Column);
            }
            
            /// <summary>
            /// Clears My_ to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMy_Null() {
                this[this.tabletblBendingDetailResults.My_Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Mz_, the column behind MomentZAlternate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMz_Null() {
                return this.IsNull(this.tabletblBendingDetailResults.Mz_Column);
            }
            
            /// <summary>
            /// Clears Mz_ to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMz_Null() {
                this[this.tabletblBendingDetailResults.Mz_Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for k, the column behind DepthFactor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IskNull() {
                return this.IsNull(this.tabletblBendingDetailResults.kColumn);
            }
            
            /// <summary>
            /// Clears k, so IskNull then returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkNull() {
                this[this.tabletblBendingDetailResults.kColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for the x column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsxNull() {
                return this.IsNull(this.tabletblBendingDetailResults.xColumn);
            }
            
            /// <summary>
            /// Clears the x cell to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetxNull() {
                this[this.tabletblBendingDetailResults.xColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for d, the column behind EffectiveDepth.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdNull() {
                return this.IsNull(this.tabletblBendingDetailResults.dColumn);
            }
            
            /// <summary>
            /// Clears d to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdNull() {
                this[this.tabletblBendingDetailResults.dColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for z, the column behind LeverArm. This is a different column from those
            /// behind the Z-suffixed force properties such as ConcreteForceZ.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszNull() {
                return this.IsNull(this.tabletblBendingDetailResults.zColumn);
            }
            
            /// <summary>
            /// Clears z to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzNull() {
                this[this.tabletblBendingDetailResults.zColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for the NeutralAxisAngle column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsNeutralAxisAngleNull() {
                return this.IsNull(this.tabletblBendingDetailResults.NeutralAxisAngleColumn);
            }
            
            /// <summary>
            /// Clears NeutralAxisAngle to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNeutralAxisAngleNull() {
                this[this.tabletblBendingDetailResults.NeutralAxisAngleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Fc, the column behind ConcreteForce.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsFcNull() {
                return this.IsNull(this.tabletblBendingDetailResults.FcColumn);
            }
            
            /// <summary>
            /// Clears Fc, leaving yFc and zFc unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFcNull() {
                this[this.tabletblBendingDetailResults.FcColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Fs1, the column behind SteelForce1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsFs1Null() {
                return this.IsNull(this.tabletblBendingDetailResults.Fs1Column);
            }
            
            /// <summary>
            /// Clears Fs1 to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFs1Null() {
                this[this.tabletblBendingDetailResults.Fs1Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Fs2, the column behind SteelForce2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsFs2Null() {
                return this.IsNull(this.tabletblBendingDetailResults.Fs2Column);
            }
            
            /// <summary>
            /// Clears Fs2 to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFs2Null() {
                this[this.tabletblBendingDetailResults.Fs2Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for ec, the column behind ConcreteStrain.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsecNull() {
                return this.IsNull(this.tabletblBendingDetailResults.ecColumn);
            }
            
            /// <summary>
            /// Clears ec to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetecNull() {
                this[this.tabletblBendingDetailResults.ecColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for es1, the column behind SteelStrain1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool Ises1Null() {
                return this.IsNull(this.tabletblBendingDetailResults.es1Column);
            }
            
            /// <summary>
            /// Clears es1 to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setes1Null() {
                this[this.tabletblBendingDetailResults.es1Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for es2, the column behind SteelStrain2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool Ises2Null() {
                return this.IsNull(this.tabletblBendingDetailResults.es2Column);
            }
            
            /// <summary>
            /// Clears es2 to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setes2Null() {
                this[this.tabletblBendingDetailResults.es2Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks the yFc column, the same cell that ConcreteForceY reads, so it pairs with
            /// SetyFcNull even though the two names differ.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsConcreteForceYNull() {
                return this.IsNull(this.tabletblBendingDetailResults.yFcColumn);
            }
            
            /// <summary>
            /// Clears yFc, the column checked by IsConcreteForceYNull and read by ConcreteForceY.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyFcNull() {
                this[this.tabletblBendingDetailResults.yFcColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks the zFc column behind ConcreteForceZ.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsConcreteForceZNull() {
                return this.IsNull(this.tabletblBendingDetailResults.zFcColumn);
            }
            
            /// <summary>
            /// Clears zFc to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConcreteForceZNull() {
                this[this.tabletblBendingDetailResults.zFcColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for yFs1, the column behind SteelForce1Y.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsyFs1Null() {
                return this.IsNull(this.tabletblBendingDetailResults.yFs1Column);
            }
            
            /// <summary>
            /// Clears yFs1 to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyFs1Null() {
                this[this.tabletblBendingDetailResults.yFs1Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for zFs1, the column behind SteelForce1Z.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszFs1Null() {
                return this.IsNull(this.tabletblBendingDetailResults.zFs1Column);
            }
            
            /// <summary>
            /// Clears zFs1 to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzFs1Null() {
                this[this.tabletblBendingDetailResults.zFs1Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for yFs2, the column behind SteelForce2Y.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsyFs2Null() {
                return this.IsNull(this.tabletblBendingDetailResults.yFs2Column);
            }
            
            /// <summary>
            /// Clears yFs2 to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyFs2Null() {
                this[this.tabletblBendingDetailResults.yFs2Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for zFs2, the column behind SteelForce2Z.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszFs2Null() {
                return this.IsNull(this.tabletblBendingDetailResults.zFs2Column);
            }
            
            /// <summary>
            /// Clears zFs2 to DBNull, which is the last of the null helpers for this row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzFs2Null() {
                this[this.tabletblBendingDetailResults.zFs2Column] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        public partial class tblFloorResultsRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached typed reference to the floor-results table, used by the id accessor to reach
            /// idColumn.
            /// </summary>
            private tblFloorResultsDataTable tabletblFloorResults;
            
            /// <summary>
            /// Built by its table through a DataRowBuilder; the cast of this.Table throws if the
            /// owning table is not a tblFloorResultsDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblFloorResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblFloorResults = ((tblFloorResultsDataTable)(this.Table));
            }
            
            /// <summary>
            /// String key of a floor-results row. These rows are the children returned by
            /// GettblFloorResultsRows on a wall row, and reading a DBNull id throws
            /// InvalidCastException because the getter has no try/catch.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblFloorResults.idColumn]));
                }
                set {
                    this[this.tabletblFloorResults.idColumn] = value;
                }
            }
        }
    }
}
