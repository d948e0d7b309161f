/*
 * Gives typed row access to four tables of the footing output data set: drilling results, two bar
 * tables A and B, and shearing results. Each row class reads a cell through the DataRow indexer,
 * using a column object held by its typed table, and casts the value to the column's CLR type. A
 * DBNull value fails that cast, and the getter turns the InvalidCastException into a
 * StrongTypingException that names the column and the table. Paired IsXNull and SetXNull methods
 * test and clear each column, so callers should check IsXNull before reading a column that may be
 * empty. The drilling and bar rows reach their tblLoadResults parent through a data relation that
 * is looked up by name on every access.
 */
namespace ConcreteDesignDataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_OutputFootingDataSet : global::System.Data.DataSet {
        
        public partial class tblDrillingResultsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The id is read by column object, not by column name. A DBNull id fails the string
            /// cast with InvalidCastException. The catch rewraps it as a StrongTypingException and
            /// keeps the original as the inner exception. Call IsidNull first whenever id may be
            /// unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblDrillingResults.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblDrillingResults\' is DBNull.", e);
                    }
                }
                // The write goes through the DataRow indexer. The indexer checks the value against
                // the column and raises the table's ColumnChanging and ColumnChanged events.
                // Inside BeginEdit the value stays proposed until EndEdit.
                set {
                    this[this.tabletblDrillingResults.idColumn] = value;
                }
            }
            
            /// <summary>
            /// The getter unboxes the stored value as bool. An empty cell holds DBNull, so the
            /// unboxing throws and the caller sees a StrongTypingException instead. For example,
            /// after SetbNeedDrillingDesignNull() this getter throws, while
            /// IsbNeedDrillingDesignNull() returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bNeedDrillingDesign {
                // U1 marshals the bool to unmanaged or COM callers as a single byte holding 0 or
                // 1, rather than the default four-byte form. The setter parameter carries the same
                // attribute, so both directions use one layout.
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblDrillingResults.bNeedDrillingDesignColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bNeedDrillingDesign\' in table \'tblDrillingResults\' is DB" +
                                "Null.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblDrillingResults.bNeedDrillingDesignColumn] = value;
                }
            }
            
            /// <summary>
            /// This flag is returned exactly as stored. The row never derives it from vRd1, Vsd or
            /// any other column, so it only changes when a caller writes it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bExceed_vRd1 {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblDrillingResults.bExceed_vRd1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message names both the column and the table. This lets a caller tell
                        // this failure apart from the same-named flags in other tables.
                        throw new global::System.Data.StrongTypingException("The value for column \'bExceed_vRd1\' in table \'tblDrillingResults\' is DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblDrillingResults.bExceed_vRd1Column] = value;
                }
            }
            
            /// <summary>
            /// bExceed_vRd2 is a separate column from bExceed_vRd1. Writing one flag never changes
            /// the other, and both can hold DBNull at the same time.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bExceed_vRd2 {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblDrillingResults.bExceed_vRd2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bExceed_vRd2\' in table \'tblDrillingResults\' is DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblDrillingResults.bExceed_vRd2Column] = value;
                }
            }
            
            /// <summary>
            /// The cast is an unboxing, so it succeeds only when the cell holds a boxed double.
            /// DBNull fails it and is reported as a StrongTypingException. For example, after Vsd =
            /// 12.5 the getter returns 12.5 and IsVsdNull() returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vsd {
                get {
                    try {
                        return ((double)(this[this.tabletblDrillingResults.VsdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vsd\' in table \'tblDrillingResults\' is DBNull.", e);
                    }
                }
                // The double is boxed and stored in the row's current storage. This property makes
                // no range or sign check, so NaN, infinity and negatives reach the indexer
                // unchanged.
                set {
                    this[this.tabletblDrillingResults.VsdColumn] = value;
                }
            }
            
            /// <summary>
            /// vsd_ has its own column object on the table, distinct from Vsd. Reading or writing
            /// one never touches the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double vsd_ {
                get {
                    try {
                        return ((double)(this[this.tabletblDrillingResults.vsd_Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vsd_\' in table \'tblDrillingResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDrillingResults.vsd_Column] = value;
                }
            }
            
            /// <summary>
            /// Acrit follows the same read rule as the other doubles. Its value comes only from
            /// what was written, because the row computes nothing from other columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Acrit {
                get {
                    try {
                        return ((double)(this[this.tabletblDrillingResults.AcritColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Acrit\' in table \'tblDrillingResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDrillingResults.AcritColumn] = value;
                }
            }
            
            /// <summary>
            /// Ucrit is stored independently of Acrit. Changing one leaves the other as it was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ucrit {
                get {
                    try {
                        return ((double)(this[this.tabletblDrillingResults.UcritColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ucrit\' in table \'tblDrillingResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDrillingResults.UcritColumn] = value;
                }
            }
            
            /// <summary>
            /// bita is read and written like the other doubles. An empty cell must be tested with
            /// IsbitaNull, because reading it throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double bita {
                get {
                    try {
                        return ((double)(this[this.tabletblDrillingResults.bitaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bita\' in table \'tblDrillingResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDrillingResults.bitaColumn] = value;
                }
            }
            
            /// <summary>
            /// vRd1 and vRd2 are stored values only. This row neither computes them nor compares
            /// them with Vsd or vsd_.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double vRd1 {
                get {
                    try {
                        return ((double)(this[this.tabletblDrillingResults.vRd1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vRd1\' in table \'tblDrillingResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDrillingResults.vRd1Column] = value;
                }
            }
            
            /// <summary>
            /// vRd2 has its own column. Clearing vRd1 with SetvRd1Null leaves vRd2 untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double vRd2 {
                get {
                    try {
                        return ((double)(this[this.tabletblDrillingResults.vRd2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vRd2\' in table \'tblDrillingResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDrillingResults.vRd2Column] = value;
                }
            }
            
            /// <summary>
            /// vwd follows the same DBNull rule as the other doubles: test IsvwdNull before reading
            /// a cell that may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double vwd {
                get {
                    try {
                        return ((double)(this[this.tabletblDrillingResults.vwdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vwd\' in table \'tblDrillingResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDrillingResults.vwdColumn] = value;
                }
            }
            
            /// <summary>
            /// Asw is the last double column of this row and is handled like the others.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Asw {
                get {
                    try {
                        return ((double)(this[this.tabletblDrillingResults.AswColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Asw\' in table \'tblDrillingResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDrillingResults.AswColumn] = value;
                }
            }
            
            /// <summary>
            /// Each call finds the relation by its name in this table's ParentRelations, then asks
            /// GetParentRow for the matching tblLoadResults row. The result is null when no parent
            /// row has key values that match this row. The cast to tblLoadResultsRow requires the
            /// relation's parent table to produce that typed row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblDrillingResults"])));
                }
                // SetParentRow copies the parent's key values into this row's child columns for
                // the relation. The link therefore lives in those column values, not in an object
                // reference held by the row.
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblDrillingResults"]);
                }
            }
            
            /// <summary>
            /// DataRow.IsNull checks the row's value for DBNull and answers without going through
            /// the exception path that the id getter takes. Use it to guard reads of a column that
            /// may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsidNull() {
                return this.IsNull(this.tabletblDrillingResults.idColumn);
            }
            
            /// <summary>
            /// Convert.DBNull is DBNull.Value. It goes through the same indexer as the setter, so a
            /// column that disallows DBNull rejects it. Once stored, IsidNull returns true and the
            /// id getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblDrillingResults.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbNeedDrillingDesignNull() {
                // The flag columns can hold three states here: true, false and DBNull. Only this
                // method can tell DBNull apart without an exception.
                return this.IsNull(this.tabletblDrillingResults.bNeedDrillingDesignColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbNeedDrillingDesignNull() {
                // After this call the bNeedDrillingDesign getter throws until a bool is written
                // again.
                this[this.tabletblDrillingResults.bNeedDrillingDesignColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbExceed_vRd1Null() {
                // Test this before reading bExceed_vRd1 from a row whose flags may not have been
                // set yet.
                return this.IsNull(this.tabletblDrillingResults.bExceed_vRd1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbExceed_vRd1Null() {
                // This clears only bExceed_vRd1. bExceed_vRd2 and the double columns keep their
                // values.
                this[this.tabletblDrillingResults.bExceed_vRd1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbExceed_vRd2Null() {
                return this.IsNull(this.tabletblDrillingResults.bExceed_vRd2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbExceed_vRd2Null() {
                this[this.tabletblDrillingResults.bExceed_vRd2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsVsdNull() {
                // This returns true for a cell holding DBNull. A stored 0.0 is a real value, so
                // this returns false for it.
                return this.IsNull(this.tabletblDrillingResults.VsdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVsdNull() {
                // Writing DBNull here is the only way through these properties to empty Vsd.
                // Assigning 0 stores a value instead.
                this[this.tabletblDrillingResults.VsdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool Isvsd_Null() {
                return this.IsNull(this.tabletblDrillingResults.vsd_Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setvsd_Null() {
                // This empties vsd_ alone and leaves Vsd untouched.
                this[this.tabletblDrillingResults.vsd_Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAcritNull() {
                return this.IsNull(this.tabletblDrillingResults.AcritColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAcritNull() {
                this[this.tabletblDrillingResults.AcritColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsUcritNull() {
                // As with the other Is methods, this reads the cell without casting it, so it
                // never throws for DBNull.
                return this.IsNull(this.tabletblDrillingResults.UcritColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUcritNull() {
                this[this.tabletblDrillingResults.UcritColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbitaNull() {
                return this.IsNull(this.tabletblDrillingResults.bitaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbitaNull() {
                this[this.tabletblDrillingResults.bitaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsvRd1Null() {
                // Guard reads of vRd1 with this check. A row filled only in part leaves some
                // doubles as DBNull.
                return this.IsNull(this.tabletblDrillingResults.vRd1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvRd1Null() {
                this[this.tabletblDrillingResults.vRd1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsvRd2Null() {
                return this.IsNull(this.tabletblDrillingResults.vRd2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvRd2Null() {
                this[this.tabletblDrillingResults.vRd2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsvwdNull() {
                return this.IsNull(this.tabletblDrillingResults.vwdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvwdNull() {
                this[this.tabletblDrillingResults.vwdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAswNull() {
                return this.IsNull(this.tabletblDrillingResults.AswColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAswNull() {
                // This is the last clear method of the drilling row. Like the others, it writes
                // DBNull through the indexer, so column events and constraints apply.
                this[this.tabletblDrillingResults.AswColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblBars1ARow : global::System.Data.DataRow {
            
            /// <summary>
            /// This is the typed table the row belongs to. It is cast once in the constructor, so
            /// every property can index by that table's column objects without casting Table again.
            /// </summary>
            private tblBars1ADataTable tabletblBars1A;
            
            /// <summary>
            /// The constructor is internal and takes a DataRowBuilder, so rows come only from the
            /// table's own row creation, such as NewRow or loading, and never from callers
            /// directly. The base constructor attaches the row to its table first, which is why
            /// Table can be cast on the next line.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBars1ARow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblBars1A = ((tblBars1ADataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        // A DBNull id fails this string cast, and the catch reports it as a
                        // StrongTypingException naming tblBars1A.
                        return ((string)(this[this.tabletblBars1A.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblBars1A\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBars1A.idColumn] = value;
                }
            }
            
            /// <summary>
            /// LoadId is read and written like any other string column here. The tblLoadResultsRow
            /// property is the accessor that follows the parent relation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LoadId {
                get {
                    try {
                        return ((string)(this[this.tabletblBars1A.LoadIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LoadId\' in table \'tblBars1A\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBars1A.LoadIdColumn] = value;
                }
            }
            
            /// <summary>
            /// y and z are independent doubles. Nothing in this row ties them to each other or to
            /// area.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double y {
                get {
                    try {
                        return ((double)(this[this.tabletblBars1A.yColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y\' in table \'tblBars1A\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBars1A.yColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double z {
                get {
                    try {
                        return ((double)(this[this.tabletblBars1A.zColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'z\' in table \'tblBars1A\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBars1A.zColumn] = value;
                }
            }
            
            /// <summary>
            /// area is stored, not computed from diam. Changing diam leaves area as it was, and the
            /// reverse holds too.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double area {
                get {
                    try {
                        return ((double)(this[this.tabletblBars1A.areaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'area\' in table \'tblBars1A\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBars1A.areaColumn] = value;
                }
            }
            
            /// <summary>
            /// diam follows the same unboxing rule: a DBNull cell throws StrongTypingException, so
            /// check IsdiamNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diam {
                get {
                    try {
                        return ((double)(this[this.tabletblBars1A.diamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diam\' in table \'tblBars1A\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBars1A.diamColumn] = value;
                }
            }
            
            /// <summary>
            /// This uses the relation tblLoadResults_tblBars1A, which is separate from the one the
            /// B table uses. A load row's A bars and B bars are therefore reached through different
            /// relations.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblBars1A"])));
                }
                // The parent is stored by copying its key values into this row's relation columns.
                // Those columns then hold the parent's key values, not a reference to the parent
                // row.
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblBars1A"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsidNull() {
                // This checks id for DBNull without casting, so it never throws for an empty cell.
                return this.IsNull(this.tabletblBars1A.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblBars1A.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsLoadIdNull() {
                // A row whose LoadId is DBNull can still exist in the table. Test here before
                // reading LoadId as a string.
                return this.IsNull(this.tabletblBars1A.LoadIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLoadIdNull() {
                this[this.tabletblBars1A.LoadIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsyNull() {
                return this.IsNull(this.tabletblBars1A.yColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyNull() {
                // This empties y only. z, area and diam keep their values.
                this[this.tabletblBars1A.yColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszNull() {
                return this.IsNull(this.tabletblBars1A.zColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzNull() {
                this[this.tabletblBars1A.zColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsareaNull() {
                // Use this before reading area on rows that may have been created without it.
                return this.IsNull(this.tabletblBars1A.areaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetareaNull() {
                this[this.tabletblBars1A.areaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamNull() {
                return this.IsNull(this.tabletblBars1A.diamColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamNull() {
                // After this call the diam getter throws until a new double is written.
                this[this.tabletblBars1A.diamColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblBars1BRow : global::System.Data.DataRow {
            
            /// <summary>
            /// This holds the typed tblBars1B table, cast once in the constructor and used by every
            /// accessor for its column objects.
            /// </summary>
            private tblBars1BDataTable tabletblBars1B;
            
            /// <summary>
            /// Only the table's row creation can call this, through a DataRowBuilder. The base
            /// constructor sets Table before the cast on the next line runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBars1BRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblBars1B = ((tblBars1BDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        // An empty id surfaces as a StrongTypingException that names tblBars1B, so
                        // it cannot be confused with a failure in tblBars1A.
                        return ((string)(this[this.tabletblBars1B.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblBars1B\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBars1B.idColumn] = value;
                }
            }
            
            /// <summary>
            /// LoadId is read and written like any other string column. The parent row itself is
            /// reached through the tblLoadResultsRow property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LoadId {
                get {
                    try {
                        return ((string)(this[this.tabletblBars1B.LoadIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LoadId\' in table \'tblBars1B\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBars1B.LoadIdColumn] = value;
                }
            }
            
            /// <summary>
            /// The coordinate doubles y and z are stored independently, as in the A table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double y {
                get {
                    try {
                        return ((double)(this[this.tabletblBars1B.yColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y\' in table \'tblBars1B\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBars1B.yColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double z {
                get {
                    try {
                        return ((double)(this[this.tabletblBars1B.zColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'z\' in table \'tblBars1B\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBars1B.zColumn] = value;
                }
            }
            
            /// <summary>
            /// area is held as given. Nothing here derives it from diam.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double area {
                get {
                    try {
                        return ((double)(this[this.tabletblBars1B.areaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'area\' in table \'tblBars1B\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBars1B.areaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diam {
                get {
                    try {
                        return ((double)(this[this.tabletblBars1B.diamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diam\' in table \'tblBars1B\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBars1B.diamColumn] = value;
                }
            }
            
            /// <summary>
            /// This looks up tblLoadResults_tblBars1B by name on each call. It returns null when no
            /// parent row has matching key values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblBars1B"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblBars1B"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsidNull() {
                // This test avoids the exception that reading a DBNull id would raise.
                return this.IsNull(this.tabletblBars1B.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblBars1B.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsLoadIdNull() {
                return this.IsNull(this.tabletblBars1B.LoadIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLoadIdNull() {
                // This clears LoadId only. The values in the parent relation's columns are
                // whatever those columns then hold.
                this[this.tabletblBars1B.LoadIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsyNull() {
                return this.IsNull(this.tabletblBars1B.yColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyNull() {
                this[this.tabletblBars1B.yColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszNull() {
                return this.IsNull(this.tabletblBars1B.zColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzNull() {
                this[this.tabletblBars1B.zColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsareaNull() {
                return this.IsNull(this.tabletblBars1B.areaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetareaNull() {
                this[this.tabletblBars1B.areaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamNull() {
                return this.IsNull(this.tabletblBars1B.diamColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamNull() {
                // This empties diam. After the call IsdiamNull returns true and the diam getter
                // throws.
                this[this.tabletblBars1B.diamColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblShearingResultsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// This holds the typed tblShearingResults table, cast once when the row is built and
            /// used to reach its column objects.
            /// </summary>
            private tblShearingResultsDataTable tabletblShearingResults;
            
            /// <summary>
            /// The constructor is internal and takes a DataRowBuilder, so only the table creates
            /// these rows. Table is already set by the base constructor when the cast runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblShearingResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblShearingResults = ((tblShearingResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        // A DBNull id fails this cast, and the catch reports it as a
                        // StrongTypingException naming tblShearingResults.
                        return ((string)(this[this.tabletblShearingResults.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblShearingResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearingResults.idColumn] = value;
                }
            }
            
            /// <summary>
            /// The flag is unboxed as bool. A DBNull cell throws StrongTypingException, and the
            /// stored value is returned without being derived from any other column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bExceedVRd1A {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblShearingResults.bExceedVRd1AColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bExceedVRd1A\' in table \'tblShearingResults\' is DBNull.", e);
                    }
                }
                // The setter parameter is marshalled as a one-byte bool, matching the getter's
                // return. Unmanaged callers therefore see the same layout in both directions.
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblShearingResults.bExceedVRd1AColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
