/*
 * Defines typed ADO.NET classes for a steel sections DataSet: null helpers for Sections_UB rows,
 * an event-argument type for Sections_UB row events, and a typed table and row for Sections_IPE_A.
 * Sections_IPE_ADataTable builds its 33 columns in InitClass and keeps a field for each one.
 * Sections_IPE_ARow reads and writes values through those fields, using the owning table it caches
 * when constructed. The table creates rows through NewRow, which calls NewRowFromBuilder, so each
 * row it makes is a Sections_IPE_ARow. Row change and delete notifications from the base DataTable
 * run first and are then forwarded to typed events that carry the typed row and its action.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;

namespace Global_Classes.Database_Access.Objects
{
    public partial class SteelDataSet : DataSet
    {
        public partial class Sections_UBRow : DataRow
        {
            /// <summary>
            /// Clears Wely by storing Convert.DBNull, the DBNull.Value singleton. A later null test
            /// on this column then returns true. A double-typed column has no other way to hold "no
            /// value".
            /// </summary>
            public void SetWelyNull()
            {
                this[this.tableSections_UB.WelyColumn] = Convert.DBNull;
            }

            /// <summary>
            /// DataRow.IsNull returns true when the column holds DBNull, which is the state
            /// Set_iyNull writes. Test it before reading a typed value, because a typed value
            /// cannot represent null.
            /// </summary>
            public bool Is_iyNull()
            {
                return this.IsNull(this.tableSections_UB._iyColumn);
            }

            public void Set_iyNull()
            {
                this[this.tableSections_UB._iyColumn] = Convert.DBNull;
            }

            public bool Is_SNull()
            {
                return this.IsNull(this.tableSections_UB._SColumn);
            }

            public void Set_SNull()
            {
                this[this.tableSections_UB._SColumn] = Convert.DBNull;
            }

            /// <summary>
            /// Each Is/Set pair addresses its column by the DataColumn object taken from
            /// tableSections_UB, not by name, so no name lookup happens on each call.
            /// </summary>
            public bool IsDoCNull()
            {
                return this.IsNull(this.tableSections_UB.DoCColumn);
            }

            public void SetDoCNull()
            {
                this[this.tableSections_UB.DoCColumn] = Convert.DBNull;
            }

            public bool IsnxNull()
            {
                return this.IsNull(this.tableSections_UB.nxColumn);
            }

            public void SetnxNull()
            {
                this[this.tableSections_UB.nxColumn] = Convert.DBNull;
            }

            public bool IsIzNull()
            {
                return this.IsNull(this.tableSections_UB.IzColumn);
            }

            public void SetIzNull()
            {
                this[this.tableSections_UB.IzColumn] = Convert.DBNull;
            }

            public bool IsWelzNull()
            {
                return this.IsNull(this.tableSections_UB.WelzColumn);
            }

            public void SetWelzNull()
            {
                this[this.tableSections_UB.WelzColumn] = Convert.DBNull;
            }

            public bool Is_izNull()
            {
                return this.IsNull(this.tableSections_UB._izColumn);
            }

            public void Set_izNull()
            {
                this[this.tableSections_UB._izColumn] = Convert.DBNull;
            }

            public bool IsJNull()
            {
                return this.IsNull(this.tableSections_UB.JColumn);
            }

            public void SetJNull()
            {
                this[this.tableSections_UB.JColumn] = Convert.DBNull;
            }

            /// <summary>
            /// The d_notUsed pair follows the same pattern as the other pairs. The column object
            /// comes from tableSections_UB.d_notUsedColumn.
            /// </summary>
            public bool Isd_notUsedNull()
            {
                return this.IsNull(this.tableSections_UB.d_notUsedColumn);
            }

            public void Setd_notUsedNull()
            {
                this[this.tableSections_UB.d_notUsedColumn] = Convert.DBNull;
            }

            public bool Isvoid_1Null()
            {
                return this.IsNull(this.tableSections_UB.void_1Column);
            }

            public void Setvoid_1Null()
            {
                this[this.tableSections_UB.void_1Column] = Convert.DBNull;
            }

            public bool Isvoid_2Null()
            {
                return this.IsNull(this.tableSections_UB.void_2Column);
            }

            public void Setvoid_2Null()
            {
                this[this.tableSections_UB.void_2Column] = Convert.DBNull;
            }

            /// <summary>
            /// Setting DBNull goes through the row indexer like any other write. For a row already
            /// in a table, it raises the same row-changing and row-changed events as an ordinary
            /// value change.
            /// </summary>
            public bool IsWplyNull()
            {
                return this.IsNull(this.tableSections_UB.WplyColumn);
            }

            public void SetWplyNull()
            {
                this[this.tableSections_UB.WplyColumn] = Convert.DBNull;
            }

            public bool IsCpyNull()
            {
                return this.IsNull(this.tableSections_UB.CpyColumn);
            }

            public void SetCpyNull()
            {
                this[this.tableSections_UB.CpyColumn] = Convert.DBNull;
            }

            public bool IsWplzNull()
            {
                return this.IsNull(this.tableSections_UB.WplzColumn);
            }

            public void SetWplzNull()
            {
                this[this.tableSections_UB.WplzColumn] = Convert.DBNull;
            }

            public bool IsCpzNull()
            {
                return this.IsNull(this.tableSections_UB.CpzColumn);
            }

            public void SetCpzNull()
            {
                this[this.tableSections_UB.CpzColumn] = Convert.DBNull;
            }

            /// <summary>
            /// The Ay and Az pairs below are separate columns, so clearing one leaves the other as
            /// it was.
            /// </summary>
            public bool IsAyNull()
            {
                return this.IsNull(this.tableSections_UB.AyColumn);
            }

            public void SetAyNull()
            {
                this[this.tableSections_UB.AyColumn] = Convert.DBNull;
            }

            public bool IsAzNull()
            {
                return this.IsNull(this.tableSections_UB.AzColumn);
            }

            public void SetAzNull()
            {
                this[this.tableSections_UB.AzColumn] = Convert.DBNull;
            }

            /// <summary>
            /// type is the last pair in this part of the row. Both its test and its setter go
            /// through typeColumn on tableSections_UB.
            /// </summary>
            public bool IstypeNull()
            {
                return this.IsNull(this.tableSections_UB.typeColumn);
            }

            public void SettypeNull()
            {
                this[this.tableSections_UB.typeColumn] = Convert.DBNull;
            }
        }

        /// <summary>
        /// Event arguments for Sections_UB row events. They pair the typed row with the
        /// DataRowAction the base table reported, so a handler does not need to cast.
        /// DebuggerStepThrough makes the debugger step over these members.
        /// </summary>
        [DebuggerStepThrough]
        public class Sections_UBRowChangeEvent : EventArgs
        {
            /// <summary>
            /// Set only by the constructor and exposed read-only through Row. The argument cannot
            /// be repointed after it is raised.
            /// </summary>
            private Sections_UBRow eventRow;

            /// <summary>
            /// The action the table reported, such as Add, Change or Delete. It is read back
            /// through Action.
            /// </summary>
            private DataRowAction eventAction;

            /// <summary>
            /// Stores both arguments as given, without any null check. A null row reaches handlers
            /// unchanged.
            /// </summary>
            public Sections_UBRowChangeEvent(Sections_UBRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            public Sections_UBRow Row
            {
                get { return this.eventRow; }
            }

            public DataRowAction Action
            {
                get { return this.eventAction; }
            }
        }

        /// <summary>
        /// Typed table for Sections_IPE_A. It keeps one DataColumn field per column so that rows
        /// can reach a column without a name lookup. It implements IEnumerable over its rows. The
        /// fields are filled by InitClass for a new table and by InitVars for a clone.
        /// </summary>
        [DebuggerStepThrough]
        public class Sections_IPE_ADataTable : DataTable, IEnumerable
        {
            /// <summary>
            /// The column fields below follow the same order as the values in AddSections_IPE_ARow
            /// and the columns in InitClass. Each stays null until InitClass or InitVars assigns
            /// it.
            /// </summary>
            private DataColumn columnguid;
            private DataColumn columnsymbol;
            private DataColumn columnname;
            private DataColumn columnh;
            private DataColumn columnb;
            private DataColumn columntw;
            private DataColumn columntf;
            private DataColumn columnr;
            private DataColumn columnd;
            private DataColumn columnG;
            private DataColumn columnA;
            private DataColumn columnAL;
            private DataColumn columnAG;
            private DataColumn columnIy;
            private DataColumn columnWely;
            private DataColumn column_iy;
            private DataColumn column_S;
            private DataColumn columnDoC;
            private DataColumn columnnx;
            private DataColumn columnIz;
            private DataColumn columnWelz;
            private DataColumn column_iz;
            private DataColumn columnJ;
            /// <summary>
            /// The d_notUsed, void_1 and void_2 fields are built and bound exactly like the rest.
            /// They are double columns that AddSections_IPE_ARow requires values for.
            /// </summary>
            private DataColumn columnd_notUsed;
            private DataColumn columnvoid_1;
            private DataColumn columnvoid_2;
            private DataColumn columnWply;
            private DataColumn columnCpy;
            private DataColumn columnWplz;
            private DataColumn columnCpz;
            private DataColumn columnAy;
            private DataColumn columnAz;
            private DataColumn columntype;

            /// <summary>
            /// CreateInstance uses this constructor, and so Clone does too. It names the table
            /// Sections_IPE_A and builds all 33 columns at once through InitClass.
            /// </summary>
            internal Sections_IPE_ADataTable()
                : base("Sections_IPE_A")
            {
                this.InitClass();
            }

            /// <summary>
            /// Copies table-level settings from an existing table. It adds no columns and fills no
            /// column fields, so those fields stay null until InitVars runs on this instance. The
            /// given table must belong to a DataSet, because its DataSet's settings are read for
            /// comparison.
            /// </summary>
            internal Sections_IPE_ADataTable(DataTable table)
                : base(table.TableName)
            {
                // CaseSensitive is copied only when it differs from the source DataSet's value.
                // When the two are equal, it is left at the default, which a DataTable takes from
                // the DataSet it joins.
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string names. For example, two CultureInfo objects
                // for the same culture compare equal here, and nothing is copied.
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    this.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    this.Namespace = table.Namespace;
                }
                // Unlike the three settings above, Prefix, MinimumCapacity and DisplayExpression
                // are copied without comparing them against the DataSet.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
                this.DisplayExpression = table.DisplayExpression;
            }

            /// <summary>
            /// Hidden from the designer property grid. It mirrors Rows.Count, which still counts
            /// rows marked Deleted until AcceptChanges removes them.
            /// </summary>
            [Browsable(false)]
            public int Count
            {
                get { return this.Rows.Count; }
            }

            /// <summary>
            /// Internal accessors like this one let Sections_IPE_ARow address columns by object.
            /// Each returns the cached field as it stands, so it is null on a table built by the
            /// copy constructor until InitVars runs.
            /// </summary>
            internal DataColumn guidColumn
            {
                get { return this.columnguid; }
            }

            internal DataColumn symbolColumn
            {
                get { return this.columnsymbol; }
            }

            internal DataColumn nameColumn
            {
                get { return this.columnname; }
            }

            internal DataColumn hColumn
            {
                get { return this.columnh; }
            }

            internal DataColumn bColumn
            {
                get { return this.columnb; }
            }

            internal DataColumn twColumn
            {
                get { return this.columntw; }
            }

            internal DataColumn tfColumn
            {
                get { return this.columntf; }
            }

            internal DataColumn rColumn
            {
                get { return this.columnr; }
            }

            internal DataColumn dColumn
            {
                get { return this.columnd; }
            }

            internal DataColumn GColumn
            {
                get { return this.columnG; }
            }

            internal DataColumn AColumn
            {
                get { return this.columnA; }
            }

            internal DataColumn ALColumn
            {
                get { return this.columnAL; }
            }

            internal DataColumn AGColumn
            {
                get { return this.columnAG; }
            }

            internal DataColumn IyColumn
            {
                get { return this.columnIy; }
            }

            internal DataColumn WelyColumn
            {
                get { return this.columnWely; }
            }

            internal DataColumn _iyColumn
            {
                get { return this.column_iy; }
            }

            internal DataColumn _SColumn
            {
                get { return this.column_S; }
            }

            internal DataColumn DoCColumn
            {
                get { return this.columnDoC; }
            }

            internal DataColumn nxColumn
            {
                get { return this.columnnx; }
            }

            internal DataColumn IzColumn
            {
                get { return this.columnIz; }
            }

            internal DataColumn WelzColumn
            {
                get { return this.columnWelz; }
            }

            internal DataColumn _izColumn
            {
                get { return this.column_iz; }
            }

            internal DataColumn JColumn
            {
                get { return this.columnJ; }
            }

            /// <summary>
            /// Returns the cached d_notUsed column, bound in InitClass or InitVars like every other
            /// column accessor here.
            /// </summary>
            internal DataColumn d_notUsedColumn
            {
                get { return this.columnd_notUsed; }
            }

            internal DataColumn void_1Column
            {
                get { return this.columnvoid_1; }
            }

            internal DataColumn void_2Column
            {
                get { return this.columnvoid_2; }
            }

            internal DataColumn WplyColumn
            {
                get { return this.columnWply; }
            }

            internal DataColumn CpyColumn
            {
                get { return this.columnCpy; }
            }

            internal DataColumn WplzColumn
            {
                get { return this.columnWplz; }
            }

            internal DataColumn CpzColumn
            {
                get { return this.columnCpz; }
            }

            /// <summary>
            /// Ay and Az are distinct double columns with adjacent ordinals, 30 and 31, just before
            /// type.
            /// </summary>
            internal DataColumn AyColumn
            {
                get { return this.columnAy; }
            }

            internal DataColumn AzColumn
            {
                get { return this.columnAz; }
            }

            /// <summary>
            /// type is built as a double column in InitClass, not as a string, and it takes the
            /// last ordinal, 32.
            /// </summary>
            internal DataColumn typeColumn
            {
                get { return this.columntype; }
            }

            /// <summary>
            /// Casts the base row at the given index to the typed row. The cast holds for rows
            /// created through NewRowFromBuilder. An index outside 0 to Count-1 throws from Rows.
            /// </summary>
            public Sections_IPE_ARow this[int index]
            {
                get { return (Sections_IPE_ARow)this.Rows[index]; }
            }

            /// <summary>
            /// Each typed event is raised from the matching OnRow override after the base DataTable
            /// event. Each override checks for a null delegate first, so nothing is allocated when
            /// there are no subscribers.
            /// </summary>
            public event Sections_IPE_ARowChangeEventHandler Sections_IPE_ARowChanged;

            public event Sections_IPE_ARowChangeEventHandler Sections_IPE_ARowChanging;

            public event Sections_IPE_ARowChangeEventHandler Sections_IPE_ARowDeleted;

            public event Sections_IPE_ARowChangeEventHandler Sections_IPE_ARowDeleting;

            /// <summary>
            /// Appends a row the caller has already built, normally one from NewSections_IPE_ARow.
            /// Rows.Add throws if the row already belongs to a table.
            /// </summary>
            public void AddSections_IPE_ARow(Sections_IPE_ARow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Creates, fills and appends a row in one call, and returns it so the caller can keep
            /// a reference. Every column must be given: strings for the first three and doubles for
            /// the other thirty.
            /// </summary>
            public Sections_IPE_ARow AddSections_IPE_ARow(string guid, string symbol, string name, double h, double b, double tw, double tf, double r, double d, double G, double A, double AL, double AG, double Iy, double Wely, double _iy, double _S, double DoC, double nx, double Iz, double Welz, double _iz, double J, double d_notUsed, double void_1, double void_2, double Wply, double Cpy, double Wplz, double Cpz, double Ay, double Az, double type)
            {
                Sections_IPE_ARow rowSections_IPE_ARow = (Sections_IPE_ARow)this.NewRow();
                // ItemArray assigns values by position, so this order must match the column order
                // in InitClass. For example, the fourth value, h, lands in ordinal 3, which
                // InitClass added fourth as h. Reordering one list without the other shifts every
                // later value into the wrong column.
                object[] columnValuesArray = new object[]
                {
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
                    type
                };
                // Fills all 33 columns at once. An array longer than the column count would throw.
                // A shorter one would leave the trailing columns at their defaults.
                rowSections_IPE_ARow.ItemArray = columnValuesArray;
                // Adding to Rows attaches the row and raises RowChanging and RowChanged with the
                // Add action. The overrides below forward those to the typed events.
                this.Rows.Add(rowSections_IPE_ARow);
                return rowSections_IPE_ARow;
            }

            /// <summary>
            /// Enumerates Rows, so foreach over the table yields each row as an object. Cast it to
            /// Sections_IPE_ARow to use the typed properties. Rows marked Deleted are included.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone obtains the new instance through CreateInstance and copies the schema
            /// into it. InitVars then rebinds the copy's column fields to the copy's own columns,
            /// so its rows do not address this table's column objects.
            /// </summary>
            public override DataTable Clone()
            {
                Sections_IPE_ADataTable cln = (Sections_IPE_ADataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Returning the typed table here makes base.Clone produce a Sections_IPE_ADataTable
            /// instead of a plain DataTable. The cast in Clone depends on this.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new Sections_IPE_ADataTable();
            }

            /// <summary>
            /// Rebinds each column field by looking up its name in Columns. A name that is not
            /// present yields null for that field, and any row access through it would then throw.
            /// Call this once the column collection is complete, as Clone does.
            /// </summary>
            internal void InitVars()
            {
                this.columnguid = this.Columns["guid"];
                this.columnsymbol = this.Columns["symbol"];
                this.columnname = this.Columns["name"];
                this.columnh = this.Columns["h"];
                this.columnb = this.Columns["b"];
                this.columntw = this.Columns["tw"];
                this.columntf = this.Columns["tf"];
                this.columnr = this.Columns["r"];
                this.columnd = this.Columns["d"];
                this.columnG = this.Columns["G"];
                this.columnA = this.Columns["A"];
                this.columnAL = this.Columns["AL"];
                this.columnAG = this.Columns["AG"];
                this.columnIy = this.Columns["Iy"];
                this.columnWely = this.Columns["Wely"];
                this.column_iy = this.Columns["_iy"];
                this.column_S = this.Columns["_S"];
                this.columnDoC = this.Columns["DoC"];
                this.columnnx = this.Columns["nx"];
                this.columnIz = this.Columns["Iz"];
                this.columnWelz = this.Columns["Welz"];
                this.column_iz = this.Columns["_iz"];
                this.columnJ = this.Columns["J"];
                this.columnd_notUsed = this.Columns["d_notUsed"];
                this.columnvoid_1 = this.Columns["void_1"];
                this.columnvoid_2 = this.Columns["void_2"];
                this.columnWply = this.Columns["Wply"];
                this.columnCpy = this.Columns["Cpy"];
                this.columnWplz = this.Columns["Wplz"];
                this.columnCpz = this.Columns["Cpz"];
                this.columnAy = this.Columns["Ay"];
                this.columnAz = this.Columns["Az"];
                this.columntype = this.Columns["type"];
            }

            /// <summary>
            /// Creates the 33 columns in a fixed order: three string columns, then thirty double
            /// columns. Adding them in this order sets each column's ordinal, which
            /// AddSections_IPE_ARow relies on.
            /// </summary>
            private void InitClass()
            {
                // MappingType.Attribute makes the column read and write as an XML attribute of the
                // row element rather than as a child element.
                this.columnguid = new DataColumn("guid", typeof(string), null, MappingType.Attribute);
                this.Columns.Add(this.columnguid);
                this.columnsymbol = new DataColumn("symbol", typeof(string), null, MappingType.Attribute);
                this.Columns.Add(this.columnsymbol);
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Attribute);
                this.Columns.Add(this.columnname);
                this.columnh = new DataColumn("h", typeof(double), null, MappingType.Attribute);
                this.Columns.Add(this.columnh);
                this.columnb = new DataColumn("b", typeof(double), null, MappingType.Attribute);
                this.Columns.Add(this.columnb);
                this.columntw = new DataColumn("tw", typeof(double), null, MappingType.Attribute);
                this.Columns.Add(this.columntw);
                this.columntf = new DataColumn("tf", typeof(double), null, MappingType.Attribute);
                this.Columns.Add(this.columntf);
                this.columnr = new DataColumn("r", typeof(double), null, MappingType.Attribute);
                this.Columns.Add(this.columnr);
                this.columnd = new DataColumn("d", typeof(double), null, MappingType.Attribute);
                this.Columns.Add(this.columnd);
                this.columnG = new DataColumn("G", typeof(double), null, MappingType.Attribute);
                this.Columns.Add(this.columnG);
                this.columnA = new DataColumn("A", typeof(double), null, MappingType.Attribute);
                this.Columns.Add(this.columnA);
                this.columnAL = new DataColumn("AL", typeof(double), null, MappingType.Attribute);
                this.Columns.Add(this.columnAL);
                this.columnAG = new DataColumn("AG", typeof(double), null, MappingType.Attribute);
                this.Columns.Add(this.columnAG);
                this.columnIy = new DataColumn("Iy", typeof(double), null, MappingType.Attribute);
                this.Columns.Add(this.columnIy);
                this.columnWely = new DataColumn("Wely", typeof(double), null, MappingType.Attribute);
                this.Columns.Add(this.columnWely);
                this.column_iy = new DataColumn("_iy", typeof(double), null, MappingType.Attribute);
                this.Columns.Add(this.column_iy);
                this.column_S = new DataColumn("_S", typeof(double), null, MappingType.Attribute);
                this.Columns.Add(this.column_S);
                this.columnDoC = new DataColumn("DoC", typeof(double), null, MappingType.Attribute);
                this.Columns.Add(this.columnDoC);
                this.columnnx = new DataColumn("nx", typeof(double), null, MappingType.Attribute);
                this.Columns.Add(this.columnnx);
                this.columnIz = new DataColumn("Iz", typeof(double), null, MappingType.Attribute);
                this.Columns.Add(this.columnIz);
                this.columnWelz = new DataColumn("Welz", typeof(double), null, MappingType.Attribute);
                this.Columns.Add(this.columnWelz);
                this.column_iz = new DataColumn("_iz", typeof(double), null, MappingType.Attribute);
                this.Columns.Add(this.column_iz);
                this.columnJ = new DataColumn("J", typeof(double), null, MappingType.Attribute);
                this.Columns.Add(this.columnJ);
                this.columnd_notUsed = new DataColumn("d_notUsed", typeof(double), null, MappingType.Attribute);
                this.Columns.Add(this.columnd_notUsed);
                this.columnvoid_1 = new DataColumn("void_1", typeof(double), null, MappingType.Attribute);
                this.Columns.Add(this.columnvoid_1);
                this.columnvoid_2 = new DataColumn("void_2", typeof(double), null, MappingType.Attribute);
                this.Columns.Add(this.columnvoid_2);
                this.columnWply = new DataColumn("Wply", typeof(double), null, MappingType.Attribute);
                this.Columns.Add(this.columnWply);
                this.columnCpy = new DataColumn("Cpy", typeof(double), null, MappingType.Attribute);
                this.Columns.Add(this.columnCpy);
                this.columnWplz = new DataColumn("Wplz", typeof(double), null, MappingType.Attribute);
                this.Columns.Add(this.columnWplz);
                this.columnCpz = new DataColumn("Cpz", typeof(double), null, MappingType.Attribute);
                this.Columns.Add(this.columnCpz);
                this.columnAy = new DataColumn("Ay", typeof(double), null, MappingType.Attribute);
                this.Columns.Add(this.columnAy);
                this.columnAz = new DataColumn("Az", typeof(double), null, MappingType.Attribute);
                this.Columns.Add(this.columnAz);
                this.columntype = new DataColumn("type", typeof(double), null, MappingType.Attribute);
                this.Columns.Add(this.columntype);
                // An empty Namespace places each attribute in no XML namespace, whatever Namespace
                // the table itself has.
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
            /// Returns a detached typed row with this table's columns. It does not appear in Rows
            /// until it is passed to AddSections_IPE_ARow.
            /// </summary>
            public Sections_IPE_ARow NewSections_IPE_ARow()
            {
                return (Sections_IPE_ARow)this.NewRow();
            }

            /// <summary>
            /// NewRow calls this override, so rows made by this table are Sections_IPE_ARow. The
            /// builder carries the link to the table that the row constructor reads.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new Sections_IPE_ARow(builder);
            }

            /// <summary>
            /// Tells the base table which row type to use when it creates typed row arrays, as it
            /// does for Select results.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(Sections_IPE_ARow);
            }

            /// <summary>
            /// Base handlers run first, then the typed event receives the same row and action. The
            /// cast assumes the row is a Sections_IPE_ARow, which NewRowFromBuilder ensures.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.Sections_IPE_ARowChanged != null)
                {
                    this.Sections_IPE_ARowChanged(this, new Sections_IPE_ARowChangeEvent((Sections_IPE_ARow)e.Row, e.Action));
                }
            }

            /// <summary>
            /// Changing fires before the change is committed. An exception thrown by a handler here
            /// propagates out of the operation that caused it.
            /// </summary>
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.Sections_IPE_ARowChanging != null)
                {
                    this.Sections_IPE_ARowChanging(this, new Sections_IPE_ARowChangeEvent((Sections_IPE_ARow)e.Row, e.Action));
                }
            }

            /// <summary>
            /// In RowDeleted the row is already in the Deleted state, so reading its current values
            /// through the typed properties throws. Use RowDeleting when those values are needed.
            /// </summary>
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.Sections_IPE_ARowDeleted != null)
                {
                    this.Sections_IPE_ARowDeleted(this, new Sections_IPE_ARowChangeEvent((Sections_IPE_ARow)e.Row, e.Action));
                }
            }

            /// <summary>
            /// Raised before the row is marked deleted, so its current values are still readable
            /// here.
            /// </summary>
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.Sections_IPE_ARowDeleting != null)
                {
                    this.Sections_IPE_ARowDeleting(this, new Sections_IPE_ARowChangeEvent((Sections_IPE_ARow)e.Row, e.Action));
                }
            }

            /// <summary>
            /// Rows.Remove detaches the row outright instead of marking it Deleted. No deleted row
            /// is kept for a later update to act on.
            /// </summary>
            public void RemoveSections_IPE_ARow(Sections_IPE_ARow row)
            {
                this.Rows.Remove(row);
            }
        }

        [DebuggerStepThrough]
        public partial class Sections_IPE_ARow : DataRow
        {
            /// <summary>
            /// The typed owner table, cast once at construction so each property reaches the column
            /// fields without casting Table again.
            /// </summary>
            private Sections_IPE_ADataTable tableSections_IPE_A;

            /// <summary>
            /// The builder has already linked the row to its table, so this.Table is set here and
            /// is the typed table created by NewRowFromBuilder.
            /// </summary>
            internal Sections_IPE_ARow(DataRowBuilder rb)
                : base(rb)
            {
                this.tableSections_IPE_A = (Sections_IPE_ADataTable)this.Table;
            }

            /// <summary>
            /// Reading casts the stored object to string. A DBNull value fails that cast, and the
            /// failure is rethrown as StrongTypingException with the original exception as its
            /// inner exception.
            /// </summary>
            public string guid
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableSections_IPE_A.guidColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                // Writing goes through the row indexer, which checks the value against the
                // column's string type. If the row is attached, it also raises the change events.
                set { this[this.tableSections_IPE_A.guidColumn] = value; }
            }

            public string symbol
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableSections_IPE_A.symbolColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[this.tableSections_IPE_A.symbolColumn] = value; }
            }

            public string name
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableSections_IPE_A.nameColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[this.tableSections_IPE_A.nameColumn] = value; }
            }

            /// <summary>
            /// Double columns work the same way. DBNull cannot unbox to double, so the getter
            /// throws StrongTypingException rather than returning 0.
            /// </summary>
            public double h
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableSections_IPE_A.hColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                // The setter takes a double, which matches the column's type, so the indexer
                // stores it without conversion.
                set { this[this.tableSections_IPE_A.hColumn] = value; }
            }

            public double b
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableSections_IPE_A.bColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[this.tableSections_IPE_A.bColumn] = value; }
            }

            public double tw
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableSections_IPE_A.twColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[this.tableSections_IPE_A.twColumn] = value; }
            }

            public double tf
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableSections_IPE_A.tfColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[this.tableSections_IPE_A.tfColumn] = value; }
            }

            public double r
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableSections_IPE_A.rColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[this.tableSections_IPE_A.rColumn] = value; }
            }

            public double d
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableSections_IPE_A.dColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[this.tableSections_IPE_A.dColumn] = value; }
            }

            /// <summary>
            /// G is read through GColumn, the field InitClass or InitVars bound to the column named
            /// G.
            /// </summary>
            public double G
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableSections_IPE_A.GColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[this.tableSections_IPE_A.GColumn] = value; }
            }

            /// <summary>
            /// A is distinct from AL and AG: each has its own column field and ordinal (10, 11 and
            /// 12).
            /// </summary>
            public double A
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableSections_IPE_A.AColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[this.tableSections_IPE_A.AColumn] = value; }
            }

            public double AL
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableSections_IPE_A.ALColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[this.tableSections_IPE_A.ALColumn] = value; }
            }

            public double AG
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableSections_IPE_A.AGColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[this.tableSections_IPE_A.AGColumn] = value; }
            }

            /// <summary>
            /// Iy follows the same cast-and-wrap pattern. A missing value is reported by throwing,
            /// never as a sentinel number.
            /// </summary>
            public double Iy
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableSections_IPE_A.IyColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[this.tableSections_IPE_A.IyColumn] = value; }
            }

            public double Wely
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableSections_IPE_A.WelyColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[this.tableSections_IPE_A.WelyColumn] = value; }
            }

            /// <summary>
            /// The leading underscore is part of the column name and matches the _iy column built
            /// in InitClass.
            /// </summary>
            public double _iy
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableSections_IPE_A._iyColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[this.tableSections_IPE_A._iyColumn] = value; }
            }

            /// <summary>
            /// _S uses its own column, separate from any similarly named member. Its getter also
            /// throws on DBNull.
            /// </summary>
            public double _S
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableSections_IPE_A._SColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[this.tableSections_IPE_A._SColumn] = value; }
            }

            public double DoC
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableSections_IPE_A.DoCColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[this.tableSections_IPE_A.DoCColumn] = value; }
            }

            /// <summary>
            /// nx is read through the cached nxColumn field, like every other property of this row.
            /// </summary>
            public double nx
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableSections_IPE_A.nxColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                // Writes through the same column object that InitClass or InitVars assigned to
                // columnnx.
                set { this[this.tableSections_IPE_A.nxColumn] = value; }
            }
        }
    }
}
