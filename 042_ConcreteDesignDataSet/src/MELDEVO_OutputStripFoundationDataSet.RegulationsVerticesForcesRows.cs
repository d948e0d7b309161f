/*
 * Strongly typed rows for a DataSet, each wrapping the base DataRow with accessors keyed by column
 * objects instead of column names. One row type gives per-column null tests and null setters for
 * the reinforcement regulations table. A second wraps vertex results with a string id and load id,
 * doubles for y, z, strain and stress, and a link to a parent load-position row through a named
 * relation. A third exposes a string id and ten double columns. Each row caches its typed owning
 * table in its constructor, and typed getters turn a DBNull read into StrongTypingException, so
 * callers test for null before reading.
 */
namespace ConcreteDesignDataSet {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_OutputStripFoundationDataSet : global::System.Data.DataSet {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblTwoLayersReinforcementRegulationsRow : global::System.Data.DataRow {

            /// <summary>
            /// Writes DBNull.Value (the object Convert.DBNull holds) through the DataRow indexer
            /// keyed by the column object, so the table's ColumnChanging and ColumnChanged events
            /// fire with a proposed value of DBNull, and an attached Unchanged row becomes Modified
            /// while an Added row stays Added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMaxLongWebNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.distMaxLongWebColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Returns true when the column holds DBNull, using DataRow.IsNull with the column
            /// object so no name lookup happens; the MarshalAs U1 attribute makes the bool a
            /// one-byte value when the method is called through COM interop.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAsMinCrackNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.AsMinCrackColumn);
            }

            /// <summary>
            /// Inside a BeginEdit block the DBNull is only a proposed value until EndEdit commits
            /// it, and CancelEdit brings back the earlier value; outside an edit the change applies
            /// at once.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsMinCrackNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.AsMinCrackColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// While the row is being edited (after BeginEdit, before EndEdit) DataRow.IsNull reads
            /// the proposed value, so this reflects a Set call not yet committed; outside an edit
            /// it reads the current value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAsmaxCrackNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.AsmaxCrackColumn);
            }

