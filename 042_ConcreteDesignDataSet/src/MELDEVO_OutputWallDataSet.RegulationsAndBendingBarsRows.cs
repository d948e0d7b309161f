/*
 * Gives typed, per-column access to rows of an in-memory DataSet that holds load results and their
 * child tables of right-column reinforcement regulations, left and right stirrups, and web, left
 * and right bending bars. Each row class casts its owning table to the typed table once in its
 * constructor, and every property then reads or writes a DataRow cell through that table's column
 * objects. Reading a double or loadId cell that holds DBNull is turned into StrongTypingException,
 * so callers test IsXNull first and use SetXNull to store DBNull. Navigation between a load row
 * and its children runs through DataRelation objects looked up by name, so a child getter here and
 * a parent property on a child row are two views of the same relation.
 */
namespace ConcreteDesignDataSet {
    public partial class MELDEVO_OutputWallDataSet : global::System.Data.DataSet {
        public partial class tblLoadResultsRow : global::System.Data.DataRow {
            /// <summary>
            /// Returns the regulation rows that hang under this load row through the relation named
            /// tblLoadResults_tblRightColumnReinforcementRegulations. The relation is looked up by
            /// name in the table's ChildRelations on every call rather than held in a field, so the
            /// name string must match the relation's name in the DataSet exactly. Example: with two
            /// regulation rows linked to this load row the array has length 2; with none, length 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblRightColumnReinforcementRegulationsRow[] GettblRightColumnReinforcementRegulationsRows() {
                // The string indexer of DataRelationCollection yields null when no relation has
                // that name, so a renamed or absent relation makes this method quietly return an
                // empty result rather than throw.
                if ((this.Table.ChildRelations["tblLoadResults_tblRightColumnReinforcementRegulations"] == null)) {
                    // An empty array rather than null lets callers loop over or take Length of the
                    // result without a null check.
                    return new tblRightColumnReinforcementRegulationsRow[0];
                }
                else {
                    // GetChildRows returns DataRow[]; the array cast succeeds only when the
                    // runtime element type of that array is this row class, otherwise it throws
                    // InvalidCastException.
                    return ((tblRightColumnReinforcementRegulationsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblRightColumnReinforcementRegulations"])));
                }
            }
            
            /// <summary>
            /// Same pattern as the regulation getter, for left-column stirrup rows under the
            /// relation tblLoadResults_tblLeftColumnStirrups: an empty array when the relation name
            /// is not found, otherwise the linked child rows cast to the typed row array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLeftColumnStirrupsRow[] GettblLeftColumnStirrupsRows() {
                // The name is spelled out in both the check and the fetch, so changing it in only
                // one place breaks the match between them.
                if ((this.Table.ChildRelations["tblLoadResults_tblLeftColumnStirrups"] == null)) {
                    return new tblLeftColumnStirrupsRow[0];
                }
                else {
                    return ((tblLeftColumnStirrupsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblLeftColumnStirrups"])));
                }
            }
            
            /// <summary>
            /// Returns the right-column stirrup rows linked to this load row, or an empty array
            /// when no relation named tblLoadResults_tblRightColumnStirrups exists on the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblRightColumnStirrupsRow[] GettblRightColumnStirrupsRows() {
                if ((this.Table.ChildRelations["tblLoadResults_tblRightColumnStirrups"] == null)) {
                    return new tblRightColumnStirrupsRow[0];
                }
                else {
                    return ((tblRightColumnStirrupsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblRightColumnStirrups"])));
                }
            }
            
            /// <summary>
            /// Returns this load row's left-column bending bar rows through
            /// tblLoadResults_tblLeftColumnBendingBarsResults; each returned row's
            /// tblLoadResultsRow property leads back to this row over the same relation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLeftColumnBendingBarsResultsRow[] GettblLeftColumnBendingBarsResultsRows() {
                if ((this.Table.ChildRelations["tblLoadResults_tblLeftColumnBendingBarsResults"] == null)) {
                    return new tblLeftColumnBendingBarsResultsRow[0];
                }
                else {
                    return ((tblLeftColumnBendingBarsResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblLeftColumnBendingBarsResults"])));
                }
            }
            
            /// <summary>
            /// Returns this load row's right-column bending bar rows, or an empty array when the
            /// relation tblLoadResults_tblRightColumnBendingBarsResults is not registered on the
            /// table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblRightColumnBendingBarsResultsRow[] GettblRightColumnBendingBarsResultsRows() {
                if ((this.Table.ChildRelations["tblLoadResults_tblRightColumnBendingBarsResults"] == null)) {
                    return new tblRightColumnBendingBarsResultsRow[0];
                }
                else {
                    // The typed cast here throws InvalidCastException if the child table does not
                    // produce arrays of tblRightColumnBendingBarsResultsRow.
                    return ((tblRightColumnBendingBarsResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblRightColumnBendingBarsResults"])));
                }
            }
        }
        
        /// <summary>
        /// One row of the right-column regulation table: a string id, ten double columns holding
        /// minimum and maximum areas, diameters and spacings for longitudinal and transverse bars,
        /// and a link to its parent load row. Every double column has a matching IsXNull and
        /// SetXNull pair.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public class tblRightColumnReinforcementRegulationsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed view of this.Table, kept so each property reaches its column objects
            /// (idColumn, AsminColumn and so on) without casting the table again.
            /// </summary>
            private tblRightColumnReinforcementRegulationsDataTable tabletblRightColumnReinforcementRegulations;
            
            /// <summary>
            /// Rows are built by the DataTable through a DataRowBuilder, which is why the
            /// constructor is internal; the cast throws InvalidCastException if the row's table is
            /// not a tblRightColumnReinforcementRegulationsDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblRightColumnReinforcementRegulationsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblRightColumnReinforcementRegulations = ((tblRightColumnReinforcementRegulationsDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unlike the double columns, id has no DBNull wrapper and no IsidNull check here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    // Casting DBNull to string fails, so a null id surfaces as a bare
                    // InvalidCastException rather than a StrongTypingException.
                    return ((string)(this[this.tabletblRightColumnReinforcementRegulations.idColumn]));
                }
                set {
                    this[this.tabletblRightColumnReinforcementRegulations.idColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the Asmin cell as a double. Example: after Asmin = 2.5, IsAsminNull() is false
            /// and this returns 2.5; after SetAsminNull(), IsAsminNull() is true and this throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Asmin {
                get {
                    // Unboxing needs the stored object to be exactly a boxed double; DBNull, or
                    // any other boxed type, raises InvalidCastException.
                    try {
                        return ((double)(this[this.tabletblRightColumnReinforcementRegulations.AsminColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original InvalidCastException is kept as the inner exception, so the
                        // failing cast can still be inspected.
                        throw new global::System.Data.StrongTypingException("The value for column \'Asmin\' in table \'tblRightColumnReinforcementRegulations\' is" +
                                " DBNull.", e);
                    }
                }
                // Writing through the DataRow indexer raises the table's ColumnChanging and
                // ColumnChanged events, and on a row already in a table it can change RowState.
                set {
                    this[this.tabletblRightColumnReinforcementRegulations.AsminColumn] = value;
                }
            }
            
            /// <summary>
            /// Same read and write path as Asmin, on the Asmax column; a DBNull cell makes the
            /// getter throw StrongTypingException, so check IsAsmaxNull before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Asmax {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnReinforcementRegulations.AsmaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Asmax\' in table \'tblRightColumnReinforcementRegulations\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnReinforcementRegulations.AsmaxColumn] = value;
                }
            }
            
            /// <summary>
            /// Double accessor for diamMinLong; the getter unboxes the cell and converts a DBNull
            /// failure into StrongTypingException, and the setter stores the value straight into
            /// the cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMinLong {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnReinforcementRegulations.diamMinLongColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMinLong\' in table \'tblRightColumnReinforcementRegulation" +
                                "s\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnReinforcementRegulations.diamMinLongColumn] = value;
                }
            }
            
            /// <summary>
            /// Double accessor for diamMaxLong, paired with IsdiamMaxLongNull and
            /// SetdiamMaxLongNull below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMaxLong {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnReinforcementRegulations.diamMaxLongColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMaxLong\' in table \'tblRightColumnReinforcementRegulation" +
                                "s\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnReinforcementRegulations.diamMaxLongColumn] = value;
                }
            }
            
            /// <summary>
            /// Double accessor for distMinLong; nothing here checks it against distMaxLong, so any
            /// ordering between the two is up to the code that fills the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMinLong {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnReinforcementRegulations.distMinLongColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMinLong\' in table \'tblRightColumnReinforcementRegulati" +
                                "ons\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnReinforcementRegulations.distMinLongColumn] = value;
                }
            }
            
