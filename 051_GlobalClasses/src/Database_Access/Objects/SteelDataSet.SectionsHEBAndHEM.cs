/*
 * Gives typed access to two steel-section tables in SteelDataSet. Each numeric column of an HEB
 * row has a double property that unboxes the cell and turns a DBNull read into a
 * StrongTypingException. Paired Is...Null and Set...Null methods test and clear cells. A small
 * EventArgs class carries an HEB row together with the DataRowAction it went through. The HEM
 * table class keeps one DataColumn field per column and fills those fields by name in InitVars. It
 * also offers typed row indexing, two ways of adding rows, and cloning that calls InitVars so the
 * clone's fields point at its own columns.
 */
namespace Global_Classes.Database_Access.Objects
{
    public partial class SteelDataSet : System.Data.DataSet
    {
        public partial class Sections_HEBRow : System.Data.DataRow
        {
            /// <summary>
            /// _iy reads the _iy column of tableSections_HEB through the DataRow indexer and
            /// unboxes it to double. A DBNull cell makes the unbox fail with InvalidCastException,
            /// which is rethrown as StrongTypingException. Any other non-double boxed value also
            /// fails the unbox and gets the same DBNull message. Call Is_iyNull first when the cell
            /// may be empty.
            /// </summary>
            public double _iy
            {
                get
                {
                    try
                    {
                        return (double)this[tableSections_HEB._iyColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        // Passing the cast error as the inner exception lets callers that catch
                        // StrongTypingException still see the original failure through
                        // InnerException.
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                // Assigning a double boxes it into the cell, so this setter can never write
                // DBNull; clearing goes through Set_iyNull. On a row already deleted from its
                // table, the DataRow indexer throws instead of writing.
                set { this[tableSections_HEB._iyColumn] = value; }
            }

            /// <summary>
            /// _S uses the same read pattern: unbox to double, with a DBNull cell reported as
            /// StrongTypingException rather than as a cast error.
            /// </summary>
            public double _S
            {
                get
                {
                    try
                    {
                        return (double)this[tableSections_HEB._SColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[tableSections_HEB._SColumn] = value; }
            }

            /// <summary>
            /// DoC mirrors _iy, and only the column reference differs. A change to the shared
            /// conversion pattern has to be repeated in every property of this row class.
            /// </summary>
            public double DoC
            {
                get
                {
                    try
                    {
                        return (double)this[tableSections_HEB.DoCColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[tableSections_HEB.DoCColumn] = value; }
            }

            /// <summary>
            /// Reading nx from an empty cell throws StrongTypingException, so guard with IsnxNull
            /// when rows may be only partly filled.
            /// </summary>
            public double nx
            {
                get
                {
                    try
                    {
                        return (double)this[tableSections_HEB.nxColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[tableSections_HEB.nxColumn] = value; }
            }

            /// <summary>
            /// Iz, like every property in this class, never returns a sentinel for a missing value;
            /// the exception is the only signal that the cell is empty.
            /// </summary>
            public double Iz
            {
                get
                {
                    try
                    {
                        return (double)this[tableSections_HEB.IzColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[tableSections_HEB.IzColumn] = value; }
            }

            /// <summary>
            /// The Welz setter does no range check of its own, so negative or zero values are
            /// stored exactly as given.
            /// </summary>
            public double Welz
            {
                get
                {
                    try
                    {
                        return (double)this[tableSections_HEB.WelzColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[tableSections_HEB.WelzColumn] = value; }
            }

            /// <summary>
            /// For _iz the getter unboxes and the setter boxes, while Is_izNull and Set_izNull
            /// handle the empty state.
            /// </summary>
            public double _iz
            {
                get
                {
                    try
                    {
                        return (double)this[tableSections_HEB._izColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[tableSections_HEB._izColumn] = value; }
            }

            /// <summary>
            /// For example, after SetJNull() a read of J throws StrongTypingException, while
            /// IsJNull() returns true. After J = 2.5, IsJNull() returns false and J returns 2.5.
            /// </summary>
            public double J
            {
                get
                {
                    try
                    {
                        return (double)this[tableSections_HEB.JColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[tableSections_HEB.JColumn] = value; }
            }

            /// <summary>
            /// d_notUsed is still a full read and write property, and reading it throws like the
            /// others when its cell is DBNull.
            /// </summary>
            public double d_notUsed
            {
                get
                {
                    try
                    {
                        return (double)this[tableSections_HEB.d_notUsedColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[tableSections_HEB.d_notUsedColumn] = value; }
            }

            /// <summary>
            /// void_1 and void_2 are read and written as doubles through the same try and catch
            /// pattern as the other columns.
            /// </summary>
            public double void_1
            {
                get
                {
                    try
                    {
                        return (double)this[tableSections_HEB.void_1Column];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[tableSections_HEB.void_1Column] = value; }
            }

            public double void_2
            {
                get
                {
                    try
                    {
                        return (double)this[tableSections_HEB.void_2Column];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[tableSections_HEB.void_2Column] = value; }
            }

            /// <summary>
            /// Writing Wply = 0 stores a real zero, which IsWplyNull reports as not null. Only
            /// SetWplyNull makes the cell DBNull.
            /// </summary>
            public double Wply
            {
                get
                {
                    try
                    {
                        return (double)this[tableSections_HEB.WplyColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[tableSections_HEB.WplyColumn] = value; }
            }

            /// <summary>
            /// Cpy, Wplz and Cpz that follow share one contract: a read returns the stored double
            /// or throws StrongTypingException when the cell holds DBNull.
            /// </summary>
            public double Cpy
            {
                get
                {
                    try
                    {
                        return (double)this[tableSections_HEB.CpyColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[tableSections_HEB.CpyColumn] = value; }
            }

            public double Wplz
            {
                get
                {
                    try
                    {
                        return (double)this[tableSections_HEB.WplzColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[tableSections_HEB.WplzColumn] = value; }
            }

            public double Cpz
            {
                get
                {
                    try
                    {
                        return (double)this[tableSections_HEB.CpzColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[tableSections_HEB.CpzColumn] = value; }
            }

            /// <summary>
            /// Ay and Az are read through the same unboxing getter, so a value written as a double
            /// reads back as that same double.
            /// </summary>
            public double Ay
            {
                get
                {
                    try
                    {
                        return (double)this[tableSections_HEB.AyColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[tableSections_HEB.AyColumn] = value; }
            }

            public double Az
            {
                get
                {
                    try
                    {
                        return (double)this[tableSections_HEB.AzColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[tableSections_HEB.AzColumn] = value; }
            }

            /// <summary>
            /// type is held as a double like the geometric columns, so callers that need an integer
            /// must convert the value themselves.
            /// </summary>
            public double type
            {
                get
                {
                    try
                    {
                        return (double)this[tableSections_HEB.typeColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set { this[tableSections_HEB.typeColumn] = value; }
            }

            /// <summary>
            /// Each Is...Null method tests its cell through DataRow.IsNull, which is true only for
            /// DBNull. Each Set...Null method writes Convert.DBNull, after which the matching typed
            /// getter throws. Together these pairs let callers check or clear a cell without
            /// catching exceptions.
            /// </summary>
            public bool IsguidNull() { return IsNull(tableSections_HEB.guidColumn); }
            public void SetguidNull() { this[tableSections_HEB.guidColumn] = System.Convert.DBNull; }

            public bool IssymbolNull() { return IsNull(tableSections_HEB.symbolColumn); }
            public void SetsymbolNull() { this[tableSections_HEB.symbolColumn] = System.Convert.DBNull; }

            public bool IsnameNull() { return IsNull(tableSections_HEB.nameColumn); }
            public void SetnameNull() { this[tableSections_HEB.nameColumn] = System.Convert.DBNull; }

            /// <summary>
            /// The pairs continue for guid, symbol, name and then for the geometric columns from h
            /// through Wely.
            /// </summary>
            public bool IshNull() { return IsNull(tableSections_HEB.hColumn); }
            public void SethNull() { this[tableSections_HEB.hColumn] = System.Convert.DBNull; }

            public bool IsbNull() { return IsNull(tableSections_HEB.bColumn); }
            public void SetbNull() { this[tableSections_HEB.bColumn] = System.Convert.DBNull; }

            public bool IstwNull() { return IsNull(tableSections_HEB.twColumn); }
            public void SettwNull() { this[tableSections_HEB.twColumn] = System.Convert.DBNull; }

            public bool IstfNull() { return IsNull(tableSections_HEB.tfColumn); }
            public void SettfNull() { this[tableSections_HEB.tfColumn] = System.Convert.DBNull; }

            public bool IsrNull() { return IsNull(tableSections_HEB.rColumn); }
            public void SetrNull() { this[tableSections_HEB.rColumn] = System.Convert.DBNull; }

            public bool IsdNull() { return IsNull(tableSections_HEB.dColumn); }
            public void SetdNull() { this[tableSections_HEB.dColumn] = System.Convert.DBNull; }

            public bool IsGNull() { return IsNull(tableSections_HEB.GColumn); }
            public void SetGNull() { this[tableSections_HEB.GColumn] = System.Convert.DBNull; }

            public bool IsANull() { return IsNull(tableSections_HEB.AColumn); }
            public void SetANull() { this[tableSections_HEB.AColumn] = System.Convert.DBNull; }

            public bool IsALNull() { return IsNull(tableSections_HEB.ALColumn); }
            public void SetALNull() { this[tableSections_HEB.ALColumn] = System.Convert.DBNull; }

            public bool IsAGNull() { return IsNull(tableSections_HEB.AGColumn); }
            public void SetAGNull() { this[tableSections_HEB.AGColumn] = System.Convert.DBNull; }

            public bool IsIyNull() { return IsNull(tableSections_HEB.IyColumn); }
            public void SetIyNull() { this[tableSections_HEB.IyColumn] = System.Convert.DBNull; }

            public bool IsWelyNull() { return IsNull(tableSections_HEB.WelyColumn); }
            public void SetWelyNull() { this[tableSections_HEB.WelyColumn] = System.Convert.DBNull; }

            /// <summary>
            /// From _iy onward, each pair matches one of the typed properties of this row class, so
            /// IsXNull guards the getter with the same name.
            /// </summary>
            public bool Is_iyNull() { return IsNull(tableSections_HEB._iyColumn); }
            public void Set_iyNull() { this[tableSections_HEB._iyColumn] = System.Convert.DBNull; }

            public bool Is_SNull() { return IsNull(tableSections_HEB._SColumn); }
            public void Set_SNull() { this[tableSections_HEB._SColumn] = System.Convert.DBNull; }

            public bool IsDoCNull() { return IsNull(tableSections_HEB.DoCColumn); }
            public void SetDoCNull() { this[tableSections_HEB.DoCColumn] = System.Convert.DBNull; }

            public bool IsnxNull() { return IsNull(tableSections_HEB.nxColumn); }
            public void SetnxNull() { this[tableSections_HEB.nxColumn] = System.Convert.DBNull; }

            public bool IsIzNull() { return IsNull(tableSections_HEB.IzColumn); }
            public void SetIzNull() { this[tableSections_HEB.IzColumn] = System.Convert.DBNull; }

            public bool IsWelzNull() { return IsNull(tableSections_HEB.WelzColumn); }
            public void SetWelzNull() { this[tableSections_HEB.WelzColumn] = System.Convert.DBNull; }

            public bool Is_izNull() { return IsNull(tableSections_HEB._izColumn); }
            public void Set_izNull() { this[tableSections_HEB._izColumn] = System.Convert.DBNull; }

            public bool IsJNull() { return IsNull(tableSections_HEB.JColumn); }
            public void SetJNull() { this[tableSections_HEB.JColumn] = System.Convert.DBNull; }

            public bool Isd_notUsedNull() { return IsNull(tableSections_HEB.d_notUsedColumn); }
            public void Setd_notUsedNull() { this[tableSections_HEB.d_notUsedColumn] = System.Convert.DBNull; }

            public bool Isvoid_1Null() { return IsNull(tableSections_HEB.void_1Column); }
            public void Setvoid_1Null() { this[tableSections_HEB.void_1Column] = System.Convert.DBNull; }

            public bool Isvoid_2Null() { return IsNull(tableSections_HEB.void_2Column); }
            public void Setvoid_2Null() { this[tableSections_HEB.void_2Column] = System.Convert.DBNull; }

            public bool IsWplyNull() { return IsNull(tableSections_HEB.WplyColumn); }
            public void SetWplyNull() { this[tableSections_HEB.WplyColumn] = System.Convert.DBNull; }

            public bool IsCpyNull() { return IsNull(tableSections_HEB.CpyColumn); }
            public void SetCpyNull() { this[tableSections_HEB.CpyColumn] = System.Convert.DBNull; }

            public bool IsWplzNull() { return IsNull(tableSections_HEB.WplzColumn); }
            public void SetWplzNull() { this[tableSections_HEB.WplzColumn] = System.Convert.DBNull; }

            public bool IsCpzNull() { return IsNull(tableSections_HEB.CpzColumn); }
            public void SetCpzNull() { this[tableSections_HEB.CpzColumn] = System.Convert.DBNull; }

            public bool IsAyNull() { return IsNull(tableSections_HEB.AyColumn); }
            public void SetAyNull() { this[tableSections_HEB.AyColumn] = System.Convert.DBNull; }

            public bool IsAzNull() { return IsNull(tableSections_HEB.AzColumn); }
            public void SetAzNull() { this[tableSections_HEB.AzColumn] = System.Convert.DBNull; }

            public bool IstypeNull() { return IsNull(tableSections_HEB.typeColumn); }
            public void SettypeNull() { this[tableSections_HEB.typeColumn] = System.Convert.DBNull; }
        }

        /// <summary>
        /// The debugger steps over this class's members. It carries a typed HEB row and the
        /// DataRowAction, such as Add, Change or Delete, for a row-change notification. Both values
        /// are fixed in the constructor and exposed read-only.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public class Sections_HEBRowChangeEvent : System.EventArgs
        {
            private SteelDataSet.Sections_HEBRow eventRow;
            private System.Data.DataRowAction eventAction;

            /// <summary>
            /// Stores both arguments as given; a null row is accepted and is later returned as null
            /// by Row.
            /// </summary>
            public Sections_HEBRowChangeEvent(SteelDataSet.Sections_HEBRow row, System.Data.DataRowAction action)
            {
                eventRow = row;
                eventAction = action;
            }

            public SteelDataSet.Sections_HEBRow Row
            {
                get { return eventRow; }
            }

            public System.Data.DataRowAction Action
            {
                get { return eventAction; }
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        public partial class Sections_HEMDataTable : System.Data.DataTable, System.Collections.IEnumerable
        {
            /// <summary>
            /// The HEM table class, also stepped over by the debugger, enumerates its rows through
            /// non-generic IEnumerable. It keeps one field per column, in the same order as the
            /// parameters and item array of the value-taking AddSections_HEMRow. These fields stay
            /// null until something assigns them; InitVars fills them by column name.
            /// </summary>
            private System.Data.DataColumn columnguid;
            private System.Data.DataColumn columnsymbol;
            private System.Data.DataColumn columnname;
            private System.Data.DataColumn columnh;
            private System.Data.DataColumn columnb;
            private System.Data.DataColumn columntw;
            private System.Data.DataColumn columntf;
            private System.Data.DataColumn columnr;
            private System.Data.DataColumn columnd;
            private System.Data.DataColumn columnG;
            private System.Data.DataColumn columnA;
            private System.Data.DataColumn columnAL;
            private System.Data.DataColumn columnAG;
            private System.Data.DataColumn columnIy;
            private System.Data.DataColumn columnWely;
            private System.Data.DataColumn column_iy;
            private System.Data.DataColumn column_S;
            private System.Data.DataColumn columnDoC;
            private System.Data.DataColumn columnnx;
            private System.Data.DataColumn columnIz;
            private System.Data.DataColumn columnWelz;
            private System.Data.DataColumn column_iz;
            private System.Data.DataColumn columnJ;
            private System.Data.DataColumn columnd_notUsed;
            private System.Data.DataColumn columnvoid_1;
            private System.Data.DataColumn columnvoid_2;
            private System.Data.DataColumn columnWply;
            private System.Data.DataColumn columnCpy;
            private System.Data.DataColumn columnWplz;
            private System.Data.DataColumn columnCpz;
            private System.Data.DataColumn columnAy;
            private System.Data.DataColumn columnAz;
            private System.Data.DataColumn columntype;

            /// <summary>
            /// Names the table "Sections_HEM" and then runs InitClass.
            /// </summary>
            internal Sections_HEMDataTable() : base("Sections_HEM")
            {
                InitClass();
            }

            /// <summary>
            /// Copies settings from another table. CaseSensitive, Locale and Namespace are copied
            /// only where the source differs from its DataSet, so values the source merely
            /// inherited stay inherited here. Locales are compared by their string names, so two
            /// cultures with the same name count as equal.
            /// </summary>
            internal Sections_HEMDataTable(System.Data.DataTable table) : base(table.TableName)
            {
                // The source table must belong to a DataSet, because table.DataSet is read here;
                // otherwise this line throws NullReferenceException.
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    Namespace = table.Namespace;
                }
                // Prefix, MinimumCapacity and DisplayExpression are copied without any comparison.
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
                DisplayExpression = table.DisplayExpression;
            }

            /// <summary>
            /// Browsable(false) hides Count from property grids and designers. Count simply reports
            /// Rows.Count, which is 0 for an empty table.
            /// </summary>
            [System.ComponentModel.Browsable(false)]
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// These internal accessors return the cached column fields. Each returns null if the
            /// field has not been bound yet, or if InitVars found no column with that name.
            /// </summary>
            internal System.Data.DataColumn guidColumn { get { return columnguid; } }
            internal System.Data.DataColumn symbolColumn { get { return columnsymbol; } }
            internal System.Data.DataColumn nameColumn { get { return columnname; } }
            internal System.Data.DataColumn hColumn { get { return columnh; } }
            internal System.Data.DataColumn bColumn { get { return columnb; } }
            internal System.Data.DataColumn twColumn { get { return columntw; } }
            internal System.Data.DataColumn tfColumn { get { return columntf; } }
            internal System.Data.DataColumn rColumn { get { return columnr; } }
            internal System.Data.DataColumn dColumn { get { return columnd; } }
            internal System.Data.DataColumn GColumn { get { return columnG; } }
            internal System.Data.DataColumn AColumn { get { return columnA; } }
            internal System.Data.DataColumn ALColumn { get { return columnAL; } }
            internal System.Data.DataColumn AGColumn { get { return columnAG; } }
            internal System.Data.DataColumn IyColumn { get { return columnIy; } }
            internal System.Data.DataColumn WelyColumn { get { return columnWely; } }
            internal System.Data.DataColumn _iyColumn { get { return column_iy; } }
            internal System.Data.DataColumn _SColumn { get { return column_S; } }
            internal System.Data.DataColumn DoCColumn { get { return columnDoC; } }
            internal System.Data.DataColumn nxColumn { get { return columnnx; } }
            internal System.Data.DataColumn IzColumn { get { return columnIz; } }
            internal System.Data.DataColumn WelzColumn { get { return columnWelz; } }
            internal System.Data.DataColumn _izColumn { get { return column_iz; } }
            internal System.Data.DataColumn JColumn { get { return columnJ; } }
            internal System.Data.DataColumn d_notUsedColumn { get { return columnd_notUsed; } }
            internal System.Data.DataColumn void_1Column { get { return columnvoid_1; } }
            internal System.Data.DataColumn void_2Column { get { return columnvoid_2; } }
            internal System.Data.DataColumn WplyColumn { get { return columnWply; } }
            internal System.Data.DataColumn CpyColumn { get { return columnCpy; } }
            internal System.Data.DataColumn WplzColumn { get { return columnWplz; } }
            internal System.Data.DataColumn CpzColumn { get { return columnCpz; } }
            internal System.Data.DataColumn AyColumn { get { return columnAy; } }
            internal System.Data.DataColumn AzColumn { get { return columnAz; } }
            internal System.Data.DataColumn typeColumn { get { return columntype; } }

            /// <summary>
            /// Casts the base row to the typed row class. An index outside 0 to Count-1 makes
            /// Rows[index] throw IndexOutOfRangeException.
            /// </summary>
            public SteelDataSet.Sections_HEMRow this[int index]
            {
                get { return (SteelDataSet.Sections_HEMRow)Rows[index]; }
            }

            /// <summary>
            /// Row-change events typed to Sections_HEMRowChangeEventHandler, declared in Changing
            /// and Changed pairs and in Deleting and Deleted pairs.
            /// </summary>
            public event SteelDataSet.Sections_HEMRowChangeEventHandler Sections_HEMRowChanged;

            public event SteelDataSet.Sections_HEMRowChangeEventHandler Sections_HEMRowChanging;

            public event SteelDataSet.Sections_HEMRowChangeEventHandler Sections_HEMRowDeleted;

            public event SteelDataSet.Sections_HEMRowChangeEventHandler Sections_HEMRowDeleting;

            /// <summary>
            /// Adds a row that was created elsewhere. Rows.Add throws ArgumentException if the row
            /// already belongs to this table or another one. It throws ConstraintException if the
            /// row breaks a table constraint, for example a duplicate key.
            /// </summary>
            public void AddSections_HEMRow(SteelDataSet.Sections_HEMRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Builds and appends a row in one call. The 33 arguments are placed by position, so
            /// the array order must match the column ordinal order: guid goes to column 0, symbol
            /// to column 1, and type to column 32. If either the parameters or the columns are
            /// reordered, values shift into the wrong columns without error as long as their types
            /// still convert.
            /// </summary>
            public SteelDataSet.Sections_HEMRow AddSections_HEMRow(string guid, string symbol, string name, double h, double b, double tw, double tf, double r, double d, double G, double A, double AL, double AG, double Iy, double Wely, double _iy, double _S, double DoC, double nx, double Iz, double Welz, double _iz, double J, double d_notUsed, double void_1, double void_2, double Wply, double Cpy, double Wplz, double Cpz, double Ay, double Az, double type)
            {
                // NewRow creates a detached row that follows this table's schema, and the result
                // is cast to the typed row class.
                SteelDataSet.Sections_HEMRow rowSections_HEMRow = (SteelDataSet.Sections_HEMRow)NewRow();
                object[] columnValuesArray = new object[]
                {
                    guid, symbol, name, h, b, tw, tf, r, d, G, A, AL, AG, Iy, Wely, _iy, _S, DoC, nx,
                    Iz, Welz, _iz, J, d_notUsed, void_1, void_2, Wply, Cpy, Wplz, Cpz, Ay, Az, type
                };
                // Setting ItemArray converts each value to its column's type and throws
                // ArgumentException if a value cannot be converted. The row is still detached at
                // this point, so a failure here leaves the table unchanged.
                rowSections_HEMRow.ItemArray = columnValuesArray;
                // The row joins the table only at this step, which is when the table's constraints
                // are checked against it.
                Rows.Add(rowSections_HEMRow);
                // Returns the same row instance, so callers can keep editing it through its typed
                // properties.
                return rowSections_HEMRow;
            }

            /// <summary>
            /// Enumerates Rows, so a foreach over the table yields each row typed as object, and
            /// callers must cast it to Sections_HEMRow.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone copies the schema, without rows, into a fresh instance obtained from
            /// CreateInstance. InitVars then re-reads the column fields from the clone's own
            /// Columns collection, so the clone's accessors refer to the clone's columns.
            /// </summary>
            public override System.Data.DataTable Clone()
            {
                SteelDataSet.Sections_HEMDataTable cloned = (SteelDataSet.Sections_HEMDataTable)base.Clone();
                cloned.InitVars();
                return cloned;
            }

            /// <summary>
            /// Makes DataTable.Clone produce a Sections_HEMDataTable rather than a plain DataTable,
            /// which is what lets the cast in Clone succeed.
            /// </summary>
            protected override System.Data.DataTable CreateInstance()
            {
                return new SteelDataSet.Sections_HEMDataTable();
            }

            /// <summary>
            /// Binds each column field by name. DataColumnCollection returns null for a name it
            /// does not find, so a renamed or missing column leaves its field null instead of
            /// failing here; the failure shows up later, when that field is used. The names match
            /// the parameter names of the value-taking AddSections_HEMRow.
            /// </summary>
            internal void InitVars()
            {
                columnguid = Columns["guid"];
                columnsymbol = Columns["symbol"];
                columnname = Columns["name"];
                columnh = Columns["h"];
                columnb = Columns["b"];
                columntw = Columns["tw"];
                columntf = Columns["tf"];
                columnr = Columns["r"];
                columnd = Columns["d"];
                columnG = Columns["G"];
                columnA = Columns["A"];
                columnAL = Columns["AL"];
                columnAG = Columns["AG"];
                columnIy = Columns["Iy"];
                columnWely = Columns["Wely"];
                column_iy = Columns["_iy"];
                column_S = Columns["_S"];
                columnDoC = Columns["DoC"];
                columnnx = Columns["nx"];
                columnIz = Columns["Iz"];
                columnWelz = Columns["Welz"];
                column_iz = Columns["_iz"];
                columnJ = Columns["J"];
                columnd_notUsed = Columns["d_notUsed"];
                columnvoid_1 = Columns["void_1"];
                columnvoid_2 = Columns["void_2"];
                columnWply = Columns["Wply"];
                columnCpy = Columns["Cpy"];
                columnWplz = Columns["Wplz"];
                columnCpz = Columns["Cpz"];
                columnAy = Columns["Ay"];
                columnAz = Columns["Az"];
                columntype = Columns["type"];
            }
        }
    }
}
