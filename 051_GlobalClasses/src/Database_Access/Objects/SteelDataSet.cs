/*
 * Defines a typed in-memory table whose rows hold three string columns followed by thirty double
 * columns, together with a row class that reads and writes each column through a property. The
 * table builds its schema in InitClass and rebinds its cached column references by name in
 * InitVars, which Clone relies on. NewRowFromBuilder makes every row created through NewRow a
 * Sections_UBRow, so the table's indexer, enumerator users and event overrides can cast rows to
 * that type. Each row caches its owning table when it is constructed and reaches every value
 * through the table's internal column accessors. Row change and delete notifications from the base
 * DataTable are forwarded as typed events after the base handlers have run.
 */
namespace Global_Classes.Database_Access.Objects {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SteelDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Sections_UBDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Hidden from designer property grids. Rows.Count also counts rows marked Deleted that
            /// have not yet been accepted, so Count can be larger than the number of rows whose
            /// fields can still be read. An empty table returns 0.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The internal accessors hand out the cached DataColumn fields, so the row class can
            /// index values by column object rather than by name on every access. InitClass assigns
            /// each field when it builds the schema, and InitVars reassigns it, so an accessor
            /// returns whatever the later of those two steps stored.
            /// </summary>
            internal global::System.Data.DataColumn guidColumn {
                get {
                    return this.columnguid;
                }
            }
            
            internal global::System.Data.DataColumn symbolColumn {
                get {
                    return this.columnsymbol;
                }
            }
            
            internal global::System.Data.DataColumn nameColumn {
                get {
                    return this.columnname;
                }
            }
            
            /// <summary>
            /// From here down to typeColumn every accessor refers to a double column, as declared
            /// in InitClass.
            /// </summary>
            internal global::System.Data.DataColumn hColumn {
                get {
                    return this.columnh;
                }
            }
            
            internal global::System.Data.DataColumn bColumn {
                get {
                    return this.columnb;
                }
            }
            
            internal global::System.Data.DataColumn twColumn {
                get {
                    return this.columntw;
                }
            }
            
            internal global::System.Data.DataColumn tfColumn {
                get {
                    return this.columntf;
                }
            }
            
            internal global::System.Data.DataColumn rColumn {
                get {
                    return this.columnr;
                }
            }
            
            internal global::System.Data.DataColumn dColumn {
                get {
                    return this.columnd;
                }
            }
            
            internal global::System.Data.DataColumn GColumn {
                get {
                    return this.columnG;
                }
            }
            
            internal global::System.Data.DataColumn AColumn {
                get {
                    return this.columnA;
                }
            }
            
            internal global::System.Data.DataColumn ALColumn {
                get {
                    return this.columnAL;
                }
            }
            
            internal global::System.Data.DataColumn AGColumn {
                get {
                    return this.columnAG;
                }
            }
            
            internal global::System.Data.DataColumn IyColumn {
                get {
                    return this.columnIy;
                }
            }
            
            internal global::System.Data.DataColumn WelyColumn {
                get {
                    return this.columnWely;
                }
            }
            
            /// <summary>
            /// Column names that start with an underscore are looked up in InitVars by exactly this
            /// string. A lookup by a name that is not in Columns yields null, which leaves this
            /// accessor null and makes the matching row property fail when it indexes the row.
            /// </summary>
            internal global::System.Data.DataColumn _iyColumn {
                get {
                    return this.column_iy;
                }
            }
            
            internal global::System.Data.DataColumn _SColumn {
                get {
                    return this.column_S;
                }
            }
            
            internal global::System.Data.DataColumn DoCColumn {
                get {
                    return this.columnDoC;
                }
            }
            
            internal global::System.Data.DataColumn nxColumn {
                get {
                    return this.columnnx;
                }
            }
            
            internal global::System.Data.DataColumn IzColumn {
                get {
                    return this.columnIz;
                }
            }
            
            internal global::System.Data.DataColumn WelzColumn {
                get {
                    return this.columnWelz;
                }
            }
            
            internal global::System.Data.DataColumn _izColumn {
                get {
                    return this.column_iz;
                }
            }
            
            internal global::System.Data.DataColumn JColumn {
                get {
                    return this.columnJ;
                }
            }
            