            /// <summary>
            /// The new DBNull becomes the Current version while the Original version keeps the
            /// earlier value, so RejectChanges on the row, table or data set restores it and
            /// AcceptChanges makes it permanent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsmaxCrackNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.AsmaxCrackColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// On a row that has been deleted, DataRow.IsNull without a version throws
            /// DeletedRowInaccessibleException instead of returning a result, so loops over a table
            /// that may hold deleted rows should check RowState before calling this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamMinCrackNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.diamMinCrackColumn);
            }

            /// <summary>
            /// Only this one column changes; the row stays in its table and its other columns keep
            /// their values, so clearing several values takes one call per column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMinCrackNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.diamMinCrackColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Checks only the Current or Proposed value; to ask whether the value before the last
            /// AcceptChanges was null, call IsNull on the same column with DataRowVersion.Original.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamMaxCrackNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.diamMaxCrackColumn);
            }

            /// <summary>
            /// For an attached row this makes DataSet.HasChanges return true and puts the row into
            /// the result of GetChanges until AcceptChanges or RejectChanges runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMaxCrackNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.diamMaxCrackColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// A new row starts each column at its DefaultValue, which is DBNull unless the column
            /// sets another one, so on a fresh row this returns true until a value is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdistMinCrackNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.distMinCrackColumn);
            }

            /// <summary>
            /// Assigning a null this way is the only shown path to DBNull for this column; writing
            /// 0 instead would store a real value and leave the null test false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMinCrackNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.distMinCrackColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// The column object comes from the row's cached table, so DataRow.IsNull never sees a
            /// column from another table, which it would reject with ArgumentException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdistMaxCrackNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.distMaxCrackColumn);
            }

            /// <summary>
            /// A ColumnChanging handler on the table sees DBNull as the proposed value and can
            /// react before it is stored, because the indexer raises that event before writing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMaxCrackNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.distMaxCrackColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Agrees with a check of row[column] against DBNull.Value, because IsNull tests for
            /// that same object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAsMinLongFlangeLeftNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.AsMinLongFlangeLeftColumn);
            }

            /// <summary>
            /// DataRow writes are not synchronised, so calls that change rows of the same table
            /// from several threads need outside locking; reads alone may run in parallel.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsMinLongFlangeLeftNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.AsMinLongFlangeLeftColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// A filter expression with IS NULL on this column, in DataTable.Select or a DataView,
            /// matches the same rows for which this returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAsMaxLongFlangeLeftNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.AsMaxLongFlangeLeftColumn);
            }

            /// <summary>
            /// A table-level ColumnChanged handler runs after the value is stored, so it can read
            /// DBNull back from the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsMaxLongFlangeLeftNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.AsMaxLongFlangeLeftColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Returns a plain bool and never throws for a null value; only a deleted row or a
            /// column of another table makes it throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAsMinLongFlangeRightNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.AsMinLongFlangeRightColumn);
            }

            /// <summary>
            /// Calling it again on a column that is already DBNull still passes through the indexer
            /// and raises the change events again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsMinLongFlangeRightNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.AsMinLongFlangeRightColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Used before a typed read on this column, the test avoids StrongTypingException,
            /// since a typed getter cannot turn DBNull into a double.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAsMaxLongFlangeRightNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.AsMaxLongFlangeRightColumn);
            }

            /// <summary>
            /// After this call, IsAsMaxLongFlangeRightNull returns true until a non-null value is
            /// written to the same column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsMaxLongFlangeRightNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.AsMaxLongFlangeRightColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Reads through the cached typed table field, which the row's constructor sets once,
            /// so no cast of Table happens on each call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamMinLongFlangeNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.diamMinLongFlangeColumn);
            }

            /// <summary>
            /// With the row inside BeginEdit, a later CancelEdit drops this change together with
            /// every other change of the same edit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMinLongFlangeNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.diamMinLongFlangeColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Each Is method in this row pairs with the Set method that follows it, and both take
            /// the same column object from the cached table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamMaxLongFlangeNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.diamMaxLongFlangeColumn);
            }

            /// <summary>
            /// A DataSet.Merge that brings in a DBNull for this column has the same stored result
            /// as calling this method.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMaxLongFlangeNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.diamMaxLongFlangeColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// For a detached row that has never been added to its table, the test still works on
            /// the row's own value, with no events tied to the table's row collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdistMinLongFlangeNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.distMinLongFlangeColumn);
            }

            /// <summary>
            /// Version handling matches the other Set methods: Current gets DBNull and Original
            /// keeps the last accepted value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMinLongFlangeNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.distMinLongFlangeColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// An example: after SetdistMaxLongFlangeNull the call returns true; after an
            /// assignment of 40 to the same column it returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdistMaxLongFlangeNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.distMaxLongFlangeColumn);
            }

            /// <summary>
            /// RowState changes only when the row is attached; for a detached row the value changes
            /// but the row stays Detached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMaxLongFlangeNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.distMaxLongFlangeColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// The null test looks at one column only and says nothing about other columns of the
            /// same row, each of which has its own test.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamMinTransWebNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.diamMinTransWebColumn);
            }

            /// <summary>
            /// Raises ColumnChanging before and ColumnChanged after the write, so handlers on the
            /// table see each call in that order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMinTransWebNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.diamMinTransWebColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Like every Is method here, returns at once without changing the row or raising any
            /// event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamMaxTransWebNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.diamMaxTransWebColumn);
            }

            /// <summary>
            /// The same write as the other Set methods, addressed by this column object, so one of
            /// them cannot clear a different column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMaxTransWebNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.diamMaxTransWebColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// A typed DataTable.Select with an IS NULL filter on this column returns the rows for
            /// which this test is true, without looping in code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdistMinTransWebNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.distMinTransWebColumn);
            }

            /// <summary>
            /// AcceptChanges after this call makes DBNull the Original value as well, after which
            /// RejectChanges can no longer restore the earlier value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMinTransWebNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.distMinTransWebColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// With DataRowVersion.Original passed to DataRow.IsNull instead, the same column can
            /// be checked for its value before the last AcceptChanges.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdistMaxTransWebNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.distMaxTransWebColumn);
            }

            /// <summary>
            /// A second call leaves the value as DBNull; no counter or flag tracks how many times a
            /// column was cleared.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMaxTransWebNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.distMaxTransWebColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Returns true for DBNull only; NaN, zero or an empty value of another kind is an
            /// ordinary stored value and gives false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAsMinTransFlangeNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.AsMinTransFlangeColumn);
            }

            /// <summary>
            /// Inside BeginEdit the DBNull is proposed and IsAsMinTransFlangeNull already returns
            /// true before EndEdit, since IsNull reads the proposed value during an edit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsMinTransFlangeNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.AsMinTransFlangeColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Calling this on a deleted row throws DeletedRowInaccessibleException; the row has to
            /// be restored with RejectChanges first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAsMaxTransFlangeNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.AsMaxTransFlangeColumn);
            }

            /// <summary>
            /// DataSet.GetChanges with DataRowState.Modified includes an attached row once this
            /// call has changed it from Unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsMaxTransFlangeNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.AsMaxTransFlangeColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Reads the value of the row's default version: Proposed during an edit, otherwise
            /// Current.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamMinTransFlangeNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.diamMinTransFlangeColumn);
            }

            /// <summary>
            /// Fires the table events with this row and column in the event arguments, so one
            /// handler can serve all columns and tell them apart.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMinTransFlangeNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.diamMinTransFlangeColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Checks DBNull only; it does not check range or sign, so a negative stored value
            /// still gives false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamMaxTransFlangeNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.diamMaxTransFlangeColumn);
            }

            /// <summary>
            /// Stores DBNull as a value of its own, which serialisation and comparison handle
            /// separately from any number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMaxTransFlangeNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.diamMaxTransFlangeColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Part of the same Is/Set pair pattern, keyed by the distMinTransFlange column object
            /// of the cached table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdistMinTransFlangeNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.distMinTransFlangeColumn);
            }

            /// <summary>
            /// RejectChanges after this call restores the last accepted value, as with every Set
            /// method in this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMinTransFlangeNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.distMinTransFlangeColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// An example: after SetdistMaxTransFlangeNull it returns true; after an assignment of
            /// 150 it returns false until the next Set call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdistMaxTransFlangeNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.distMaxTransFlangeColumn);
            }

            /// <summary>
            /// Clearing this column leaves the diameter and area columns of the same group as they
            /// were.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMaxTransFlangeNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.distMaxTransFlangeColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Like every test in this row, it checks DBNull on the current or proposed value and
            /// never changes the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamMinDisdNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.diamMinDisdColumn);
            }

            /// <summary>
            /// The change is visible at once to DataViews on the table, which refresh the rows that
            /// match their filter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMinDisdNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.diamMinDisdColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Outside an edit, the value read is the Current version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamMaxDisdNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.diamMaxDisdColumn);
            }

            /// <summary>
            /// The last Set method of this row follows the same order as the others:
            /// ColumnChanging, write, then ColumnChanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMaxDisdNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.diamMaxDisdColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public class tblVerticesFlangeResultsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed owning table cached by the constructor; every accessor takes its column
            /// objects from here, so they always belong to this row's own table.
            /// </summary>
            private tblVerticesFlangeResultsDataTable tabletblVerticesFlangeResults;

            /// <summary>
            /// DataRowBuilder has no public constructor, so rows are made through the table, for
            /// example NewRow, which passes a builder here. The base constructor sets Table first,
            /// and the cast after it assumes the owning table is a
            /// tblVerticesFlangeResultsDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblVerticesFlangeResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblVerticesFlangeResults = ((tblVerticesFlangeResultsDataTable)(this.Table));
            }

            /// <summary>
            /// A DBNull value fails the string cast with InvalidCastException, which the catch
            /// wraps into StrongTypingException with the original as inner exception; callers
            /// should test IsidNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblVerticesFlangeResults.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblVerticesFlangeResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVerticesFlangeResults.idColumn] = value;
                }
            }

            /// <summary>
            /// Reads of a row whose LoadId was never assigned start at the column default, by
            /// default DBNull, so the getter throws StrongTypingException unless IsLoadIdNull is
            /// checked first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LoadId {
                get {
                    try {
                        return ((string)(this[this.tabletblVerticesFlangeResults.LoadIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LoadId\' in table \'tblVerticesFlangeResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVerticesFlangeResults.LoadIdColumn] = value;
                }
            }

            /// <summary>
            /// Unboxing needs the stored object to be a boxed double; as an example, after y = 1.5
            /// the getter returns 1.5, and after SetyNull it throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double y {
                get {
                    try {
                        return ((double)(this[this.tabletblVerticesFlangeResults.yColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y\' in table \'tblVerticesFlangeResults\' is DBNull.", e);
                    }
                }
                // Assignment goes through the indexer, so the table's change events fire and an
                // attached Unchanged row becomes Modified.
                set {
                    this[this.tabletblVerticesFlangeResults.yColumn] = value;
                }
            }

            /// <summary>
            /// NaN and the infinities are stored as ordinary doubles, not as DBNull, so after z =
            /// double.NaN the getter returns NaN and IszNull returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double z {
                get {
                    try {
                        return ((double)(this[this.tabletblVerticesFlangeResults.zColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'z\' in table \'tblVerticesFlangeResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVerticesFlangeResults.zColumn] = value;
                }
            }

            /// <summary>
            /// A null column never reads as 0: a stored 0.0 returns 0.0 and IsstrainNull is false,
            /// while DBNull throws, so the two cases stay distinct.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double strain {
                get {
                    try {
                        return ((double)(this[this.tabletblVerticesFlangeResults.strainColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'strain\' in table \'tblVerticesFlangeResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVerticesFlangeResults.strainColumn] = value;
                }
            }

            /// <summary>
            /// The getter reads the default version, which is the proposed value during BeginEdit
            /// and the current value otherwise, so an uncommitted assignment is already visible.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double stress {
                get {
                    try {
                        return ((double)(this[this.tabletblVerticesFlangeResults.stressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stress\' in table \'tblVerticesFlangeResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVerticesFlangeResults.stressColumn] = value;
                }
            }

            /// <summary>
            /// Follows the data relation found by its exact name in this table's ParentRelations,
            /// so the string has to match the registered relation name character for character.
            /// GetParentRow returns null when no parent row holds matching key values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadPositionRow tblLoadPositionRow {
                get {
                    return ((tblLoadPositionRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadPosition_tblVericesFlangeResults"])));
                }
                // SetParentRow copies the parent's key values into the columns of this row that
                // the relation names as child columns; that copy is the link itself, and no object
                // reference is stored.
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadPosition_tblVericesFlangeResults"]);
                }
            }
            
            /// <summary>
            /// True when the id column holds DBNull; test this before reading id to avoid
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsidNull() {
                return this.IsNull(this.tabletblVerticesFlangeResults.idColumn);
            }
            
            /// <summary>
            /// After this call the id getter throws StrongTypingException until a string is
            /// assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblVerticesFlangeResults.idColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the stored value of the LoadId column only; it does not check whether a parent
            /// row exists for it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsLoadIdNull() {
                return this.IsNull(this.tabletblVerticesFlangeResults.LoadIdColumn);
            }
            
            /// <summary>
            /// If LoadId is one of the relation's child columns, setting it to DBNull leaves the
            /// tblLoadPositionRow getter with no parent to find.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLoadIdNull() {
                this[this.tabletblVerticesFlangeResults.LoadIdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Lets callers read y only when a value is present, for example if (!row.IsyNull())
            /// total += row.y.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsyNull() {
                return this.IsNull(this.tabletblVerticesFlangeResults.yColumn);
            }
            
            /// <summary>
            /// Writes DBNull, which is separate from a stored 0 or NaN; after it, IsyNull returns
            /// true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyNull() {
                this[this.tabletblVerticesFlangeResults.yColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// On a deleted row this throws DeletedRowInaccessibleException rather than returning a
            /// result.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszNull() {
                return this.IsNull(this.tabletblVerticesFlangeResults.zColumn);
            }
            
            /// <summary>
            /// Change events fire as with the typed setter, with DBNull as the proposed value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzNull() {
                this[this.tabletblVerticesFlangeResults.zColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// False for a stored 0, so a strain of zero counts as a value, not as missing data.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsstrainNull() {
                return this.IsNull(this.tabletblVerticesFlangeResults.strainColumn);
            }
            
            /// <summary>
            /// The earlier strain stays in the Original version until AcceptChanges, so
            /// RejectChanges can restore it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstrainNull() {
                this[this.tabletblVerticesFlangeResults.strainColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reads the proposed value during an edit, so it reflects a SetstressNull that has not
            /// been committed yet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsstressNull() {
                return this.IsNull(this.tabletblVerticesFlangeResults.stressColumn);
            }
            
            /// <summary>
            /// The last null setter of this row; after it the stress getter throws
            /// StrongTypingException until a value is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstressNull() {
                this[this.tabletblVerticesFlangeResults.stressColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Reflection.DefaultMember("Item")]
        public partial class tblSoilFootingForcesMomentsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed owning table set once by the constructor; every typed property indexes the row
            /// through column objects taken from it.
            /// </summary>
            private tblSoilFootingForcesMomentsDataTable tabletblSoilFootingForcesMoments;
            
            /// <summary>
            /// Runs inside the table's row construction; the cast after base(rb) assumes the owning
            /// table is a tblSoilFootingForcesMomentsDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblSoilFootingForcesMomentsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblSoilFootingForcesMoments = ((tblSoilFootingForcesMomentsDataTable)(this.Table));
            }
            
            /// <summary>
            /// A DBNull id fails the string cast, and the getter rethrows it as
            /// StrongTypingException; row.IsNull on the table's idColumn tells in advance whether
            /// that will happen.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblSoilFootingForcesMoments.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.idColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes the stored object as a double; for example, after Vf2AL = 12.5 the getter
            /// returns 12.5, and a DBNull value throws StrongTypingException instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vf2AL {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.Vf2ALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vf2AL\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.Vf2ALColumn] = value;
                }
            }
            
            /// <summary>
            /// The setter boxes the double and passes it to the indexer, which raises the table's
            /// change events and marks an attached Unchanged row Modified.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vf2AR {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.Vf2ARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vf2AR\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.Vf2ARColumn] = value;
                }
            }
            
            /// <summary>
            /// Only InvalidCastException is wrapped; an exception such as
            /// DeletedRowInaccessibleException on a deleted row reaches the caller as it is.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vf2BL {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.Vf2BLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vf2BL\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.Vf2BLColumn] = value;
                }
            }
            
            /// <summary>
            /// A stored NaN reads back as NaN without an exception, since only DBNull fails the
            /// cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vf2BR {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.Vf2BRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vf2BR\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.Vf2BRColumn] = value;
                }
            }
            
            /// <summary>
            /// Read during BeginEdit, the getter returns the proposed value, so an assignment that
            /// has not been committed is already visible.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mf2AL {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.Mf2ALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mf2AL\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.Mf2ALColumn] = value;
                }
            }
            
            /// <summary>
            /// A stored 0.0 reads as 0.0; only DBNull makes the getter throw, so zero and missing
            /// are kept apart.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mf2AR {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.Mf2ARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mf2AR\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.Mf2ARColumn] = value;
                }
            }
            
            /// <summary>
            /// After the setter runs, the earlier value stays in the Original version until
            /// AcceptChanges, so RejectChanges can bring it back.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mf2BL {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.Mf2BLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mf2BL\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.Mf2BLColumn] = value;
                }
            }
            
            /// <summary>
            /// Negative values are stored and read back unchanged; the property checks neither
            /// range nor sign.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mf2BR {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.Mf2BRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mf2BR\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.Mf2BRColumn] = value;
                }
            }
            
            /// <summary>
            /// To read Vf without risking StrongTypingException, check row.IsNull with the table's
            /// VfColumn first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vf {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.VfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vf\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.VfColumn] = value;
                }
            }
            
            /// <summary>
            /// The last typed property of this row; it follows the same cast-and-wrap pattern, and
            /// its setter raises the same change events as the others.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mf {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.MfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mf\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.MfColumn] = value;
                }
            }
        }
    }
}