            /// <summary>
            /// Double accessor for distMaxLong, following the same DBNull-to-StrongTypingException
            /// rule as the other double columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMaxLong {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnReinforcementRegulations.distMaxLongColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMaxLong\' in table \'tblRightColumnReinforcementRegulati" +
                                "ons\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnReinforcementRegulations.distMaxLongColumn] = value;
                }
            }
            
            /// <summary>
            /// Double accessor for diamMinTrans, the first of the four transverse columns, which
            /// mirror the four longitudinal ones above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMinTrans {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnReinforcementRegulations.diamMinTransColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMinTrans\' in table \'tblRightColumnReinforcementRegula" +
                                "tions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnReinforcementRegulations.diamMinTransColumn] = value;
                }
            }
            
            /// <summary>
            /// Double accessor for diamMaxTrans; read it only after IsdiamMaxTransNull returns
            /// false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMaxTrans {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnReinforcementRegulations.diamMaxTransColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMaxTrans\' in table \'tblRightColumnReinforcementRegula" +
                                "tions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnReinforcementRegulations.diamMaxTransColumn] = value;
                }
            }
            
            /// <summary>
            /// Double accessor for distMinTrans, read by unboxing the cell and written through the
            /// row indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMinTrans {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnReinforcementRegulations.distMinTransColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMinTrans\' in table \'tblRightColumnReinforcementRegul" +
                                "ations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnReinforcementRegulations.distMinTransColumn] = value;
                }
            }
            
            /// <summary>
            /// Double accessor for distMaxTrans, the last value column of this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMaxTrans {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnReinforcementRegulations.distMaxTransColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMaxTrans\' in table \'tblRightColumnReinforcementRegul" +
                                "ations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnReinforcementRegulations.distMaxTransColumn] = value;
                }
            }
            
            /// <summary>
            /// Parent load row through the relation
            /// tblLoadResults_tblRightColumnReinforcementRegulations, the same relation that
            /// GettblRightColumnReinforcementRegulationsRows walks downward from the parent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    // GetParentRow finds the load row whose key matches this row's relation
                    // columns and returns null when no such parent exists; the cast to
                    // tblLoadResultsRow then also yields null.
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblRightColumnReinforcementRegulations"])));
                }
                set {
                    // SetParentRow copies the parent's key values into this row's relation
                    // columns, which is what links it to that load row.
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblRightColumnReinforcementRegulations"]);
                }
            }
            
            /// <summary>
            /// Reports whether Asmin holds DBNull; testing this first is the only way shown here to
            /// read Asmin without risking StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAsminNull() {
                return this.IsNull(this.tabletblRightColumnReinforcementRegulations.AsminColumn);
            }
            
            /// <summary>
            /// Stores Convert.DBNull, which is DBNull.Value, in the cell; if the column disallows
            /// nulls, DataRow raises NoNullAllowedException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsminNull() {
                this[this.tabletblRightColumnReinforcementRegulations.AsminColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Asmax is DBNull, in which case the Asmax getter would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAsmaxNull() {
                return this.IsNull(this.tabletblRightColumnReinforcementRegulations.AsmaxColumn);
            }
            
            /// <summary>
            /// Clears Asmax to DBNull; afterwards IsAsmaxNull returns true until a double is
            /// written back.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsmaxNull() {
                this[this.tabletblRightColumnReinforcementRegulations.AsmaxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for diamMinLong, backed by DataRow.IsNull on the cached column object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamMinLongNull() {
                return this.IsNull(this.tabletblRightColumnReinforcementRegulations.diamMinLongColumn);
            }
            
            /// <summary>
            /// Sets diamMinLong to DBNull through the same indexer path as the property setter, so
            /// the same column events fire.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMinLongNull() {
                this[this.tabletblRightColumnReinforcementRegulations.diamMinLongColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamMaxLongNull() {
                return this.IsNull(this.tabletblRightColumnReinforcementRegulations.diamMaxLongColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMaxLongNull() {
                this[this.tabletblRightColumnReinforcementRegulations.diamMaxLongColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for distMinLong.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdistMinLongNull() {
                return this.IsNull(this.tabletblRightColumnReinforcementRegulations.distMinLongColumn);
            }
            
            /// <summary>
            /// Sets distMinLong to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMinLongNull() {
                this[this.tabletblRightColumnReinforcementRegulations.distMinLongColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdistMaxLongNull() {
                return this.IsNull(this.tabletblRightColumnReinforcementRegulations.distMaxLongColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMaxLongNull() {
                this[this.tabletblRightColumnReinforcementRegulations.distMaxLongColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for diamMinTrans; the transverse null helpers repeat the longitudinal ones
            /// column for column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamMinTransNull() {
                return this.IsNull(this.tabletblRightColumnReinforcementRegulations.diamMinTransColumn);
            }
            
            /// <summary>
            /// Sets diamMinTrans to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMinTransNull() {
                this[this.tabletblRightColumnReinforcementRegulations.diamMinTransColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamMaxTransNull() {
                return this.IsNull(this.tabletblRightColumnReinforcementRegulations.diamMaxTransColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMaxTransNull() {
                this[this.tabletblRightColumnReinforcementRegulations.diamMaxTransColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdistMinTransNull() {
                return this.IsNull(this.tabletblRightColumnReinforcementRegulations.distMinTransColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMinTransNull() {
                this[this.tabletblRightColumnReinforcementRegulations.distMinTransColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for distMaxTrans, the last of the ten Is/Set pairs in this row class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdistMaxTransNull() {
                return this.IsNull(this.tabletblRightColumnReinforcementRegulations.distMaxTransColumn);
            }
            
            /// <summary>
            /// Sets distMaxTrans to DBNull, after which the distMaxTrans getter throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMaxTransNull() {
                this[this.tabletblRightColumnReinforcementRegulations.distMaxTransColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// One row of the web bending-bar results: a string id, a string loadId, six double columns
        /// (y, z, strain, stress, force, area, diam) and a link to the parent load row. Each column
        /// except id has an IsXNull and SetXNull pair.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public class tblWebBendingBarsResultsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached typed table, set once in the constructor and used by every accessor to find
            /// its column.
            /// </summary>
            private tblWebBendingBarsResultsDataTable tabletblWebBendingBarsResults;
            
            /// <summary>
            /// Called by the table when it builds a row; casting this.Table fails with
            /// InvalidCastException if the row belongs to a different table type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblWebBendingBarsResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblWebBendingBarsResults = ((tblWebBendingBarsResultsDataTable)(this.Table));
            }
            
            /// <summary>
            /// The id getter has no try block, so a DBNull id escapes as InvalidCastException
            /// rather than StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblWebBendingBarsResults.idColumn]));
                }
                set {
                    this[this.tabletblWebBendingBarsResults.idColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike id, loadId wraps the failed string cast, so a DBNull loadId surfaces as
            /// StrongTypingException; test IsloadIdNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string loadId {
                get {
                    try {
                        return ((string)(this[this.tabletblWebBendingBarsResults.loadIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'loadId\' in table \'tblWebBendingBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebBendingBarsResults.loadIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Double accessor for the y column; reading it while it holds DBNull throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double y {
                get {
                    try {
                        return ((double)(this[this.tabletblWebBendingBarsResults.yColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y\' in table \'tblWebBendingBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebBendingBarsResults.yColumn] = value;
                }
            }
            
            /// <summary>
            /// Double accessor for the z column, handled exactly like y.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double z {
                get {
                    try {
                        return ((double)(this[this.tabletblWebBendingBarsResults.zColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'z\' in table \'tblWebBendingBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebBendingBarsResults.zColumn] = value;
                }
            }
            
            /// <summary>
            /// Double accessor for strain. Example: after strain = 0.0035 the getter returns
            /// 0.0035; after SetstrainNull the getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double strain {
                get {
                    try {
                        return ((double)(this[this.tabletblWebBendingBarsResults.strainColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'strain\' in table \'tblWebBendingBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebBendingBarsResults.strainColumn] = value;
                }
            }
            
            /// <summary>
            /// Double accessor for stress; a stored value of 0 is a real value and differs from
            /// DBNull, which only IsstressNull detects.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double stress {
                get {
                    try {
                        return ((double)(this[this.tabletblWebBendingBarsResults.stressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stress\' in table \'tblWebBendingBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebBendingBarsResults.stressColumn] = value;
                }
            }
            
            /// <summary>
            /// Double accessor for force, read by unboxing and written through the row indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double force {
                get {
                    try {
                        return ((double)(this[this.tabletblWebBendingBarsResults.forceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'force\' in table \'tblWebBendingBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebBendingBarsResults.forceColumn] = value;
                }
            }
            
            /// <summary>
            /// Double accessor for area.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double area {
                get {
                    try {
                        return ((double)(this[this.tabletblWebBendingBarsResults.areaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'area\' in table \'tblWebBendingBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebBendingBarsResults.areaColumn] = value;
                }
            }
            
            /// <summary>
            /// Double accessor for diam, the last value column of this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diam {
                get {
                    try {
                        return ((double)(this[this.tabletblWebBendingBarsResults.diamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diam\' in table \'tblWebBendingBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebBendingBarsResults.diamColumn] = value;
                }
            }
            
            /// <summary>
            /// Parent load row over tblLoadResults_tblWebBendingBarsResults; the getter returns
            /// null when no matching parent row exists, and the setter copies the parent's key into
            /// this row's relation columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblWebBendingBarsResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblWebBendingBarsResults"]);
                }
            }
            
            /// <summary>
            /// True when loadId holds DBNull, the case in which the loadId getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsloadIdNull() {
                return this.IsNull(this.tabletblWebBendingBarsResults.loadIdColumn);
            }
            
            /// <summary>
            /// Stores DBNull in loadId; this fails with NoNullAllowedException if the column
            /// disallows nulls.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetloadIdNull() {
                this[this.tabletblWebBendingBarsResults.loadIdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for y.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyNull() {
                return this.IsNull(this.tabletblWebBendingBarsResults.yColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyNull() {
                this[this.tabletblWebBendingBarsResults.yColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for z.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszNull() {
                return this.IsNull(this.tabletblWebBendingBarsResults.zColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzNull() {
                this[this.tabletblWebBendingBarsResults.zColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for strain.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstrainNull() {
                return this.IsNull(this.tabletblWebBendingBarsResults.strainColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstrainNull() {
                this[this.tabletblWebBendingBarsResults.strainColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for stress.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstressNull() {
                return this.IsNull(this.tabletblWebBendingBarsResults.stressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstressNull() {
                this[this.tabletblWebBendingBarsResults.stressColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for force.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsforceNull() {
                return this.IsNull(this.tabletblWebBendingBarsResults.forceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetforceNull() {
                this[this.tabletblWebBendingBarsResults.forceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for area.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsareaNull() {
                return this.IsNull(this.tabletblWebBendingBarsResults.areaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetareaNull() {
                this[this.tabletblWebBendingBarsResults.areaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for diam.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamNull() {
                return this.IsNull(this.tabletblWebBendingBarsResults.diamColumn);
            }
            
            /// <summary>
            /// Sets diam to DBNull, after which the diam getter throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamNull() {
                this[this.tabletblWebBendingBarsResults.diamColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public partial class tblLeftColumnBendingBarsResultsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached typed table for left-column bending-bar rows, filled in the constructor below
            /// and used by every accessor.
            /// </summary>
            private tblLeftColumnBendingBarsResultsDataTable tabletblLeftColumnBendingBarsResults;
            
            /// <summary>
            /// Built by the left-column bending-bar table through a DataRowBuilder; the cast in the
            /// body ties this row to that table type and throws InvalidCastException for any other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblLeftColumnBendingBarsResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblLeftColumnBendingBarsResults = ((tblLeftColumnBendingBarsResultsDataTable)(this.Table));
            }
            
            /// <summary>
            /// As in the other row classes, id is read with a bare string cast, so DBNull surfaces
            /// as InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblLeftColumnBendingBarsResults.idColumn]));
                }
                set {
                    this[this.tabletblLeftColumnBendingBarsResults.idColumn] = value;
                }
            }
            
            /// <summary>
            /// loadId here follows the web table's rule: a DBNull cell becomes
            /// StrongTypingException with the cast failure as the inner exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string loadId {
                get {
                    try {
                        return ((string)(this[this.tabletblLeftColumnBendingBarsResults.loadIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'loadId\' in table \'tblLeftColumnBendingBarsResults\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnBendingBarsResults.loadIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Double accessor for y on the left-column bars, with the same DBNull handling as the
            /// web rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double y {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnBendingBarsResults.yColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y\' in table \'tblLeftColumnBendingBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnBendingBarsResults.yColumn] = value;
                }
            }
            
            /// <summary>
            /// Double accessor for z on the left-column bars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double z {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnBendingBarsResults.zColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'z\' in table \'tblLeftColumnBendingBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnBendingBarsResults.zColumn] = value;
                }
            }
            
            /// <summary>
            /// Double accessor for strain; only an exact boxed double in the cell unboxes, anything
            /// else goes to the catch.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double strain {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnBendingBarsResults.strainColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'strain\' in table \'tblLeftColumnBendingBarsResults\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnBendingBarsResults.strainColumn] = value;
                }
            }
            
            /// <summary>
            /// Double accessor for stress on the left-column bars; the getter throws
            /// StrongTypingException on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double stress {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnBendingBarsResults.stressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stress\' in table \'tblLeftColumnBendingBarsResults\' is DBN" +
                                "ull.", e);
                    }
                }
                // Writing stress through the indexer raises the table's column change events like
                // every other setter here.
                set {
                    this[this.tabletblLeftColumnBendingBarsResults.stressColumn] = value;
                }
            }
        }
    }
}