            /// <summary>
            /// This accessor and the d accessor above refer to two separate columns, and each row
            /// property reads only its own one.
            /// </summary>
            internal global::System.Data.DataColumn d_notUsedColumn {
                get {
                    return this.columnd_notUsed;
                }
            }
            
            internal global::System.Data.DataColumn void_1Column {
                get {
                    return this.columnvoid_1;
                }
            }
            
            internal global::System.Data.DataColumn void_2Column {
                get {
                    return this.columnvoid_2;
                }
            }
            
            internal global::System.Data.DataColumn WplyColumn {
                get {
                    return this.columnWply;
                }
            }
            
            internal global::System.Data.DataColumn CpyColumn {
                get {
                    return this.columnCpy;
                }
            }
            
            internal global::System.Data.DataColumn WplzColumn {
                get {
                    return this.columnWplz;
                }
            }
            
            internal global::System.Data.DataColumn CpzColumn {
                get {
                    return this.columnCpz;
                }
            }
            
            internal global::System.Data.DataColumn AyColumn {
                get {
                    return this.columnAy;
                }
            }
            
            internal global::System.Data.DataColumn AzColumn {
                get {
                    return this.columnAz;
                }
            }
            
            /// <summary>
            /// The column behind this accessor is declared as double in InitClass, so reading it
            /// through the row gives a double, not text.
            /// </summary>
            internal global::System.Data.DataColumn typeColumn {
                get {
                    return this.columntype;
                }
            }
            
