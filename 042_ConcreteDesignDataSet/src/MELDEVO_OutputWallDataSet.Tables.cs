/*
 * Holds result data as a typed ADO.NET DataSet. It has twenty-four DataTable subclasses, each
 * paired with a typed row class, an EventArgs class and a handler delegate, plus cached
 * DataRelation fields. Each table builds its columns in InitClass inside a BeginInit/EndInit
 * bracket. After Clone it re-binds its cached column fields by name in InitVars. It creates rows
 * through NewRowFromBuilder, so casts to the typed row class hold. Each OnRow* override lets
 * DataTable raise its untyped event first, then passes the same row and action to the typed event.
 * Add methods fill rows by position through ItemArray, so argument order must follow the InitClass
 * column order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;

namespace ConcreteDesignDataSet {

    public partial class MELDEVO_OutputWallDataSet : DataSet {
        /// <summary>
        /// Backing fields for the table accessor properties. The getters return these fields
        /// directly, with no lookup in Tables and no null check. A cloned DataSet therefore depends
        /// on InitVars having refreshed them on the copy.
        /// </summary>
        private tblBendingResultsDataTable tabletblBendingResults;
        private tblWebShearReinforcementResultsDataTable tabletblWebShearReinforcementResults;
        private tblSectionRectResultsDataTable tabletblSectionRectResults;
        private tblBendingVerticesResultsDataTable tabletblBendingVerticesResults;
        private tblShearResultsDataTable tabletblShearResults;
        private tblBendingReinforcementResultsDataTable tabletblBendingReinforcementResults;
        private tblWebReinforcementRegulationsDataTable tabletblWebReinforcementRegulations;
        private tblLeftColumnReinforcementRegulationsDataTable tabletblLeftColumnReinforcementRegulations;
        /// <summary>
        /// tblWallResults rows hold an id, five further string ids and the HasLeftColumn and
        /// HasRightColumn flags. Only two relation fields below start from this table.
        /// </summary>
        private tblWallResultsDataTable tabletblWallResults;
        private tblBendingDetailResultsDataTable tabletblBendingDetailResults;
        /// <summary>
        /// tblFloorResults has a wallId string column, and tblLoadResults (next field) has a
        /// floorId string column. These match the parent-child table pairs named by the relation
        /// fields below.
        /// </summary>
        private tblFloorResultsDataTable tabletblFloorResults;
        /// <summary>
        /// tblLoadResults holds only id and floorId. Most per-load detail tables carry a loadId
        /// string column, and most relation fields below are named from tblLoadResults to one of
        /// those tables.
        /// </summary>
        private tblLoadResultsDataTable tabletblLoadResults;
        private tblRightColumnReinforcementRegulationsDataTable tabletblRightColumnReinforcementRegulations;
        private tblWebBendingBarsResultsDataTable tabletblWebBendingBarsResults;
        private tblLeftColumnBendingBarsResultsDataTable tabletblLeftColumnBendingBarsResults;
        private tblRightColumnBendingBarsResultsDataTable tabletblRightColumnBendingBarsResults;
        private tblLeftColumnTighteningReinforcementResultsDataTable tabletblLeftColumnTighteningReinforcementResults;
        private tblWebStirrupsDataTable tabletblWebStirrups;
        private tblRightColumnTighteningReinforcementResultsDataTable tabletblRightColumnTighteningReinforcementResults;
        private tblLeftColumnStirrupsDataTable tabletblLeftColumnStirrups;
        private tblRightColumnStirrupsDataTable tabletblRightColumnStirrups;
        private tblWebShearDetailResultsDataTable tabletblWebShearDetailResults;
        private tblLeftColumnTighteningResultsDataTable tabletblLeftColumnTighteningResults;
        private tblRightColumnTighteningResultsDataTable tabletblRightColumnTighteningResults;
        /// <summary>
        /// DataRelation references, each named parent_child after the two tables it joins. Every
        /// name starts from tblLoadResults, tblFloorResults or tblWallResults, and no accessor for
        /// them appears among the table properties.
        /// </summary>
        private DataRelation relationtblLoadResults_tblRightColumnReinforcementRegulations;
        private DataRelation relationtblLoadResults_tblLeftColumnStirrups;
        private DataRelation relationtblLoadResults_tblRightColumnStirrups;
        private DataRelation relationtblLoadResults_tblLeftColumnBendingBarsResults;
        private DataRelation relationtblLoadResults_tblRightColumnBendingBarsResults;
        private DataRelation relationtblLoadResults_tblWebBendingBarsResults;
        private DataRelation relationtblLoadResults_tblWebStirrups;
        private DataRelation relationtblLoadResults_tblRightColumnTighteningReinforcementResults;
        private DataRelation relationtblLoadResults_tblBendingVerticesResults;
        /// <summary>
        /// One of the two relation names that start from tblWallResults. tblWallResults holds a
        /// sectionRectId string column, and tblSectionRectResults has an id column.
        /// </summary>
        private DataRelation relationtblWallResults_tblSectionRectResults;
        private DataRelation relationtblLoadResults_tblShearResults;
        private DataRelation relationtblLoadResults_tblBendingReinforcementResults;
        /// <summary>
        /// Starts from tblFloorResults, whereas the left and right column regulation relations
        /// start from tblLoadResults. Code walking these relations must start from different parent
        /// tables for web and column regulations.
        /// </summary>
        private DataRelation relationtblFloorResults_tblWebReinforcementRegulations;
        private DataRelation relationtblLoadResults_tblLeftColumnReinforcementRegulations;
        /// <summary>
        /// Joins tblWallResults to tblFloorResults by name. tblFloorResults carries the wallId
        /// column and tblWallResults the id column.
        /// </summary>
        private DataRelation relationtblWallResults_tblFloorResults;
        private DataRelation relationtblLoadResults_tblLeftColumnTighteningReinforcementResults;
        private DataRelation relationtblLoadResults_tblWebShearDetailResults;
        private DataRelation relationtblLoadResults_tblLeftColumnTighteningResults;
        private DataRelation relationtblLoadResults_tblBendingDetailResults;
        /// <summary>
        /// The relation name linking floor level to load level. Together with
        /// relationtblWallResults_tblFloorResults it forms the Wall, Floor, Load chain above the
        /// per-load detail tables.
        /// </summary>
        private DataRelation relationtblFloorResults_tblLoadResults;
        private DataRelation relationtblLoadResults_tblWebShearReinforcementResults;
        private DataRelation relationtblLoadResults_tblBendingResults;
        private DataRelation relationtblLoadResults_tblRightColumnTighteningResults;

        /// <summary>
        /// Builds the schema inside a BeginInit/EndInit bracket. The schema-change handler is
        /// attached only after InitClass has run, so tables and relations added while building the
        /// schema never reach SchemaChanged; only later additions or removals do.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        public MELDEVO_OutputWallDataSet() {
            this.BeginInit();
            this.InitClass();
            // One delegate instance serves both the Tables and the Relations collections, so
            // either kind of change reaches the same SchemaChanged method.
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            // Completes the initialization begun by BeginInit. Without it the DataSet would stay
            // in its initializing state.
            this.EndInit();
        }

        /// <summary>
        /// Returns the cached field rather than looking the table up in Tables by name. After
        /// Clone, the value is whatever InitVars placed there. Browsable(false) keeps every table
        /// property out of designer property grids.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblBendingResultsDataTable tblBendingResults {
            get {
                return this.tabletblBendingResults;
            }
        }

        /// <summary>
        /// Typed access to a table with one string id, six double columns and two int columns
        /// (numStirrups at index 4, numDisdBars at index 7).
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblWebShearReinforcementResultsDataTable tblWebShearReinforcementResults {
            get {
                return this.tabletblWebShearReinforcementResults;
            }
        }

        /// <summary>
        /// Typed access to a table whose rows are one string id followed by eight doubles: A, Aweb,
        /// AcLeft, AcRight, Iy, Iz, Iyz and phi.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblSectionRectResultsDataTable tblSectionRectResults {
            get {
                return this.tabletblSectionRectResults;
            }
        }

        /// <summary>
        /// Typed access to a per-load table: id and loadId strings, then y, z, strain and stress
        /// doubles.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblBendingVerticesResultsDataTable tblBendingVerticesResults {
            get {
                return this.tabletblBendingVerticesResults;
            }
        }

        /// <summary>
        /// Same two-column layout as tblBendingResults (string id, bool bPass), kept as a separate
        /// table with its own typed row and events.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblShearResultsDataTable tblShearResults {
            get {
                return this.tabletblShearResults;
            }
        }

        /// <summary>
        /// Typed access to a table of id plus four doubles: Astot, AsWeb, AsLeftCol and AsRightCol.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblBendingReinforcementResultsDataTable tblBendingReinforcementResults {
            get {
                return this.tabletblBendingReinforcementResults;
            }
        }

        /// <summary>
        /// Typed access to a table of id plus ten doubles. Its layout is identical to the left and
        /// right column regulation tables, but its relation name starts from tblFloorResults.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblWebReinforcementRegulationsDataTable tblWebReinforcementRegulations {
            get {
                return this.tabletblWebReinforcementRegulations;
            }
        }

        /// <summary>
        /// Same eleven-column layout as tblWebReinforcementRegulations and
        /// tblRightColumnReinforcementRegulations. Rows from any of the three can be filled with
        /// the same argument list.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblLeftColumnReinforcementRegulationsDataTable tblLeftColumnReinforcementRegulations {
            get {
                return this.tabletblLeftColumnReinforcementRegulations;
            }
        }

        /// <summary>
        /// Typed access to the table whose name starts two of the relation fields. Its rows hold
        /// six string ids and two bool flags.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblWallResultsDataTable tblWallResults {
            get {
                return this.tabletblWallResults;
            }
        }

        /// <summary>
        /// Typed access to tblBendingDetailResults. Typed row events from it are wrapped in
        /// tblBendingDetailResultsRowChangeEvent.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblBendingDetailResultsDataTable tblBendingDetailResults {
            get {
                return this.tabletblBendingDetailResults;
            }
        }

        /// <summary>
        /// Typed access to a table of id, height (double), IsCritical and IsBase (bool) and wallId
        /// (string). Its events use explicit add/remove accessors rather than field-like events.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblFloorResultsDataTable tblFloorResults {
            get {
                return this.tabletblFloorResults;
            }
        }

        /// <summary>
        /// Typed access to the two-column table (id, floorId) whose name starts most of the
        /// relation fields.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblLoadResultsDataTable tblLoadResults {
            get {
                return this.tabletblLoadResults;
            }
        }

        /// <summary>
        /// Right-column counterpart of tblLeftColumnReinforcementRegulations, with the same eleven
        /// columns in the same order.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblRightColumnReinforcementRegulationsDataTable tblRightColumnReinforcementRegulations {
            get {
                return this.tabletblRightColumnReinforcementRegulations;
            }
        }

        /// <summary>
        /// Typed access to a per-load bar table: id and loadId strings, then y, z, strain, stress,
        /// force, area and diam doubles.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblWebBendingBarsResultsDataTable tblWebBendingBarsResults {
            get {
                return this.tabletblWebBendingBarsResults;
            }
        }

        /// <summary>
        /// Same nine columns as tblWebBendingBarsResults in the same order, so ItemArray values can
        /// move between the two tables unchanged.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblLeftColumnBendingBarsResultsDataTable tblLeftColumnBendingBarsResults {
            get {
                return this.tabletblLeftColumnBendingBarsResults;
            }
        }

        /// <summary>
        /// Right-column counterpart of tblLeftColumnBendingBarsResults, with identical column
        /// names, types and order.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblRightColumnBendingBarsResultsDataTable tblRightColumnBendingBarsResults {
            get {
                return this.tabletblRightColumnBendingBarsResults;
            }
        }

        /// <summary>
        /// Typed access to a table of id, five doubles and one int (numStirrups at index 5, the
        /// last position).
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblLeftColumnTighteningReinforcementResultsDataTable tblLeftColumnTighteningReinforcementResults {
            get {
                return this.tabletblLeftColumnTighteningReinforcementResults;
            }
        }

        /// <summary>
        /// Typed access to a sixteen-column table. It has the same names as tblLeftColumnStirrups
        /// but a different order: zBar4 comes second and loadId ninth.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblWebStirrupsDataTable tblWebStirrups {
            get {
                return this.tabletblWebStirrups;
            }
        }

        /// <summary>
        /// Right-column counterpart of tblLeftColumnTighteningReinforcementResults, with the same
        /// six columns in the same order.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblRightColumnTighteningReinforcementResultsDataTable tblRightColumnTighteningReinforcementResults {
            get {
                return this.tabletblRightColumnTighteningReinforcementResults;
            }
        }

        /// <summary>
        /// Typed access to a sixteen-column table whose order is id, loadId, four y/z bar pairs,
        /// four diameters, diamStirrup and length.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblLeftColumnStirrupsDataTable tblLeftColumnStirrups {
            get {
                return this.tabletblLeftColumnStirrups;
            }
        }

        /// <summary>
        /// Typed access to tblRightColumnStirrups. Its OnRowDeleting and OnRowDeleted overrides
        /// forward deletions to typed handlers.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblRightColumnStirrupsDataTable tblRightColumnStirrups {
            get {
                return this.tabletblRightColumnStirrups;
            }
        }

        /// <summary>
        /// Typed access to a table of id, three bool flags and nine doubles, including a column
        /// literally named "as".
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblWebShearDetailResultsDataTable tblWebShearDetailResults {
            get {
                return this.tabletblWebShearDetailResults;
            }
        }

        /// <summary>
        /// Typed access to a table of id, three bool flags and seven doubles. Its rows are wider
        /// than those of tblRightColumnTighteningResults.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblLeftColumnTighteningResultsDataTable tblLeftColumnTighteningResults {
            get {
                return this.tabletblLeftColumnTighteningResults;
            }
        }

        /// <summary>
        /// Typed access to a four-column table (id and three bool flags). It shares only those four
        /// names with tblLeftColumnTighteningResults.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblRightColumnTighteningResultsDataTable tblRightColumnTighteningResults {
            get {
                return this.tabletblRightColumnTighteningResults;
            }
        }

        /// <summary>
        /// DataSet.Clone copies the schema without rows and returns an object of this same runtime
        /// type, so the cast holds. InitVars is then run on the copy so its cached table and
        /// relation fields are re-read from the copy's own collections.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            MELDEVO_OutputWallDataSet cln = ((MELDEVO_OutputWallDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Handler signature for tblBendingResultsDataTable's typed row events. The args carry the
        /// typed row and its DataRowAction, so subscribers need no cast of e.Row.
        /// </summary>
        public delegate void tblBendingResultsRowChangeEventHandler(object sender, tblBendingResultsRowChangeEvent e);

        public delegate void tblWebShearReinforcementResultsRowChangeEventHandler(object sender, tblWebShearReinforcementResultsRowChangeEvent e);

        public delegate void tblSectionRectResultsRowChangeEventHandler(object sender, tblSectionRectResultsRowChangeEvent e);

        public delegate void tblBendingVerticesResultsRowChangeEventHandler(object sender, tblBendingVerticesResultsRowChangeEvent e);

        public delegate void tblShearResultsRowChangeEventHandler(object sender, tblShearResultsRowChangeEvent e);

        public delegate void tblBendingReinforcementResultsRowChangeEventHandler(object sender, tblBendingReinforcementResultsRowChangeEvent e);

        public delegate void tblWebReinforcementRegulationsRowChangeEventHandler(object sender, tblWebReinforcementRegulationsRowChangeEvent e);

        public delegate void tblLeftColumnReinforcementRegulationsRowChangeEventHandler(object sender, tblLeftColumnReinforcementRegulationsRowChangeEvent e);

        public delegate void tblWallResultsRowChangeEventHandler(object sender, tblWallResultsRowChangeEvent e);

        public delegate void tblBendingDetailResultsRowChangeEventHandler(object sender, tblBendingDetailResultsRowChangeEvent e);

        /// <summary>
        /// Handler type for tblFloorResultsDataTable. Its Changed, Deleting and Deleted events use
        /// explicit add/remove accessors, while its Changing raise reads rowChangingHandler.
        /// </summary>
        public delegate void tblFloorResultsRowChangeEventHandler(object sender, tblFloorResultsRowChangeEvent e);

        /// <summary>
        /// Handler type for tblLoadResultsDataTable's four field-like events.
        /// </summary>
        public delegate void tblLoadResultsRowChangeEventHandler(object sender, tblLoadResultsRowChangeEvent e);

        public delegate void tblRightColumnReinforcementRegulationsRowChangeEventHandler(object sender, tblRightColumnReinforcementRegulationsRowChangeEvent e);

        public delegate void tblWebBendingBarsResultsRowChangeEventHandler(object sender, tblWebBendingBarsResultsRowChangeEvent e);

        public delegate void tblLeftColumnBendingBarsResultsRowChangeEventHandler(object sender, tblLeftColumnBendingBarsResultsRowChangeEvent e);

        public delegate void tblRightColumnBendingBarsResultsRowChangeEventHandler(object sender, tblRightColumnBendingBarsResultsRowChangeEvent e);

        public delegate void tblLeftColumnTighteningReinforcementResultsRowChangeEventHandler(object sender, tblLeftColumnTighteningReinforcementResultsRowChangeEvent e);

        /// <summary>
        /// Handler type for tblWebStirrupsDataTable's typed events.
        /// </summary>
        public delegate void tblWebStirrupsRowChangeEventHandler(object sender, tblWebStirrupsRowChangeEvent e);

        public delegate void tblRightColumnTighteningReinforcementResultsRowChangeEventHandler(object sender, tblRightColumnTighteningReinforcementResultsRowChangeEvent e);

        /// <summary>
        /// Handler type for the four field-like events of tblLeftColumnStirrupsDataTable.
        /// </summary>
        public delegate void tblLeftColumnStirrupsRowChangeEventHandler(object sender, tblLeftColumnStirrupsRowChangeEvent e);

        /// <summary>
        /// Handler type for tblRightColumnStirrupsDataTable. Its deleting and deleted overrides
        /// construct tblRightColumnStirrupsRowChangeEvent for it.
        /// </summary>
        public delegate void tblRightColumnStirrupsRowChangeEventHandler(object sender, tblRightColumnStirrupsRowChangeEvent e);

        public delegate void tblWebShearDetailResultsRowChangeEventHandler(object sender, tblWebShearDetailResultsRowChangeEvent e);

        public delegate void tblLeftColumnTighteningResultsRowChangeEventHandler(object sender, tblLeftColumnTighteningResultsRowChangeEvent e);

        public delegate void tblRightColumnTighteningResultsRowChangeEventHandler(object sender, tblRightColumnTighteningResultsRowChangeEvent e);

        public partial class tblBendingResultsDataTable {
            /// <summary>
            /// TableName is set before InitClass. It is the key the owning DataSet indexes this
            /// table by and the element name used for it in XML. The columns are added inside
            /// BeginInit/EndInit as part of initialization.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBendingResultsDataTable() {
                this.TableName = "tblBendingResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies only table-level settings from an existing table, not its columns or rows.
            /// table.DataSet is dereferenced without a check, so passing a table that belongs to no
            /// DataSet throws NullReferenceException.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblBendingResultsDataTable(DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive is copied only when the source table overrides its DataSet's
                // value. When the two agree, this table keeps inheriting from whichever DataSet it
                // joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Cultures are compared by their names. For example, a table culture "de-DE"
                // against a DataSet culture "en-US" differs, so "de-DE" is kept, while equal names
                // skip the assignment.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // Namespace follows the same rule: it is copied only when it differs from the
                // source DataSet's.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, whatever the DataSet
                // holds.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Expose the column objects so rows can be indexed by DataColumn instead of by name
            /// string. The typed row properties below go through these.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn bPassColumn { get { return this.columnbPass; } }

            /// <summary>
            /// Counts every DataRow in Rows. Rows marked Deleted but not yet accepted are still in
            /// the collection, so they are included.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts Rows[index] to the typed row. The cast holds because this table creates its
            /// rows through NewRowFromBuilder. An index outside 0..Count-1 throws
            /// IndexOutOfRangeException.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBendingResultsRow this[int index] {
                get {
                    return ((tblBendingResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Copies rowChangingHandler into a local before the null test. A handler removed
            /// between the test and the call therefore cannot turn Invoke into a call on null. With
            /// no subscribers, nothing happens.
            /// </summary>
            protected void raise_tblBendingResultsRowChanging(object sender, tblBendingResultsRowChangeEvent e) {
                tblBendingResultsRowChangeEventHandler h = this.rowChangingHandler;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// The base call comes first, so DataTable's untyped RowChanging subscribers run before
            /// the typed handler. An exception thrown by either aborts the pending add or change.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                // Wraps the same row and action that DataTable reported. The typed handler sees
                // e.Action unchanged, for example DataRowAction.Add during
                // AddtblBendingResultsRow.
                this.raise_tblBendingResultsRowChanging(this, new tblBendingResultsRowChangeEvent(((tblBendingResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Same local-copy pattern as the changing raise, reading rowChangedHandler.
            /// </summary>
            protected void raise_tblBendingResultsRowChanged(object sender, tblBendingResultsRowChangeEvent e) {
                tblBendingResultsRowChangeEventHandler h = this.rowChangedHandler;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Runs after the change has been applied, so handlers read the row's new values. Base
            /// listeners are notified before typed ones.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblBendingResultsRowChanged(this, new tblBendingResultsRowChangeEvent(((tblBendingResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Reads rowDeletingHandler into a local before invoking it. Removal during the call
            /// does not affect the copy already taken.
            /// </summary>
            protected void raise_tblBendingResultsRowDeleting(object sender, tblBendingResultsRowChangeEvent e) {
                tblBendingResultsRowChangeEventHandler h = this.rowDeletingHandler;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// During deleting, the row is still in the table with readable current values.
            /// Handlers that need the data should read it here.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblBendingResultsRowDeleting(this, new tblBendingResultsRowChangeEvent(((tblBendingResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raises the typed deleted notification from rowDeletedHandler when it is set.
            /// </summary>
            protected void raise_tblBendingResultsRowDeleted(object sender, tblBendingResultsRowChangeEvent e) {
                tblBendingResultsRowChangeEventHandler h = this.rowDeletedHandler;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// By the time this runs the row is Deleted or Detached, so reading its current values
            /// throws. Use the deleting event or DataRowVersion.Original where the row has one.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblBendingResultsRowDeleted(this, new tblBendingResultsRowChangeEvent(((tblBendingResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Creates the row with NewRow, assigns both values by position through ItemArray, then
            /// appends it. For example, AddtblBendingResultsRow("W1", true) yields id "W1" and
            /// bPass true. Rows.Add raises changing and changed events with DataRowAction.Add.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBendingResultsRow AddtblBendingResultsRow(string id, bool bPass) {
                tblBendingResultsRow rowtblBendingResultsRow = ((tblBendingResultsRow)(this.NewRow()));
                // Element i goes to column i as created in InitClass. Reordering the columns there
                // silently swaps values here unless this array is reordered too.
                object[] columnValuesArray = new object[] {id, bPass};
                rowtblBendingResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblBendingResultsRow);
                return rowtblBendingResultsRow;
            }

            /// <summary>
            /// Appends a row the caller built, typically from NewtblBendingResultsRow. Rows.Add
            /// throws ArgumentException if the row already belongs to this or another table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblBendingResultsRow(tblBendingResultsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates Rows in collection order, including rows marked Deleted. A foreach with a
            /// tblBendingResultsRow loop variable casts each element.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// DataTable.Clone builds the copy through CreateInstance, so the result is this typed
            /// class and the cast holds. The copy has the columns but no rows. InitVars re-reads
            /// columnid and columnbPass from the copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblBendingResultsDataTable cln = ((tblBendingResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// DataTable calls this whenever it needs a blank instance of this table, for example
            /// in Clone. Returning the typed class keeps copies typed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblBendingResultsDataTable();
            }

            /// <summary>
            /// Looks columns up by name. DataColumnCollection returns null for an unknown name, so
            /// a renamed column leaves its field null, and the row property that uses it then fails
            /// instead of InitVars.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnbPass = base.Columns["bPass"];
            }

            /// <summary>
            /// Creates the columns in the order that ItemArray and the Add method depend on. A null
            /// expression makes each one a stored value column, and MappingType.Element writes it
            /// as a child element in XML.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnbPass = new DataColumn("bPass", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbPass);
            }

            /// <summary>
            /// Returns a detached row with this table's schema and DBNull in both columns. It joins
            /// Rows only when passed to AddtblBendingResultsRow(row) or Rows.Add.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBendingResultsRow NewtblBendingResultsRow() {
                return ((tblBendingResultsRow)(this.NewRow()));
            }

            /// <summary>
            /// DataTable calls this each time it creates a row. Returning tblBendingResultsRow
            /// makes the casts in the indexer, event overrides and Add method valid.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblBendingResultsRow(builder);
            }

            /// <summary>
            /// Tells DataTable which row class to use when it allocates row arrays.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblBendingResultsRow);
            }

            /// <summary>
            /// Rows.Remove deletes and accepts in one step, firing RowDeleting and RowDeleted along
            /// the way. The row then leaves the table at once, so RejectChanges cannot restore it.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblBendingResultsRow(tblBendingResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        public partial class tblBendingResultsRow : DataRow {
            /// <summary>
            /// Caches the owning typed table so the properties reach its column objects without
            /// casting Table on every access.
            /// </summary>
            private tblBendingResultsDataTable tabletblBendingResults;

            /// <summary>
            /// Constructed from NewRowFromBuilder, where the builder belongs to a
            /// tblBendingResultsDataTable. That is why the Table cast holds.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblBendingResultsRow(DataRowBuilder rb) :
                    base(rb) {
                this.tabletblBendingResults = ((tblBendingResultsDataTable)(this.Table));
            }

            /// <summary>
            /// Reading a DBNull id makes the string cast throw InvalidCastException, which is
            /// rethrown as StrongTypingException with the original as inner exception. A new row
            /// reads this way until id is assigned.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblBendingResults.idColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'id\' in table \'tblBendingResults\' is DBNull.", e);
                    }
                }
                set {
                    // Writes through the typed column object, so the setter keeps working after
                    // Clone once InitVars has re-bound idColumn.
                    this[this.tabletblBendingResults.idColumn] = value;
                }
            }

            /// <summary>
            /// A DBNull bPass cannot be unboxed to bool, so an unset flag surfaces as
            /// StrongTypingException rather than false. Callers that allow unset values must test
            /// IsNull first.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public bool bPass {
                get {
                    try {
                        return ((bool)(this[this.tabletblBendingResults.bPassColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'bPass\' in table \'tblBendingResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingResults.bPassColumn] = value;
                }
            }
        }

        /// <summary>
        /// Immutable pair of typed row and DataRowAction handed to typed handlers. Action
        /// distinguishes Add, Change, Delete, Commit and similar cases for the same handler.
        /// </summary>
        public class tblBendingResultsRowChangeEvent : EventArgs {
            private tblBendingResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblBendingResultsRowChangeEvent(tblBendingResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// Row and Action return exactly what the constructor received. Neither property is
            /// re-read from the table.
            /// </summary>
            public tblBendingResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblWebShearReinforcementResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Column order is id, AswStirrups, diamStirrups, distStirrups, numStirrups, AsDisd,
            /// diamDisd, numDisdBars. numStirrups and numDisdBars are int, and the others after id
            /// are double.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnAswStirrups;
            private DataColumn columndiamStirrups;
            private DataColumn columndistStirrups;
            private DataColumn columnnumStirrups;
            private DataColumn columnAsDisd;
            private DataColumn columndiamDisd;
            private DataColumn columnnumDisdBars;

            /// <summary>
            /// Names the table before its columns exist. The owning DataSet finds it in Tables by
            /// this name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblWebShearReinforcementResultsDataTable() {
                this.TableName = "tblWebShearReinforcementResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings-only copy. Columns and rows are not taken over, and CaseSensitive, Locale
            /// and Namespace are copied only where they depart from the source table's DataSet.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblWebShearReinforcementResultsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn AswStirrupsColumn { get { return this.columnAswStirrups; } }
            public DataColumn diamStirrupsColumn { get { return this.columndiamStirrups; } }
            public DataColumn distStirrupsColumn { get { return this.columndistStirrups; } }
            public DataColumn numStirrupsColumn { get { return this.columnnumStirrups; } }
            public DataColumn AsDisdColumn { get { return this.columnAsDisd; } }
            public DataColumn diamDisdColumn { get { return this.columndiamDisd; } }
            /// <summary>
            /// The two int columns get their own accessors like the rest. Reading them through the
            /// row indexer needs an int unboxing, not a double one.
            /// </summary>
            public DataColumn numDisdBarsColumn { get { return this.columnnumDisdBars; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The cast holds because every row here comes from NewRowFromBuilder. Out-of-range
            /// indexes throw from Rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblWebShearReinforcementResultsRow this[int index] {
                get {
                    return ((tblWebShearReinforcementResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Field-like event whose delegate the changing raise below copies and invokes.
            /// Subscribe here to receive typed rows instead of the untyped RowChanging.
            /// </summary>
            public event tblWebShearReinforcementResultsRowChangeEventHandler tblWebShearReinforcementResultsRowChanging;

            protected void raise_tblWebShearReinforcementResultsRowChanging(object sender, tblWebShearReinforcementResultsRowChangeEvent e) {
                tblWebShearReinforcementResultsRowChangeEventHandler h = this.tblWebShearReinforcementResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// The base call runs first, so untyped RowChanging subscribers see the change before
            /// typed ones. An exception from either stops the add or change.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblWebShearReinforcementResultsRowChanging(this, new tblWebShearReinforcementResultsRowChangeEvent(((tblWebShearReinforcementResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Fires after the row has its new values, once DataTable's own RowChanged has been
            /// raised.
            /// </summary>
            public event tblWebShearReinforcementResultsRowChangeEventHandler tblWebShearReinforcementResultsRowChanged;

            protected void raise_tblWebShearReinforcementResultsRowChanged(object sender, tblWebShearReinforcementResultsRowChangeEvent e) {
                tblWebShearReinforcementResultsRowChangeEventHandler h = this.tblWebShearReinforcementResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblWebShearReinforcementResultsRowChanged(this, new tblWebShearReinforcementResultsRowChangeEvent(((tblWebShearReinforcementResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Typed deleting notification. The row's values are still readable while it runs.
            /// </summary>
            public event tblWebShearReinforcementResultsRowChangeEventHandler tblWebShearReinforcementResultsRowDeleting;

            protected void raise_tblWebShearReinforcementResultsRowDeleting(object sender, tblWebShearReinforcementResultsRowChangeEvent e) {
                tblWebShearReinforcementResultsRowChangeEventHandler h = this.tblWebShearReinforcementResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblWebShearReinforcementResultsRowDeleting(this, new tblWebShearReinforcementResultsRowChangeEvent(((tblWebShearReinforcementResultsRow)(e.Row)), e.Action));
            }

            public event tblWebShearReinforcementResultsRowChangeEventHandler tblWebShearReinforcementResultsRowDeleted;

            protected void raise_tblWebShearReinforcementResultsRowDeleted(object sender, tblWebShearReinforcementResultsRowChangeEvent e) {
                tblWebShearReinforcementResultsRowChangeEventHandler h = this.tblWebShearReinforcementResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// The row is already Deleted or Detached here, so reading its current values throws.
            /// Read them in the deleting event instead.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblWebShearReinforcementResultsRowDeleted(this, new tblWebShearReinforcementResultsRowChangeEvent(((tblWebShearReinforcementResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Fills all eight columns by position. For example,
            /// AddtblWebShearReinforcementResultsRow("s", 1.5, 10, 150, 4, 2.0, 8, 3) puts 4 in
            /// numStirrups (index 4) and 3 in numDisdBars (index 7).
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblWebShearReinforcementResultsRow AddtblWebShearReinforcementResultsRow(string id, double AswStirrups, double diamStirrups, double distStirrups, int numStirrups, double AsDisd, double diamDisd, int numDisdBars) {
                tblWebShearReinforcementResultsRow rowtblWebShearReinforcementResultsRow = ((tblWebShearReinforcementResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, AswStirrups, diamStirrups, distStirrups, numStirrups, AsDisd, diamDisd, numDisdBars};
                rowtblWebShearReinforcementResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblWebShearReinforcementResultsRow);
                return rowtblWebShearReinforcementResultsRow;
            }

            /// <summary>
            /// Appends an existing row. A row already attached to a table makes Rows.Add throw
            /// ArgumentException.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblWebShearReinforcementResultsRow(tblWebShearReinforcementResultsRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// The copy has this schema and no rows. InitVars then points the eight column fields
            /// at the copy's own columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblWebShearReinforcementResultsDataTable cln = ((tblWebShearReinforcementResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Used by DataTable.Clone to create the blank typed instance it copies columns into.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblWebShearReinforcementResultsDataTable();
            }

            /// <summary>
            /// Name lookup returns null for a name that is absent, so the matching column field
            /// stays null rather than InitVars throwing.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnAswStirrups = base.Columns["AswStirrups"];
                this.columndiamStirrups = base.Columns["diamStirrups"];
                this.columndistStirrups = base.Columns["distStirrups"];
                this.columnnumStirrups = base.Columns["numStirrups"];
                this.columnAsDisd = base.Columns["AsDisd"];
                this.columndiamDisd = base.Columns["diamDisd"];
                this.columnnumDisdBars = base.Columns["numDisdBars"];
            }

            /// <summary>
            /// Two columns are created as typeof(int). A double passed for them through ItemArray
            /// is converted, and a value that cannot convert makes the assignment throw.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnAswStirrups = new DataColumn("AswStirrups", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAswStirrups);
                this.columndiamStirrups = new DataColumn("diamStirrups", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamStirrups);
                this.columndistStirrups = new DataColumn("distStirrups", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndistStirrups);
                this.columnnumStirrups = new DataColumn("numStirrups", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnnumStirrups);
                this.columnAsDisd = new DataColumn("AsDisd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAsDisd);
                this.columndiamDisd = new DataColumn("diamDisd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamDisd);
                this.columnnumDisdBars = new DataColumn("numDisdBars", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnnumDisdBars);
            }

            /// <summary>
            /// The new row is detached and all columns are DBNull until set. Add it through
            /// AddtblWebShearReinforcementResultsRow(row).
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblWebShearReinforcementResultsRow NewtblWebShearReinforcementResultsRow() {
                return ((tblWebShearReinforcementResultsRow)(this.NewRow()));
            }

            /// <summary>
            /// Supplies the typed row class whenever DataTable creates a row, which keeps the
            /// indexer and event casts valid.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblWebShearReinforcementResultsRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblWebShearReinforcementResultsRow);
            }

            /// <summary>
            /// Deletes and accepts the row in one step, firing the deleting and deleted events on
            /// the way.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblWebShearReinforcementResultsRow(tblWebShearReinforcementResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        public partial class tblWebShearReinforcementResultsRow {
            /// <summary>
            /// Owning table cached at construction, giving access to its column objects.
            /// </summary>
            private tblWebShearReinforcementResultsDataTable tabletblWebShearReinforcementResults;

            /// <summary>
            /// Values can be read through the DataRow indexer with the table's column accessors,
            /// for example (int)row[table.numStirrupsColumn]. That cast throws InvalidCastException
            /// on DBNull, so test IsNull first.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblWebShearReinforcementResultsRow(DataRowBuilder rb) :
                    base(rb) {
                this.tabletblWebShearReinforcementResults = ((tblWebShearReinforcementResultsDataTable)(this.Table));
            }
        }

        /// <summary>
        /// Event data for tblWebShearReinforcementResultsDataTable's typed events: the row as its
        /// typed class plus the DataRowAction.
        /// </summary>
        public class tblWebShearReinforcementResultsRowChangeEvent : EventArgs {
            private tblWebShearReinforcementResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblWebShearReinforcementResultsRowChangeEvent(tblWebShearReinforcementResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblWebShearReinforcementResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblSectionRectResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Column order is id, then A, Aweb, AcLeft, AcRight, Iy, Iz, Iyz and phi, all double.
            /// That is nine positions in ItemArray.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnA;
            private DataColumn columnAweb;
            private DataColumn columnAcLeft;
            private DataColumn columnAcRight;
            private DataColumn columnIy;
            private DataColumn columnIz;
            private DataColumn columnIyz;
            private DataColumn columnphi;

            /// <summary>
            /// TableName, then columns inside the init bracket, as for the other typed tables.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSectionRectResultsDataTable() {
                this.TableName = "tblSectionRectResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies settings, not schema. A source table whose DataSet is null throws
            /// NullReferenceException at the first comparison.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblSectionRectResultsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn AColumn { get { return this.columnA; } }
            public DataColumn AwebColumn { get { return this.columnAweb; } }
            public DataColumn AcLeftColumn { get { return this.columnAcLeft; } }
            public DataColumn AcRightColumn { get { return this.columnAcRight; } }
            public DataColumn IyColumn { get { return this.columnIy; } }
            public DataColumn IzColumn { get { return this.columnIz; } }
            public DataColumn IyzColumn { get { return this.columnIyz; } }
            public DataColumn phiColumn { get { return this.columnphi; } }

            /// <summary>
            /// Includes rows still present in the Deleted state.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblSectionRectResultsRow this[int index] {
                get {
                    return ((tblSectionRectResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event. Its delegate is copied into a local before invoking.
            /// </summary>
            public event tblSectionRectResultsRowChangeEventHandler tblSectionRectResultsRowChanging;

            protected void raise_tblSectionRectResultsRowChanging(object sender, tblSectionRectResultsRowChangeEvent e) {
                tblSectionRectResultsRowChangeEventHandler h = this.tblSectionRectResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Untyped RowChanging fires first inside the base call, then the typed handlers.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblSectionRectResultsRowChanging(this, new tblSectionRectResultsRowChangeEvent(((tblSectionRectResultsRow)(e.Row)), e.Action));
            }

            public event tblSectionRectResultsRowChangeEventHandler tblSectionRectResultsRowChanged;

            protected void raise_tblSectionRectResultsRowChanged(object sender, tblSectionRectResultsRowChangeEvent e) {
                tblSectionRectResultsRowChangeEventHandler h = this.tblSectionRectResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Reports the row after its values have been applied.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblSectionRectResultsRowChanged(this, new tblSectionRectResultsRowChangeEvent(((tblSectionRectResultsRow)(e.Row)), e.Action));
            }

            public event tblSectionRectResultsRowChangeEventHandler tblSectionRectResultsRowDeleting;

            protected void raise_tblSectionRectResultsRowDeleting(object sender, tblSectionRectResultsRowChangeEvent e) {
                tblSectionRectResultsRowChangeEventHandler h = this.tblSectionRectResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// The row's values are still readable while deleting handlers run.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblSectionRectResultsRowDeleting(this, new tblSectionRectResultsRowChangeEvent(((tblSectionRectResultsRow)(e.Row)), e.Action));
            }

            public event tblSectionRectResultsRowChangeEventHandler tblSectionRectResultsRowDeleted;

            protected void raise_tblSectionRectResultsRowDeleted(object sender, tblSectionRectResultsRowChangeEvent e) {
                tblSectionRectResultsRowChangeEventHandler h = this.tblSectionRectResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// The row is no longer readable through its current version by the time deleted
            /// handlers run.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblSectionRectResultsRowDeleted(this, new tblSectionRectResultsRowChangeEvent(((tblSectionRectResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Nine values by position. For example, AddtblSectionRectResultsRow("r", 2.0, 1.6,
            /// 0.2, 0.2, 1.1, 0.4, 0.0, 0.0) puts 1.6 in Aweb and the last 0.0 in phi.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSectionRectResultsRow AddtblSectionRectResultsRow(string id, double A, double Aweb, double AcLeft, double AcRight, double Iy, double Iz, double Iyz, double phi) {
                tblSectionRectResultsRow rowtblSectionRectResultsRow = ((tblSectionRectResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, A, Aweb, AcLeft, AcRight, Iy, Iz, Iyz, phi};
                rowtblSectionRectResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblSectionRectResultsRow);
                return rowtblSectionRectResultsRow;
            }

            /// <summary>
            /// Appends a row built by the caller. It must not already belong to a table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblSectionRectResultsRow(tblSectionRectResultsRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// InitVars re-reads all nine column fields from the copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblSectionRectResultsDataTable cln = ((tblSectionRectResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblSectionRectResultsDataTable();
            }

            /// <summary>
            /// A column renamed in the schema would leave its field null here, and indexing a row
            /// with that null column would then fail.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnA = base.Columns["A"];
                this.columnAweb = base.Columns["Aweb"];
                this.columnAcLeft = base.Columns["AcLeft"];
                this.columnAcRight = base.Columns["AcRight"];
                this.columnIy = base.Columns["Iy"];
                this.columnIz = base.Columns["Iz"];
                this.columnIyz = base.Columns["Iyz"];
                this.columnphi = base.Columns["phi"];
            }

            /// <summary>
            /// All eight columns after id are typeof(double). An int passed through ItemArray is
            /// converted to double.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnA = new DataColumn("A", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnA);
                this.columnAweb = new DataColumn("Aweb", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAweb);
                this.columnAcLeft = new DataColumn("AcLeft", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAcLeft);
                this.columnAcRight = new DataColumn("AcRight", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAcRight);
                this.columnIy = new DataColumn("Iy", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnIy);
                this.columnIz = new DataColumn("Iz", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnIz);
                this.columnIyz = new DataColumn("Iyz", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnIyz);
                this.columnphi = new DataColumn("phi", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnphi);
            }

            /// <summary>
            /// Detached row with DBNull values until assigned.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSectionRectResultsRow NewtblSectionRectResultsRow() {
                return ((tblSectionRectResultsRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblSectionRectResultsRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblSectionRectResultsRow);
            }

            /// <summary>
            /// Removes the row immediately rather than marking it Deleted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblSectionRectResultsRow(tblSectionRectResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data carrying a tblSectionRectResultsRow and the action reported by DataTable.
        /// </summary>
        public class tblSectionRectResultsRowChangeEvent : EventArgs {
            private tblSectionRectResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblSectionRectResultsRowChangeEvent(tblSectionRectResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblSectionRectResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblBendingVerticesResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Column order is id, loadId (string), then y, z, strain and stress as doubles.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnloadId;
            private DataColumn columny;
            private DataColumn columnz;
            private DataColumn columnstrain;
            private DataColumn columnstress;

            /// <summary>
            /// Table name set first, then the six columns built inside BeginInit/EndInit.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBendingVerticesResultsDataTable() {
                this.TableName = "tblBendingVerticesResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Only the settings that differ from the source DataSet's are copied, apart from
            /// Prefix and MinimumCapacity, which are copied unconditionally.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblBendingVerticesResultsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn idColumn { get { return this.columnid; } }
            /// <summary>
            /// loadId is a plain string column. The accessor gives the column object for lookups
            /// such as Select("loadId = 'L1'").
            /// </summary>
            public DataColumn loadIdColumn { get { return this.columnloadId; } }
            public DataColumn yColumn { get { return this.columny; } }
            public DataColumn zColumn { get { return this.columnz; } }
            public DataColumn strainColumn { get { return this.columnstrain; } }
            public DataColumn stressColumn { get { return this.columnstress; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblBendingVerticesResultsRow this[int index] {
                get {
                    return ((tblBendingVerticesResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Field-like typed event for pending changes.
            /// </summary>
            public event tblBendingVerticesResultsRowChangeEventHandler tblBendingVerticesResultsRowChanging;

            protected void raise_tblBendingVerticesResultsRowChanging(object sender, tblBendingVerticesResultsRowChangeEvent e) {
                tblBendingVerticesResultsRowChangeEventHandler h = this.tblBendingVerticesResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Throwing from a handler here aborts the pending add or edit of the row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblBendingVerticesResultsRowChanging(this, new tblBendingVerticesResultsRowChangeEvent(((tblBendingVerticesResultsRow)(e.Row)), e.Action));
            }

            public event tblBendingVerticesResultsRowChangeEventHandler tblBendingVerticesResultsRowChanged;

            protected void raise_tblBendingVerticesResultsRowChanged(object sender, tblBendingVerticesResultsRowChangeEvent e) {
                tblBendingVerticesResultsRowChangeEventHandler h = this.tblBendingVerticesResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Raised after the untyped RowChanged handlers have run.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblBendingVerticesResultsRowChanged(this, new tblBendingVerticesResultsRowChangeEvent(((tblBendingVerticesResultsRow)(e.Row)), e.Action));
            }

            public event tblBendingVerticesResultsRowChangeEventHandler tblBendingVerticesResultsRowDeleting;

            protected void raise_tblBendingVerticesResultsRowDeleting(object sender, tblBendingVerticesResultsRowChangeEvent e) {
                tblBendingVerticesResultsRowChangeEventHandler h = this.tblBendingVerticesResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Row values remain readable during this notification.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblBendingVerticesResultsRowDeleting(this, new tblBendingVerticesResultsRowChangeEvent(((tblBendingVerticesResultsRow)(e.Row)), e.Action));
            }

            public event tblBendingVerticesResultsRowChangeEventHandler tblBendingVerticesResultsRowDeleted;

            protected void raise_tblBendingVerticesResultsRowDeleted(object sender, tblBendingVerticesResultsRowChangeEvent e) {
                tblBendingVerticesResultsRowChangeEventHandler h = this.tblBendingVerticesResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Row current values are inaccessible during this notification.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblBendingVerticesResultsRowDeleted(this, new tblBendingVerticesResultsRowChangeEvent(((tblBendingVerticesResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// For example, AddtblBendingVerticesResultsRow("v1", "L1", 0.1, 0.2, -0.0035, 20) sets
            /// loadId "L1" at index 1 and stress 20 at index 5.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBendingVerticesResultsRow AddtblBendingVerticesResultsRow(string id, string loadId, double y, double z, double strain, double stress) {
                tblBendingVerticesResultsRow rowtblBendingVerticesResultsRow = ((tblBendingVerticesResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, loadId, y, z, strain, stress};
                rowtblBendingVerticesResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblBendingVerticesResultsRow);
                return rowtblBendingVerticesResultsRow;
            }

            /// <summary>
            /// Rows.Add raises the changing and changed events with DataRowAction.Add.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblBendingVerticesResultsRow(tblBendingVerticesResultsRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Copy has the schema and no rows, with InitVars re-binding the six column fields.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblBendingVerticesResultsDataTable cln = ((tblBendingVerticesResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblBendingVerticesResultsDataTable();
            }

            /// <summary>
            /// Both string columns and the four double columns are re-read by name from the current
            /// Columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnloadId = base.Columns["loadId"];
                this.columny = base.Columns["y"];
                this.columnz = base.Columns["z"];
                this.columnstrain = base.Columns["strain"];
                this.columnstress = base.Columns["stress"];
            }

            /// <summary>
            /// Column creation order defines the ItemArray positions used by
            /// AddtblBendingVerticesResultsRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnloadId = new DataColumn("loadId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnloadId);
                this.columny = new DataColumn("y", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columny);
                this.columnz = new DataColumn("z", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnz);
                this.columnstrain = new DataColumn("strain", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstrain);
                this.columnstress = new DataColumn("stress", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstress);
            }

            /// <summary>
            /// The new row has no loadId until one is set.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBendingVerticesResultsRow NewtblBendingVerticesResultsRow() {
                return ((tblBendingVerticesResultsRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblBendingVerticesResultsRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblBendingVerticesResultsRow);
            }

            /// <summary>
            /// The row leaves the table at once, after the deleting and deleted events.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblBendingVerticesResultsRow(tblBendingVerticesResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Typed args for tblBendingVerticesResultsDataTable's events.
        /// </summary>
        public class tblBendingVerticesResultsRowChangeEvent : EventArgs {
            private tblBendingVerticesResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblBendingVerticesResultsRowChangeEvent(tblBendingVerticesResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblBendingVerticesResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblShearResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Two columns, id (string) and bPass (bool), the same layout as
            /// tblBendingResultsDataTable.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnbPass;

            /// <summary>
            /// Name then columns, inside BeginInit/EndInit.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblShearResultsDataTable() {
                this.TableName = "tblShearResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings-only copy, as for the other tables.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblShearResultsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn bPassColumn { get { return this.columnbPass; } }

            /// <summary>
            /// Counts all rows in Rows, Deleted ones included.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblShearResultsRow this[int index] {
                get {
                    return ((tblShearResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event for this table.
            /// </summary>
            public event tblShearResultsRowChangeEventHandler tblShearResultsRowChanging;

            protected void raise_tblShearResultsRowChanging(object sender, tblShearResultsRowChangeEvent e) {
                tblShearResultsRowChangeEventHandler h = this.tblShearResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base event first, then typed handlers. An exception from either cancels the change.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblShearResultsRowChanging(this, new tblShearResultsRowChangeEvent(((tblShearResultsRow)(e.Row)), e.Action));
            }

            public event tblShearResultsRowChangeEventHandler tblShearResultsRowChanged;

            protected void raise_tblShearResultsRowChanged(object sender, tblShearResultsRowChangeEvent e) {
                tblShearResultsRowChangeEventHandler h = this.tblShearResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblShearResultsRowChanged(this, new tblShearResultsRowChangeEvent(((tblShearResultsRow)(e.Row)), e.Action));
            }

            public event tblShearResultsRowChangeEventHandler tblShearResultsRowDeleting;

            protected void raise_tblShearResultsRowDeleting(object sender, tblShearResultsRowChangeEvent e) {
                tblShearResultsRowChangeEventHandler h = this.tblShearResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Values still readable during deleting.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblShearResultsRowDeleting(this, new tblShearResultsRowChangeEvent(((tblShearResultsRow)(e.Row)), e.Action));
            }

            public event tblShearResultsRowChangeEventHandler tblShearResultsRowDeleted;

            protected void raise_tblShearResultsRowDeleted(object sender, tblShearResultsRowChangeEvent e) {
                tblShearResultsRowChangeEventHandler h = this.tblShearResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Current values unreadable once deleted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblShearResultsRowDeleted(this, new tblShearResultsRowChangeEvent(((tblShearResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// For example, AddtblShearResultsRow("S1", false) stores id "S1" at index 0 and bPass
            /// false at index 1.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblShearResultsRow AddtblShearResultsRow(string id, bool bPass) {
                tblShearResultsRow rowtblShearResultsRow = ((tblShearResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, bPass};
                rowtblShearResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblShearResultsRow);
                return rowtblShearResultsRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblShearResultsRow(tblShearResultsRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// InitVars re-binds columnid and columnbPass on the copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblShearResultsDataTable cln = ((tblShearResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblShearResultsDataTable();
            }

            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnbPass = base.Columns["bPass"];
            }

            /// <summary>
            /// bPass is typeof(bool). Reading an unset value through the indexer yields DBNull, not
            /// false.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnbPass = new DataColumn("bPass", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbPass);
            }

            [DebuggerNonUserCodeAttribute()]
            public tblShearResultsRow NewtblShearResultsRow() {
                return ((tblShearResultsRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblShearResultsRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblShearResultsRow);
            }

            /// <summary>
            /// Deletes and accepts in one call.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblShearResultsRow(tblShearResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Typed args for tblShearResultsDataTable.
        /// </summary>
        public class tblShearResultsRowChangeEvent : EventArgs {
            private tblShearResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblShearResultsRowChangeEvent(tblShearResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblShearResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblBendingReinforcementResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Column order is id, Astot, AsWeb, AsLeftCol, AsRightCol, with all four after id
            /// double.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnAstot;
            private DataColumn columnAsWeb;
            private DataColumn columnAsLeftCol;
            private DataColumn columnAsRightCol;

            /// <summary>
            /// Name first, then the five columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBendingReinforcementResultsDataTable() {
                this.TableName = "tblBendingReinforcementResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies settings only where they differ from the source DataSet, plus Prefix and
            /// MinimumCapacity.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblBendingReinforcementResultsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn AstotColumn { get { return this.columnAstot; } }
            public DataColumn AsWebColumn { get { return this.columnAsWeb; } }
            public DataColumn AsLeftColColumn { get { return this.columnAsLeftCol; } }
            public DataColumn AsRightColColumn { get { return this.columnAsRightCol; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblBendingReinforcementResultsRow this[int index] {
                get {
                    return ((tblBendingReinforcementResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event.
            /// </summary>
            public event tblBendingReinforcementResultsRowChangeEventHandler tblBendingReinforcementResultsRowChanging;

            protected void raise_tblBendingReinforcementResultsRowChanging(object sender, tblBendingReinforcementResultsRowChangeEvent e) {
                tblBendingReinforcementResultsRowChangeEventHandler h = this.tblBendingReinforcementResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Untyped handlers run first inside base.OnRowChanging.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblBendingReinforcementResultsRowChanging(this, new tblBendingReinforcementResultsRowChangeEvent(((tblBendingReinforcementResultsRow)(e.Row)), e.Action));
            }

            public event tblBendingReinforcementResultsRowChangeEventHandler tblBendingReinforcementResultsRowChanged;

            protected void raise_tblBendingReinforcementResultsRowChanged(object sender, tblBendingReinforcementResultsRowChangeEvent e) {
                tblBendingReinforcementResultsRowChangeEventHandler h = this.tblBendingReinforcementResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblBendingReinforcementResultsRowChanged(this, new tblBendingReinforcementResultsRowChangeEvent(((tblBendingReinforcementResultsRow)(e.Row)), e.Action));
            }

            public event tblBendingReinforcementResultsRowChangeEventHandler tblBendingReinforcementResultsRowDeleting;

            protected void raise_tblBendingReinforcementResultsRowDeleting(object sender, tblBendingReinforcementResultsRowChangeEvent e) {
                tblBendingReinforcementResultsRowChangeEventHandler h = this.tblBendingReinforcementResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Handlers can still read the row here.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblBendingReinforcementResultsRowDeleting(this, new tblBendingReinforcementResultsRowChangeEvent(((tblBendingReinforcementResultsRow)(e.Row)), e.Action));
            }

            public event tblBendingReinforcementResultsRowChangeEventHandler tblBendingReinforcementResultsRowDeleted;

            protected void raise_tblBendingReinforcementResultsRowDeleted(object sender, tblBendingReinforcementResultsRowChangeEvent e) {
                tblBendingReinforcementResultsRowChangeEventHandler h = this.tblBendingReinforcementResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Handlers cannot read current values here.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblBendingReinforcementResultsRowDeleted(this, new tblBendingReinforcementResultsRowChangeEvent(((tblBendingReinforcementResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// For example, AddtblBendingReinforcementResultsRow("b", 12.0, 4.0, 4.0, 4.0) puts
            /// 12.0 in Astot. The code computes no sum, so Astot is stored exactly as given,
            /// independent of the other three.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBendingReinforcementResultsRow AddtblBendingReinforcementResultsRow(string id, double Astot, double AsWeb, double AsLeftCol, double AsRightCol) {
                tblBendingReinforcementResultsRow rowtblBendingReinforcementResultsRow = ((tblBendingReinforcementResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, Astot, AsWeb, AsLeftCol, AsRightCol};
                rowtblBendingReinforcementResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblBendingReinforcementResultsRow);
                return rowtblBendingReinforcementResultsRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblBendingReinforcementResultsRow(tblBendingReinforcementResultsRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Copy gets the schema without rows. InitVars re-binds the five column fields.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblBendingReinforcementResultsDataTable cln = ((tblBendingReinforcementResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblBendingReinforcementResultsDataTable();
            }

            /// <summary>
            /// Null fields result for any name not present in Columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnAstot = base.Columns["Astot"];
                this.columnAsWeb = base.Columns["AsWeb"];
                this.columnAsLeftCol = base.Columns["AsLeftCol"];
                this.columnAsRightCol = base.Columns["AsRightCol"];
            }

            /// <summary>
            /// Order here fixes ItemArray positions 0 to 4.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnAstot = new DataColumn("Astot", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAstot);
                this.columnAsWeb = new DataColumn("AsWeb", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAsWeb);
                this.columnAsLeftCol = new DataColumn("AsLeftCol", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAsLeftCol);
                this.columnAsRightCol = new DataColumn("AsRightCol", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAsRightCol);
            }

            [DebuggerNonUserCodeAttribute()]
            public tblBendingReinforcementResultsRow NewtblBendingReinforcementResultsRow() {
                return ((tblBendingReinforcementResultsRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblBendingReinforcementResultsRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblBendingReinforcementResultsRow);
            }

            /// <summary>
            /// Removes without leaving a Deleted row behind.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblBendingReinforcementResultsRow(tblBendingReinforcementResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Typed args for tblBendingReinforcementResultsDataTable.
        /// </summary>
        public class tblBendingReinforcementResultsRowChangeEvent : EventArgs {
            private tblBendingReinforcementResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblBendingReinforcementResultsRowChangeEvent(tblBendingReinforcementResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblBendingReinforcementResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblWebReinforcementRegulationsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Column order is id, Asmin, Asmax, then min/max diameter and distance for Long, then
            /// the same four for Trans. All ten after id are double.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnAsmin;
            private DataColumn columnAsmax;
            private DataColumn columndiamMinLong;
            private DataColumn columndiamMaxLong;
            private DataColumn columndistMinLong;
            private DataColumn columndistMaxLong;
            private DataColumn columndiamMinTrans;
            private DataColumn columndiamMaxTrans;
            private DataColumn columndistMinTrans;
            private DataColumn columndistMaxTrans;

            /// <summary>
            /// Table name set first, then eleven columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblWebReinforcementRegulationsDataTable() {
                this.TableName = "tblWebReinforcementRegulations";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings-only copy. Nothing guards against a source table detached from any DataSet.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblWebReinforcementRegulationsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Column accessors in the same order as the columns.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn AsminColumn { get { return this.columnAsmin; } }
            public DataColumn AsmaxColumn { get { return this.columnAsmax; } }
            public DataColumn diamMinLongColumn { get { return this.columndiamMinLong; } }
            public DataColumn diamMaxLongColumn { get { return this.columndiamMaxLong; } }
            public DataColumn distMinLongColumn { get { return this.columndistMinLong; } }
            public DataColumn distMaxLongColumn { get { return this.columndistMaxLong; } }
            public DataColumn diamMinTransColumn { get { return this.columndiamMinTrans; } }
            public DataColumn diamMaxTransColumn { get { return this.columndiamMaxTrans; } }
            public DataColumn distMinTransColumn { get { return this.columndistMinTrans; } }
            public DataColumn distMaxTransColumn { get { return this.columndistMaxTrans; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblWebReinforcementRegulationsRow this[int index] {
                get {
                    return ((tblWebReinforcementRegulationsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event.
            /// </summary>
            public event tblWebReinforcementRegulationsRowChangeEventHandler tblWebReinforcementRegulationsRowChanging;

            protected void raise_tblWebReinforcementRegulationsRowChanging(object sender, tblWebReinforcementRegulationsRowChangeEvent e) {
                tblWebReinforcementRegulationsRowChangeEventHandler h = this.tblWebReinforcementRegulationsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// The base runs first, so both untyped and typed handlers can veto a change by
            /// throwing.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblWebReinforcementRegulationsRowChanging(this, new tblWebReinforcementRegulationsRowChangeEvent(((tblWebReinforcementRegulationsRow)(e.Row)), e.Action));
            }

            public event tblWebReinforcementRegulationsRowChangeEventHandler tblWebReinforcementRegulationsRowChanged;

            protected void raise_tblWebReinforcementRegulationsRowChanged(object sender, tblWebReinforcementRegulationsRowChangeEvent e) {
                tblWebReinforcementRegulationsRowChangeEventHandler h = this.tblWebReinforcementRegulationsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblWebReinforcementRegulationsRowChanged(this, new tblWebReinforcementRegulationsRowChangeEvent(((tblWebReinforcementRegulationsRow)(e.Row)), e.Action));
            }

            public event tblWebReinforcementRegulationsRowChangeEventHandler tblWebReinforcementRegulationsRowDeleting;

            protected void raise_tblWebReinforcementRegulationsRowDeleting(object sender, tblWebReinforcementRegulationsRowChangeEvent e) {
                tblWebReinforcementRegulationsRowChangeEventHandler h = this.tblWebReinforcementRegulationsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Values readable during deleting.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblWebReinforcementRegulationsRowDeleting(this, new tblWebReinforcementRegulationsRowChangeEvent(((tblWebReinforcementRegulationsRow)(e.Row)), e.Action));
            }

            public event tblWebReinforcementRegulationsRowChangeEventHandler tblWebReinforcementRegulationsRowDeleted;

            protected void raise_tblWebReinforcementRegulationsRowDeleted(object sender, tblWebReinforcementRegulationsRowChangeEvent e) {
                tblWebReinforcementRegulationsRowChangeEventHandler h = this.tblWebReinforcementRegulationsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Current values unreadable once deleted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblWebReinforcementRegulationsRowDeleted(this, new tblWebReinforcementRegulationsRowChangeEvent(((tblWebReinforcementRegulationsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Eleven positional values. diamMinLong is index 3 and diamMinTrans is index 7, so the
            /// four Long values must precede the four Trans values.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblWebReinforcementRegulationsRow AddtblWebReinforcementRegulationsRow(string id, double Asmin, double Asmax, double diamMinLong, double diamMaxLong, double distMinLong, double distMaxLong, double diamMinTrans, double diamMaxTrans, double distMinTrans, double distMaxTrans) {
                tblWebReinforcementRegulationsRow rowtblWebReinforcementRegulationsRow = ((tblWebReinforcementRegulationsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, Asmin, Asmax, diamMinLong, diamMaxLong, distMinLong, distMaxLong, diamMinTrans, diamMaxTrans, distMinTrans, distMaxTrans};
                rowtblWebReinforcementRegulationsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblWebReinforcementRegulationsRow);
                return rowtblWebReinforcementRegulationsRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblWebReinforcementRegulationsRow(tblWebReinforcementRegulationsRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// InitVars re-binds all eleven fields on the copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblWebReinforcementRegulationsDataTable cln = ((tblWebReinforcementRegulationsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblWebReinforcementRegulationsDataTable();
            }

            /// <summary>
            /// Each field is looked up by its exact column name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnAsmin = base.Columns["Asmin"];
                this.columnAsmax = base.Columns["Asmax"];
                this.columndiamMinLong = base.Columns["diamMinLong"];
                this.columndiamMaxLong = base.Columns["diamMaxLong"];
                this.columndistMinLong = base.Columns["distMinLong"];
                this.columndistMaxLong = base.Columns["distMaxLong"];
                this.columndiamMinTrans = base.Columns["diamMinTrans"];
                this.columndiamMaxTrans = base.Columns["diamMaxTrans"];
                this.columndistMinTrans = base.Columns["distMinTrans"];
                this.columndistMaxTrans = base.Columns["distMaxTrans"];
            }

            /// <summary>
            /// The same eleven columns in the same order appear in both column regulation tables,
            /// so one ItemArray shape fits all three tables.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnAsmin = new DataColumn("Asmin", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAsmin);
                this.columnAsmax = new DataColumn("Asmax", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAsmax);
                this.columndiamMinLong = new DataColumn("diamMinLong", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamMinLong);
                this.columndiamMaxLong = new DataColumn("diamMaxLong", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamMaxLong);
                this.columndistMinLong = new DataColumn("distMinLong", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndistMinLong);
                this.columndistMaxLong = new DataColumn("distMaxLong", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndistMaxLong);
                this.columndiamMinTrans = new DataColumn("diamMinTrans", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamMinTrans);
                this.columndiamMaxTrans = new DataColumn("diamMaxTrans", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamMaxTrans);
                this.columndistMinTrans = new DataColumn("distMinTrans", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndistMinTrans);
                this.columndistMaxTrans = new DataColumn("distMaxTrans", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndistMaxTrans);
            }

            [DebuggerNonUserCodeAttribute()]
            public tblWebReinforcementRegulationsRow NewtblWebReinforcementRegulationsRow() {
                return ((tblWebReinforcementRegulationsRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblWebReinforcementRegulationsRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblWebReinforcementRegulationsRow);
            }

            /// <summary>
            /// Deletes and accepts the row in one step.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblWebReinforcementRegulationsRow(tblWebReinforcementRegulationsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Typed args for tblWebReinforcementRegulationsDataTable.
        /// </summary>
        public class tblWebReinforcementRegulationsRowChangeEvent : EventArgs {
            private tblWebReinforcementRegulationsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblWebReinforcementRegulationsRowChangeEvent(tblWebReinforcementRegulationsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblWebReinforcementRegulationsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblLeftColumnReinforcementRegulationsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Same eleven columns and order as tblWebReinforcementRegulationsDataTable.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnAsmin;
            private DataColumn columnAsmax;
            private DataColumn columndiamMinLong;
            private DataColumn columndiamMaxLong;
            private DataColumn columndistMinLong;
            private DataColumn columndistMaxLong;
            private DataColumn columndiamMinTrans;
            private DataColumn columndiamMaxTrans;
            private DataColumn columndistMinTrans;
            private DataColumn columndistMaxTrans;

            /// <summary>
            /// Name, then columns inside the init bracket.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLeftColumnReinforcementRegulationsDataTable() {
                this.TableName = "tblLeftColumnReinforcementRegulations";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies settings only. Columns come from InitClass through the other constructor.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblLeftColumnReinforcementRegulationsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn AsminColumn { get { return this.columnAsmin; } }
            public DataColumn AsmaxColumn { get { return this.columnAsmax; } }
            public DataColumn diamMinLongColumn { get { return this.columndiamMinLong; } }
            public DataColumn diamMaxLongColumn { get { return this.columndiamMaxLong; } }
            public DataColumn distMinLongColumn { get { return this.columndistMinLong; } }
            public DataColumn distMaxLongColumn { get { return this.columndistMaxLong; } }
            public DataColumn diamMinTransColumn { get { return this.columndiamMinTrans; } }
            public DataColumn diamMaxTransColumn { get { return this.columndiamMaxTrans; } }
            public DataColumn distMinTransColumn { get { return this.columndistMinTrans; } }
            public DataColumn distMaxTransColumn { get { return this.columndistMaxTrans; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblLeftColumnReinforcementRegulationsRow this[int index] {
                get {
                    return ((tblLeftColumnReinforcementRegulationsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event.
            /// </summary>
            public event tblLeftColumnReinforcementRegulationsRowChangeEventHandler tblLeftColumnReinforcementRegulationsRowChanging;

            protected void raise_tblLeftColumnReinforcementRegulationsRowChanging(object sender, tblLeftColumnReinforcementRegulationsRowChangeEvent e) {
                tblLeftColumnReinforcementRegulationsRowChangeEventHandler h = this.tblLeftColumnReinforcementRegulationsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Untyped RowChanging first, then the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblLeftColumnReinforcementRegulationsRowChanging(this, new tblLeftColumnReinforcementRegulationsRowChangeEvent(((tblLeftColumnReinforcementRegulationsRow)(e.Row)), e.Action));
            }

            public event tblLeftColumnReinforcementRegulationsRowChangeEventHandler tblLeftColumnReinforcementRegulationsRowChanged;

            protected void raise_tblLeftColumnReinforcementRegulationsRowChanged(object sender, tblLeftColumnReinforcementRegulationsRowChangeEvent e) {
                tblLeftColumnReinforcementRegulationsRowChangeEventHandler h = this.tblLeftColumnReinforcementRegulationsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblLeftColumnReinforcementRegulationsRowChanged(this, new tblLeftColumnReinforcementRegulationsRowChangeEvent(((tblLeftColumnReinforcementRegulationsRow)(e.Row)), e.Action));
            }

            public event tblLeftColumnReinforcementRegulationsRowChangeEventHandler tblLeftColumnReinforcementRegulationsRowDeleting;

            protected void raise_tblLeftColumnReinforcementRegulationsRowDeleting(object sender, tblLeftColumnReinforcementRegulationsRowChangeEvent e) {
                tblLeftColumnReinforcementRegulationsRowChangeEventHandler h = this.tblLeftColumnReinforcementRegulationsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Values still readable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblLeftColumnReinforcementRegulationsRowDeleting(this, new tblLeftColumnReinforcementRegulationsRowChangeEvent(((tblLeftColumnReinforcementRegulationsRow)(e.Row)), e.Action));
            }

            public event tblLeftColumnReinforcementRegulationsRowChangeEventHandler tblLeftColumnReinforcementRegulationsRowDeleted;

            protected void raise_tblLeftColumnReinforcementRegulationsRowDeleted(object sender, tblLeftColumnReinforcementRegulationsRowChangeEvent e) {
                tblLeftColumnReinforcementRegulationsRowChangeEventHandler h = this.tblLeftColumnReinforcementRegulationsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Current values no longer readable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblLeftColumnReinforcementRegulationsRowDeleted(this, new tblLeftColumnReinforcementRegulationsRowChangeEvent(((tblLeftColumnReinforcementRegulationsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Positional fill identical to the web regulations table. For example, Asmin goes to
            /// index 1 and distMaxTrans to index 10.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLeftColumnReinforcementRegulationsRow AddtblLeftColumnReinforcementRegulationsRow(string id, double Asmin, double Asmax, double diamMinLong, double diamMaxLong, double distMinLong, double distMaxLong, double diamMinTrans, double diamMaxTrans, double distMinTrans, double distMaxTrans) {
                tblLeftColumnReinforcementRegulationsRow rowtblLeftColumnReinforcementRegulationsRow = ((tblLeftColumnReinforcementRegulationsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, Asmin, Asmax, diamMinLong, diamMaxLong, distMinLong, distMaxLong, diamMinTrans, diamMaxTrans, distMinTrans, distMaxTrans};
                rowtblLeftColumnReinforcementRegulationsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblLeftColumnReinforcementRegulationsRow);
                return rowtblLeftColumnReinforcementRegulationsRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblLeftColumnReinforcementRegulationsRow(tblLeftColumnReinforcementRegulationsRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// The copy keeps the columns and drops the rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblLeftColumnReinforcementRegulationsDataTable cln = ((tblLeftColumnReinforcementRegulationsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblLeftColumnReinforcementRegulationsDataTable();
            }

            /// <summary>
            /// Re-reads the eleven column references by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnAsmin = base.Columns["Asmin"];
                this.columnAsmax = base.Columns["Asmax"];
                this.columndiamMinLong = base.Columns["diamMinLong"];
                this.columndiamMaxLong = base.Columns["diamMaxLong"];
                this.columndistMinLong = base.Columns["distMinLong"];
                this.columndistMaxLong = base.Columns["distMaxLong"];
                this.columndiamMinTrans = base.Columns["diamMinTrans"];
                this.columndiamMaxTrans = base.Columns["diamMaxTrans"];
                this.columndistMinTrans = base.Columns["distMinTrans"];
                this.columndistMaxTrans = base.Columns["distMaxTrans"];
            }

            /// <summary>
            /// Creation order defines positions 0 to 10.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnAsmin = new DataColumn("Asmin", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAsmin);
                this.columnAsmax = new DataColumn("Asmax", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAsmax);
                this.columndiamMinLong = new DataColumn("diamMinLong", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamMinLong);
                this.columndiamMaxLong = new DataColumn("diamMaxLong", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamMaxLong);
                this.columndistMinLong = new DataColumn("distMinLong", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndistMinLong);
                this.columndistMaxLong = new DataColumn("distMaxLong", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndistMaxLong);
                this.columndiamMinTrans = new DataColumn("diamMinTrans", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamMinTrans);
                this.columndiamMaxTrans = new DataColumn("diamMaxTrans", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamMaxTrans);
                this.columndistMinTrans = new DataColumn("distMinTrans", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndistMinTrans);
                this.columndistMaxTrans = new DataColumn("distMaxTrans", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndistMaxTrans);
            }

            [DebuggerNonUserCodeAttribute()]
            public tblLeftColumnReinforcementRegulationsRow NewtblLeftColumnReinforcementRegulationsRow() {
                return ((tblLeftColumnReinforcementRegulationsRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblLeftColumnReinforcementRegulationsRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblLeftColumnReinforcementRegulationsRow);
            }

            /// <summary>
            /// Row leaves the table immediately.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblLeftColumnReinforcementRegulationsRow(tblLeftColumnReinforcementRegulationsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Typed args for tblLeftColumnReinforcementRegulationsDataTable.
        /// </summary>
        public class tblLeftColumnReinforcementRegulationsRowChangeEvent : EventArgs {
            private tblLeftColumnReinforcementRegulationsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblLeftColumnReinforcementRegulationsRowChangeEvent(tblLeftColumnReinforcementRegulationsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblLeftColumnReinforcementRegulationsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblWallResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Column order is id, materialSteelId, materialConcreteId, sectionRectId, coverId,
            /// reinforcementId (all string), then HasLeftColumn and HasRightColumn (bool).
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnmaterialSteelId;
            private DataColumn columnmaterialConcreteId;
            private DataColumn columnsectionRectId;
            private DataColumn columncoverId;
            private DataColumn columnreinforcementId;
            private DataColumn columnHasLeftColumn;
            private DataColumn columnHasRightColumn;

            /// <summary>
            /// Name first, then eight columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblWallResultsDataTable() {
                this.TableName = "tblWallResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies only table-level settings.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblWallResultsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn materialSteelIdColumn { get { return this.columnmaterialSteelId; } }
            public DataColumn materialConcreteIdColumn { get { return this.columnmaterialConcreteId; } }
            public DataColumn sectionRectIdColumn { get { return this.columnsectionRectId; } }
            public DataColumn coverIdColumn { get { return this.columncoverId; } }
            public DataColumn reinforcementIdColumn { get { return this.columnreinforcementId; } }
            /// <summary>
            /// Accessor names end in ColumnColumn because the column itself is named HasLeftColumn.
            /// The next accessor follows the same pattern.
            /// </summary>
            public DataColumn HasLeftColumnColumn { get { return this.columnHasLeftColumn; } }
            public DataColumn HasRightColumnColumn { get { return this.columnHasRightColumn; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblWallResultsRow this[int index] {
                get {
                    return ((tblWallResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event for wall rows.
            /// </summary>
            public event tblWallResultsRowChangeEventHandler tblWallResultsRowChanging;

            protected void raise_tblWallResultsRowChanging(object sender, tblWallResultsRowChangeEvent e) {
                tblWallResultsRowChangeEventHandler h = this.tblWallResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base handlers run before typed ones, and a throw from either cancels the change.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblWallResultsRowChanging(this, new tblWallResultsRowChangeEvent(((tblWallResultsRow)(e.Row)), e.Action));
            }

            public event tblWallResultsRowChangeEventHandler tblWallResultsRowChanged;

            protected void raise_tblWallResultsRowChanged(object sender, tblWallResultsRowChangeEvent e) {
                tblWallResultsRowChangeEventHandler h = this.tblWallResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblWallResultsRowChanged(this, new tblWallResultsRowChangeEvent(((tblWallResultsRow)(e.Row)), e.Action));
            }

            public event tblWallResultsRowChangeEventHandler tblWallResultsRowDeleting;

            protected void raise_tblWallResultsRowDeleting(object sender, tblWallResultsRowChangeEvent e) {
                tblWallResultsRowChangeEventHandler h = this.tblWallResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Values still readable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblWallResultsRowDeleting(this, new tblWallResultsRowChangeEvent(((tblWallResultsRow)(e.Row)), e.Action));
            }

            public event tblWallResultsRowChangeEventHandler tblWallResultsRowDeleted;

            protected void raise_tblWallResultsRowDeleted(object sender, tblWallResultsRowChangeEvent e) {
                tblWallResultsRowChangeEventHandler h = this.tblWallResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Current values not readable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblWallResultsRowDeleted(this, new tblWallResultsRowChangeEvent(((tblWallResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Six strings then two bools. For example, AddtblWallResultsRow("W1", "S500", "C30",
            /// "R1", "C1", "RF1", true, false) sets HasLeftColumn true and HasRightColumn false.
            /// Swapping the string arguments cannot be detected because all six share one type.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblWallResultsRow AddtblWallResultsRow(string id, string materialSteelId, string materialConcreteId, string sectionRectId, string coverId, string reinforcementId, bool HasLeftColumn, bool HasRightColumn) {
                tblWallResultsRow rowtblWallResultsRow = ((tblWallResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, materialSteelId, materialConcreteId, sectionRectId, coverId, reinforcementId, HasLeftColumn, HasRightColumn};
                rowtblWallResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblWallResultsRow);
                return rowtblWallResultsRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblWallResultsRow(tblWallResultsRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// InitVars re-binds the eight fields on the copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblWallResultsDataTable cln = ((tblWallResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblWallResultsDataTable();
            }

            /// <summary>
            /// Name lookups. An absent name leaves its field null.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnmaterialSteelId = base.Columns["materialSteelId"];
                this.columnmaterialConcreteId = base.Columns["materialConcreteId"];
                this.columnsectionRectId = base.Columns["sectionRectId"];
                this.columncoverId = base.Columns["coverId"];
                this.columnreinforcementId = base.Columns["reinforcementId"];
                this.columnHasLeftColumn = base.Columns["HasLeftColumn"];
                this.columnHasRightColumn = base.Columns["HasRightColumn"];
            }

            /// <summary>
            /// The two bool columns come last, at indexes 6 and 7.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnmaterialSteelId = new DataColumn("materialSteelId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnmaterialSteelId);
                this.columnmaterialConcreteId = new DataColumn("materialConcreteId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnmaterialConcreteId);
                this.columnsectionRectId = new DataColumn("sectionRectId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnsectionRectId);
                this.columncoverId = new DataColumn("coverId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columncoverId);
                this.columnreinforcementId = new DataColumn("reinforcementId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnreinforcementId);
                this.columnHasLeftColumn = new DataColumn("HasLeftColumn", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnHasLeftColumn);
                this.columnHasRightColumn = new DataColumn("HasRightColumn", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnHasRightColumn);
            }

            [DebuggerNonUserCodeAttribute()]
            public tblWallResultsRow NewtblWallResultsRow() {
                return ((tblWallResultsRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblWallResultsRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblWallResultsRow);
            }

            /// <summary>
            /// Deletes and accepts immediately.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblWallResultsRow(tblWallResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Typed args for tblWallResultsDataTable.
        /// </summary>
        public class tblWallResultsRowChangeEvent : EventArgs {
            private tblWallResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblWallResultsRowChangeEvent(tblWallResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblWallResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        /// Event data for tblBendingDetailResults: the typed row plus the action that DataTable
        /// reported.
        /// </summary>
        public class tblBendingDetailResultsRowChangeEvent : EventArgs {
            private tblBendingDetailResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblBendingDetailResultsRowChangeEvent(tblBendingDetailResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblBendingDetailResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        public partial class tblFloorResultsDataTable {
            /// <summary>
            /// Name, then columns inside BeginInit/EndInit.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblFloorResultsDataTable() {
                this.TableName = "tblFloorResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings-only copy guarded by comparisons with the source DataSet.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblFloorResultsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Column accessors in ItemArray order: id, height, IsCritical, IsBase, wallId.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn heightColumn { get { return this.columnheight; } }
            public DataColumn IsCriticalColumn { get { return this.columnIsCritical; } }
            public DataColumn IsBaseColumn { get { return this.columnIsBase; } }
            public DataColumn wallIdColumn { get { return this.columnwallId; } }

            /// <summary>
            /// Includes rows in the Deleted state.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblFloorResultsRow this[int index] {
                get {
                    return ((tblFloorResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// This raise reads rowChangingHandler, while the other three raises in this class read
            /// floorRow* fields.
            /// </summary>
            protected void raise_tblFloorResultsRowChanging(object sender, tblFloorResultsRowChangeEvent e) {
                tblFloorResultsRowChangeEventHandler h = this.rowChangingHandler;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base RowChanging first, then the typed handler held in rowChangingHandler.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblFloorResultsRowChanging(this, new tblFloorResultsRowChangeEvent(((tblFloorResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Explicit accessors store subscribers in floorRowChangedHandler, the same field that
            /// raise_tblFloorResultsRowChanged reads. Subscribing here is what reaches that raise.
            /// </summary>
            public event tblFloorResultsRowChangeEventHandler tblFloorResultsRowChanged {
                add {
                    this.floorRowChangedHandler += value;
                }
                remove {
                    this.floorRowChangedHandler -= value;
                }
            }

            /// <summary>
            /// Copies floorRowChangedHandler to a local before the null check and call.
            /// </summary>
            protected void raise_tblFloorResultsRowChanged(object sender, tblFloorResultsRowChangeEvent e) {
                tblFloorResultsRowChangeEventHandler h = this.floorRowChangedHandler;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Reported after the row's new values are in place.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblFloorResultsRowChanged(this, new tblFloorResultsRowChangeEvent(((tblFloorResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Subscribers are kept in floorRowDeletingHandler, which the deleting raise reads.
            /// </summary>
            public event tblFloorResultsRowChangeEventHandler tblFloorResultsRowDeleting {
                add {
                    this.floorRowDeletingHandler += value;
                }
                remove {
                    this.floorRowDeletingHandler -= value;
                }
            }

            protected void raise_tblFloorResultsRowDeleting(object sender, tblFloorResultsRowChangeEvent e) {
                tblFloorResultsRowChangeEventHandler h = this.floorRowDeletingHandler;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Row values remain readable here.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblFloorResultsRowDeleting(this, new tblFloorResultsRowChangeEvent(((tblFloorResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Subscribers are kept in floorRowDeletedHandler, which the deleted raise reads.
            /// </summary>
            public event tblFloorResultsRowChangeEventHandler tblFloorResultsRowDeleted {
                add {
                    this.floorRowDeletedHandler += value;
                }
                remove {
                    this.floorRowDeletedHandler -= value;
                }
            }

            protected void raise_tblFloorResultsRowDeleted(object sender, tblFloorResultsRowChangeEvent e) {
                tblFloorResultsRowChangeEventHandler h = this.floorRowDeletedHandler;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Current values can no longer be read here.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblFloorResultsRowDeleted(this, new tblFloorResultsRowChangeEvent(((tblFloorResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// For example, AddtblFloorResultsRow("F1", 3.0, true, false, "W1") puts height 3.0 at
            /// index 1 and wallId "W1" at index 4. wallId comes last, after the two flags.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblFloorResultsRow AddtblFloorResultsRow(string id, double height, bool IsCritical, bool IsBase, string wallId) {
                tblFloorResultsRow rowtblFloorResultsRow = ((tblFloorResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, height, IsCritical, IsBase, wallId};
                rowtblFloorResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblFloorResultsRow);
                return rowtblFloorResultsRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblFloorResultsRow(tblFloorResultsRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// InitVars re-binds the five column fields on the copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblFloorResultsDataTable cln = ((tblFloorResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblFloorResultsDataTable();
            }

            /// <summary>
            /// A column missing by name leaves the field null.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnheight = base.Columns["height"];
                this.columnIsCritical = base.Columns["IsCritical"];
                this.columnIsBase = base.Columns["IsBase"];
                this.columnwallId = base.Columns["wallId"];
            }

            /// <summary>
            /// height is double, IsCritical and IsBase are bool, and id and wallId are string.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnheight = new DataColumn("height", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnheight);
                this.columnIsCritical = new DataColumn("IsCritical", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnIsCritical);
                this.columnIsBase = new DataColumn("IsBase", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnIsBase);
                this.columnwallId = new DataColumn("wallId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnwallId);
            }

            [DebuggerNonUserCodeAttribute()]
            public tblFloorResultsRow NewtblFloorResultsRow() {
                return ((tblFloorResultsRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblFloorResultsRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblFloorResultsRow);
            }

            /// <summary>
            /// Removes the row at once.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblFloorResultsRow(tblFloorResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Typed args for tblFloorResultsDataTable.
        /// </summary>
        public class tblFloorResultsRowChangeEvent : EventArgs {
            private tblFloorResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblFloorResultsRowChangeEvent(tblFloorResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblFloorResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblLoadResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Two string columns: id and floorId.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnfloorId;

            /// <summary>
            /// Name then columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLoadResultsDataTable() {
                this.TableName = "tblLoadResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings copy only.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblLoadResultsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn floorIdColumn { get { return this.columnfloorId; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow this[int index] {
                get {
                    return ((tblLoadResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event.
            /// </summary>
            public event tblLoadResultsRowChangeEventHandler tblLoadResultsRowChanging;

            protected void raise_tblLoadResultsRowChanging(object sender, tblLoadResultsRowChangeEvent e) {
                tblLoadResultsRowChangeEventHandler h = this.tblLoadResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first. A throw cancels the change.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblLoadResultsRowChanging(this, new tblLoadResultsRowChangeEvent(((tblLoadResultsRow)(e.Row)), e.Action));
            }

            public event tblLoadResultsRowChangeEventHandler tblLoadResultsRowChanged;

            protected void raise_tblLoadResultsRowChanged(object sender, tblLoadResultsRowChangeEvent e) {
                tblLoadResultsRowChangeEventHandler h = this.tblLoadResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblLoadResultsRowChanged(this, new tblLoadResultsRowChangeEvent(((tblLoadResultsRow)(e.Row)), e.Action));
            }

            public event tblLoadResultsRowChangeEventHandler tblLoadResultsRowDeleting;

            protected void raise_tblLoadResultsRowDeleting(object sender, tblLoadResultsRowChangeEvent e) {
                tblLoadResultsRowChangeEventHandler h = this.tblLoadResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Row readable during deleting.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblLoadResultsRowDeleting(this, new tblLoadResultsRowChangeEvent(((tblLoadResultsRow)(e.Row)), e.Action));
            }

            public event tblLoadResultsRowChangeEventHandler tblLoadResultsRowDeleted;

            protected void raise_tblLoadResultsRowDeleted(object sender, tblLoadResultsRowChangeEvent e) {
                tblLoadResultsRowChangeEventHandler h = this.tblLoadResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Row not readable through its current version once deleted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblLoadResultsRowDeleted(this, new tblLoadResultsRowChangeEvent(((tblLoadResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// For example, AddtblLoadResultsRow("L1", "F1") stores id "L1" and floorId "F1".
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow AddtblLoadResultsRow(string id, string floorId) {
                tblLoadResultsRow rowtblLoadResultsRow = ((tblLoadResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, floorId};
                rowtblLoadResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblLoadResultsRow);
                return rowtblLoadResultsRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblLoadResultsRow(tblLoadResultsRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// InitVars re-binds columnid and columnfloorId.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblLoadResultsDataTable cln = ((tblLoadResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblLoadResultsDataTable();
            }

            /// <summary>
            /// Two name lookups.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnfloorId = base.Columns["floorId"];
            }

            /// <summary>
            /// id at index 0, floorId at index 1.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnfloorId = new DataColumn("floorId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnfloorId);
            }

            [DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow NewtblLoadResultsRow() {
                return ((tblLoadResultsRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblLoadResultsRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblLoadResultsRow);
            }

            /// <summary>
            /// Deletes and accepts in one step.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblLoadResultsRow(tblLoadResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        public partial class tblLoadResultsRow {
            /// <summary>
            /// Owning table cached at construction.
            /// </summary>
            private tblLoadResultsDataTable tabletblLoadResults;

            /// <summary>
            /// Values can be read with the table's accessors, for example
            /// (string)row[table.floorIdColumn]. That cast throws InvalidCastException when the
            /// value is DBNull.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblLoadResultsRow(DataRowBuilder rb) :
                    base(rb) {
                this.tabletblLoadResults = ((tblLoadResultsDataTable)(this.Table));
            }
        }

        /// <summary>
        /// Typed args for tblLoadResultsDataTable.
        /// </summary>
        public class tblLoadResultsRowChangeEvent : EventArgs {
            private tblLoadResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRowChangeEvent(tblLoadResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblLoadResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblRightColumnReinforcementRegulationsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Same eleven columns and order as the other two regulation tables.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnAsmin;
            private DataColumn columnAsmax;
            private DataColumn columndiamMinLong;
            private DataColumn columndiamMaxLong;
            private DataColumn columndistMinLong;
            private DataColumn columndistMaxLong;
            private DataColumn columndiamMinTrans;
            private DataColumn columndiamMaxTrans;
            private DataColumn columndistMinTrans;
            private DataColumn columndistMaxTrans;

            /// <summary>
            /// Name first, then columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblRightColumnReinforcementRegulationsDataTable() {
                this.TableName = "tblRightColumnReinforcementRegulations";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings-only copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblRightColumnReinforcementRegulationsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn AsminColumn { get { return this.columnAsmin; } }
            public DataColumn AsmaxColumn { get { return this.columnAsmax; } }
            public DataColumn diamMinLongColumn { get { return this.columndiamMinLong; } }
            public DataColumn diamMaxLongColumn { get { return this.columndiamMaxLong; } }
            public DataColumn distMinLongColumn { get { return this.columndistMinLong; } }
            public DataColumn distMaxLongColumn { get { return this.columndistMaxLong; } }
            public DataColumn diamMinTransColumn { get { return this.columndiamMinTrans; } }
            public DataColumn diamMaxTransColumn { get { return this.columndiamMaxTrans; } }
            public DataColumn distMinTransColumn { get { return this.columndistMinTrans; } }
            public DataColumn distMaxTransColumn { get { return this.columndistMaxTrans; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblRightColumnReinforcementRegulationsRow this[int index] {
                get {
                    return ((tblRightColumnReinforcementRegulationsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event.
            /// </summary>
            public event tblRightColumnReinforcementRegulationsRowChangeEventHandler tblRightColumnReinforcementRegulationsRowChanging;

            protected void raise_tblRightColumnReinforcementRegulationsRowChanging(object sender, tblRightColumnReinforcementRegulationsRowChangeEvent e) {
                tblRightColumnReinforcementRegulationsRowChangeEventHandler h = this.tblRightColumnReinforcementRegulationsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Untyped handlers run first.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblRightColumnReinforcementRegulationsRowChanging(this, new tblRightColumnReinforcementRegulationsRowChangeEvent(((tblRightColumnReinforcementRegulationsRow)(e.Row)), e.Action));
            }

            public event tblRightColumnReinforcementRegulationsRowChangeEventHandler tblRightColumnReinforcementRegulationsRowChanged;

            protected void raise_tblRightColumnReinforcementRegulationsRowChanged(object sender, tblRightColumnReinforcementRegulationsRowChangeEvent e) {
                tblRightColumnReinforcementRegulationsRowChangeEventHandler h = this.tblRightColumnReinforcementRegulationsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblRightColumnReinforcementRegulationsRowChanged(this, new tblRightColumnReinforcementRegulationsRowChangeEvent(((tblRightColumnReinforcementRegulationsRow)(e.Row)), e.Action));
            }

            public event tblRightColumnReinforcementRegulationsRowChangeEventHandler tblRightColumnReinforcementRegulationsRowDeleting;

            protected void raise_tblRightColumnReinforcementRegulationsRowDeleting(object sender, tblRightColumnReinforcementRegulationsRowChangeEvent e) {
                tblRightColumnReinforcementRegulationsRowChangeEventHandler h = this.tblRightColumnReinforcementRegulationsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Values still readable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblRightColumnReinforcementRegulationsRowDeleting(this, new tblRightColumnReinforcementRegulationsRowChangeEvent(((tblRightColumnReinforcementRegulationsRow)(e.Row)), e.Action));
            }

            public event tblRightColumnReinforcementRegulationsRowChangeEventHandler tblRightColumnReinforcementRegulationsRowDeleted;

            protected void raise_tblRightColumnReinforcementRegulationsRowDeleted(object sender, tblRightColumnReinforcementRegulationsRowChangeEvent e) {
                tblRightColumnReinforcementRegulationsRowChangeEventHandler h = this.tblRightColumnReinforcementRegulationsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Current values unreadable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblRightColumnReinforcementRegulationsRowDeleted(this, new tblRightColumnReinforcementRegulationsRowChangeEvent(((tblRightColumnReinforcementRegulationsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Same positional layout as the left-column version.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblRightColumnReinforcementRegulationsRow AddtblRightColumnReinforcementRegulationsRow(string id, double Asmin, double Asmax, double diamMinLong, double diamMaxLong, double distMinLong, double distMaxLong, double diamMinTrans, double diamMaxTrans, double distMinTrans, double distMaxTrans) {
                tblRightColumnReinforcementRegulationsRow rowtblRightColumnReinforcementRegulationsRow = ((tblRightColumnReinforcementRegulationsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, Asmin, Asmax, diamMinLong, diamMaxLong, distMinLong, distMaxLong, diamMinTrans, diamMaxTrans, distMinTrans, distMaxTrans};
                rowtblRightColumnReinforcementRegulationsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblRightColumnReinforcementRegulationsRow);
                return rowtblRightColumnReinforcementRegulationsRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblRightColumnReinforcementRegulationsRow(tblRightColumnReinforcementRegulationsRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Copy holds the columns and no rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblRightColumnReinforcementRegulationsDataTable cln = ((tblRightColumnReinforcementRegulationsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblRightColumnReinforcementRegulationsDataTable();
            }

            /// <summary>
            /// Eleven name lookups.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnAsmin = base.Columns["Asmin"];
                this.columnAsmax = base.Columns["Asmax"];
                this.columndiamMinLong = base.Columns["diamMinLong"];
                this.columndiamMaxLong = base.Columns["diamMaxLong"];
                this.columndistMinLong = base.Columns["distMinLong"];
                this.columndistMaxLong = base.Columns["distMaxLong"];
                this.columndiamMinTrans = base.Columns["diamMinTrans"];
                this.columndiamMaxTrans = base.Columns["diamMaxTrans"];
                this.columndistMinTrans = base.Columns["distMinTrans"];
                this.columndistMaxTrans = base.Columns["distMaxTrans"];
            }

            /// <summary>
            /// Order defines positions 0 to 10.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnAsmin = new DataColumn("Asmin", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAsmin);
                this.columnAsmax = new DataColumn("Asmax", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAsmax);
                this.columndiamMinLong = new DataColumn("diamMinLong", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamMinLong);
                this.columndiamMaxLong = new DataColumn("diamMaxLong", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamMaxLong);
                this.columndistMinLong = new DataColumn("distMinLong", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndistMinLong);
                this.columndistMaxLong = new DataColumn("distMaxLong", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndistMaxLong);
                this.columndiamMinTrans = new DataColumn("diamMinTrans", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamMinTrans);
                this.columndiamMaxTrans = new DataColumn("diamMaxTrans", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamMaxTrans);
                this.columndistMinTrans = new DataColumn("distMinTrans", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndistMinTrans);
                this.columndistMaxTrans = new DataColumn("distMaxTrans", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndistMaxTrans);
            }

            [DebuggerNonUserCodeAttribute()]
            public tblRightColumnReinforcementRegulationsRow NewtblRightColumnReinforcementRegulationsRow() {
                return ((tblRightColumnReinforcementRegulationsRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblRightColumnReinforcementRegulationsRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblRightColumnReinforcementRegulationsRow);
            }

            /// <summary>
            /// Row leaves the table immediately.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblRightColumnReinforcementRegulationsRow(tblRightColumnReinforcementRegulationsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Typed args for tblRightColumnReinforcementRegulationsDataTable.
        /// </summary>
        public class tblRightColumnReinforcementRegulationsRowChangeEvent : EventArgs {
            private tblRightColumnReinforcementRegulationsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblRightColumnReinforcementRegulationsRowChangeEvent(tblRightColumnReinforcementRegulationsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblRightColumnReinforcementRegulationsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblWebBendingBarsResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Column order is id, loadId, y, z, strain, stress, force, area, diam. All after
            /// loadId are double.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnloadId;
            private DataColumn columny;
            private DataColumn columnz;
            private DataColumn columnstrain;
            private DataColumn columnstress;
            private DataColumn columnforce;
            private DataColumn columnarea;
            private DataColumn columndiam;

            /// <summary>
            /// Name, then nine columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblWebBendingBarsResultsDataTable() {
                this.TableName = "tblWebBendingBarsResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings-only copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblWebBendingBarsResultsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn loadIdColumn { get { return this.columnloadId; } }
            public DataColumn yColumn { get { return this.columny; } }
            public DataColumn zColumn { get { return this.columnz; } }
            public DataColumn strainColumn { get { return this.columnstrain; } }
            public DataColumn stressColumn { get { return this.columnstress; } }
            public DataColumn forceColumn { get { return this.columnforce; } }
            public DataColumn areaColumn { get { return this.columnarea; } }
            public DataColumn diamColumn { get { return this.columndiam; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblWebBendingBarsResultsRow this[int index] {
                get {
                    return ((tblWebBendingBarsResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event.
            /// </summary>
            public event tblWebBendingBarsResultsRowChangeEventHandler tblWebBendingBarsResultsRowChanging;

            protected void raise_tblWebBendingBarsResultsRowChanging(object sender, tblWebBendingBarsResultsRowChangeEvent e) {
                tblWebBendingBarsResultsRowChangeEventHandler h = this.tblWebBendingBarsResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base handlers first, and a throw cancels the change.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblWebBendingBarsResultsRowChanging(this, new tblWebBendingBarsResultsRowChangeEvent(((tblWebBendingBarsResultsRow)(e.Row)), e.Action));
            }

            public event tblWebBendingBarsResultsRowChangeEventHandler tblWebBendingBarsResultsRowChanged;

            protected void raise_tblWebBendingBarsResultsRowChanged(object sender, tblWebBendingBarsResultsRowChangeEvent e) {
                tblWebBendingBarsResultsRowChangeEventHandler h = this.tblWebBendingBarsResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblWebBendingBarsResultsRowChanged(this, new tblWebBendingBarsResultsRowChangeEvent(((tblWebBendingBarsResultsRow)(e.Row)), e.Action));
            }

            public event tblWebBendingBarsResultsRowChangeEventHandler tblWebBendingBarsResultsRowDeleting;

            protected void raise_tblWebBendingBarsResultsRowDeleting(object sender, tblWebBendingBarsResultsRowChangeEvent e) {
                tblWebBendingBarsResultsRowChangeEventHandler h = this.tblWebBendingBarsResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Values readable during deleting.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblWebBendingBarsResultsRowDeleting(this, new tblWebBendingBarsResultsRowChangeEvent(((tblWebBendingBarsResultsRow)(e.Row)), e.Action));
            }

            public event tblWebBendingBarsResultsRowChangeEventHandler tblWebBendingBarsResultsRowDeleted;

            protected void raise_tblWebBendingBarsResultsRowDeleted(object sender, tblWebBendingBarsResultsRowChangeEvent e) {
                tblWebBendingBarsResultsRowChangeEventHandler h = this.tblWebBendingBarsResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Values unreadable after deletion.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblWebBendingBarsResultsRowDeleted(this, new tblWebBendingBarsResultsRowChangeEvent(((tblWebBendingBarsResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// For example, AddtblWebBendingBarsResultsRow("b1", "L1", 0.1, 0.05, 0.002, 400, 20,
            /// 0.5, 8) puts 20 in force (index 6) and 8 in diam (index 8). The code derives no
            /// value from the others.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblWebBendingBarsResultsRow AddtblWebBendingBarsResultsRow(string id, string loadId, double y, double z, double strain, double stress, double force, double area, double diam) {
                tblWebBendingBarsResultsRow rowtblWebBendingBarsResultsRow = ((tblWebBendingBarsResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, loadId, y, z, strain, stress, force, area, diam};
                rowtblWebBendingBarsResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblWebBendingBarsResultsRow);
                return rowtblWebBendingBarsResultsRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblWebBendingBarsResultsRow(tblWebBendingBarsResultsRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// InitVars re-binds nine column fields.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblWebBendingBarsResultsDataTable cln = ((tblWebBendingBarsResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblWebBendingBarsResultsDataTable();
            }

            /// <summary>
            /// Nine name lookups.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnloadId = base.Columns["loadId"];
                this.columny = base.Columns["y"];
                this.columnz = base.Columns["z"];
                this.columnstrain = base.Columns["strain"];
                this.columnstress = base.Columns["stress"];
                this.columnforce = base.Columns["force"];
                this.columnarea = base.Columns["area"];
                this.columndiam = base.Columns["diam"];
            }

            /// <summary>
            /// Identical order to both column bending-bar tables.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnloadId = new DataColumn("loadId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnloadId);
                this.columny = new DataColumn("y", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columny);
                this.columnz = new DataColumn("z", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnz);
                this.columnstrain = new DataColumn("strain", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstrain);
                this.columnstress = new DataColumn("stress", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstress);
                this.columnforce = new DataColumn("force", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnforce);
                this.columnarea = new DataColumn("area", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnarea);
                this.columndiam = new DataColumn("diam", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiam);
            }

            [DebuggerNonUserCodeAttribute()]
            public tblWebBendingBarsResultsRow NewtblWebBendingBarsResultsRow() {
                return ((tblWebBendingBarsResultsRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblWebBendingBarsResultsRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblWebBendingBarsResultsRow);
            }

            /// <summary>
            /// Deletes and accepts the row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblWebBendingBarsResultsRow(tblWebBendingBarsResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Typed args for tblWebBendingBarsResultsDataTable.
        /// </summary>
        public class tblWebBendingBarsResultsRowChangeEvent : EventArgs {
            private tblWebBendingBarsResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblWebBendingBarsResultsRowChangeEvent(tblWebBendingBarsResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblWebBendingBarsResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblLeftColumnBendingBarsResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Same nine columns in the same order as tblWebBendingBarsResultsDataTable.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnloadId;
            private DataColumn columny;
            private DataColumn columnz;
            private DataColumn columnstrain;
            private DataColumn columnstress;
            private DataColumn columnforce;
            private DataColumn columnarea;
            private DataColumn columndiam;

            /// <summary>
            /// Name, then columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLeftColumnBendingBarsResultsDataTable() {
                this.TableName = "tblLeftColumnBendingBarsResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings-only copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblLeftColumnBendingBarsResultsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn loadIdColumn { get { return this.columnloadId; } }
            public DataColumn yColumn { get { return this.columny; } }
            public DataColumn zColumn { get { return this.columnz; } }
            public DataColumn strainColumn { get { return this.columnstrain; } }
            public DataColumn stressColumn { get { return this.columnstress; } }
            public DataColumn forceColumn { get { return this.columnforce; } }
            public DataColumn areaColumn { get { return this.columnarea; } }
            public DataColumn diamColumn { get { return this.columndiam; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblLeftColumnBendingBarsResultsRow this[int index] {
                get {
                    return ((tblLeftColumnBendingBarsResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event.
            /// </summary>
            public event tblLeftColumnBendingBarsResultsRowChangeEventHandler tblLeftColumnBendingBarsResultsRowChanging;

            protected void raise_tblLeftColumnBendingBarsResultsRowChanging(object sender, tblLeftColumnBendingBarsResultsRowChangeEvent e) {
                tblLeftColumnBendingBarsResultsRowChangeEventHandler h = this.tblLeftColumnBendingBarsResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Untyped first, then typed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblLeftColumnBendingBarsResultsRowChanging(this, new tblLeftColumnBendingBarsResultsRowChangeEvent(((tblLeftColumnBendingBarsResultsRow)(e.Row)), e.Action));
            }

            public event tblLeftColumnBendingBarsResultsRowChangeEventHandler tblLeftColumnBendingBarsResultsRowChanged;

            protected void raise_tblLeftColumnBendingBarsResultsRowChanged(object sender, tblLeftColumnBendingBarsResultsRowChangeEvent e) {
                tblLeftColumnBendingBarsResultsRowChangeEventHandler h = this.tblLeftColumnBendingBarsResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblLeftColumnBendingBarsResultsRowChanged(this, new tblLeftColumnBendingBarsResultsRowChangeEvent(((tblLeftColumnBendingBarsResultsRow)(e.Row)), e.Action));
            }

            public event tblLeftColumnBendingBarsResultsRowChangeEventHandler tblLeftColumnBendingBarsResultsRowDeleting;

            protected void raise_tblLeftColumnBendingBarsResultsRowDeleting(object sender, tblLeftColumnBendingBarsResultsRowChangeEvent e) {
                tblLeftColumnBendingBarsResultsRowChangeEventHandler h = this.tblLeftColumnBendingBarsResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Values readable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblLeftColumnBendingBarsResultsRowDeleting(this, new tblLeftColumnBendingBarsResultsRowChangeEvent(((tblLeftColumnBendingBarsResultsRow)(e.Row)), e.Action));
            }

            public event tblLeftColumnBendingBarsResultsRowChangeEventHandler tblLeftColumnBendingBarsResultsRowDeleted;

            protected void raise_tblLeftColumnBendingBarsResultsRowDeleted(object sender, tblLeftColumnBendingBarsResultsRowChangeEvent e) {
                tblLeftColumnBendingBarsResultsRowChangeEventHandler h = this.tblLeftColumnBendingBarsResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Values unreadable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblLeftColumnBendingBarsResultsRowDeleted(this, new tblLeftColumnBendingBarsResultsRowChangeEvent(((tblLeftColumnBendingBarsResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Positions match the web bar table, so an ItemArray copied from one of these three
            /// tables fits the others.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLeftColumnBendingBarsResultsRow AddtblLeftColumnBendingBarsResultsRow(string id, string loadId, double y, double z, double strain, double stress, double force, double area, double diam) {
                tblLeftColumnBendingBarsResultsRow rowtblLeftColumnBendingBarsResultsRow = ((tblLeftColumnBendingBarsResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, loadId, y, z, strain, stress, force, area, diam};
                rowtblLeftColumnBendingBarsResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblLeftColumnBendingBarsResultsRow);
                return rowtblLeftColumnBendingBarsResultsRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblLeftColumnBendingBarsResultsRow(tblLeftColumnBendingBarsResultsRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Copy without rows, with column fields re-bound.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblLeftColumnBendingBarsResultsDataTable cln = ((tblLeftColumnBendingBarsResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblLeftColumnBendingBarsResultsDataTable();
            }

            /// <summary>
            /// Name lookups for nine columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnloadId = base.Columns["loadId"];
                this.columny = base.Columns["y"];
                this.columnz = base.Columns["z"];
                this.columnstrain = base.Columns["strain"];
                this.columnstress = base.Columns["stress"];
                this.columnforce = base.Columns["force"];
                this.columnarea = base.Columns["area"];
                this.columndiam = base.Columns["diam"];
            }

            /// <summary>
            /// Fixes positions 0 to 8.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnloadId = new DataColumn("loadId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnloadId);
                this.columny = new DataColumn("y", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columny);
                this.columnz = new DataColumn("z", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnz);
                this.columnstrain = new DataColumn("strain", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstrain);
                this.columnstress = new DataColumn("stress", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstress);
                this.columnforce = new DataColumn("force", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnforce);
                this.columnarea = new DataColumn("area", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnarea);
                this.columndiam = new DataColumn("diam", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiam);
            }

            [DebuggerNonUserCodeAttribute()]
            public tblLeftColumnBendingBarsResultsRow NewtblLeftColumnBendingBarsResultsRow() {
                return ((tblLeftColumnBendingBarsResultsRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblLeftColumnBendingBarsResultsRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblLeftColumnBendingBarsResultsRow);
            }

            /// <summary>
            /// Removes immediately.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblLeftColumnBendingBarsResultsRow(tblLeftColumnBendingBarsResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Typed args for tblLeftColumnBendingBarsResultsDataTable.
        /// </summary>
        public class tblLeftColumnBendingBarsResultsRowChangeEvent : EventArgs {
            private tblLeftColumnBendingBarsResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblLeftColumnBendingBarsResultsRowChangeEvent(tblLeftColumnBendingBarsResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblLeftColumnBendingBarsResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblRightColumnBendingBarsResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Same nine columns as the left-column bar table.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnloadId;
            private DataColumn columny;
            private DataColumn columnz;
            private DataColumn columnstrain;
            private DataColumn columnstress;
            private DataColumn columnforce;
            private DataColumn columnarea;
            private DataColumn columndiam;

            /// <summary>
            /// Name first, then columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblRightColumnBendingBarsResultsDataTable() {
                this.TableName = "tblRightColumnBendingBarsResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings-only copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblRightColumnBendingBarsResultsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn loadIdColumn { get { return this.columnloadId; } }
            public DataColumn yColumn { get { return this.columny; } }
            public DataColumn zColumn { get { return this.columnz; } }
            public DataColumn strainColumn { get { return this.columnstrain; } }
            public DataColumn stressColumn { get { return this.columnstress; } }
            public DataColumn forceColumn { get { return this.columnforce; } }
            public DataColumn areaColumn { get { return this.columnarea; } }
            public DataColumn diamColumn { get { return this.columndiam; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblRightColumnBendingBarsResultsRow this[int index] {
                get {
                    return ((tblRightColumnBendingBarsResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event.
            /// </summary>
            public event tblRightColumnBendingBarsResultsRowChangeEventHandler tblRightColumnBendingBarsResultsRowChanging;

            protected void raise_tblRightColumnBendingBarsResultsRowChanging(object sender, tblRightColumnBendingBarsResultsRowChangeEvent e) {
                tblRightColumnBendingBarsResultsRowChangeEventHandler h = this.tblRightColumnBendingBarsResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, and a throw cancels the change.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblRightColumnBendingBarsResultsRowChanging(this, new tblRightColumnBendingBarsResultsRowChangeEvent(((tblRightColumnBendingBarsResultsRow)(e.Row)), e.Action));
            }

            public event tblRightColumnBendingBarsResultsRowChangeEventHandler tblRightColumnBendingBarsResultsRowChanged;

            protected void raise_tblRightColumnBendingBarsResultsRowChanged(object sender, tblRightColumnBendingBarsResultsRowChangeEvent e) {
                tblRightColumnBendingBarsResultsRowChangeEventHandler h = this.tblRightColumnBendingBarsResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblRightColumnBendingBarsResultsRowChanged(this, new tblRightColumnBendingBarsResultsRowChangeEvent(((tblRightColumnBendingBarsResultsRow)(e.Row)), e.Action));
            }

            public event tblRightColumnBendingBarsResultsRowChangeEventHandler tblRightColumnBendingBarsResultsRowDeleting;

            protected void raise_tblRightColumnBendingBarsResultsRowDeleting(object sender, tblRightColumnBendingBarsResultsRowChangeEvent e) {
                tblRightColumnBendingBarsResultsRowChangeEventHandler h = this.tblRightColumnBendingBarsResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Row readable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblRightColumnBendingBarsResultsRowDeleting(this, new tblRightColumnBendingBarsResultsRowChangeEvent(((tblRightColumnBendingBarsResultsRow)(e.Row)), e.Action));
            }

            public event tblRightColumnBendingBarsResultsRowChangeEventHandler tblRightColumnBendingBarsResultsRowDeleted;

            protected void raise_tblRightColumnBendingBarsResultsRowDeleted(object sender, tblRightColumnBendingBarsResultsRowChangeEvent e) {
                tblRightColumnBendingBarsResultsRowChangeEventHandler h = this.tblRightColumnBendingBarsResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Row not readable through its current version.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblRightColumnBendingBarsResultsRowDeleted(this, new tblRightColumnBendingBarsResultsRowChangeEvent(((tblRightColumnBendingBarsResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Same argument order as the left-column Add method.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblRightColumnBendingBarsResultsRow AddtblRightColumnBendingBarsResultsRow(string id, string loadId, double y, double z, double strain, double stress, double force, double area, double diam) {
                tblRightColumnBendingBarsResultsRow rowtblRightColumnBendingBarsResultsRow = ((tblRightColumnBendingBarsResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, loadId, y, z, strain, stress, force, area, diam};
                rowtblRightColumnBendingBarsResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblRightColumnBendingBarsResultsRow);
                return rowtblRightColumnBendingBarsResultsRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblRightColumnBendingBarsResultsRow(tblRightColumnBendingBarsResultsRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Copy without rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblRightColumnBendingBarsResultsDataTable cln = ((tblRightColumnBendingBarsResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblRightColumnBendingBarsResultsDataTable();
            }

            /// <summary>
            /// Nine name lookups.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnloadId = base.Columns["loadId"];
                this.columny = base.Columns["y"];
                this.columnz = base.Columns["z"];
                this.columnstrain = base.Columns["strain"];
                this.columnstress = base.Columns["stress"];
                this.columnforce = base.Columns["force"];
                this.columnarea = base.Columns["area"];
                this.columndiam = base.Columns["diam"];
            }

            /// <summary>
            /// Same creation order as the other two bar tables.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnloadId = new DataColumn("loadId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnloadId);
                this.columny = new DataColumn("y", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columny);
                this.columnz = new DataColumn("z", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnz);
                this.columnstrain = new DataColumn("strain", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstrain);
                this.columnstress = new DataColumn("stress", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstress);
                this.columnforce = new DataColumn("force", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnforce);
                this.columnarea = new DataColumn("area", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnarea);
                this.columndiam = new DataColumn("diam", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiam);
            }

            [DebuggerNonUserCodeAttribute()]
            public tblRightColumnBendingBarsResultsRow NewtblRightColumnBendingBarsResultsRow() {
                return ((tblRightColumnBendingBarsResultsRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblRightColumnBendingBarsResultsRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblRightColumnBendingBarsResultsRow);
            }

            /// <summary>
            /// Deletes and accepts.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblRightColumnBendingBarsResultsRow(tblRightColumnBendingBarsResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Typed args for tblRightColumnBendingBarsResultsDataTable.
        /// </summary>
        public class tblRightColumnBendingBarsResultsRowChangeEvent : EventArgs {
            private tblRightColumnBendingBarsResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblRightColumnBendingBarsResultsRowChangeEvent(tblRightColumnBendingBarsResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblRightColumnBendingBarsResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblLeftColumnTighteningReinforcementResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Column order is id, ratioStirrups, AswStirrups, diamStirrups, distStirrups (double),
            /// numStirrups (int). This differs from tblWebShearReinforcementResults, which has no
            /// ratioStirrups and puts AswStirrups second.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnratioStirrups;
            private DataColumn columnAswStirrups;
            private DataColumn columndiamStirrups;
            private DataColumn columndistStirrups;
            private DataColumn columnnumStirrups;

            /// <summary>
            /// Name, then six columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLeftColumnTighteningReinforcementResultsDataTable() {
                this.TableName = "tblLeftColumnTighteningReinforcementResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings-only copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblLeftColumnTighteningReinforcementResultsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn ratioStirrupsColumn { get { return this.columnratioStirrups; } }
            public DataColumn AswStirrupsColumn { get { return this.columnAswStirrups; } }
            public DataColumn diamStirrupsColumn { get { return this.columndiamStirrups; } }
            public DataColumn distStirrupsColumn { get { return this.columndistStirrups; } }
            public DataColumn numStirrupsColumn { get { return this.columnnumStirrups; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblLeftColumnTighteningReinforcementResultsRow this[int index] {
                get {
                    return ((tblLeftColumnTighteningReinforcementResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event.
            /// </summary>
            public event tblLeftColumnTighteningReinforcementResultsRowChangeEventHandler tblLeftColumnTighteningReinforcementResultsRowChanging;

            protected void raise_tblLeftColumnTighteningReinforcementResultsRowChanging(object sender, tblLeftColumnTighteningReinforcementResultsRowChangeEvent e) {
                tblLeftColumnTighteningReinforcementResultsRowChangeEventHandler h = this.tblLeftColumnTighteningReinforcementResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Untyped handlers run first.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblLeftColumnTighteningReinforcementResultsRowChanging(this, new tblLeftColumnTighteningReinforcementResultsRowChangeEvent(((tblLeftColumnTighteningReinforcementResultsRow)(e.Row)), e.Action));
            }

            public event tblLeftColumnTighteningReinforcementResultsRowChangeEventHandler tblLeftColumnTighteningReinforcementResultsRowChanged;

            protected void raise_tblLeftColumnTighteningReinforcementResultsRowChanged(object sender, tblLeftColumnTighteningReinforcementResultsRowChangeEvent e) {
                tblLeftColumnTighteningReinforcementResultsRowChangeEventHandler h = this.tblLeftColumnTighteningReinforcementResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblLeftColumnTighteningReinforcementResultsRowChanged(this, new tblLeftColumnTighteningReinforcementResultsRowChangeEvent(((tblLeftColumnTighteningReinforcementResultsRow)(e.Row)), e.Action));
            }

            public event tblLeftColumnTighteningReinforcementResultsRowChangeEventHandler tblLeftColumnTighteningReinforcementResultsRowDeleting;

            protected void raise_tblLeftColumnTighteningReinforcementResultsRowDeleting(object sender, tblLeftColumnTighteningReinforcementResultsRowChangeEvent e) {
                tblLeftColumnTighteningReinforcementResultsRowChangeEventHandler h = this.tblLeftColumnTighteningReinforcementResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Row values readable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblLeftColumnTighteningReinforcementResultsRowDeleting(this, new tblLeftColumnTighteningReinforcementResultsRowChangeEvent(((tblLeftColumnTighteningReinforcementResultsRow)(e.Row)), e.Action));
            }

            public event tblLeftColumnTighteningReinforcementResultsRowChangeEventHandler tblLeftColumnTighteningReinforcementResultsRowDeleted;

            protected void raise_tblLeftColumnTighteningReinforcementResultsRowDeleted(object sender, tblLeftColumnTighteningReinforcementResultsRowChangeEvent e) {
                tblLeftColumnTighteningReinforcementResultsRowChangeEventHandler h = this.tblLeftColumnTighteningReinforcementResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Row values unreadable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblLeftColumnTighteningReinforcementResultsRowDeleted(this, new tblLeftColumnTighteningReinforcementResultsRowChangeEvent(((tblLeftColumnTighteningReinforcementResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// For example, AddtblLeftColumnTighteningReinforcementResultsRow("t", 0.5, 1.0, 8,
            /// 100, 6) stores 0.5 in ratioStirrups and 6 in numStirrups, the int column at index 5.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLeftColumnTighteningReinforcementResultsRow AddtblLeftColumnTighteningReinforcementResultsRow(string id, double ratioStirrups, double AswStirrups, double diamStirrups, double distStirrups, int numStirrups) {
                tblLeftColumnTighteningReinforcementResultsRow rowtblLeftColumnTighteningReinforcementResultsRow = ((tblLeftColumnTighteningReinforcementResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, ratioStirrups, AswStirrups, diamStirrups, distStirrups, numStirrups};
                rowtblLeftColumnTighteningReinforcementResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblLeftColumnTighteningReinforcementResultsRow);
                return rowtblLeftColumnTighteningReinforcementResultsRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblLeftColumnTighteningReinforcementResultsRow(tblLeftColumnTighteningReinforcementResultsRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// InitVars re-binds six fields.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblLeftColumnTighteningReinforcementResultsDataTable cln = ((tblLeftColumnTighteningReinforcementResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblLeftColumnTighteningReinforcementResultsDataTable();
            }

            /// <summary>
            /// Six name lookups.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnratioStirrups = base.Columns["ratioStirrups"];
                this.columnAswStirrups = base.Columns["AswStirrups"];
                this.columndiamStirrups = base.Columns["diamStirrups"];
                this.columndistStirrups = base.Columns["distStirrups"];
                this.columnnumStirrups = base.Columns["numStirrups"];
            }

            /// <summary>
            /// numStirrups is the only int column and comes last.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnratioStirrups = new DataColumn("ratioStirrups", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnratioStirrups);
                this.columnAswStirrups = new DataColumn("AswStirrups", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAswStirrups);
                this.columndiamStirrups = new DataColumn("diamStirrups", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamStirrups);
                this.columndistStirrups = new DataColumn("distStirrups", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndistStirrups);
                this.columnnumStirrups = new DataColumn("numStirrups", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnnumStirrups);
            }

            [DebuggerNonUserCodeAttribute()]
            public tblLeftColumnTighteningReinforcementResultsRow NewtblLeftColumnTighteningReinforcementResultsRow() {
                return ((tblLeftColumnTighteningReinforcementResultsRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblLeftColumnTighteningReinforcementResultsRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblLeftColumnTighteningReinforcementResultsRow);
            }

            /// <summary>
            /// Row leaves the table at once.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblLeftColumnTighteningReinforcementResultsRow(tblLeftColumnTighteningReinforcementResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Typed args for tblLeftColumnTighteningReinforcementResultsDataTable.
        /// </summary>
        public class tblLeftColumnTighteningReinforcementResultsRowChangeEvent : EventArgs {
            private tblLeftColumnTighteningReinforcementResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblLeftColumnTighteningReinforcementResultsRowChangeEvent(tblLeftColumnTighteningReinforcementResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblLeftColumnTighteningReinforcementResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblWebStirrupsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Column order is id, zBar4, diamBar1 to diamBar4, diamStirrup, length, loadId, yBar1,
            /// zBar1, yBar2, zBar2, yBar3, zBar3, yBar4. zBar4 sits at index 1 and loadId at index
            /// 8.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnzBar4;
            private DataColumn columndiamBar1;
            private DataColumn columndiamBar2;
            private DataColumn columndiamBar3;
            private DataColumn columndiamBar4;
            private DataColumn columndiamStirrup;
            private DataColumn columnlength;
            private DataColumn columnloadId;
            private DataColumn columnyBar1;
            private DataColumn columnzBar1;
            private DataColumn columnyBar2;
            private DataColumn columnzBar2;
            private DataColumn columnyBar3;
            private DataColumn columnzBar3;
            private DataColumn columnyBar4;

            /// <summary>
            /// Name, then sixteen columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblWebStirrupsDataTable() {
                this.TableName = "tblWebStirrups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings-only copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblWebStirrupsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn zBar4Column { get { return this.columnzBar4; } }
            public DataColumn diamBar1Column { get { return this.columndiamBar1; } }
            public DataColumn diamBar2Column { get { return this.columndiamBar2; } }
            public DataColumn diamBar3Column { get { return this.columndiamBar3; } }
            public DataColumn diamBar4Column { get { return this.columndiamBar4; } }
            public DataColumn diamStirrupColumn { get { return this.columndiamStirrup; } }
            public DataColumn lengthColumn { get { return this.columnlength; } }
            public DataColumn loadIdColumn { get { return this.columnloadId; } }
            public DataColumn yBar1Column { get { return this.columnyBar1; } }
            public DataColumn zBar1Column { get { return this.columnzBar1; } }
            public DataColumn yBar2Column { get { return this.columnyBar2; } }
            public DataColumn zBar2Column { get { return this.columnzBar2; } }
            public DataColumn yBar3Column { get { return this.columnyBar3; } }
            public DataColumn zBar3Column { get { return this.columnzBar3; } }
            public DataColumn yBar4Column { get { return this.columnyBar4; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblWebStirrupsRow this[int index] {
                get {
                    return ((tblWebStirrupsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event.
            /// </summary>
            public event tblWebStirrupsRowChangeEventHandler tblWebStirrupsRowChanging;

            protected void raise_tblWebStirrupsRowChanging(object sender, tblWebStirrupsRowChangeEvent e) {
                tblWebStirrupsRowChangeEventHandler h = this.tblWebStirrupsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base handlers first, and a throw cancels the change.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblWebStirrupsRowChanging(this, new tblWebStirrupsRowChangeEvent(((tblWebStirrupsRow)(e.Row)), e.Action));
            }

            public event tblWebStirrupsRowChangeEventHandler tblWebStirrupsRowChanged;

            protected void raise_tblWebStirrupsRowChanged(object sender, tblWebStirrupsRowChangeEvent e) {
                tblWebStirrupsRowChangeEventHandler h = this.tblWebStirrupsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblWebStirrupsRowChanged(this, new tblWebStirrupsRowChangeEvent(((tblWebStirrupsRow)(e.Row)), e.Action));
            }

            public event tblWebStirrupsRowChangeEventHandler tblWebStirrupsRowDeleting;

            protected void raise_tblWebStirrupsRowDeleting(object sender, tblWebStirrupsRowChangeEvent e) {
                tblWebStirrupsRowChangeEventHandler h = this.tblWebStirrupsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Values readable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblWebStirrupsRowDeleting(this, new tblWebStirrupsRowChangeEvent(((tblWebStirrupsRow)(e.Row)), e.Action));
            }

            public event tblWebStirrupsRowChangeEventHandler tblWebStirrupsRowDeleted;

            protected void raise_tblWebStirrupsRowDeleted(object sender, tblWebStirrupsRowChangeEvent e) {
                tblWebStirrupsRowChangeEventHandler h = this.tblWebStirrupsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Values unreadable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblWebStirrupsRowDeleted(this, new tblWebStirrupsRowChangeEvent(((tblWebStirrupsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// The argument order follows this table's own column order, not
            /// tblLeftColumnStirrups'. For example, the second argument fills zBar4, the ninth is
            /// loadId, and the last fills yBar4 at index 15.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblWebStirrupsRow AddtblWebStirrupsRow(string id, double zBar4, double diamBar1, double diamBar2, double diamBar3, double diamBar4, double diamStirrup, double length, string loadId, double yBar1, double zBar1, double yBar2, double zBar2, double yBar3, double zBar3, double yBar4) {
                tblWebStirrupsRow rowtblWebStirrupsRow = ((tblWebStirrupsRow)(this.NewRow()));
                // A row copied from tblLeftColumnStirrups by ItemArray would put its loadId string
                // into zBar4 here. Map values by column name when moving rows between the two
                // stirrup tables.
                object[] columnValuesArray = new object[] {id, zBar4, diamBar1, diamBar2, diamBar3, diamBar4, diamStirrup, length, loadId, yBar1, zBar1, yBar2, zBar2, yBar3, zBar3, yBar4};
                rowtblWebStirrupsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblWebStirrupsRow);
                return rowtblWebStirrupsRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblWebStirrupsRow(tblWebStirrupsRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Copy without rows, with sixteen fields re-bound.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblWebStirrupsDataTable cln = ((tblWebStirrupsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblWebStirrupsDataTable();
            }

            /// <summary>
            /// Name lookups make these fields independent of position, unlike ItemArray.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnzBar4 = base.Columns["zBar4"];
                this.columndiamBar1 = base.Columns["diamBar1"];
                this.columndiamBar2 = base.Columns["diamBar2"];
                this.columndiamBar3 = base.Columns["diamBar3"];
                this.columndiamBar4 = base.Columns["diamBar4"];
                this.columndiamStirrup = base.Columns["diamStirrup"];
                this.columnlength = base.Columns["length"];
                this.columnloadId = base.Columns["loadId"];
                this.columnyBar1 = base.Columns["yBar1"];
                this.columnzBar1 = base.Columns["zBar1"];
                this.columnyBar2 = base.Columns["yBar2"];
                this.columnzBar2 = base.Columns["zBar2"];
                this.columnyBar3 = base.Columns["yBar3"];
                this.columnzBar3 = base.Columns["zBar3"];
                this.columnyBar4 = base.Columns["yBar4"];
            }

            /// <summary>
            /// This creation order, with zBar4 and loadId out of the y/z sequence, defines the
            /// ItemArray positions for this table only.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnzBar4 = new DataColumn("zBar4", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnzBar4);
                this.columndiamBar1 = new DataColumn("diamBar1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamBar1);
                this.columndiamBar2 = new DataColumn("diamBar2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamBar2);
                this.columndiamBar3 = new DataColumn("diamBar3", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamBar3);
                this.columndiamBar4 = new DataColumn("diamBar4", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamBar4);
                this.columndiamStirrup = new DataColumn("diamStirrup", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamStirrup);
                this.columnlength = new DataColumn("length", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlength);
                this.columnloadId = new DataColumn("loadId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnloadId);
                this.columnyBar1 = new DataColumn("yBar1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnyBar1);
                this.columnzBar1 = new DataColumn("zBar1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnzBar1);
                this.columnyBar2 = new DataColumn("yBar2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnyBar2);
                this.columnzBar2 = new DataColumn("zBar2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnzBar2);
                this.columnyBar3 = new DataColumn("yBar3", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnyBar3);
                this.columnzBar3 = new DataColumn("zBar3", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnzBar3);
                this.columnyBar4 = new DataColumn("yBar4", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnyBar4);
            }

            [DebuggerNonUserCodeAttribute()]
            public tblWebStirrupsRow NewtblWebStirrupsRow() {
                return ((tblWebStirrupsRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblWebStirrupsRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblWebStirrupsRow);
            }

            /// <summary>
            /// Deletes and accepts immediately.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblWebStirrupsRow(tblWebStirrupsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Typed args for tblWebStirrupsDataTable.
        /// </summary>
        public class tblWebStirrupsRowChangeEvent : EventArgs {
            private tblWebStirrupsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblWebStirrupsRowChangeEvent(tblWebStirrupsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblWebStirrupsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblRightColumnTighteningReinforcementResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Same six columns and order as the left-column tightening reinforcement table.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnratioStirrups;
            private DataColumn columnAswStirrups;
            private DataColumn columndiamStirrups;
            private DataColumn columndistStirrups;
            private DataColumn columnnumStirrups;

            /// <summary>
            /// Name, then columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblRightColumnTighteningReinforcementResultsDataTable() {
                this.TableName = "tblRightColumnTighteningReinforcementResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings-only copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblRightColumnTighteningReinforcementResultsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn ratioStirrupsColumn { get { return this.columnratioStirrups; } }
            public DataColumn AswStirrupsColumn { get { return this.columnAswStirrups; } }
            public DataColumn diamStirrupsColumn { get { return this.columndiamStirrups; } }
            public DataColumn distStirrupsColumn { get { return this.columndistStirrups; } }
            public DataColumn numStirrupsColumn { get { return this.columnnumStirrups; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblRightColumnTighteningReinforcementResultsRow this[int index] {
                get {
                    return ((tblRightColumnTighteningReinforcementResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event.
            /// </summary>
            public event tblRightColumnTighteningReinforcementResultsRowChangeEventHandler tblRightColumnTighteningReinforcementResultsRowChanging;

            protected void raise_tblRightColumnTighteningReinforcementResultsRowChanging(object sender, tblRightColumnTighteningReinforcementResultsRowChangeEvent e) {
                tblRightColumnTighteningReinforcementResultsRowChangeEventHandler h = this.tblRightColumnTighteningReinforcementResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Untyped handlers first.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblRightColumnTighteningReinforcementResultsRowChanging(this, new tblRightColumnTighteningReinforcementResultsRowChangeEvent(((tblRightColumnTighteningReinforcementResultsRow)(e.Row)), e.Action));
            }

            public event tblRightColumnTighteningReinforcementResultsRowChangeEventHandler tblRightColumnTighteningReinforcementResultsRowChanged;

            protected void raise_tblRightColumnTighteningReinforcementResultsRowChanged(object sender, tblRightColumnTighteningReinforcementResultsRowChangeEvent e) {
                tblRightColumnTighteningReinforcementResultsRowChangeEventHandler h = this.tblRightColumnTighteningReinforcementResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblRightColumnTighteningReinforcementResultsRowChanged(this, new tblRightColumnTighteningReinforcementResultsRowChangeEvent(((tblRightColumnTighteningReinforcementResultsRow)(e.Row)), e.Action));
            }

            public event tblRightColumnTighteningReinforcementResultsRowChangeEventHandler tblRightColumnTighteningReinforcementResultsRowDeleting;

            protected void raise_tblRightColumnTighteningReinforcementResultsRowDeleting(object sender, tblRightColumnTighteningReinforcementResultsRowChangeEvent e) {
                tblRightColumnTighteningReinforcementResultsRowChangeEventHandler h = this.tblRightColumnTighteningReinforcementResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Values readable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblRightColumnTighteningReinforcementResultsRowDeleting(this, new tblRightColumnTighteningReinforcementResultsRowChangeEvent(((tblRightColumnTighteningReinforcementResultsRow)(e.Row)), e.Action));
            }

            public event tblRightColumnTighteningReinforcementResultsRowChangeEventHandler tblRightColumnTighteningReinforcementResultsRowDeleted;

            protected void raise_tblRightColumnTighteningReinforcementResultsRowDeleted(object sender, tblRightColumnTighteningReinforcementResultsRowChangeEvent e) {
                tblRightColumnTighteningReinforcementResultsRowChangeEventHandler h = this.tblRightColumnTighteningReinforcementResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Values unreadable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblRightColumnTighteningReinforcementResultsRowDeleted(this, new tblRightColumnTighteningReinforcementResultsRowChangeEvent(((tblRightColumnTighteningReinforcementResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// numStirrups, the last argument, is the int column.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblRightColumnTighteningReinforcementResultsRow AddtblRightColumnTighteningReinforcementResultsRow(string id, double ratioStirrups, double AswStirrups, double diamStirrups, double distStirrups, int numStirrups) {
                tblRightColumnTighteningReinforcementResultsRow rowtblRightColumnTighteningReinforcementResultsRow = ((tblRightColumnTighteningReinforcementResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, ratioStirrups, AswStirrups, diamStirrups, distStirrups, numStirrups};
                rowtblRightColumnTighteningReinforcementResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblRightColumnTighteningReinforcementResultsRow);
                return rowtblRightColumnTighteningReinforcementResultsRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblRightColumnTighteningReinforcementResultsRow(tblRightColumnTighteningReinforcementResultsRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Copy without rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblRightColumnTighteningReinforcementResultsDataTable cln = ((tblRightColumnTighteningReinforcementResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblRightColumnTighteningReinforcementResultsDataTable();
            }

            /// <summary>
            /// Six name lookups.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnratioStirrups = base.Columns["ratioStirrups"];
                this.columnAswStirrups = base.Columns["AswStirrups"];
                this.columndiamStirrups = base.Columns["diamStirrups"];
                this.columndistStirrups = base.Columns["distStirrups"];
                this.columnnumStirrups = base.Columns["numStirrups"];
            }

            /// <summary>
            /// Same order as the left-column version.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnratioStirrups = new DataColumn("ratioStirrups", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnratioStirrups);
                this.columnAswStirrups = new DataColumn("AswStirrups", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAswStirrups);
                this.columndiamStirrups = new DataColumn("diamStirrups", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamStirrups);
                this.columndistStirrups = new DataColumn("distStirrups", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndistStirrups);
                this.columnnumStirrups = new DataColumn("numStirrups", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnnumStirrups);
            }

            [DebuggerNonUserCodeAttribute()]
            public tblRightColumnTighteningReinforcementResultsRow NewtblRightColumnTighteningReinforcementResultsRow() {
                return ((tblRightColumnTighteningReinforcementResultsRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblRightColumnTighteningReinforcementResultsRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblRightColumnTighteningReinforcementResultsRow);
            }

            /// <summary>
            /// Removes at once.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblRightColumnTighteningReinforcementResultsRow(tblRightColumnTighteningReinforcementResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Typed args for tblRightColumnTighteningReinforcementResultsDataTable.
        /// </summary>
        public class tblRightColumnTighteningReinforcementResultsRowChangeEvent : EventArgs {
            private tblRightColumnTighteningReinforcementResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblRightColumnTighteningReinforcementResultsRowChangeEvent(tblRightColumnTighteningReinforcementResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblRightColumnTighteningReinforcementResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        public partial class tblLeftColumnStirrupsDataTable {
            /// <summary>
            /// Column order is id, loadId, then yBar1, zBar1 through yBar4, zBar4, then diamBar1 to
            /// diamBar4, diamStirrup, length. This is the order ItemArray and
            /// AddtblLeftColumnStirrupsRow use.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnloadId;
            private DataColumn columnyBar1;
            private DataColumn columnzBar1;
            private DataColumn columnyBar2;
            private DataColumn columnzBar2;
            private DataColumn columnyBar3;
            private DataColumn columnzBar3;
            private DataColumn columnyBar4;
            private DataColumn columnzBar4;
            private DataColumn columndiamBar1;
            private DataColumn columndiamBar2;
            private DataColumn columndiamBar3;
            private DataColumn columndiamBar4;
            private DataColumn columndiamStirrup;
            private DataColumn columnlength;

            /// <summary>
            /// Name set before building the columns inside BeginInit/EndInit.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLeftColumnStirrupsDataTable() {
                this.TableName = "tblLeftColumnStirrups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings-only copy guarded by comparisons with the source DataSet.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblLeftColumnStirrupsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Accessors listed in the same order as the fields.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn loadIdColumn { get { return this.columnloadId; } }
            public DataColumn yBar1Column { get { return this.columnyBar1; } }
            public DataColumn zBar1Column { get { return this.columnzBar1; } }
            public DataColumn yBar2Column { get { return this.columnyBar2; } }
            public DataColumn zBar2Column { get { return this.columnzBar2; } }
            public DataColumn yBar3Column { get { return this.columnyBar3; } }
            public DataColumn zBar3Column { get { return this.columnzBar3; } }
            public DataColumn yBar4Column { get { return this.columnyBar4; } }
            public DataColumn zBar4Column { get { return this.columnzBar4; } }
            public DataColumn diamBar1Column { get { return this.columndiamBar1; } }
            public DataColumn diamBar2Column { get { return this.columndiamBar2; } }
            public DataColumn diamBar3Column { get { return this.columndiamBar3; } }
            public DataColumn diamBar4Column { get { return this.columndiamBar4; } }
            public DataColumn diamStirrupColumn { get { return this.columndiamStirrup; } }
            public DataColumn lengthColumn { get { return this.columnlength; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblLeftColumnStirrupsRow this[int index] {
                get {
                    return ((tblLeftColumnStirrupsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Field-like typed changing event read by the raise method below it.
            /// </summary>
            public event tblLeftColumnStirrupsRowChangeEventHandler tblLeftColumnStirrupsRowChanging;

            /// <summary>
            /// Invokes a local copy of the delegate. With no subscribers, nothing happens.
            /// </summary>
            protected void raise_tblLeftColumnStirrupsRowChanging(object sender, tblLeftColumnStirrupsRowChangeEvent e) {
                tblLeftColumnStirrupsRowChangeEventHandler h = this.tblLeftColumnStirrupsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Typed changed event.
            /// </summary>
            public event tblLeftColumnStirrupsRowChangeEventHandler tblLeftColumnStirrupsRowChanged;

            protected void raise_tblLeftColumnStirrupsRowChanged(object sender, tblLeftColumnStirrupsRowChangeEvent e) {
                tblLeftColumnStirrupsRowChangeEventHandler h = this.tblLeftColumnStirrupsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Typed deleting event.
            /// </summary>
            public event tblLeftColumnStirrupsRowChangeEventHandler tblLeftColumnStirrupsRowDeleting;

            protected void raise_tblLeftColumnStirrupsRowDeleting(object sender, tblLeftColumnStirrupsRowChangeEvent e) {
                tblLeftColumnStirrupsRowChangeEventHandler h = this.tblLeftColumnStirrupsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Typed deleted event.
            /// </summary>
            public event tblLeftColumnStirrupsRowChangeEventHandler tblLeftColumnStirrupsRowDeleted;

            /// <summary>
            /// Local copy before the null check, like the other raise methods.
            /// </summary>
            protected void raise_tblLeftColumnStirrupsRowDeleted(object sender, tblLeftColumnStirrupsRowChangeEvent e) {
                tblLeftColumnStirrupsRowChangeEventHandler h = this.tblLeftColumnStirrupsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Sixteen positional values. For example, loadId is index 1, zBar4 index 9, diamBar1
            /// index 10 and length index 15. This differs from AddtblWebStirrupsRow despite the
            /// same column names.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLeftColumnStirrupsRow AddtblLeftColumnStirrupsRow(string id, string loadId, double yBar1, double zBar1, double yBar2, double zBar2, double yBar3, double zBar3, double yBar4, double zBar4, double diamBar1, double diamBar2, double diamBar3, double diamBar4, double diamStirrup, double length) {
                tblLeftColumnStirrupsRow rowtblLeftColumnStirrupsRow = ((tblLeftColumnStirrupsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, loadId, yBar1, zBar1, yBar2, zBar2, yBar3, zBar3, yBar4, zBar4, diamBar1, diamBar2, diamBar3, diamBar4, diamStirrup, length};
                rowtblLeftColumnStirrupsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblLeftColumnStirrupsRow);
                return rowtblLeftColumnStirrupsRow;
            }

            /// <summary>
            /// Appends an existing row. A row already owned by a table makes Rows.Add throw
            /// ArgumentException.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblLeftColumnStirrupsRow(tblLeftColumnStirrupsRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// DataTable.Clone creates the copy through CreateInstance and copies the columns
            /// without rows. InitVars then re-reads the sixteen fields.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblLeftColumnStirrupsDataTable cln = ((tblLeftColumnStirrupsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Returns the typed class so Clone's cast holds.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblLeftColumnStirrupsDataTable();
            }

            /// <summary>
            /// Name lookups. A column not present leaves its field null.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnloadId = base.Columns["loadId"];
                this.columnyBar1 = base.Columns["yBar1"];
                this.columnzBar1 = base.Columns["zBar1"];
                this.columnyBar2 = base.Columns["yBar2"];
                this.columnzBar2 = base.Columns["zBar2"];
                this.columnyBar3 = base.Columns["yBar3"];
                this.columnzBar3 = base.Columns["zBar3"];
                this.columnyBar4 = base.Columns["yBar4"];
                this.columnzBar4 = base.Columns["zBar4"];
                this.columndiamBar1 = base.Columns["diamBar1"];
                this.columndiamBar2 = base.Columns["diamBar2"];
                this.columndiamBar3 = base.Columns["diamBar3"];
                this.columndiamBar4 = base.Columns["diamBar4"];
                this.columndiamStirrup = base.Columns["diamStirrup"];
                this.columnlength = base.Columns["length"];
            }
        }

        /// <summary>
        /// Typed args for tblLeftColumnStirrupsDataTable.
        /// </summary>
        public class tblLeftColumnStirrupsRowChangeEvent : EventArgs {
            private tblLeftColumnStirrupsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblLeftColumnStirrupsRowChangeEvent(tblLeftColumnStirrupsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblLeftColumnStirrupsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        public partial class tblRightColumnStirrupsDataTable {
            /// <summary>
            /// Base RowDeleting runs first. The row is still readable while the typed handler runs.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblRightColumnStirrupsRowDeleting(this, new tblRightColumnStirrupsRowChangeEvent(((tblRightColumnStirrupsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// The row's current values are inaccessible by this point.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblRightColumnStirrupsRowDeleted(this, new tblRightColumnStirrupsRowChangeEvent(((tblRightColumnStirrupsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Deletes and accepts in one step, firing the two overrides above.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblRightColumnStirrupsRow(tblRightColumnStirrupsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Typed args for tblRightColumnStirrupsDataTable.
        /// </summary>
        public class tblRightColumnStirrupsRowChangeEvent : EventArgs {
            private tblRightColumnStirrupsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblRightColumnStirrupsRowChangeEvent(tblRightColumnStirrupsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblRightColumnStirrupsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblWebShearDetailResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Column order is id, the three bool flags bExceedMax_vd, bExceedVRd2,
            /// bExceedMaxReinf, then vd, zeta, Vsd, as, VRd1, VRd2, VRd3, Vcd, Vwd as doubles.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnbExceedMax_vd;
            private DataColumn columnbExceedVRd2;
            private DataColumn columnbExceedMaxReinf;
            private DataColumn columnvd;
            private DataColumn columnzeta;
            private DataColumn columnVsd;
            private DataColumn columnas;
            private DataColumn columnVRd1;
            private DataColumn columnVRd2;
            private DataColumn columnVRd3;
            private DataColumn columnVcd;
            private DataColumn columnVwd;

            /// <summary>
            /// Name, then thirteen columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblWebShearDetailResultsDataTable() {
                this.TableName = "tblWebShearDetailResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings-only copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblWebShearDetailResultsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn bExceedMax_vdColumn { get { return this.columnbExceedMax_vd; } }
            public DataColumn bExceedVRd2Column { get { return this.columnbExceedVRd2; } }
            public DataColumn bExceedMaxReinfColumn { get { return this.columnbExceedMaxReinf; } }
            public DataColumn vdColumn { get { return this.columnvd; } }
            public DataColumn zetaColumn { get { return this.columnzeta; } }
            public DataColumn VsdColumn { get { return this.columnVsd; } }
            /// <summary>
            /// The column is named "as". The accessor keeps that name, which C# accepts as an
            /// identifier only because it ends in Column.
            /// </summary>
            public DataColumn asColumn { get { return this.columnas; } }
            public DataColumn VRd1Column { get { return this.columnVRd1; } }
            public DataColumn VRd2Column { get { return this.columnVRd2; } }
            public DataColumn VRd3Column { get { return this.columnVRd3; } }
            public DataColumn VcdColumn { get { return this.columnVcd; } }
            public DataColumn VwdColumn { get { return this.columnVwd; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblWebShearDetailResultsRow this[int index] {
                get {
                    return ((tblWebShearDetailResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event.
            /// </summary>
            public event tblWebShearDetailResultsRowChangeEventHandler tblWebShearDetailResultsRowChanging;

            protected void raise_tblWebShearDetailResultsRowChanging(object sender, tblWebShearDetailResultsRowChangeEvent e) {
                tblWebShearDetailResultsRowChangeEventHandler h = this.tblWebShearDetailResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base handlers first, and a throw cancels the change.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblWebShearDetailResultsRowChanging(this, new tblWebShearDetailResultsRowChangeEvent(((tblWebShearDetailResultsRow)(e.Row)), e.Action));
            }

            public event tblWebShearDetailResultsRowChangeEventHandler tblWebShearDetailResultsRowChanged;

            protected void raise_tblWebShearDetailResultsRowChanged(object sender, tblWebShearDetailResultsRowChangeEvent e) {
                tblWebShearDetailResultsRowChangeEventHandler h = this.tblWebShearDetailResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblWebShearDetailResultsRowChanged(this, new tblWebShearDetailResultsRowChangeEvent(((tblWebShearDetailResultsRow)(e.Row)), e.Action));
            }

            public event tblWebShearDetailResultsRowChangeEventHandler tblWebShearDetailResultsRowDeleting;

            protected void raise_tblWebShearDetailResultsRowDeleting(object sender, tblWebShearDetailResultsRowChangeEvent e) {
                tblWebShearDetailResultsRowChangeEventHandler h = this.tblWebShearDetailResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Values readable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblWebShearDetailResultsRowDeleting(this, new tblWebShearDetailResultsRowChangeEvent(((tblWebShearDetailResultsRow)(e.Row)), e.Action));
            }

            public event tblWebShearDetailResultsRowChangeEventHandler tblWebShearDetailResultsRowDeleted;

            protected void raise_tblWebShearDetailResultsRowDeleted(object sender, tblWebShearDetailResultsRowChangeEvent e) {
                tblWebShearDetailResultsRowChangeEventHandler h = this.tblWebShearDetailResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Values unreadable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblWebShearDetailResultsRowDeleted(this, new tblWebShearDetailResultsRowChangeEvent(((tblWebShearDetailResultsRow)(e.Row)), e.Action));
            }

            [DebuggerNonUserCodeAttribute()]
            public tblWebShearDetailResultsRow AddtblWebShearDetailResultsRow(string id, bool bExceedMax_vd, bool bExceedVRd2, bool bExceedMaxReinf, double vd, double zeta, double Vsd, double @as, double VRd1, double VRd2, double VRd3, double Vcd, double Vwd) {
                tblWebShearDetailResultsRow rowtblWebShearDetailResultsRow = ((tblWebShearDetailResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, bExceedMax_vd, bExceedVRd2, bExceedMaxReinf, vd, zeta, Vsd, @as, VRd1, VRd2, VRd3, Vcd, Vwd};
                rowtblWebShearDetailResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblWebShearDetailResultsRow);
                return rowtblWebShearDetailResultsRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblWebShearDetailResultsRow(tblWebShearDetailResultsRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Copy without rows, with thirteen fields re-bound.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblWebShearDetailResultsDataTable cln = ((tblWebShearDetailResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblWebShearDetailResultsDataTable();
            }

            /// <summary>
            /// The lookup for "as" uses the plain column name. Only the C# parameter needs the @
            /// escape.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnbExceedMax_vd = base.Columns["bExceedMax_vd"];
                this.columnbExceedVRd2 = base.Columns["bExceedVRd2"];
                this.columnbExceedMaxReinf = base.Columns["bExceedMaxReinf"];
                this.columnvd = base.Columns["vd"];
                this.columnzeta = base.Columns["zeta"];
                this.columnVsd = base.Columns["Vsd"];
                this.columnas = base.Columns["as"];
                this.columnVRd1 = base.Columns["VRd1"];
                this.columnVRd2 = base.Columns["VRd2"];
                this.columnVRd3 = base.Columns["VRd3"];
                this.columnVcd = base.Columns["Vcd"];
                this.columnVwd = base.Columns["Vwd"];
            }

            /// <summary>
            /// Flags are created before the doubles, which fixes their ItemArray positions 1 to 3.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnbExceedMax_vd = new DataColumn("bExceedMax_vd", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbExceedMax_vd);
                this.columnbExceedVRd2 = new DataColumn("bExceedVRd2", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbExceedVRd2);
                this.columnbExceedMaxReinf = new DataColumn("bExceedMaxReinf", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbExceedMaxReinf);
                this.columnvd = new DataColumn("vd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnvd);
                this.columnzeta = new DataColumn("zeta", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnzeta);
                this.columnVsd = new DataColumn("Vsd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVsd);
                this.columnas = new DataColumn("as", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnas);
                this.columnVRd1 = new DataColumn("VRd1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVRd1);
                this.columnVRd2 = new DataColumn("VRd2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVRd2);
                this.columnVRd3 = new DataColumn("VRd3", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVRd3);
                this.columnVcd = new DataColumn("Vcd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVcd);
                this.columnVwd = new DataColumn("Vwd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVwd);
            }

            [DebuggerNonUserCodeAttribute()]
            public tblWebShearDetailResultsRow NewtblWebShearDetailResultsRow() {
                return ((tblWebShearDetailResultsRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblWebShearDetailResultsRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblWebShearDetailResultsRow);
            }

            /// <summary>
            /// Removes immediately.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblWebShearDetailResultsRow(tblWebShearDetailResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Typed args for tblWebShearDetailResultsDataTable.
        /// </summary>
        public class tblWebShearDetailResultsRowChangeEvent : EventArgs {
            private tblWebShearDetailResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblWebShearDetailResultsRowChangeEvent(tblWebShearDetailResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblWebShearDetailResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblLeftColumnTighteningResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Column order is id, bExceedMaxReinf, bExceedMax_vd, bUnacceptableTighteningFactor,
            /// then vd, Ac, A0, as, an, a, Wwd. The first two flags appear in the opposite order to
            /// tblWebShearDetailResults.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnbExceedMaxReinf;
            private DataColumn columnbExceedMax_vd;
            private DataColumn columnbUnacceptableTighteningFactor;
            private DataColumn columnvd;
            private DataColumn columnAc;
            private DataColumn columnA0;
            private DataColumn columnas;
            private DataColumn columnan;
            private DataColumn columna;
            private DataColumn columnWwd;

            /// <summary>
            /// Name, then eleven columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLeftColumnTighteningResultsDataTable() {
                this.TableName = "tblLeftColumnTighteningResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings-only copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblLeftColumnTighteningResultsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn bExceedMaxReinfColumn { get { return this.columnbExceedMaxReinf; } }
            public DataColumn bExceedMax_vdColumn { get { return this.columnbExceedMax_vd; } }
            public DataColumn bUnacceptableTighteningFactorColumn { get { return this.columnbUnacceptableTighteningFactor; } }
            public DataColumn vdColumn { get { return this.columnvd; } }
            public DataColumn AcColumn { get { return this.columnAc; } }
            public DataColumn A0Column { get { return this.columnA0; } }
            public DataColumn asColumn { get { return this.columnas; } }
            public DataColumn anColumn { get { return this.columnan; } }
            public DataColumn aColumn { get { return this.columna; } }
            public DataColumn WwdColumn { get { return this.columnWwd; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblLeftColumnTighteningResultsRow this[int index] {
                get {
                    return ((tblLeftColumnTighteningResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event.
            /// </summary>
            public event tblLeftColumnTighteningResultsRowChangeEventHandler tblLeftColumnTighteningResultsRowChanging;

            protected void raise_tblLeftColumnTighteningResultsRowChanging(object sender, tblLeftColumnTighteningResultsRowChangeEvent e) {
                tblLeftColumnTighteningResultsRowChangeEventHandler h = this.tblLeftColumnTighteningResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base handlers first.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblLeftColumnTighteningResultsRowChanging(this, new tblLeftColumnTighteningResultsRowChangeEvent(((tblLeftColumnTighteningResultsRow)(e.Row)), e.Action));
            }

            public event tblLeftColumnTighteningResultsRowChangeEventHandler tblLeftColumnTighteningResultsRowChanged;

            protected void raise_tblLeftColumnTighteningResultsRowChanged(object sender, tblLeftColumnTighteningResultsRowChangeEvent e) {
                tblLeftColumnTighteningResultsRowChangeEventHandler h = this.tblLeftColumnTighteningResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblLeftColumnTighteningResultsRowChanged(this, new tblLeftColumnTighteningResultsRowChangeEvent(((tblLeftColumnTighteningResultsRow)(e.Row)), e.Action));
            }

            public event tblLeftColumnTighteningResultsRowChangeEventHandler tblLeftColumnTighteningResultsRowDeleting;

            protected void raise_tblLeftColumnTighteningResultsRowDeleting(object sender, tblLeftColumnTighteningResultsRowChangeEvent e) {
                tblLeftColumnTighteningResultsRowChangeEventHandler h = this.tblLeftColumnTighteningResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Values readable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblLeftColumnTighteningResultsRowDeleting(this, new tblLeftColumnTighteningResultsRowChangeEvent(((tblLeftColumnTighteningResultsRow)(e.Row)), e.Action));
            }

            public event tblLeftColumnTighteningResultsRowChangeEventHandler tblLeftColumnTighteningResultsRowDeleted;

            protected void raise_tblLeftColumnTighteningResultsRowDeleted(object sender, tblLeftColumnTighteningResultsRowChangeEvent e) {
                tblLeftColumnTighteningResultsRowChangeEventHandler h = this.tblLeftColumnTighteningResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Values unreadable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblLeftColumnTighteningResultsRowDeleted(this, new tblLeftColumnTighteningResultsRowChangeEvent(((tblLeftColumnTighteningResultsRow)(e.Row)), e.Action));
            }

            [DebuggerNonUserCodeAttribute()]
            public tblLeftColumnTighteningResultsRow AddtblLeftColumnTighteningResultsRow(string id, bool bExceedMaxReinf, bool bExceedMax_vd, bool bUnacceptableTighteningFactor, double vd, double Ac, double A0, double @as, double an, double a, double Wwd) {
                tblLeftColumnTighteningResultsRow rowtblLeftColumnTighteningResultsRow = ((tblLeftColumnTighteningResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, bExceedMaxReinf, bExceedMax_vd, bUnacceptableTighteningFactor, vd, Ac, A0, @as, an, a, Wwd};
                rowtblLeftColumnTighteningResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblLeftColumnTighteningResultsRow);
                return rowtblLeftColumnTighteningResultsRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblLeftColumnTighteningResultsRow(tblLeftColumnTighteningResultsRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Copy without rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblLeftColumnTighteningResultsDataTable cln = ((tblLeftColumnTighteningResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblLeftColumnTighteningResultsDataTable();
            }

            /// <summary>
            /// Lookups include the short names "a", "an" and "as", each matched by its full name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnbExceedMaxReinf = base.Columns["bExceedMaxReinf"];
                this.columnbExceedMax_vd = base.Columns["bExceedMax_vd"];
                this.columnbUnacceptableTighteningFactor = base.Columns["bUnacceptableTighteningFactor"];
                this.columnvd = base.Columns["vd"];
                this.columnAc = base.Columns["Ac"];
                this.columnA0 = base.Columns["A0"];
                this.columnas = base.Columns["as"];
                this.columnan = base.Columns["an"];
                this.columna = base.Columns["a"];
                this.columnWwd = base.Columns["Wwd"];
            }

            /// <summary>
            /// The three flags precede the seven doubles.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnbExceedMaxReinf = new DataColumn("bExceedMaxReinf", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbExceedMaxReinf);
                this.columnbExceedMax_vd = new DataColumn("bExceedMax_vd", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbExceedMax_vd);
                this.columnbUnacceptableTighteningFactor = new DataColumn("bUnacceptableTighteningFactor", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbUnacceptableTighteningFactor);
                this.columnvd = new DataColumn("vd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnvd);
                this.columnAc = new DataColumn("Ac", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAc);
                this.columnA0 = new DataColumn("A0", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnA0);
                this.columnas = new DataColumn("as", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnas);
                this.columnan = new DataColumn("an", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnan);
                this.columna = new DataColumn("a", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columna);
                this.columnWwd = new DataColumn("Wwd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnWwd);
            }

            [DebuggerNonUserCodeAttribute()]
            public tblLeftColumnTighteningResultsRow NewtblLeftColumnTighteningResultsRow() {
                return ((tblLeftColumnTighteningResultsRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblLeftColumnTighteningResultsRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblLeftColumnTighteningResultsRow);
            }

            /// <summary>
            /// Deletes and accepts.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblLeftColumnTighteningResultsRow(tblLeftColumnTighteningResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Typed args for tblLeftColumnTighteningResultsDataTable.
        /// </summary>
        public class tblLeftColumnTighteningResultsRowChangeEvent : EventArgs {
            private tblLeftColumnTighteningResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblLeftColumnTighteningResultsRowChangeEvent(tblLeftColumnTighteningResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblLeftColumnTighteningResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblRightColumnTighteningResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Four columns: id and the three flags, in the same order as the left-column
            /// tightening table's first four columns.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnbExceedMaxReinf;
            private DataColumn columnbExceedMax_vd;
            private DataColumn columnbUnacceptableTighteningFactor;

            /// <summary>
            /// Name, then four columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblRightColumnTighteningResultsDataTable() {
                this.TableName = "tblRightColumnTighteningResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings-only copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblRightColumnTighteningResultsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn bExceedMaxReinfColumn { get { return this.columnbExceedMaxReinf; } }
            public DataColumn bExceedMax_vdColumn { get { return this.columnbExceedMax_vd; } }
            public DataColumn bUnacceptableTighteningFactorColumn { get { return this.columnbUnacceptableTighteningFactor; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblRightColumnTighteningResultsRow this[int index] {
                get {
                    return ((tblRightColumnTighteningResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event.
            /// </summary>
            public event tblRightColumnTighteningResultsRowChangeEventHandler tblRightColumnTighteningResultsRowChanging;

            protected void raise_tblRightColumnTighteningResultsRowChanging(object sender, tblRightColumnTighteningResultsRowChangeEvent e) {
                tblRightColumnTighteningResultsRowChangeEventHandler h = this.tblRightColumnTighteningResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, and a throw cancels the change.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblRightColumnTighteningResultsRowChanging(this, new tblRightColumnTighteningResultsRowChangeEvent(((tblRightColumnTighteningResultsRow)(e.Row)), e.Action));
            }

            public event tblRightColumnTighteningResultsRowChangeEventHandler tblRightColumnTighteningResultsRowChanged;

            protected void raise_tblRightColumnTighteningResultsRowChanged(object sender, tblRightColumnTighteningResultsRowChangeEvent e) {
                tblRightColumnTighteningResultsRowChangeEventHandler h = this.tblRightColumnTighteningResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblRightColumnTighteningResultsRowChanged(this, new tblRightColumnTighteningResultsRowChangeEvent(((tblRightColumnTighteningResultsRow)(e.Row)), e.Action));
            }

            public event tblRightColumnTighteningResultsRowChangeEventHandler tblRightColumnTighteningResultsRowDeleting;

            protected void raise_tblRightColumnTighteningResultsRowDeleting(object sender, tblRightColumnTighteningResultsRowChangeEvent e) {
                tblRightColumnTighteningResultsRowChangeEventHandler h = this.tblRightColumnTighteningResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Values readable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblRightColumnTighteningResultsRowDeleting(this, new tblRightColumnTighteningResultsRowChangeEvent(((tblRightColumnTighteningResultsRow)(e.Row)), e.Action));
            }

            public event tblRightColumnTighteningResultsRowChangeEventHandler tblRightColumnTighteningResultsRowDeleted;

            protected void raise_tblRightColumnTighteningResultsRowDeleted(object sender, tblRightColumnTighteningResultsRowChangeEvent e) {
                tblRightColumnTighteningResultsRowChangeEventHandler h = this.tblRightColumnTighteningResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Values unreadable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblRightColumnTighteningResultsRowDeleted(this, new tblRightColumnTighteningResultsRowChangeEvent(((tblRightColumnTighteningResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Takes only id and the three flags. For example,
            /// AddtblRightColumnTighteningResultsRow("R", false, true, false) sets bExceedMax_vd
            /// true.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblRightColumnTighteningResultsRow AddtblRightColumnTighteningResultsRow(string id, bool bExceedMaxReinf, bool bExceedMax_vd, bool bUnacceptableTighteningFactor) {
                tblRightColumnTighteningResultsRow rowtblRightColumnTighteningResultsRow = ((tblRightColumnTighteningResultsRow)(this.NewRow()));
                // A row array taken from tblLeftColumnTighteningResults has eleven elements.
                // Assigning it here throws, because ItemArray accepts no more values than there
                // are columns.
                object[] columnValuesArray = new object[] {id, bExceedMaxReinf, bExceedMax_vd, bUnacceptableTighteningFactor};
                rowtblRightColumnTighteningResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblRightColumnTighteningResultsRow);
                return rowtblRightColumnTighteningResultsRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblRightColumnTighteningResultsRow(tblRightColumnTighteningResultsRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Copy without rows, with four fields re-bound.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblRightColumnTighteningResultsDataTable cln = ((tblRightColumnTighteningResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblRightColumnTighteningResultsDataTable();
            }

            /// <summary>
            /// Four name lookups.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnbExceedMaxReinf = base.Columns["bExceedMaxReinf"];
                this.columnbExceedMax_vd = base.Columns["bExceedMax_vd"];
                this.columnbUnacceptableTighteningFactor = base.Columns["bUnacceptableTighteningFactor"];
            }

            /// <summary>
            /// Creation order matches the first four columns of the left-column table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnbExceedMaxReinf = new DataColumn("bExceedMaxReinf", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbExceedMaxReinf);
                this.columnbExceedMax_vd = new DataColumn("bExceedMax_vd", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbExceedMax_vd);
                this.columnbUnacceptableTighteningFactor = new DataColumn("bUnacceptableTighteningFactor", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbUnacceptableTighteningFactor);
            }

            [DebuggerNonUserCodeAttribute()]
            public tblRightColumnTighteningResultsRow NewtblRightColumnTighteningResultsRow() {
                return ((tblRightColumnTighteningResultsRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblRightColumnTighteningResultsRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblRightColumnTighteningResultsRow);
            }

            /// <summary>
            /// Removes the row at once.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblRightColumnTighteningResultsRow(tblRightColumnTighteningResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Typed args for tblRightColumnTighteningResultsDataTable.
        /// </summary>
        public class tblRightColumnTighteningResultsRowChangeEvent : EventArgs {
            private tblRightColumnTighteningResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblRightColumnTighteningResultsRowChangeEvent(tblRightColumnTighteningResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblRightColumnTighteningResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }
    }
}