            /// <summary>
            /// Looks rows up by position in Rows, so an index outside 0 to Count minus 1 throws
            /// from the row collection. A row's position shifts when an earlier row is removed. The
            /// cast holds because this table creates its rows through NewRowFromBuilder.
            /// </summary>
            public Sections_UBRow this[int index] {
                get {
                    return ((Sections_UBRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The four typed events are raised from the On… overrides below, after the base
            /// DataTable has raised its own untyped event for the same row. Handlers receive the
            /// row already cast to Sections_UBRow, together with the action taken.
            /// </summary>
            public event Sections_UBRowChangeEventHandler Sections_UBRowChanged;
            
            public event Sections_UBRowChangeEventHandler Sections_UBRowChanging;
            
            public event Sections_UBRowChangeEventHandler Sections_UBRowDeleted;
            
            public event Sections_UBRowChangeEventHandler Sections_UBRowDeleting;
            
            /// <summary>
            /// Takes a row made by NewSections_UBRow or NewRow. The base collection rejects a row
            /// that belongs to another table or is already in the collection. Adding raises the
            /// changing and changed events with the Add action.
            /// </summary>
            public void AddSections_UBRow(Sections_UBRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds and attaches a row in one call and fills it by position: array element i goes
            /// to column i. The argument order must therefore match the order in which InitClass
            /// adds columns (guid, symbol, name, then the thirty doubles ending with type). For
            /// example h, the fourth element, lands in the fourth column because columnh is the
            /// fourth column added. Since all thirty numeric values are doubles, a reordering in
            /// InitClass would still pass type conversion while placing numbers in the wrong
            /// columns.
            /// </summary>
            public Sections_UBRow AddSections_UBRow(string guid, string symbol, string name, double h, double b, double tw, double tf, double r, double d, double G, double A, double AL, double AG, double Iy, double Wely, double _iy, double _S, double DoC, double nx, double Iz, double Welz, double _iz, double J, double d_notUsed, double void_1, double void_2, double Wply, double Cpy, double Wplz, double Cpz, double Ay, double Az, double type) {
                // NewRow creates the row through NewRowFromBuilder, so this cast succeeds. The row
                // stays detached until Rows.Add.
                Sections_UBRow rowSections_UBRow = ((Sections_UBRow)(this.NewRow()));
                // Setting ItemArray assigns all columns at once, and each element is converted to
                // its column's DataType. The array has 33 elements, one for each column added in
                // InitClass.
                rowSections_UBRow.ItemArray = new object[] {
                        guid,
                        symbol,
                        name,
                        h,
                        b,
                        tw,
                        tf,
                        r,
                        d,
                        G,
                        A,
                        AL,
                        AG,
                        Iy,
                        Wely,
                        _iy,
                        _S,
                        DoC,
                        nx,
                        Iz,
                        Welz,
                        _iz,
                        J,
                        d_notUsed,
                        void_1,
                        void_2,
                        Wply,
                        Cpy,
                        Wplz,
                        Cpz,
                        Ay,
                        Az,
                        type};
                // Attaching the row raises the changing and changed events with the Add action.
                // The overrides below pass these on to the typed events, and the new row is then
                // returned to the caller.
                this.Rows.Add(rowSections_UBRow);
                return rowSections_UBRow;
            }

            /// <summary>
            /// Non-generic enumeration over Rows, so each item comes out typed as object. A foreach
            /// whose loop variable is Sections_UBRow casts each item. The sequence includes rows
            /// marked Deleted, and reading fields from those rows throws.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The base Clone obtains the new instance through CreateInstance and copies the
            /// schema, which is why the cast to Sections_UBDataTable holds. InitVars then points
            /// the clone's cached column fields at the clone's own Columns entries by name, which
            /// the clone's row properties depend on. The clone gets the schema but no rows.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                Sections_UBDataTable cln = ((Sections_UBDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// The base class calls this whenever it needs a fresh table of the same type, as Clone
            /// does, so copies remain Sections_UBDataTable instances.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new Sections_UBDataTable();
            }
            
            /// <summary>
            /// Reads each cached column back by name from the current Columns collection, and the
            /// names must match those used in InitClass exactly. Any column missing from the
            /// collection leaves its field null. Calling this again after Columns changes refreshes
            /// every field.
            /// </summary>
            internal void InitVars() {
                this.columnguid = base.Columns["guid"];
                this.columnsymbol = base.Columns["symbol"];
                this.columnname = base.Columns["name"];
                this.columnh = base.Columns["h"];
                this.columnb = base.Columns["b"];
                this.columntw = base.Columns["tw"];
                this.columntf = base.Columns["tf"];
                this.columnr = base.Columns["r"];
                this.columnd = base.Columns["d"];
                this.columnG = base.Columns["G"];
                this.columnA = base.Columns["A"];
                this.columnAL = base.Columns["AL"];
                this.columnAG = base.Columns["AG"];
                this.columnIy = base.Columns["Iy"];
                this.columnWely = base.Columns["Wely"];
                this.column_iy = base.Columns["_iy"];
                this.column_S = base.Columns["_S"];
                this.columnDoC = base.Columns["DoC"];
                this.columnnx = base.Columns["nx"];
                this.columnIz = base.Columns["Iz"];
                this.columnWelz = base.Columns["Welz"];
                this.column_iz = base.Columns["_iz"];
                this.columnJ = base.Columns["J"];
                this.columnd_notUsed = base.Columns["d_notUsed"];
                this.columnvoid_1 = base.Columns["void_1"];
                this.columnvoid_2 = base.Columns["void_2"];
                this.columnWply = base.Columns["Wply"];
                this.columnCpy = base.Columns["Cpy"];
                this.columnWplz = base.Columns["Wplz"];
                this.columnCpz = base.Columns["Cpz"];
                this.columnAy = base.Columns["Ay"];
                this.columnAz = base.Columns["Az"];
                this.columntype = base.Columns["type"];
            }
            
            /// <summary>
            /// Builds the schema. The order of the Columns.Add calls fixes each column's position,
            /// and with it the layout that the positional ItemArray in AddSections_UBRow expects.
            /// Each column is created with no expression (the null argument) and is mapped to an
            /// XML element.
            /// </summary>
            private void InitClass() {
                // guid is stored in a string column, not a Guid column, so its values are kept and
                // compared as text.
                this.columnguid = new global::System.Data.DataColumn("guid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnguid);
                this.columnsymbol = new global::System.Data.DataColumn("symbol", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsymbol);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                // Every column from here on is double. Assigning a value that cannot be converted
                // to double through the row indexer fails in the column's conversion.
                this.columnh = new global::System.Data.DataColumn("h", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnh);
                this.columnb = new global::System.Data.DataColumn("b", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnb);
                this.columntw = new global::System.Data.DataColumn("tw", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntw);
                this.columntf = new global::System.Data.DataColumn("tf", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntf);
                this.columnr = new global::System.Data.DataColumn("r", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnr);
                this.columnd = new global::System.Data.DataColumn("d", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd);
                this.columnG = new global::System.Data.DataColumn("G", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnG);
                this.columnA = new global::System.Data.DataColumn("A", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA);
                this.columnAL = new global::System.Data.DataColumn("AL", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAL);
                this.columnAG = new global::System.Data.DataColumn("AG", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAG);
                this.columnIy = new global::System.Data.DataColumn("Iy", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIy);
                this.columnWely = new global::System.Data.DataColumn("Wely", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWely);
                this.column_iy = new global::System.Data.DataColumn("_iy", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column_iy);
                this.column_S = new global::System.Data.DataColumn("_S", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column_S);
                this.columnDoC = new global::System.Data.DataColumn("DoC", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDoC);
                this.columnnx = new global::System.Data.DataColumn("nx", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnx);
                this.columnIz = new global::System.Data.DataColumn("Iz", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIz);
                this.columnWelz = new global::System.Data.DataColumn("Welz", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWelz);
                this.column_iz = new global::System.Data.DataColumn("_iz", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column_iz);
                this.columnJ = new global::System.Data.DataColumn("J", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJ);
                this.columnd_notUsed = new global::System.Data.DataColumn("d_notUsed", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd_notUsed);
                this.columnvoid_1 = new global::System.Data.DataColumn("void_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvoid_1);
                this.columnvoid_2 = new global::System.Data.DataColumn("void_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvoid_2);
                this.columnWply = new global::System.Data.DataColumn("Wply", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWply);
                this.columnCpy = new global::System.Data.DataColumn("Cpy", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCpy);
                this.columnWplz = new global::System.Data.DataColumn("Wplz", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWplz);
                this.columnCpz = new global::System.Data.DataColumn("Cpz", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCpz);
                this.columnAy = new global::System.Data.DataColumn("Ay", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAy);
                this.columnAz = new global::System.Data.DataColumn("Az", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAz);
                this.columntype = new global::System.Data.DataColumn("type", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntype);
                // An empty Namespace keeps each column's XML element unqualified when the data set
                // is written or read as XML.
                this.columnguid.Namespace = "";
                this.columnsymbol.Namespace = "";
                this.columnname.Namespace = "";
                this.columnh.Namespace = "";
                this.columnb.Namespace = "";
                this.columntw.Namespace = "";
                this.columntf.Namespace = "";
                this.columnr.Namespace = "";
                this.columnd.Namespace = "";
                this.columnG.Namespace = "";
                this.columnA.Namespace = "";
                this.columnAL.Namespace = "";
                this.columnAG.Namespace = "";
                this.columnIy.Namespace = "";
                this.columnWely.Namespace = "";
                this.column_iy.Namespace = "";
                this.column_S.Namespace = "";
                this.columnDoC.Namespace = "";
                this.columnnx.Namespace = "";
                this.columnIz.Namespace = "";
                this.columnWelz.Namespace = "";
                this.column_iz.Namespace = "";
                this.columnJ.Namespace = "";
                this.columnd_notUsed.Namespace = "";
                this.columnvoid_1.Namespace = "";
                this.columnvoid_2.Namespace = "";
                this.columnWply.Namespace = "";
                this.columnCpy.Namespace = "";
                this.columnWplz.Namespace = "";
                this.columnCpz.Namespace = "";
                this.columnAy.Namespace = "";
                this.columnAz.Namespace = "";
                this.columntype.Namespace = "";
            }
            
            /// <summary>
            /// Returns a detached row with this table's schema. None of the columns has a
            /// DefaultValue, so every field starts as DBNull. The row is not in Rows until it is
            /// passed to AddSections_UBRow or Rows.Add.
            /// </summary>
            public Sections_UBRow NewSections_UBRow() {
                return ((Sections_UBRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The base NewRow calls this, and returning the typed row here is what makes the casts
            /// in NewSections_UBRow, the indexer, the event overrides and the row constructor
            /// valid.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Sections_UBRow(builder);
            }
            
            /// <summary>
            /// Tells the base class which row type this table creates, and the base class uses that
            /// type when it allocates arrays of rows.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(Sections_UBRow);
            }
            
            /// <summary>
            /// Calls the base first, so subscribers to the untyped RowChanged event run before the
            /// typed one. The typed event fires only when it has subscribers. The cast holds
            /// because this table creates its rows through NewRowFromBuilder.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.Sections_UBRowChanged != null)) {
                    this.Sections_UBRowChanged(this, new Sections_UBRowChangeEvent(((Sections_UBRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same ordering for the changing phase, which runs before the proposed change is
            /// committed to the row.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.Sections_UBRowChanging != null)) {
                    this.Sections_UBRowChanging(this, new Sections_UBRowChangeEvent(((Sections_UBRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The row handed on here is already in the Deleted state, so its current values cannot
            /// be read through the typed properties. Those reads throw from the base row rather
            /// than returning data.
            /// </summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.Sections_UBRowDeleted != null)) {
                    this.Sections_UBRowDeleted(this, new Sections_UBRowChangeEvent(((Sections_UBRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the deletion takes effect, while the row's current values are still
            /// readable.
            /// </summary>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.Sections_UBRowDeleting != null)) {
                    this.Sections_UBRowDeleting(this, new Sections_UBRowChangeEvent(((Sections_UBRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row from the collection outright rather than marking it Deleted, so
            /// afterwards the row is detached and no deletion is left pending for AcceptChanges or
            /// an update.
            /// </summary>
            public void RemoveSections_UBRow(Sections_UBRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class Sections_UBRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning table is cached once, so each property reaches the table's column
            /// accessors without casting Table again.
            /// </summary>
            private Sections_UBDataTable tableSections_UB;
            
            /// <summary>
            /// This constructor is internal and is called from the table's NewRowFromBuilder. By
            /// then the builder has tied the row to that table, so the cast of Table succeeds.
            /// </summary>
            internal Sections_UBRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSections_UB = ((Sections_UBDataTable)(this.Table));
            }
            
            /// <summary>
            /// A null field holds DBNull, and casting DBNull to string throws InvalidCastException.
            /// The getter rethrows that as StrongTypingException and keeps the original as the
            /// inner exception. Call IsguidNull first when a value may be missing.
            /// </summary>
            public string guid {
                get {
                    try {
                        // Only InvalidCastException is caught. Any other exception thrown by the
                        // base indexer, such as the one for reading a deleted row, reaches the
                        // caller unwrapped.
                        return ((string)(this[this.tableSections_UB.guidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                // The base indexer checks the value against the column's string type and, on an
                // attached row, raises the changing and changed events.
                set {
                    this[this.tableSections_UB.guidColumn] = value;
                }
            }
            
            /// <summary>
            /// Follows the same read-and-wrap pattern as guid, reading the symbol column.
            /// </summary>
            public string symbol {
                get {
                    try {
                        return ((string)(this[this.tableSections_UB.symbolColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_UB.symbolColumn] = value;
                }
            }
            
            public string name {
                get {
                    try {
                        return ((string)(this[this.tableSections_UB.nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_UB.nameColumn] = value;
                }
            }
            
            /// <summary>
            /// For double columns DBNull fails the unboxing cast in the same way. A row fresh from
            /// NewSections_UBRow has every double column set to DBNull, so reading h before
            /// assigning it throws StrongTypingException instead of returning 0.
            /// </summary>
            public double h {
                get {
                    try {
                        return ((double)(this[this.tableSections_UB.hColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                // The boxed double always matches the column's DataType, so the assignment needs
                // no conversion. On an attached row it raises the change events.
                set {
                    this[this.tableSections_UB.hColumn] = value;
                }
            }
            
            public double b {
                get {
                    try {
                        return ((double)(this[this.tableSections_UB.bColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_UB.bColumn] = value;
                }
            }
            
            public double tw {
                get {
                    try {
                        return ((double)(this[this.tableSections_UB.twColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_UB.twColumn] = value;
                }
            }
            
            public double tf {
                get {
                    try {
                        return ((double)(this[this.tableSections_UB.tfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_UB.tfColumn] = value;
                }
            }
            
            public double r {
                get {
                    try {
                        return ((double)(this[this.tableSections_UB.rColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_UB.rColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads only the d column, never d_notUsed.
            /// </summary>
            public double d {
                get {
                    try {
                        return ((double)(this[this.tableSections_UB.dColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_UB.dColumn] = value;
                }
            }
            
            /// <summary>
            /// Property names here are case-sensitive in C#, while the underlying columns are
            /// reached through cached column objects, not by name.
            /// </summary>
            public double G {
                get {
                    try {
                        return ((double)(this[this.tableSections_UB.GColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_UB.GColumn] = value;
                }
            }
            
            public double A {
                get {
                    try {
                        return ((double)(this[this.tableSections_UB.AColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_UB.AColumn] = value;
                }
            }
            
            public double AL {
                get {
                    try {
                        return ((double)(this[this.tableSections_UB.ALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_UB.ALColumn] = value;
                }
            }
            
            public double AG {
                get {
                    try {
                        return ((double)(this[this.tableSections_UB.AGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_UB.AGColumn] = value;
                }
            }
            
            public double Iy {
                get {
                    try {
                        return ((double)(this[this.tableSections_UB.IyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_UB.IyColumn] = value;
                }
            }
            
            public double Wely {
                get {
                    try {
                        return ((double)(this[this.tableSections_UB.WelyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_UB.WelyColumn] = value;
                }
            }
            
            /// <summary>
            /// The underscore property reads the _iy column, which is separate from the Iy column
            /// read by the property above it.
            /// </summary>
            public double _iy {
                get {
                    try {
                        return ((double)(this[this.tableSections_UB._iyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_UB._iyColumn] = value;
                }
            }
            
            public double _S {
                get {
                    try {
                        return ((double)(this[this.tableSections_UB._SColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_UB._SColumn] = value;
                }
            }
            
            public double DoC {
                get {
                    try {
                        return ((double)(this[this.tableSections_UB.DoCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_UB.DoCColumn] = value;
                }
            }
            
            public double nx {
                get {
                    try {
                        return ((double)(this[this.tableSections_UB.nxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_UB.nxColumn] = value;
                }
            }
            
            public double Iz {
                get {
                    try {
                        return ((double)(this[this.tableSections_UB.IzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_UB.IzColumn] = value;
                }
            }
            
            public double Welz {
                get {
                    try {
                        return ((double)(this[this.tableSections_UB.WelzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_UB.WelzColumn] = value;
                }
            }
            
            public double _iz {
                get {
                    try {
                        return ((double)(this[this.tableSections_UB._izColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_UB._izColumn] = value;
                }
            }
            
            public double J {
                get {
                    try {
                        return ((double)(this[this.tableSections_UB.JColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_UB.JColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the d_notUsed column, which is separate from d and is filled from its own
            /// position in AddSections_UBRow.
            /// </summary>
            public double d_notUsed {
                get {
                    try {
                        return ((double)(this[this.tableSections_UB.d_notUsedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_UB.d_notUsedColumn] = value;
                }
            }
            
            /// <summary>
            /// void_1 and void_2 are ordinary double columns and follow the same null rules as the
            /// others, so reading either one while it holds DBNull throws StrongTypingException.
            /// </summary>
            public double void_1 {
                get {
                    try {
                        return ((double)(this[this.tableSections_UB.void_1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_UB.void_1Column] = value;
                }
            }
            
            public double void_2 {
                get {
                    try {
                        return ((double)(this[this.tableSections_UB.void_2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_UB.void_2Column] = value;
                }
            }
            
            public double Wply {
                get {
                    try {
                        return ((double)(this[this.tableSections_UB.WplyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_UB.WplyColumn] = value;
                }
            }
            
            public double Cpy {
                get {
                    try {
                        return ((double)(this[this.tableSections_UB.CpyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_UB.CpyColumn] = value;
                }
            }
            
            public double Wplz {
                get {
                    try {
                        return ((double)(this[this.tableSections_UB.WplzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_UB.WplzColumn] = value;
                }
            }
            
            public double Cpz {
                get {
                    try {
                        return ((double)(this[this.tableSections_UB.CpzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_UB.CpzColumn] = value;
                }
            }
            
            public double Ay {
                get {
                    try {
                        return ((double)(this[this.tableSections_UB.AyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_UB.AyColumn] = value;
                }
            }
            
            public double Az {
                get {
                    try {
                        return ((double)(this[this.tableSections_UB.AzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_UB.AzColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns a double, so comparisons against whole numbers are comparisons of doubles.
            /// </summary>
            public double type {
                get {
                    try {
                        return ((double)(this[this.tableSections_UB.typeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                // Assigning here on an attached row raises the typed Sections_UBRowChanging and
                // Sections_UBRowChanged events through the table's overrides.
                set {
                    this[this.tableSections_UB.typeColumn] = value;
                }
            }
            
            /// <summary>
            /// The Is…Null and Set…Null pairs let callers test and clear a field without going
            /// through the throwing getters. Each pair uses the same column accessor as the
            /// property it guards.
            /// </summary>
            public bool IsguidNull() {
                return this.IsNull(this.tableSections_UB.guidColumn);
            }
            
            /// <summary>
            /// Writes DBNull, after which the guid getter throws StrongTypingException until a
            /// value is assigned again. On an attached row this raises the same change events as
            /// any other assignment.
            /// </summary>
            public void SetguidNull() {
                this[this.tableSections_UB.guidColumn] = global::System.Convert.DBNull;
            }
            
            public bool IssymbolNull() {
                return this.IsNull(this.tableSections_UB.symbolColumn);
            }
            
            public void SetsymbolNull() {
                this[this.tableSections_UB.symbolColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsnameNull() {
                return this.IsNull(this.tableSections_UB.nameColumn);
            }
            
            public void SetnameNull() {
                this[this.tableSections_UB.nameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A row added through AddSections_UBRow has all thirty doubles set, so IshNull returns
            /// false for it. A row from NewSections_UBRow whose h was never assigned returns true.
            /// </summary>
            public bool IshNull() {
                return this.IsNull(this.tableSections_UB.hColumn);
            }
            
            public void SethNull() {
                this[this.tableSections_UB.hColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsbNull() {
                return this.IsNull(this.tableSections_UB.bColumn);
            }
            
            public void SetbNull() {
                this[this.tableSections_UB.bColumn] = global::System.Convert.DBNull;
            }
            
            public bool IstwNull() {
                return this.IsNull(this.tableSections_UB.twColumn);
            }
            
            public void SettwNull() {
                this[this.tableSections_UB.twColumn] = global::System.Convert.DBNull;
            }
            
            public bool IstfNull() {
                return this.IsNull(this.tableSections_UB.tfColumn);
            }
            
            public void SettfNull() {
                this[this.tableSections_UB.tfColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsrNull() {
                return this.IsNull(this.tableSections_UB.rColumn);
            }
            
            public void SetrNull() {
                this[this.tableSections_UB.rColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks only the d column. A null in d_notUsed does not affect the result.
            /// </summary>
            public bool IsdNull() {
                return this.IsNull(this.tableSections_UB.dColumn);
            }
            
            public void SetdNull() {
                this[this.tableSections_UB.dColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsGNull() {
                return this.IsNull(this.tableSections_UB.GColumn);
            }
            
            public void SetGNull() {
                this[this.tableSections_UB.GColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true after SetANull or when A was never assigned on a row from
            /// NewSections_UBRow.
            /// </summary>
            public bool IsANull() {
                return this.IsNull(this.tableSections_UB.AColumn);
            }
            
            public void SetANull() {
                this[this.tableSections_UB.AColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsALNull() {
                return this.IsNull(this.tableSections_UB.ALColumn);
            }
            
            public void SetALNull() {
                this[this.tableSections_UB.ALColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAGNull() {
                return this.IsNull(this.tableSections_UB.AGColumn);
            }
            
            public void SetAGNull() {
                this[this.tableSections_UB.AGColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks the Iy column only, not the underscore column _iy.
            /// </summary>
            public bool IsIyNull() {
                return this.IsNull(this.tableSections_UB.IyColumn);
            }
            
            public void SetIyNull() {
                this[this.tableSections_UB.IyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Check this before reading Wely, because that getter throws StrongTypingException
            /// when the field holds DBNull.
            /// </summary>
            public bool IsWelyNull() {
                return this.IsNull(this.tableSections_UB.WelyColumn);
            }
        }
    }
}
