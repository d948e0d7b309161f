/*
 * Defines a typed ADO.NET DataSet made of twenty-four result tables plus the DataRelation fields
 * that link them. Each nested table class subclasses DataTable and follows one pattern. Its public
 * constructor names the table and builds its columns in InitClass, and InitVars later re-reads
 * those columns by name after a clone. It offers typed row creation, addition, removal and
 * indexing, and forwards the base DataTable row events as typed events that carry the typed row
 * and the DataRowAction. The dataset caches one field per table and listens to changes in its own
 * Tables and Relations collections. Each table's column order sets the positional order of its
 * Add…Row parameters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;

namespace ConcreteDesignDataSet {

    public partial class MELDEVO_OutputFootingDataSet : DataSet {
        /// <summary>
        /// One cached reference per typed table, returned by the read-only property of the matching
        /// name. Each stays null until it is assigned, so code reading a table property before the
        /// schema is set up gets null rather than an empty table.
        /// </summary>
        private tblFootingResultsDataTable tabletblFootingResults;
        /// <summary>
        /// Unlike the one above it, this table's class declares FootingId as its last column, a
        /// string that repeats a tblFootingResults id on each load row.
        /// </summary>
        private tblLoadResultsDataTable tabletblLoadResults;
        private tblCheckResultsDataTable tabletblCheckResults;
        private tblCheckSlidingResultsDataTable tabletblCheckSlidingResults;
        private tblCheckBalanceResultsDataTable tabletblCheckBalanceResults;
        private tblDesignResultsDataTable tabletblDesignResults;
        private tblBendingReinforcementResultsDataTable tabletblBendingReinforcementResults;
        private tblDrillingResultsDataTable tabletblDrillingResults;
        /// <summary>
        /// The four bar tables (1A, 1B, 2A, 2B) share an identical column layout of id, LoadId, y,
        /// z, area and diam, so their rows can be copied between them positionally.
        /// </summary>
        private tblBars1ADataTable tabletblBars1A;
        private tblBars1BDataTable tabletblBars1B;
        private tblShearingResultsDataTable tabletblShearingResults;
        private tblGeometricRegulationsDataTable tabletblGeometricRegulations;
        private tblReinforcementRegulationsDataTable tabletblReinforcementRegulations;
        /// <summary>
        /// The four vertex tables (1A, 1B, 2A, 2B) share one layout of id, FootingId, y and z,
        /// which is the same as the bar tables without area and diam.
        /// </summary>
        private tblVertices1ADataTable tabletblVertices1A;
        private tblVertices1BDataTable tabletblVertices1B;
        private tblVertices2ADataTable tabletblVertices2A;
        private tblVertices2BDataTable tabletblVertices2B;
        private tblBars2ADataTable tabletblBars2A;
        private tblBars2BDataTable tabletblBars2B;
        private tblSoilFootingForcesMomentsDataTable tabletblSoilFootingForcesMoments;
        private tblVolumesDataTable tabletblVolumes;
        private tblSoilFootingEAKResultsDataTable tabletblSoilFootingEAKResults;
        private tblSoilFootingStressMaxResultsDataTable tabletblSoilFootingStressMaxResults;
        private tblSoilFootingForDesignResultsDataTable tabletblSoilFootingForDesignResults;
        /// <summary>
        /// DataRelation fields. Each name joins two table names with an underscore, and the first
        /// is always tblLoadResults or tblFootingResults. These fields are not assigned anywhere in
        /// this file.
        /// </summary>
        private DataRelation relationtblLoadResults_tblSoilFootingStressMaxResults;
        private DataRelation relationtblLoadResults_tblSoilFootingForDesignResults;
        private DataRelation relationtblFootingResults_tblReinforcementRegulations;
        private DataRelation relationtblFootingResults_tblGeometricRegulations;
        private DataRelation relationtblFootingResults_tblVolumes;
        private DataRelation relationtblFootingResults_tblVertices2B;
        private DataRelation relationtblFootingResults_tblVertices2A;
        private DataRelation relationtblFootingResults_tblVertices1B;
        private DataRelation relationtblFootingResults_tblVertices1A;
        /// <summary>
        /// This is the only relation whose second name is tblLoadResults. It ties the two tables
        /// that head all the other relation names.
        /// </summary>
        private DataRelation relationtblFootingResults_tblLoadResults;
        private DataRelation relationtblLoadResults_tblBendingReinforcementResults;
        private DataRelation relationtblLoadResults_tblDesignResults;
        private DataRelation relationtblLoadResults_tblDrillingResults;
        private DataRelation relationtblLoadResults_tblCheckBalanceResults;
        private DataRelation relationtblLoadResults_tblCheckResults;
        private DataRelation relationtblLoadResults_tblCheckSlidingResults;
        private DataRelation relationtblLoadResults_tblSoilFootingEAKResults;
        private DataRelation relationtblLoadResults_tblSoilFootingForcesMoments;
        private DataRelation relationtblLoadResults_tblShearingResults;
        private DataRelation relationtblLoadResults_tblBars1A;
        private DataRelation relationtblLoadResults_tblBars1B;
        private DataRelation relationtblLoadResults_tblBars2A;
        private DataRelation relationtblLoadResults_tblBars2B;

        /// <summary>
        /// BeginInit and EndInit bracket the whole setup. The SchemaChanged handler is subscribed
        /// only after InitClass has run, so whatever InitClass places in the Tables or Relations
        /// collections is not reported to it. One delegate instance is shared by both collections,
        /// so table and relation changes reach the same method.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        public MELDEVO_OutputFootingDataSet() {
            this.BeginInit();
            this.InitClass();
            // A single delegate is created so the same instance can later be removed from both
            // collections with one reference.
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        /// <summary>
        /// Browsable(false) keeps the table out of property grids. The getter hands back the cached
        /// field, so a clone sees its own tables only if its fields were refreshed.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblFootingResultsDataTable tblFootingResults {
            get {
                return this.tabletblFootingResults;
            }
        }

        /// <summary>
        /// Returns the cached tblLoadResults table. Its rows carry a FootingId column, and the bar
        /// tables carry a LoadId column.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblLoadResultsDataTable tblLoadResults {
            get {
                return this.tabletblLoadResults;
            }
        }

        /// <summary>
        /// Returns the cached pass/fail table, which holds four bool columns after id.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblCheckResultsDataTable tblCheckResults {
            get {
                return this.tabletblCheckResults;
            }
        }

        /// <summary>
        /// Returns the cached table of double values named Vdsy, Vdsz, Rsd, Rpdy and Rpdz.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblCheckSlidingResultsDataTable tblCheckSlidingResults {
            get {
                return this.tabletblCheckSlidingResults;
            }
        }

        /// <summary>
        /// Returns the cached table that mixes bool flags with double values, and that declares
        /// Mzf_ second and Myf_ last.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblCheckBalanceResultsDataTable tblCheckBalanceResults {
            get {
                return this.tabletblCheckBalanceResults;
            }
        }

        /// <summary>
        /// Returns the cached table with three bool columns after id: bPassBending, bPassShearing
        /// and bPassDrilling.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblDesignResultsDataTable tblDesignResults {
            get {
                return this.tabletblDesignResults;
            }
        }

        /// <summary>
        /// Returns the cached table whose NumBars1 and NumBars2 columns are int while all its other
        /// value columns are double.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblBendingReinforcementResultsDataTable tblBendingReinforcementResults {
            get {
                return this.tabletblBendingReinforcementResults;
            }
        }

        /// <summary>
        /// Returns the cached table that starts with three bool flags followed by ten double
        /// values.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblDrillingResultsDataTable tblDrillingResults {
            get {
                return this.tabletblDrillingResults;
            }
        }

        /// <summary>
        /// Returns the cached tblBars1A table. Its LoadId column holds a string key, not a typed
        /// reference.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblBars1ADataTable tblBars1A {
            get {
                return this.tabletblBars1A;
            }
        }

        /// <summary>
        /// Returns the cached tblBars1B table, which has the same columns as tblBars1A.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblBars1BDataTable tblBars1B {
            get {
                return this.tabletblBars1B;
            }
        }

        /// <summary>
        /// Returns the cached table whose bool and double columns interleave, with bExceedVRd1A
        /// placed last rather than next to V1A.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblShearingResultsDataTable tblShearingResults {
            get {
                return this.tabletblShearingResults;
            }
        }

        /// <summary>
        /// Returns the cached table of five double limits after id: kmax, lyMin, lzMin, hfMin and
        /// hMin.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblGeometricRegulationsDataTable tblGeometricRegulations {
            get {
                return this.tabletblGeometricRegulations;
            }
        }

        /// <summary>
        /// Returns the cached table of eight double limits grouped as Diam, Dist, As1 and As2
        /// Min/Max pairs.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblReinforcementRegulationsDataTable tblReinforcementRegulations {
            get {
                return this.tabletblReinforcementRegulations;
            }
        }

        /// <summary>
        /// Returns the cached tblVertices1A table, whose rows are keyed to a footing through
        /// FootingId.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblVertices1ADataTable tblVertices1A {
            get {
                return this.tabletblVertices1A;
            }
        }

        /// <summary>
        /// Returns the cached tblVertices1B table, which has the same columns as tblVertices1A.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblVertices1BDataTable tblVertices1B {
            get {
                return this.tabletblVertices1B;
            }
        }

        /// <summary>
        /// Returns the cached tblVertices2A table, which has the same columns as the other vertex
        /// tables.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblVertices2ADataTable tblVertices2A {
            get {
                return this.tabletblVertices2A;
            }
        }

        /// <summary>
        /// Returns the cached tblVertices2B table, the last of the four identically shaped vertex
        /// tables.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblVertices2BDataTable tblVertices2B {
            get {
                return this.tabletblVertices2B;
            }
        }

        /// <summary>
        /// Returns the cached tblBars2A table, which has the same columns as the other bar tables.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblBars2ADataTable tblBars2A {
            get {
                return this.tabletblBars2A;
            }
        }

        /// <summary>
        /// Returns the cached tblBars2B table, the last of the four identically shaped bar tables.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblBars2BDataTable tblBars2B {
            get {
                return this.tabletblBars2B;
            }
        }

        /// <summary>
        /// Returns the cached table of twenty-four double columns: sixteen Vf/Mf values with L and
        /// R suffixes, then eight V/M values.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblSoilFootingForcesMomentsDataTable tblSoilFootingForcesMoments {
            get {
                return this.tabletblSoilFootingForcesMoments;
            }
        }

        /// <summary>
        /// Returns the cached table with two double columns after id: FootingVolume and SoilVolume.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblVolumesDataTable tblVolumes {
            get {
                return this.tabletblVolumes;
            }
        }

        /// <summary>
        /// Returns the cached table that mixes four bool flags, three int mode columns and eight
        /// double values.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblSoilFootingEAKResultsDataTable tblSoilFootingEAKResults {
            get {
                return this.tabletblSoilFootingEAKResults;
            }
        }

        /// <summary>
        /// Returns the cached table with the widest schema in this file, forty-four columns in all.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblSoilFootingStressMaxResultsDataTable tblSoilFootingStressMaxResults {
            get {
                return this.tabletblSoilFootingStressMaxResults;
            }
        }

        /// <summary>
        /// Returns the cached tblSoilFootingForDesignResults table. Its field list resembles
        /// tblSoilFootingStressMaxResults but without lyeff, lzeff and Aeff.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblSoilFootingForDesignResultsDataTable tblSoilFootingForDesignResults {
            get {
                return this.tabletblSoilFootingForDesignResults;
            }
        }

        /// <summary>
        /// base.Clone builds an instance of the runtime type and copies the schema, so the cast to
        /// this class holds. InitVars then runs on the copy, not on this instance, so the copy's
        /// cached fields are refreshed from its own collections before the caller sees it.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            MELDEVO_OutputFootingDataSet cln = ((MELDEVO_OutputFootingDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        public partial class tblFootingResultsDataTable {
            /// <summary>
            /// TableName is set before BeginInit so the table already has its name while InitClass
            /// adds its columns. BeginInit and EndInit bracket that column setup.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblFootingResultsDataTable() {
                this.TableName = "tblFootingResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies only table-level settings from an existing table; no columns or rows are
            /// copied. The source table must belong to a DataSet, because its DataSet's settings
            /// are read for comparison. CaseSensitive, Locale and Namespace are copied only when
            /// they differ from the DataSet's values, so a table that matched its DataSet keeps
            /// inheriting those settings. Prefix and MinimumCapacity are always copied.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblFootingResultsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through ToString, that is by culture name. Two CultureInfo
                // objects for the same culture therefore count as equal even when they are
                // different instances.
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
            /// Each accessor returns the column cached by InitClass or InitVars. It gives null if
            /// neither has run or if InitVars found no column of that name.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn geometryIdColumn { get { return this.columngeometryId; } }
            public DataColumn materialSteelIdColumn { get { return this.columnmaterialSteelId; } }
            public DataColumn materialConcreteIdColumn { get { return this.columnmaterialConcreteId; } }
            public DataColumn designDataIdColumn { get { return this.columndesignDataId; } }
            public DataColumn checkSlidingDataIdColumn { get { return this.columncheckSlidingDataId; } }
            public DataColumn materialSoilIdColumn { get { return this.columnmaterialSoilId; } }
            public DataColumn checkSoilFootingDataIdColumn { get { return this.columncheckSoilFootingDataId; } }

            /// <summary>
            /// Rows.Count includes rows that are marked Deleted but not yet accepted, so Count can
            /// exceed the number of rows a caller can still read.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The cast always succeeds for rows created through this table, because
            /// NewRowFromBuilder builds tblFootingResultsRow instances. An index outside 0..Count-1
            /// throws from the Rows indexer.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblFootingResultsRow this[int index] {
                get {
                    return ((tblFootingResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// The handler field is copied to a local before the null test, so a handler removed
            /// between the test and the call cannot cause a null invocation.
            /// </summary>
            protected void raise_tblFootingResultsRowChanging(object sender, tblFootingResultsRowChangeEvent e) {
                tblFootingResultsRowChangeEventHandler h = this.rowChangingHandlers;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// base.OnRowChanging runs first, so the untyped RowChanging event fires before the
            /// typed one. An exception thrown by either handler propagates out of the pending Add
            /// or edit.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblFootingResultsRowChanging(this, new tblFootingResultsRowChangeEvent(((tblFootingResultsRow)(e.Row)), e.Action));
            }

            protected void raise_tblFootingResultsRowChanged(object sender, tblFootingResultsRowChangeEvent e) {
                tblFootingResultsRowChangeEventHandler h = this.rowChangedHandlers;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Raised after a change is applied. e.Action tells an Add from a Change, a Commit or a
            /// Rollback.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblFootingResultsRowChanged(this, new tblFootingResultsRowChangeEvent(((tblFootingResultsRow)(e.Row)), e.Action));
            }

            protected void raise_tblFootingResultsRowDeleting(object sender, tblFootingResultsRowChangeEvent e) {
                tblFootingResultsRowChangeEventHandler h = this.rowDeletingHandlers;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Fires before a row is marked Deleted, whether through row.Delete or through
            /// RemovetblFootingResultsRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblFootingResultsRowDeleting(this, new tblFootingResultsRowChangeEvent(((tblFootingResultsRow)(e.Row)), e.Action));
            }

            protected void raise_tblFootingResultsRowDeleted(object sender, tblFootingResultsRowChangeEvent e) {
                tblFootingResultsRowChangeEventHandler h = this.rowDeletedHandlers;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Fires after the deletion. For a row removed with Rows.Remove, the row is already
            /// detached by the time typed handlers run.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblFootingResultsRowDeleted(this, new tblFootingResultsRowChangeEvent(((tblFootingResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// The values are placed positionally into ItemArray, so the parameter order must match
            /// the column order in InitClass. For example, AddtblFootingResultsRow("F1", "G1",
            /// "S1", "C1", "D1", "K1", "M1", "E1") stores "F1" in id (index 0) and "E1" in
            /// checkSoilFootingDataId (index 7). Rows.Add then raises the Changing and Changed
            /// events with the Add action.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblFootingResultsRow AddtblFootingResultsRow(string id, string geometryId, string materialSteelId, string materialConcreteId, string designDataId, string checkSlidingDataId, string materialSoilId, string checkSoilFootingDataId) {
                tblFootingResultsRow rowtblFootingResultsRow = ((tblFootingResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, geometryId, materialSteelId, materialConcreteId, designDataId, checkSlidingDataId, materialSoilId, checkSoilFootingDataId};
                rowtblFootingResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblFootingResultsRow);
                return rowtblFootingResultsRow;
            }

            /// <summary>
            /// The row must have been made by this table, for example through
            /// NewtblFootingResultsRow. Rows.Add throws if the row already belongs to this or
            /// another table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblFootingResultsRow(tblFootingResultsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates Rows directly, so it also yields Deleted-state rows. Reading current
            /// values from such a row throws DeletedRowInaccessibleException.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// InitVars rebinds the column fields on the copy by name, so its typed accessors refer
            /// to the copy's own columns instead of staying unset.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblFootingResultsDataTable cln = ((tblFootingResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// The base DataTable calls this factory when it needs a new table of this type, as in
            /// Clone, so copies stay tblFootingResultsDataTable rather than plain DataTable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblFootingResultsDataTable();
            }

            /// <summary>
            /// Looks up each column by name in the existing collection. A name that is absent
            /// yields null, and the matching accessor then returns null.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columngeometryId = base.Columns["geometryId"];
                this.columnmaterialSteelId = base.Columns["materialSteelId"];
                this.columnmaterialConcreteId = base.Columns["materialConcreteId"];
                this.columndesignDataId = base.Columns["designDataId"];
                this.columncheckSlidingDataId = base.Columns["checkSlidingDataId"];
                this.columnmaterialSoilId = base.Columns["materialSoilId"];
                this.columncheckSoilFootingDataId = base.Columns["checkSoilFootingDataId"];
            }

            /// <summary>
            /// Builds all eight string columns in a fixed order; that order is the positional
            /// layout used by AddtblFootingResultsRow. None of the columns has an expression, and
            /// each is mapped as an XML element. No AllowDBNull or unique setting is changed here.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columngeometryId = new DataColumn("geometryId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columngeometryId);
                this.columnmaterialSteelId = new DataColumn("materialSteelId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnmaterialSteelId);
                this.columnmaterialConcreteId = new DataColumn("materialConcreteId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnmaterialConcreteId);
                this.columndesignDataId = new DataColumn("designDataId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columndesignDataId);
                this.columncheckSlidingDataId = new DataColumn("checkSlidingDataId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columncheckSlidingDataId);
                this.columnmaterialSoilId = new DataColumn("materialSoilId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnmaterialSoilId);
                this.columncheckSoilFootingDataId = new DataColumn("checkSoilFootingDataId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columncheckSoilFootingDataId);
            }

            /// <summary>
            /// Returns a detached row with this table's schema. It is not in Rows until it is
            /// passed to AddtblFootingResultsRow(row).
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblFootingResultsRow NewtblFootingResultsRow() {
                return ((tblFootingResultsRow)(this.NewRow()));
            }

            /// <summary>
            /// DataTable calls this whenever it creates a row, which is what makes every row of
            /// this table a tblFootingResultsRow and makes the casts in the event overrides valid.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblFootingResultsRow(builder);
            }

            /// <summary>
            /// Reports the typed row class to the base DataTable, which uses it where a row type is
            /// needed without an instance.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblFootingResultsRow);
            }

            /// <summary>
            /// Rows.Remove deletes the row and accepts that deletion at once. The row is detached
            /// rather than left in the Deleted state, so a later RejectChanges cannot restore it.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblFootingResultsRow(tblFootingResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Carries the typed row and the action of a tblFootingResults change. It is built fresh by
        /// each event override, so handlers never share an instance.
        /// </summary>
        public class tblFootingResultsRowChangeEvent : EventArgs {
            private tblFootingResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblFootingResultsRowChangeEvent(tblFootingResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblFootingResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblLoadResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Column fields in InitClass order: id at index 0; Rxc..Mzc at 1-6; Rxf..Mzf at 7-12;
            /// the five bools CheckBalance, CheckSliding, CheckSoilFooting, Design and IsSismicLoad
            /// at 13-17; FootingId at 18.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnRxc;
            private DataColumn columnRyc;
            private DataColumn columnRzc;
            private DataColumn columnMxc;
            private DataColumn columnMyc;
            private DataColumn columnMzc;
            private DataColumn columnRxf;
            private DataColumn columnRyf;
            private DataColumn columnRzf;
            private DataColumn columnMxf;
            private DataColumn columnMyf;
            private DataColumn columnMzf;
            private DataColumn columnCheckBalance;
            private DataColumn columnCheckSliding;
            private DataColumn columnCheckSoilFooting;
            private DataColumn columnDesign;
            private DataColumn columnIsSismicLoad;
            private DataColumn columnFootingId;

            /// <summary>
            /// Same initialization sequence as the other typed tables: name first, then BeginInit,
            /// InitClass and EndInit.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLoadResultsDataTable() {
                this.TableName = "tblLoadResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Used to wrap settings taken from a table that is already in a DataSet. Only settings
            /// that differ from that DataSet are copied, so inheritance from the containing DataSet
            /// is kept where they agree.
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

            /// <summary>
            /// These accessors give callers DataColumn objects for use with row indexers, Select
            /// filters or column-based APIs, without repeating column name strings.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn RxcColumn { get { return this.columnRxc; } }
            public DataColumn RycColumn { get { return this.columnRyc; } }
            public DataColumn RzcColumn { get { return this.columnRzc; } }
            public DataColumn MxcColumn { get { return this.columnMxc; } }
            public DataColumn MycColumn { get { return this.columnMyc; } }
            public DataColumn MzcColumn { get { return this.columnMzc; } }
            public DataColumn RxfColumn { get { return this.columnRxf; } }
            public DataColumn RyfColumn { get { return this.columnRyf; } }
            public DataColumn RzfColumn { get { return this.columnRzf; } }
            public DataColumn MxfColumn { get { return this.columnMxf; } }
            public DataColumn MyfColumn { get { return this.columnMyf; } }
            public DataColumn MzfColumn { get { return this.columnMzf; } }
            public DataColumn CheckBalanceColumn { get { return this.columnCheckBalance; } }
            public DataColumn CheckSlidingColumn { get { return this.columnCheckSliding; } }
            public DataColumn CheckSoilFootingColumn { get { return this.columnCheckSoilFooting; } }
            public DataColumn DesignColumn { get { return this.columnDesign; } }
            public DataColumn IsSismicLoadColumn { get { return this.columnIsSismicLoad; } }
            public DataColumn FootingIdColumn { get { return this.columnFootingId; } }

            /// <summary>
            /// Counts every entry in Rows, including rows whose deletion has not yet been accepted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the untyped row to tblLoadResultsRow. An out-of-range index throws rather than
            /// returning null.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow this[int index] {
                get {
                    return ((tblLoadResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Raised from OnRowChanging after the base RowChanging event, with the typed row and
            /// action.
            /// </summary>
            public event tblLoadResultsRowChangeEventHandler tblLoadResultsRowChanging;

            /// <summary>
            /// The local copy guards against the event being emptied between the null test and the
            /// invocation.
            /// </summary>
            protected void raise_tblLoadResultsRowChanging(object sender, tblLoadResultsRowChangeEvent e) {
                tblLoadResultsRowChangeEventHandler h = this.tblLoadResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// The base call comes first so untyped subscribers see the change before typed ones.
            /// Both run before the change is committed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblLoadResultsRowChanging(this, new tblLoadResultsRowChangeEvent(((tblLoadResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised after a row change has been applied, once the base RowChanged subscribers
            /// have run.
            /// </summary>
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

            /// <summary>
            /// Raised before deletion, which lets a handler inspect the row's values while they are
            /// still readable.
            /// </summary>
            public event tblLoadResultsRowChangeEventHandler tblLoadResultsRowDeleting;

            protected void raise_tblLoadResultsRowDeleting(object sender, tblLoadResultsRowChangeEvent e) {
                tblLoadResultsRowChangeEventHandler h = this.tblLoadResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblLoadResultsRowDeleting(this, new tblLoadResultsRowChangeEvent(((tblLoadResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised after deletion. Handlers should not read the row's current values, because
            /// the row is then Deleted or detached.
            /// </summary>
            public event tblLoadResultsRowChangeEventHandler tblLoadResultsRowDeleted;

            protected void raise_tblLoadResultsRowDeleted(object sender, tblLoadResultsRowChangeEvent e) {
                tblLoadResultsRowChangeEventHandler h = this.tblLoadResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblLoadResultsRowDeleted(this, new tblLoadResultsRowChangeEvent(((tblLoadResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Nineteen positional values map one-to-one onto the columns. For example, Rxc=10.0
            /// lands at index 1 and Mzf=3.5 at index 12, and passing true for IsSismicLoad sets
            /// index 17. The bool and double arguments are boxed into the object array before
            /// assignment.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow AddtblLoadResultsRow(string id, double Rxc, double Ryc, double Rzc, double Mxc, double Myc, double Mzc, double Rxf, double Ryf, double Rzf, double Mxf, double Myf, double Mzf, bool CheckBalance, bool CheckSliding, bool CheckSoilFooting, bool Design, bool IsSismicLoad, string FootingId) {
                tblLoadResultsRow rowtblLoadResultsRow = ((tblLoadResultsRow)(this.NewRow()));
                // An array longer than the column count would throw on assignment. This one always
                // has exactly nineteen elements, matching InitClass.
                object[] columnValuesArray = new object[] {id, Rxc, Ryc, Rzc, Mxc, Myc, Mzc, Rxf, Ryf, Rzf, Mxf, Myf, Mzf, CheckBalance, CheckSliding, CheckSoilFooting, Design, IsSismicLoad, FootingId};
                rowtblLoadResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblLoadResultsRow);
                return rowtblLoadResultsRow;
            }

            /// <summary>
            /// Adds a row that was built earlier with NewtblLoadResultsRow and filled by the
            /// caller. Any column it never set stays DBNull.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblLoadResultsRow(tblLoadResultsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Virtual so a derived table can change enumeration. The default yields every row in
            /// Rows order, deleted rows included.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// The cast is valid because base.Clone obtains its new instance through
            /// CreateInstance. InitVars must follow, or the copy's column fields would not refer to
            /// its own columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblLoadResultsDataTable cln = ((tblLoadResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Constructing through the public constructor means the new instance runs InitClass as
            /// well.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblLoadResultsDataTable();
            }

            /// <summary>
            /// Refreshes all nineteen column fields from the Columns collection by name. A renamed
            /// or missing column leaves its field null.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnRxc = base.Columns["Rxc"];
                this.columnRyc = base.Columns["Ryc"];
                this.columnRzc = base.Columns["Rzc"];
                this.columnMxc = base.Columns["Mxc"];
                this.columnMyc = base.Columns["Myc"];
                this.columnMzc = base.Columns["Mzc"];
                this.columnRxf = base.Columns["Rxf"];
                this.columnRyf = base.Columns["Ryf"];
                this.columnRzf = base.Columns["Rzf"];
                this.columnMxf = base.Columns["Mxf"];
                this.columnMyf = base.Columns["Myf"];
                this.columnMzf = base.Columns["Mzf"];
                this.columnCheckBalance = base.Columns["CheckBalance"];
                this.columnCheckSliding = base.Columns["CheckSliding"];
                this.columnCheckSoilFooting = base.Columns["CheckSoilFooting"];
                this.columnDesign = base.Columns["Design"];
                this.columnIsSismicLoad = base.Columns["IsSismicLoad"];
                this.columnFootingId = base.Columns["FootingId"];
            }

            /// <summary>
            /// Columns are added in the order that defines the positional layout. id and FootingId
            /// are strings, the next twelve are double, and the five flags are bool.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnRxc = new DataColumn("Rxc", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRxc);
                this.columnRyc = new DataColumn("Ryc", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRyc);
                this.columnRzc = new DataColumn("Rzc", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRzc);
                this.columnMxc = new DataColumn("Mxc", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMxc);
                this.columnMyc = new DataColumn("Myc", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMyc);
                this.columnMzc = new DataColumn("Mzc", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMzc);
                this.columnRxf = new DataColumn("Rxf", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRxf);
                this.columnRyf = new DataColumn("Ryf", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRyf);
                this.columnRzf = new DataColumn("Rzf", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRzf);
                this.columnMxf = new DataColumn("Mxf", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMxf);
                this.columnMyf = new DataColumn("Myf", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMyf);
                this.columnMzf = new DataColumn("Mzf", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMzf);
                this.columnCheckBalance = new DataColumn("CheckBalance", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnCheckBalance);
                this.columnCheckSliding = new DataColumn("CheckSliding", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnCheckSliding);
                this.columnCheckSoilFooting = new DataColumn("CheckSoilFooting", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnCheckSoilFooting);
                this.columnDesign = new DataColumn("Design", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnDesign);
                this.columnIsSismicLoad = new DataColumn("IsSismicLoad", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnIsSismicLoad);
                // FootingId is the last column, index 18. It holds a string that matches a
                // tblFootingResults id only by convention, since no constraint is created here.
                this.columnFootingId = new DataColumn("FootingId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFootingId);
            }

            /// <summary>
            /// A new, detached tblLoadResultsRow; its columns start as DBNull because no
            /// DefaultValue is set in InitClass.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow NewtblLoadResultsRow() {
                return ((tblLoadResultsRow)(this.NewRow()));
            }

            /// <summary>
            /// Factory used by the base table so that every row it creates is a tblLoadResultsRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblLoadResultsRow(builder);
            }

            /// <summary>
            /// Supplies the typed row class to the base table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblLoadResultsRow);
            }

            /// <summary>
            /// Removes the row outright. Because deletion is accepted immediately, no pending
            /// deletion remains to be rejected or written out later.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblLoadResultsRow(tblLoadResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for tblLoadResults row events, exposing the typed row and the DataRowAction.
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
        public partial class tblCheckResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Column layout in InitClass order: id (string) at 0, then the bool flags
            /// bPassBalance, bPassSliding, bPassSoilFooting and bPassDesign at 1-4.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnbPassBalance;
            private DataColumn columnbPassSliding;
            private DataColumn columnbPassSoilFooting;
            private DataColumn columnbPassDesign;

            /// <summary>
            /// Sets the table name and builds the five columns inside a BeginInit/EndInit bracket.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblCheckResultsDataTable() {
                this.TableName = "tblCheckResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies the name, Prefix and MinimumCapacity, plus any case-sensitivity, locale or
            /// namespace that differ from the source table's DataSet. The source must belong to a
            /// DataSet.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblCheckResultsDataTable(DataTable table) {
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
            /// Typed handles to the five columns. Each is null until InitClass or InitVars has
            /// assigned it.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn bPassBalanceColumn { get { return this.columnbPassBalance; } }
            public DataColumn bPassSlidingColumn { get { return this.columnbPassSliding; } }
            public DataColumn bPassSoilFootingColumn { get { return this.columnbPassSoilFooting; } }
            public DataColumn bPassDesignColumn { get { return this.columnbPassDesign; } }

            /// <summary>
            /// Count mirrors Rows.Count and so includes rows pending deletion.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed indexer over Rows. It throws for an index at or beyond Count.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblCheckResultsRow this[int index] {
                get {
                    return ((tblCheckResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed counterpart of RowChanging for this table.
            /// </summary>
            public event tblCheckResultsRowChangeEventHandler tblCheckResultsRowChanging;

            protected void raise_tblCheckResultsRowChanging(object sender, tblCheckResultsRowChangeEvent e) {
                tblCheckResultsRowChangeEventHandler h = this.tblCheckResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base event first, then the typed event. The cast holds because rows come from
            /// NewRowFromBuilder.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblCheckResultsRowChanging(this, new tblCheckResultsRowChangeEvent(((tblCheckResultsRow)(e.Row)), e.Action));
            }

            public event tblCheckResultsRowChangeEventHandler tblCheckResultsRowChanged;

            protected void raise_tblCheckResultsRowChanged(object sender, tblCheckResultsRowChangeEvent e) {
                tblCheckResultsRowChangeEventHandler h = this.tblCheckResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblCheckResultsRowChanged(this, new tblCheckResultsRowChangeEvent(((tblCheckResultsRow)(e.Row)), e.Action));
            }

            public event tblCheckResultsRowChangeEventHandler tblCheckResultsRowDeleting;

            protected void raise_tblCheckResultsRowDeleting(object sender, tblCheckResultsRowChangeEvent e) {
                tblCheckResultsRowChangeEventHandler h = this.tblCheckResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Deleting notifications come before the row state becomes Deleted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblCheckResultsRowDeleting(this, new tblCheckResultsRowChangeEvent(((tblCheckResultsRow)(e.Row)), e.Action));
            }

            public event tblCheckResultsRowChangeEventHandler tblCheckResultsRowDeleted;

            protected void raise_tblCheckResultsRowDeleted(object sender, tblCheckResultsRowChangeEvent e) {
                tblCheckResultsRowChangeEventHandler h = this.tblCheckResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblCheckResultsRowDeleted(this, new tblCheckResultsRowChangeEvent(((tblCheckResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// For example, AddtblCheckResultsRow("C1", true, false, true, true) stores true in
            /// bPassBalance (index 1) and false in bPassSliding (index 2). The flags are stored as
            /// given; nothing here derives one from another.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblCheckResultsRow AddtblCheckResultsRow(string id, bool bPassBalance, bool bPassSliding, bool bPassSoilFooting, bool bPassDesign) {
                tblCheckResultsRow rowtblCheckResultsRow = ((tblCheckResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, bPassBalance, bPassSliding, bPassSoilFooting, bPassDesign};
                rowtblCheckResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblCheckResultsRow);
                return rowtblCheckResultsRow;
            }

            /// <summary>
            /// Adds a prepared row. Rows.Add throws if the row already belongs to a table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblCheckResultsRow(tblCheckResultsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Yields rows in insertion order as object, including rows marked Deleted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Rebinds the column fields of the cloned table through InitVars after the base clone.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblCheckResultsDataTable cln = ((tblCheckResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Ensures a clone or other base-created copy is a tblCheckResultsDataTable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblCheckResultsDataTable();
            }

            /// <summary>
            /// Name-based rebinding of the five column fields.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnbPassBalance = base.Columns["bPassBalance"];
                this.columnbPassSliding = base.Columns["bPassSliding"];
                this.columnbPassSoilFooting = base.Columns["bPassSoilFooting"];
                this.columnbPassDesign = base.Columns["bPassDesign"];
            }

            /// <summary>
            /// Adds the string id column followed by four bool columns. The column order fixes the
            /// parameter order of AddtblCheckResultsRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnbPassBalance = new DataColumn("bPassBalance", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbPassBalance);
                this.columnbPassSliding = new DataColumn("bPassSliding", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbPassSliding);
                this.columnbPassSoilFooting = new DataColumn("bPassSoilFooting", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbPassSoilFooting);
                this.columnbPassDesign = new DataColumn("bPassDesign", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbPassDesign);
            }

            /// <summary>
            /// Creates a detached row of this table's type. Columns the caller leaves unset stay
            /// DBNull once it is added.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblCheckResultsRow NewtblCheckResultsRow() {
                return ((tblCheckResultsRow)(this.NewRow()));
            }

            /// <summary>
            /// Row factory that keeps every row of this table typed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblCheckResultsRow(builder);
            }

            /// <summary>
            /// Reports tblCheckResultsRow as the row type.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblCheckResultsRow);
            }

            /// <summary>
            /// Removes and detaches the row in one step, raising the Deleting and Deleted events.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblCheckResultsRow(tblCheckResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for tblCheckResults rows.
        /// </summary>
        public class tblCheckResultsRowChangeEvent : EventArgs {
            private tblCheckResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblCheckResultsRowChangeEvent(tblCheckResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblCheckResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblCheckSlidingResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Column layout: id (string) at 0, then doubles Vdsy, Vdsz, Rsd, Rpdy and Rpdz at 1-5.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnVdsy;
            private DataColumn columnVdsz;
            private DataColumn columnRsd;
            private DataColumn columnRpdy;
            private DataColumn columnRpdz;

            /// <summary>
            /// Names the table and builds its six columns within BeginInit/EndInit.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblCheckSlidingResultsDataTable() {
                this.TableName = "tblCheckSlidingResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies only the table-level settings that differ from the source's DataSet, plus
            /// Prefix and MinimumCapacity. Columns and rows are not copied.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblCheckSlidingResultsDataTable(DataTable table) {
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
            /// Column handles for the six columns. They are valid after construction or after
            /// InitVars on a clone.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn VdsyColumn { get { return this.columnVdsy; } }
            public DataColumn VdszColumn { get { return this.columnVdsz; } }
            public DataColumn RsdColumn { get { return this.columnRsd; } }
            public DataColumn RpdyColumn { get { return this.columnRpdy; } }
            public DataColumn RpdzColumn { get { return this.columnRpdz; } }

            /// <summary>
            /// Counts all rows in Rows, including ones pending deletion.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Returns the row at a zero-based position, typed as tblCheckSlidingResultsRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblCheckSlidingResultsRow this[int index] {
                get {
                    return ((tblCheckSlidingResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Raised through raise_tblCheckSlidingResultsRowChanging, after the base event.
            /// </summary>
            public event tblCheckSlidingResultsRowChangeEventHandler tblCheckSlidingResultsRowChanging;

            protected void raise_tblCheckSlidingResultsRowChanging(object sender, tblCheckSlidingResultsRowChangeEvent e) {
                tblCheckSlidingResultsRowChangeEventHandler h = this.tblCheckSlidingResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards to the base first, then raises the typed event with the same action.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblCheckSlidingResultsRowChanging(this, new tblCheckSlidingResultsRowChangeEvent(((tblCheckSlidingResultsRow)(e.Row)), e.Action));
            }

            public event tblCheckSlidingResultsRowChangeEventHandler tblCheckSlidingResultsRowChanged;

            protected void raise_tblCheckSlidingResultsRowChanged(object sender, tblCheckSlidingResultsRowChangeEvent e) {
                tblCheckSlidingResultsRowChangeEventHandler h = this.tblCheckSlidingResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblCheckSlidingResultsRowChanged(this, new tblCheckSlidingResultsRowChangeEvent(((tblCheckSlidingResultsRow)(e.Row)), e.Action));
            }

            public event tblCheckSlidingResultsRowChangeEventHandler tblCheckSlidingResultsRowDeleting;

            protected void raise_tblCheckSlidingResultsRowDeleting(object sender, tblCheckSlidingResultsRowChangeEvent e) {
                tblCheckSlidingResultsRowChangeEventHandler h = this.tblCheckSlidingResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Pre-deletion hook. The row's values can still be read here.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblCheckSlidingResultsRowDeleting(this, new tblCheckSlidingResultsRowChangeEvent(((tblCheckSlidingResultsRow)(e.Row)), e.Action));
            }

            public event tblCheckSlidingResultsRowChangeEventHandler tblCheckSlidingResultsRowDeleted;

            protected void raise_tblCheckSlidingResultsRowDeleted(object sender, tblCheckSlidingResultsRowChangeEvent e) {
                tblCheckSlidingResultsRowChangeEventHandler h = this.tblCheckSlidingResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblCheckSlidingResultsRowDeleted(this, new tblCheckSlidingResultsRowChangeEvent(((tblCheckSlidingResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// For example, AddtblCheckSlidingResultsRow("L1", 12.0, 8.0, 30.0, 25.0, 20.0) puts
            /// 12.0 in Vdsy (index 1) and 20.0 in Rpdz (index 5). The method computes nothing; it
            /// only stores the values.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblCheckSlidingResultsRow AddtblCheckSlidingResultsRow(string id, double Vdsy, double Vdsz, double Rsd, double Rpdy, double Rpdz) {
                tblCheckSlidingResultsRow rowtblCheckSlidingResultsRow = ((tblCheckSlidingResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, Vdsy, Vdsz, Rsd, Rpdy, Rpdz};
                rowtblCheckSlidingResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblCheckSlidingResultsRow);
                return rowtblCheckSlidingResultsRow;
            }

            /// <summary>
            /// The row must be detached and created by this table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblCheckSlidingResultsRow(tblCheckSlidingResultsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Plain enumeration of Rows, deleted rows included.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// After base.Clone, InitVars refreshes the cached column fields on the copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblCheckSlidingResultsDataTable cln = ((tblCheckSlidingResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Instance factory used by the base table when it needs a new empty table of this
            /// type.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblCheckSlidingResultsDataTable();
            }

            /// <summary>
            /// Looks up the six columns by name and caches them.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnVdsy = base.Columns["Vdsy"];
                this.columnVdsz = base.Columns["Vdsz"];
                this.columnRsd = base.Columns["Rsd"];
                this.columnRpdy = base.Columns["Rpdy"];
                this.columnRpdz = base.Columns["Rpdz"];
            }

            /// <summary>
            /// One string column followed by five double columns. Their order is the positional
            /// contract of AddtblCheckSlidingResultsRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnVdsy = new DataColumn("Vdsy", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVdsy);
                this.columnVdsz = new DataColumn("Vdsz", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVdsz);
                this.columnRsd = new DataColumn("Rsd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRsd);
                this.columnRpdy = new DataColumn("Rpdy", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRpdy);
                this.columnRpdz = new DataColumn("Rpdz", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRpdz);
            }

            /// <summary>
            /// Returns a new detached row. It must still be added to be stored.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblCheckSlidingResultsRow NewtblCheckSlidingResultsRow() {
                return ((tblCheckSlidingResultsRow)(this.NewRow()));
            }

            /// <summary>
            /// Keeps rows typed for the casts in the event overrides.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblCheckSlidingResultsRow(builder);
            }

            /// <summary>
            /// Declares the typed row class.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblCheckSlidingResultsRow);
            }

            /// <summary>
            /// Removes the row immediately, rather than leaving it marked Deleted for a later
            /// AcceptChanges.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblCheckSlidingResultsRow(tblCheckSlidingResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for tblCheckSlidingResults rows.
        /// </summary>
        public class tblCheckSlidingResultsRowChangeEvent : EventArgs {
            private tblCheckSlidingResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblCheckSlidingResultsRowChangeEvent(tblCheckSlidingResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblCheckSlidingResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblCheckBalanceResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Column layout in InitClass order: id 0, Mzf_ 1, bPassEAKCheck 2, bPassStabilityCheck
            /// 3, eyLoad 4, ezLoad 5, ly 6, lz 7, Ecc 8, maxEcc 9, Myf_ 10. Mzf_ and Myf_ are not
            /// adjacent, so positional callers must follow this order.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnMzf_;
            private DataColumn columnbPassEAKCheck;
            private DataColumn columnbPassStabilityCheck;
            private DataColumn columneyLoad;
            private DataColumn columnezLoad;
            private DataColumn columnly;
            private DataColumn columnlz;
            private DataColumn columnEcc;
            private DataColumn columnmaxEcc;
            private DataColumn columnMyf_;

            /// <summary>
            /// Standard typed-table setup: the name, then the columns inside BeginInit/EndInit.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblCheckBalanceResultsDataTable() {
                this.TableName = "tblCheckBalanceResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies differing table settings from a table that belongs to a DataSet. Nothing is
            /// copied from its columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblCheckBalanceResultsDataTable(DataTable table) {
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
            /// Accessors in declaration order, which matches the column order in InitClass.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn Mzf_Column { get { return this.columnMzf_; } }
            public DataColumn bPassEAKCheckColumn { get { return this.columnbPassEAKCheck; } }
            public DataColumn bPassStabilityCheckColumn { get { return this.columnbPassStabilityCheck; } }
            public DataColumn eyLoadColumn { get { return this.columneyLoad; } }
            public DataColumn ezLoadColumn { get { return this.columnezLoad; } }
            public DataColumn lyColumn { get { return this.columnly; } }
            public DataColumn lzColumn { get { return this.columnlz; } }
            public DataColumn EccColumn { get { return this.columnEcc; } }
            public DataColumn maxEccColumn { get { return this.columnmaxEcc; } }
            public DataColumn Myf_Column { get { return this.columnMyf_; } }

            /// <summary>
            /// Row count including rows not yet purged after deletion.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed positional access to rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblCheckBalanceResultsRow this[int index] {
                get {
                    return ((tblCheckBalanceResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed RowChanging for this table, raised after the base event.
            /// </summary>
            public event tblCheckBalanceResultsRowChangeEventHandler tblCheckBalanceResultsRowChanging;

            protected void raise_tblCheckBalanceResultsRowChanging(object sender, tblCheckBalanceResultsRowChangeEvent e) {
                tblCheckBalanceResultsRowChangeEventHandler h = this.tblCheckBalanceResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Runs the base notification first, then the typed one, for every change action.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblCheckBalanceResultsRowChanging(this, new tblCheckBalanceResultsRowChangeEvent(((tblCheckBalanceResultsRow)(e.Row)), e.Action));
            }

            public event tblCheckBalanceResultsRowChangeEventHandler tblCheckBalanceResultsRowChanged;

            protected void raise_tblCheckBalanceResultsRowChanged(object sender, tblCheckBalanceResultsRowChangeEvent e) {
                tblCheckBalanceResultsRowChangeEventHandler h = this.tblCheckBalanceResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblCheckBalanceResultsRowChanged(this, new tblCheckBalanceResultsRowChangeEvent(((tblCheckBalanceResultsRow)(e.Row)), e.Action));
            }

            public event tblCheckBalanceResultsRowChangeEventHandler tblCheckBalanceResultsRowDeleting;

            protected void raise_tblCheckBalanceResultsRowDeleting(object sender, tblCheckBalanceResultsRowChangeEvent e) {
                tblCheckBalanceResultsRowChangeEventHandler h = this.tblCheckBalanceResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Raised when a row starts to be deleted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblCheckBalanceResultsRowDeleting(this, new tblCheckBalanceResultsRowChangeEvent(((tblCheckBalanceResultsRow)(e.Row)), e.Action));
            }

            public event tblCheckBalanceResultsRowChangeEventHandler tblCheckBalanceResultsRowDeleted;

            protected void raise_tblCheckBalanceResultsRowDeleted(object sender, tblCheckBalanceResultsRowChangeEvent e) {
                tblCheckBalanceResultsRowChangeEventHandler h = this.tblCheckBalanceResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblCheckBalanceResultsRowDeleted(this, new tblCheckBalanceResultsRowChangeEvent(((tblCheckBalanceResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// The signature follows the column order, so Myf_ is the last argument even though
            /// Mzf_ is the second. For example, AddtblCheckBalanceResultsRow("L1", 4.0, true, true,
            /// 0.1, 0.2, 2.0, 3.0, 0.22, 0.5, 6.0) stores 4.0 in Mzf_ and 6.0 in Myf_.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblCheckBalanceResultsRow AddtblCheckBalanceResultsRow(string id, double Mzf_, bool bPassEAKCheck, bool bPassStabilityCheck, double eyLoad, double ezLoad, double ly, double lz, double Ecc, double maxEcc, double Myf_) {
                tblCheckBalanceResultsRow rowtblCheckBalanceResultsRow = ((tblCheckBalanceResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, Mzf_, bPassEAKCheck, bPassStabilityCheck, eyLoad, ezLoad, ly, lz, Ecc, maxEcc, Myf_};
                rowtblCheckBalanceResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblCheckBalanceResultsRow);
                return rowtblCheckBalanceResultsRow;
            }

            /// <summary>
            /// Adds a row already built and filled by the caller.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblCheckBalanceResultsRow(tblCheckBalanceResultsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates all rows, deleted rows included.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// InitVars runs on the copy so its column fields refer to its own columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblCheckBalanceResultsDataTable cln = ((tblCheckBalanceResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Constructs a fresh instance, which builds its own columns through InitClass.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblCheckBalanceResultsDataTable();
            }

            /// <summary>
            /// Rebinds eleven columns by name. Any name missing from the collection leaves its
            /// field null.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnMzf_ = base.Columns["Mzf_"];
                this.columnbPassEAKCheck = base.Columns["bPassEAKCheck"];
                this.columnbPassStabilityCheck = base.Columns["bPassStabilityCheck"];
                this.columneyLoad = base.Columns["eyLoad"];
                this.columnezLoad = base.Columns["ezLoad"];
                this.columnly = base.Columns["ly"];
                this.columnlz = base.Columns["lz"];
                this.columnEcc = base.Columns["Ecc"];
                this.columnmaxEcc = base.Columns["maxEcc"];
                this.columnMyf_ = base.Columns["Myf_"];
            }

            /// <summary>
            /// The order here, with Mzf_ second and Myf_ last, is what ItemArray positions and the
            /// Add parameters depend on.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnMzf_ = new DataColumn("Mzf_", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMzf_);
                this.columnbPassEAKCheck = new DataColumn("bPassEAKCheck", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbPassEAKCheck);
                this.columnbPassStabilityCheck = new DataColumn("bPassStabilityCheck", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbPassStabilityCheck);
                this.columneyLoad = new DataColumn("eyLoad", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columneyLoad);
                this.columnezLoad = new DataColumn("ezLoad", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnezLoad);
                this.columnly = new DataColumn("ly", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnly);
                this.columnlz = new DataColumn("lz", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlz);
                this.columnEcc = new DataColumn("Ecc", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnEcc);
                this.columnmaxEcc = new DataColumn("maxEcc", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnmaxEcc);
                this.columnMyf_ = new DataColumn("Myf_", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMyf_);
            }

            /// <summary>
            /// Makes a detached typed row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblCheckBalanceResultsRow NewtblCheckBalanceResultsRow() {
                return ((tblCheckBalanceResultsRow)(this.NewRow()));
            }

            /// <summary>
            /// Row factory for typed rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblCheckBalanceResultsRow(builder);
            }

            /// <summary>
            /// Declares the typed row class.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblCheckBalanceResultsRow);
            }

            /// <summary>
            /// Deletes the row and commits the deletion immediately.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblCheckBalanceResultsRow(tblCheckBalanceResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for tblCheckBalanceResults rows.
        /// </summary>
        public class tblCheckBalanceResultsRowChangeEvent : EventArgs {
            private tblCheckBalanceResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblCheckBalanceResultsRowChangeEvent(tblCheckBalanceResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblCheckBalanceResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblDesignResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Column layout: id at 0, then the bools bPassBending, bPassShearing and bPassDrilling
            /// at 1-3.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnbPassBending;
            private DataColumn columnbPassShearing;
            private DataColumn columnbPassDrilling;

            /// <summary>
            /// Names the table and adds its four columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblDesignResultsDataTable() {
                this.TableName = "tblDesignResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Table-settings copy constructor. The source table's DataSet must be non-null.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblDesignResultsDataTable(DataTable table) {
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
            /// Typed column handles, null until the columns are cached.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn bPassBendingColumn { get { return this.columnbPassBending; } }
            public DataColumn bPassShearingColumn { get { return this.columnbPassShearing; } }
            public DataColumn bPassDrillingColumn { get { return this.columnbPassDrilling; } }

            /// <summary>
            /// Same as Rows.Count, including deleted rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed indexer; an out-of-range index throws.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblDesignResultsRow this[int index] {
                get {
                    return ((tblDesignResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed event raised before a change is applied.
            /// </summary>
            public event tblDesignResultsRowChangeEventHandler tblDesignResultsRowChanging;

            protected void raise_tblDesignResultsRowChanging(object sender, tblDesignResultsRowChangeEvent e) {
                tblDesignResultsRowChangeEventHandler h = this.tblDesignResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then typed. An exception here aborts the change in progress.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblDesignResultsRowChanging(this, new tblDesignResultsRowChangeEvent(((tblDesignResultsRow)(e.Row)), e.Action));
            }

            public event tblDesignResultsRowChangeEventHandler tblDesignResultsRowChanged;

            protected void raise_tblDesignResultsRowChanged(object sender, tblDesignResultsRowChangeEvent e) {
                tblDesignResultsRowChangeEventHandler h = this.tblDesignResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblDesignResultsRowChanged(this, new tblDesignResultsRowChangeEvent(((tblDesignResultsRow)(e.Row)), e.Action));
            }

            public event tblDesignResultsRowChangeEventHandler tblDesignResultsRowDeleting;

            protected void raise_tblDesignResultsRowDeleting(object sender, tblDesignResultsRowChangeEvent e) {
                tblDesignResultsRowChangeEventHandler h = this.tblDesignResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Typed pre-deletion notification.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblDesignResultsRowDeleting(this, new tblDesignResultsRowChangeEvent(((tblDesignResultsRow)(e.Row)), e.Action));
            }

            public event tblDesignResultsRowChangeEventHandler tblDesignResultsRowDeleted;

            protected void raise_tblDesignResultsRowDeleted(object sender, tblDesignResultsRowChangeEvent e) {
                tblDesignResultsRowChangeEventHandler h = this.tblDesignResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblDesignResultsRowDeleted(this, new tblDesignResultsRowChangeEvent(((tblDesignResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// For example, AddtblDesignResultsRow("L1", true, true, false) stores false in
            /// bPassDrilling (index 3). The three flags are independent; nothing combines them.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblDesignResultsRow AddtblDesignResultsRow(string id, bool bPassBending, bool bPassShearing, bool bPassDrilling) {
                tblDesignResultsRow rowtblDesignResultsRow = ((tblDesignResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, bPassBending, bPassShearing, bPassDrilling};
                rowtblDesignResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblDesignResultsRow);
                return rowtblDesignResultsRow;
            }

            /// <summary>
            /// Adds an externally built row of this table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblDesignResultsRow(tblDesignResultsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Yields every row in Rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Base clone followed by InitVars on the copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblDesignResultsDataTable cln = ((tblDesignResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Factory for new instances of this typed table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblDesignResultsDataTable();
            }

            /// <summary>
            /// Refreshes the four column fields by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnbPassBending = base.Columns["bPassBending"];
                this.columnbPassShearing = base.Columns["bPassShearing"];
                this.columnbPassDrilling = base.Columns["bPassDrilling"];
            }

            /// <summary>
            /// One string and three bool columns, in the order that Add and ItemArray use.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnbPassBending = new DataColumn("bPassBending", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbPassBending);
                this.columnbPassShearing = new DataColumn("bPassShearing", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbPassShearing);
                this.columnbPassDrilling = new DataColumn("bPassDrilling", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbPassDrilling);
            }

            /// <summary>
            /// Detached typed row creation.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblDesignResultsRow NewtblDesignResultsRow() {
                return ((tblDesignResultsRow)(this.NewRow()));
            }

            /// <summary>
            /// Keeps rows typed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblDesignResultsRow(builder);
            }

            /// <summary>
            /// Declares the row type.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblDesignResultsRow);
            }

            /// <summary>
            /// Removes and detaches the row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblDesignResultsRow(tblDesignResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for tblDesignResults rows.
        /// </summary>
        public class tblDesignResultsRowChangeEvent : EventArgs {
            private tblDesignResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblDesignResultsRowChangeEvent(tblDesignResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblDesignResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblBendingReinforcementResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Column layout: id 0; As1A, As1B, As1, Diam1, Dist1 at 1-5; NumBars1 (int) 6;
            /// density1 7; As2A, As2B, As2, Diam2, Dist2 at 8-12; NumBars2 (int) 13; density2 14.
            /// The 1 and 2 groups mirror each other.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnAs1A;
            private DataColumn columnAs1B;
            private DataColumn columnAs1;
            private DataColumn columnDiam1;
            private DataColumn columnDist1;
            private DataColumn columnNumBars1;
            private DataColumn columndensity1;
            private DataColumn columnAs2A;
            private DataColumn columnAs2B;
            private DataColumn columnAs2;
            private DataColumn columnDiam2;
            private DataColumn columnDist2;
            private DataColumn columnNumBars2;
            private DataColumn columndensity2;

            /// <summary>
            /// Names the table and builds all fifteen columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBendingReinforcementResultsDataTable() {
                this.TableName = "tblBendingReinforcementResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies differing settings only; the new table still has no columns from this path.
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

            /// <summary>
            /// Accessors grouped as two parallel sets of seven, one for the 1 columns and one for
            /// the 2 columns.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn As1AColumn { get { return this.columnAs1A; } }
            public DataColumn As1BColumn { get { return this.columnAs1B; } }
            public DataColumn As1Column { get { return this.columnAs1; } }
            public DataColumn Diam1Column { get { return this.columnDiam1; } }
            public DataColumn Dist1Column { get { return this.columnDist1; } }
            public DataColumn NumBars1Column { get { return this.columnNumBars1; } }
            public DataColumn density1Column { get { return this.columndensity1; } }
            public DataColumn As2AColumn { get { return this.columnAs2A; } }
            public DataColumn As2BColumn { get { return this.columnAs2B; } }
            public DataColumn As2Column { get { return this.columnAs2; } }
            public DataColumn Diam2Column { get { return this.columnDiam2; } }
            public DataColumn Dist2Column { get { return this.columnDist2; } }
            public DataColumn NumBars2Column { get { return this.columnNumBars2; } }
            public DataColumn density2Column { get { return this.columndensity2; } }

            /// <summary>
            /// Counts rows, including ones pending deletion.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the row at the given position to its typed class.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBendingReinforcementResultsRow this[int index] {
                get {
                    return ((tblBendingReinforcementResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event, raised after the base one.
            /// </summary>
            public event tblBendingReinforcementResultsRowChangeEventHandler tblBendingReinforcementResultsRowChanging;

            protected void raise_tblBendingReinforcementResultsRowChanging(object sender, tblBendingReinforcementResultsRowChangeEvent e) {
                tblBendingReinforcementResultsRowChangeEventHandler h = this.tblBendingReinforcementResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards the change to base and then to typed subscribers.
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
            /// Raised before a row's deletion is applied.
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

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblBendingReinforcementResultsRowDeleted(this, new tblBendingReinforcementResultsRowChangeEvent(((tblBendingReinforcementResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// NumBars1 and NumBars2 are int parameters because their columns are int, and the rest
            /// are double. For example, the arguments (…, Diam1 12.0, Dist1 0.15, NumBars1 8, …)
            /// put 8 at index 6 as an int. Passing a fractional bar count is impossible through
            /// this signature.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBendingReinforcementResultsRow AddtblBendingReinforcementResultsRow(string id, double As1A, double As1B, double As1, double Diam1, double Dist1, int NumBars1, double density1, double As2A, double As2B, double As2, double Diam2, double Dist2, int NumBars2, double density2) {
                tblBendingReinforcementResultsRow rowtblBendingReinforcementResultsRow = ((tblBendingReinforcementResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, As1A, As1B, As1, Diam1, Dist1, NumBars1, density1, As2A, As2B, As2, Diam2, Dist2, NumBars2, density2};
                rowtblBendingReinforcementResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblBendingReinforcementResultsRow);
                return rowtblBendingReinforcementResultsRow;
            }

            /// <summary>
            /// Adds a pre-built row. Its int columns must hold int-convertible values.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblBendingReinforcementResultsRow(tblBendingReinforcementResultsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates the rows in Rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Refreshes the copy's column fields after cloning.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblBendingReinforcementResultsDataTable cln = ((tblBendingReinforcementResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Creates a new empty table of this type for the base class.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblBendingReinforcementResultsDataTable();
            }

            /// <summary>
            /// Looks up the fifteen columns by their exact names.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnAs1A = base.Columns["As1A"];
                this.columnAs1B = base.Columns["As1B"];
                this.columnAs1 = base.Columns["As1"];
                this.columnDiam1 = base.Columns["Diam1"];
                this.columnDist1 = base.Columns["Dist1"];
                this.columnNumBars1 = base.Columns["NumBars1"];
                this.columndensity1 = base.Columns["density1"];
                this.columnAs2A = base.Columns["As2A"];
                this.columnAs2B = base.Columns["As2B"];
                this.columnAs2 = base.Columns["As2"];
                this.columnDiam2 = base.Columns["Diam2"];
                this.columnDist2 = base.Columns["Dist2"];
                this.columnNumBars2 = base.Columns["NumBars2"];
                this.columndensity2 = base.Columns["density2"];
            }

            /// <summary>
            /// The two int columns sit at positions 6 and 13. Any reordering here must be mirrored
            /// in the Add method's array.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnAs1A = new DataColumn("As1A", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAs1A);
                this.columnAs1B = new DataColumn("As1B", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAs1B);
                this.columnAs1 = new DataColumn("As1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAs1);
                this.columnDiam1 = new DataColumn("Diam1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnDiam1);
                this.columnDist1 = new DataColumn("Dist1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnDist1);
                this.columnNumBars1 = new DataColumn("NumBars1", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnNumBars1);
                this.columndensity1 = new DataColumn("density1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndensity1);
                this.columnAs2A = new DataColumn("As2A", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAs2A);
                this.columnAs2B = new DataColumn("As2B", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAs2B);
                this.columnAs2 = new DataColumn("As2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAs2);
                this.columnDiam2 = new DataColumn("Diam2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnDiam2);
                this.columnDist2 = new DataColumn("Dist2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnDist2);
                this.columnNumBars2 = new DataColumn("NumBars2", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnNumBars2);
                this.columndensity2 = new DataColumn("density2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndensity2);
            }

            /// <summary>
            /// New detached row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBendingReinforcementResultsRow NewtblBendingReinforcementResultsRow() {
                return ((tblBendingReinforcementResultsRow)(this.NewRow()));
            }

            /// <summary>
            /// Typed row factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblBendingReinforcementResultsRow(builder);
            }

            /// <summary>
            /// Typed row class.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblBendingReinforcementResultsRow);
            }

            /// <summary>
            /// Immediate removal with accepted deletion.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblBendingReinforcementResultsRow(tblBendingReinforcementResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for tblBendingReinforcementResults rows.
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
        public partial class tblDrillingResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Column layout: id 0; bools bNeedDrillingDesign, bExceed_vRd1, bExceed_vRd2 at 1-3;
            /// doubles Vsd, vsd_, Acrit, Ucrit, bita, vRd1, vRd2, vwd, Asw at 4-12. Vsd and vsd_
            /// are distinct columns whose names differ only in case and the underscore.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnbNeedDrillingDesign;
            private DataColumn columnbExceed_vRd1;
            private DataColumn columnbExceed_vRd2;
            private DataColumn columnVsd;
            private DataColumn columnvsd_;
            private DataColumn columnAcrit;
            private DataColumn columnUcrit;
            private DataColumn columnbita;
            private DataColumn columnvRd1;
            private DataColumn columnvRd2;
            private DataColumn columnvwd;
            private DataColumn columnAsw;

            /// <summary>
            /// Sets the table name and creates the thirteen columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblDrillingResultsDataTable() {
                this.TableName = "tblDrillingResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies the table-level settings that differ from the source table's DataSet.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblDrillingResultsDataTable(DataTable table) {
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
            /// VsdColumn and vsd_Column are separate accessors; mixing them up reads the wrong
            /// value.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn bNeedDrillingDesignColumn { get { return this.columnbNeedDrillingDesign; } }
            public DataColumn bExceed_vRd1Column { get { return this.columnbExceed_vRd1; } }
            public DataColumn bExceed_vRd2Column { get { return this.columnbExceed_vRd2; } }
            public DataColumn VsdColumn { get { return this.columnVsd; } }
            public DataColumn vsd_Column { get { return this.columnvsd_; } }
            public DataColumn AcritColumn { get { return this.columnAcrit; } }
            public DataColumn UcritColumn { get { return this.columnUcrit; } }
            public DataColumn bitaColumn { get { return this.columnbita; } }
            public DataColumn vRd1Column { get { return this.columnvRd1; } }
            public DataColumn vRd2Column { get { return this.columnvRd2; } }
            public DataColumn vwdColumn { get { return this.columnvwd; } }
            public DataColumn AswColumn { get { return this.columnAsw; } }

            /// <summary>
            /// Row count, including deleted rows that have not been accepted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed positional access.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblDrillingResultsRow this[int index] {
                get {
                    return ((tblDrillingResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event.
            /// </summary>
            public event tblDrillingResultsRowChangeEventHandler tblDrillingResultsRowChanging;

            protected void raise_tblDrillingResultsRowChanging(object sender, tblDrillingResultsRowChangeEvent e) {
                tblDrillingResultsRowChangeEventHandler h = this.tblDrillingResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base notification, then the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblDrillingResultsRowChanging(this, new tblDrillingResultsRowChangeEvent(((tblDrillingResultsRow)(e.Row)), e.Action));
            }

            public event tblDrillingResultsRowChangeEventHandler tblDrillingResultsRowChanged;

            protected void raise_tblDrillingResultsRowChanged(object sender, tblDrillingResultsRowChangeEvent e) {
                tblDrillingResultsRowChangeEventHandler h = this.tblDrillingResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblDrillingResultsRowChanged(this, new tblDrillingResultsRowChangeEvent(((tblDrillingResultsRow)(e.Row)), e.Action));
            }

            public event tblDrillingResultsRowChangeEventHandler tblDrillingResultsRowDeleting;

            protected void raise_tblDrillingResultsRowDeleting(object sender, tblDrillingResultsRowChangeEvent e) {
                tblDrillingResultsRowChangeEventHandler h = this.tblDrillingResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Pre-deletion typed notification.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblDrillingResultsRowDeleting(this, new tblDrillingResultsRowChangeEvent(((tblDrillingResultsRow)(e.Row)), e.Action));
            }

            public event tblDrillingResultsRowChangeEventHandler tblDrillingResultsRowDeleted;

            protected void raise_tblDrillingResultsRowDeleted(object sender, tblDrillingResultsRowChangeEvent e) {
                tblDrillingResultsRowChangeEventHandler h = this.tblDrillingResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblDrillingResultsRowDeleted(this, new tblDrillingResultsRowChangeEvent(((tblDrillingResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// For example, AddtblDrillingResultsRow("L1", true, false, false, 250.0, 0.8, 1.2,
            /// 4.5, 1.15, 0.6, 1.9, 0.4, 2.1) stores 250.0 in Vsd (index 4) and 0.8 in vsd_ (index
            /// 5). The flags are stored as passed, not derived from the values.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblDrillingResultsRow AddtblDrillingResultsRow(string id, bool bNeedDrillingDesign, bool bExceed_vRd1, bool bExceed_vRd2, double Vsd, double vsd_, double Acrit, double Ucrit, double bita, double vRd1, double vRd2, double vwd, double Asw) {
                tblDrillingResultsRow rowtblDrillingResultsRow = ((tblDrillingResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, bNeedDrillingDesign, bExceed_vRd1, bExceed_vRd2, Vsd, vsd_, Acrit, Ucrit, bita, vRd1, vRd2, vwd, Asw};
                rowtblDrillingResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblDrillingResultsRow);
                return rowtblDrillingResultsRow;
            }

            /// <summary>
            /// Adds a row built by NewtblDrillingResultsRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblDrillingResultsRow(tblDrillingResultsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates the rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// The clone's column fields are refreshed by InitVars.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblDrillingResultsDataTable cln = ((tblDrillingResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Creates a fresh typed instance.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblDrillingResultsDataTable();
            }

            /// <summary>
            /// Caches columns by name. Vsd and vsd_ are looked up as separate names.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnbNeedDrillingDesign = base.Columns["bNeedDrillingDesign"];
                this.columnbExceed_vRd1 = base.Columns["bExceed_vRd1"];
                this.columnbExceed_vRd2 = base.Columns["bExceed_vRd2"];
                this.columnVsd = base.Columns["Vsd"];
                this.columnvsd_ = base.Columns["vsd_"];
                this.columnAcrit = base.Columns["Acrit"];
                this.columnUcrit = base.Columns["Ucrit"];
                this.columnbita = base.Columns["bita"];
                this.columnvRd1 = base.Columns["vRd1"];
                this.columnvRd2 = base.Columns["vRd2"];
                this.columnvwd = base.Columns["vwd"];
                this.columnAsw = base.Columns["Asw"];
            }

            /// <summary>
            /// Bool columns come first after id, then the nine doubles. This order is the
            /// positional contract of the Add method.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnbNeedDrillingDesign = new DataColumn("bNeedDrillingDesign", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbNeedDrillingDesign);
                this.columnbExceed_vRd1 = new DataColumn("bExceed_vRd1", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbExceed_vRd1);
                this.columnbExceed_vRd2 = new DataColumn("bExceed_vRd2", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbExceed_vRd2);
                this.columnVsd = new DataColumn("Vsd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVsd);
                this.columnvsd_ = new DataColumn("vsd_", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnvsd_);
                this.columnAcrit = new DataColumn("Acrit", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAcrit);
                this.columnUcrit = new DataColumn("Ucrit", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnUcrit);
                this.columnbita = new DataColumn("bita", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnbita);
                this.columnvRd1 = new DataColumn("vRd1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnvRd1);
                this.columnvRd2 = new DataColumn("vRd2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnvRd2);
                this.columnvwd = new DataColumn("vwd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnvwd);
                this.columnAsw = new DataColumn("Asw", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAsw);
            }

            /// <summary>
            /// Detached typed row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblDrillingResultsRow NewtblDrillingResultsRow() {
                return ((tblDrillingResultsRow)(this.NewRow()));
            }

            /// <summary>
            /// Row factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblDrillingResultsRow(builder);
            }

            /// <summary>
            /// Row type.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblDrillingResultsRow);
            }

            /// <summary>
            /// Removes the row at once.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblDrillingResultsRow(tblDrillingResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for tblDrillingResults rows.
        /// </summary>
        public class tblDrillingResultsRowChangeEvent : EventArgs {
            private tblDrillingResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblDrillingResultsRowChangeEvent(tblDrillingResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblDrillingResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblBars1ADataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Column layout: id 0, LoadId 1 (strings); y 2, z 3, area 4, diam 5 (doubles). LoadId
            /// links a bar row to a load row by value only; this table enforces no link.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnLoadId;
            private DataColumn columny;
            private DataColumn columnz;
            private DataColumn columnarea;
            private DataColumn columndiam;

            /// <summary>
            /// Names the table and builds its six columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBars1ADataTable() {
                this.TableName = "tblBars1A";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies differing settings from a DataSet-bound table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblBars1ADataTable(DataTable table) {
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
            /// Typed handles for the six bar columns.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn LoadIdColumn { get { return this.columnLoadId; } }
            public DataColumn yColumn { get { return this.columny; } }
            public DataColumn zColumn { get { return this.columnz; } }
            public DataColumn areaColumn { get { return this.columnarea; } }
            public DataColumn diamColumn { get { return this.columndiam; } }

            /// <summary>
            /// Counts bar rows, including deleted ones.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed indexer over the bar rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBars1ARow this[int index] {
                get {
                    return ((tblBars1ARow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event for bar rows.
            /// </summary>
            public event tblBars1ARowChangeEventHandler tblBars1ARowChanging;

            protected void raise_tblBars1ARowChanging(object sender, tblBars1ARowChangeEvent e) {
                tblBars1ARowChangeEventHandler h = this.tblBars1ARowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then typed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblBars1ARowChanging(this, new tblBars1ARowChangeEvent(((tblBars1ARow)(e.Row)), e.Action));
            }

            public event tblBars1ARowChangeEventHandler tblBars1ARowChanged;

            protected void raise_tblBars1ARowChanged(object sender, tblBars1ARowChangeEvent e) {
                tblBars1ARowChangeEventHandler h = this.tblBars1ARowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblBars1ARowChanged(this, new tblBars1ARowChangeEvent(((tblBars1ARow)(e.Row)), e.Action));
            }

            public event tblBars1ARowChangeEventHandler tblBars1ARowDeleting;

            protected void raise_tblBars1ARowDeleting(object sender, tblBars1ARowChangeEvent e) {
                tblBars1ARowChangeEventHandler h = this.tblBars1ARowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Raised before a bar row is deleted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblBars1ARowDeleting(this, new tblBars1ARowChangeEvent(((tblBars1ARow)(e.Row)), e.Action));
            }

            public event tblBars1ARowChangeEventHandler tblBars1ARowDeleted;

            protected void raise_tblBars1ARowDeleted(object sender, tblBars1ARowChangeEvent e) {
                tblBars1ARowChangeEventHandler h = this.tblBars1ARowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblBars1ARowDeleted(this, new tblBars1ARowChangeEvent(((tblBars1ARow)(e.Row)), e.Action));
            }

            /// <summary>
            /// For example, AddtblBars1ARow("B1", "L1", 0.05, 0.10, 1.13, 12.0) stores the string
            /// "L1" in LoadId and 12.0 in diam. area is stored as given, not computed from diam.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBars1ARow AddtblBars1ARow(string id, string LoadId, double y, double z, double area, double diam) {
                tblBars1ARow rowtblBars1ARow = ((tblBars1ARow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, LoadId, y, z, area, diam};
                rowtblBars1ARow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblBars1ARow);
                return rowtblBars1ARow;
            }

            /// <summary>
            /// Adds a prepared bar row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblBars1ARow(tblBars1ARow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates the bar rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Refreshes the copy's column fields.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblBars1ADataTable cln = ((tblBars1ADataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Typed instance factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblBars1ADataTable();
            }

            /// <summary>
            /// Caches the six columns by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnLoadId = base.Columns["LoadId"];
                this.columny = base.Columns["y"];
                this.columnz = base.Columns["z"];
                this.columnarea = base.Columns["area"];
                this.columndiam = base.Columns["diam"];
            }

            /// <summary>
            /// The two strings come first, then four doubles. This order must match the Add
            /// method's object array.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnLoadId = new DataColumn("LoadId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLoadId);
                this.columny = new DataColumn("y", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columny);
                this.columnz = new DataColumn("z", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnz);
                this.columnarea = new DataColumn("area", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnarea);
                this.columndiam = new DataColumn("diam", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiam);
            }

            /// <summary>
            /// New detached bar row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBars1ARow NewtblBars1ARow() {
                return ((tblBars1ARow)(this.NewRow()));
            }

            /// <summary>
            /// Typed row factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblBars1ARow(builder);
            }

            /// <summary>
            /// Row type.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblBars1ARow);
            }

            /// <summary>
            /// Removes the bar row outright.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblBars1ARow(tblBars1ARow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for tblBars1A rows.
        /// </summary>
        public class tblBars1ARowChangeEvent : EventArgs {
            private tblBars1ARow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblBars1ARowChangeEvent(tblBars1ARow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblBars1ARow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblBars1BDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Same six-column layout as tblBars1A: id, LoadId, y, z, area, diam.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnLoadId;
            private DataColumn columny;
            private DataColumn columnz;
            private DataColumn columnarea;
            private DataColumn columndiam;

            /// <summary>
            /// Table name "tblBars1B"; the rest of the setup matches the other bar tables.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBars1BDataTable() {
                this.TableName = "tblBars1B";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies the name and the settings that differ from the source's DataSet.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblBars1BDataTable(DataTable table) {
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
            /// Column handles identical in name to tblBars1A's, but they belong to this table's own
            /// columns.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn LoadIdColumn { get { return this.columnLoadId; } }
            public DataColumn yColumn { get { return this.columny; } }
            public DataColumn zColumn { get { return this.columnz; } }
            public DataColumn areaColumn { get { return this.columnarea; } }
            public DataColumn diamColumn { get { return this.columndiam; } }

            /// <summary>
            /// Row count, including rows pending deletion.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed indexer.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBars1BRow this[int index] {
                get {
                    return ((tblBars1BRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event.
            /// </summary>
            public event tblBars1BRowChangeEventHandler tblBars1BRowChanging;

            protected void raise_tblBars1BRowChanging(object sender, tblBars1BRowChangeEvent e) {
                tblBars1BRowChangeEventHandler h = this.tblBars1BRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base event first, then typed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblBars1BRowChanging(this, new tblBars1BRowChangeEvent(((tblBars1BRow)(e.Row)), e.Action));
            }

            public event tblBars1BRowChangeEventHandler tblBars1BRowChanged;

            protected void raise_tblBars1BRowChanged(object sender, tblBars1BRowChangeEvent e) {
                tblBars1BRowChangeEventHandler h = this.tblBars1BRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblBars1BRowChanged(this, new tblBars1BRowChangeEvent(((tblBars1BRow)(e.Row)), e.Action));
            }

            public event tblBars1BRowChangeEventHandler tblBars1BRowDeleting;

            protected void raise_tblBars1BRowDeleting(object sender, tblBars1BRowChangeEvent e) {
                tblBars1BRowChangeEventHandler h = this.tblBars1BRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Pre-deletion notification.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblBars1BRowDeleting(this, new tblBars1BRowChangeEvent(((tblBars1BRow)(e.Row)), e.Action));
            }

            public event tblBars1BRowChangeEventHandler tblBars1BRowDeleted;

            protected void raise_tblBars1BRowDeleted(object sender, tblBars1BRowChangeEvent e) {
                tblBars1BRowChangeEventHandler h = this.tblBars1BRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblBars1BRowDeleted(this, new tblBars1BRowChangeEvent(((tblBars1BRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Positional insert following the bar column order id, LoadId, y, z, area, diam.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBars1BRow AddtblBars1BRow(string id, string LoadId, double y, double z, double area, double diam) {
                tblBars1BRow rowtblBars1BRow = ((tblBars1BRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, LoadId, y, z, area, diam};
                rowtblBars1BRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblBars1BRow);
                return rowtblBars1BRow;
            }

            /// <summary>
            /// Adds a prepared row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblBars1BRow(tblBars1BRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates the rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Clone followed by InitVars.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblBars1BDataTable cln = ((tblBars1BDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Typed factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblBars1BDataTable();
            }

            /// <summary>
            /// Rebinds the columns by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnLoadId = base.Columns["LoadId"];
                this.columny = base.Columns["y"];
                this.columnz = base.Columns["z"];
                this.columnarea = base.Columns["area"];
                this.columndiam = base.Columns["diam"];
            }

            /// <summary>
            /// Column construction in layout order.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnLoadId = new DataColumn("LoadId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLoadId);
                this.columny = new DataColumn("y", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columny);
                this.columnz = new DataColumn("z", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnz);
                this.columnarea = new DataColumn("area", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnarea);
                this.columndiam = new DataColumn("diam", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiam);
            }

            /// <summary>
            /// Detached row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBars1BRow NewtblBars1BRow() {
                return ((tblBars1BRow)(this.NewRow()));
            }

            /// <summary>
            /// Typed row factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblBars1BRow(builder);
            }

            /// <summary>
            /// Row type.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblBars1BRow);
            }

            /// <summary>
            /// Immediate removal.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblBars1BRow(tblBars1BRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for tblBars1B rows.
        /// </summary>
        public class tblBars1BRowChangeEvent : EventArgs {
            private tblBars1BRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblBars1BRowChangeEvent(tblBars1BRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblBars1BRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblShearingResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Column layout in InitClass order: id 0; V1A 1, VRd1A 2, bExceedVRd1B 3; V1B 4, VRd1B
            /// 5, bExceedVRd2A 6; V2A 7, VRd2A 8, bExceedVRd2B 9; V2B 10, VRd2B 11, bExceedVRd1A
            /// 12. Each flag sits before the pair for the next suffix, and the 1A flag wraps to the
            /// end.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnV1A;
            private DataColumn columnVRd1A;
            private DataColumn columnbExceedVRd1B;
            private DataColumn columnV1B;
            private DataColumn columnVRd1B;
            private DataColumn columnbExceedVRd2A;
            private DataColumn columnV2A;
            private DataColumn columnVRd2A;
            private DataColumn columnbExceedVRd2B;
            private DataColumn columnV2B;
            private DataColumn columnVRd2B;
            private DataColumn columnbExceedVRd1A;

            /// <summary>
            /// Names the table and builds the thirteen columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblShearingResultsDataTable() {
                this.TableName = "tblShearingResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies the settings that differ from the source table's DataSet.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblShearingResultsDataTable(DataTable table) {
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
            /// The accessor order follows the shifted flag placement, so bExceedVRd1AColumn is
            /// listed last.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn V1AColumn { get { return this.columnV1A; } }
            public DataColumn VRd1AColumn { get { return this.columnVRd1A; } }
            public DataColumn bExceedVRd1BColumn { get { return this.columnbExceedVRd1B; } }
            public DataColumn V1BColumn { get { return this.columnV1B; } }
            public DataColumn VRd1BColumn { get { return this.columnVRd1B; } }
            public DataColumn bExceedVRd2AColumn { get { return this.columnbExceedVRd2A; } }
            public DataColumn V2AColumn { get { return this.columnV2A; } }
            public DataColumn VRd2AColumn { get { return this.columnVRd2A; } }
            public DataColumn bExceedVRd2BColumn { get { return this.columnbExceedVRd2B; } }
            public DataColumn V2BColumn { get { return this.columnV2B; } }
            public DataColumn VRd2BColumn { get { return this.columnVRd2B; } }
            public DataColumn bExceedVRd1AColumn { get { return this.columnbExceedVRd1A; } }

            /// <summary>
            /// Counts all rows in Rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed positional access.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblShearingResultsRow this[int index] {
                get {
                    return ((tblShearingResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event.
            /// </summary>
            public event tblShearingResultsRowChangeEventHandler tblShearingResultsRowChanging;

            protected void raise_tblShearingResultsRowChanging(object sender, tblShearingResultsRowChangeEvent e) {
                tblShearingResultsRowChangeEventHandler h = this.tblShearingResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then typed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblShearingResultsRowChanging(this, new tblShearingResultsRowChangeEvent(((tblShearingResultsRow)(e.Row)), e.Action));
            }

            public event tblShearingResultsRowChangeEventHandler tblShearingResultsRowChanged;

            protected void raise_tblShearingResultsRowChanged(object sender, tblShearingResultsRowChangeEvent e) {
                tblShearingResultsRowChangeEventHandler h = this.tblShearingResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblShearingResultsRowChanged(this, new tblShearingResultsRowChangeEvent(((tblShearingResultsRow)(e.Row)), e.Action));
            }

            public event tblShearingResultsRowChangeEventHandler tblShearingResultsRowDeleting;

            protected void raise_tblShearingResultsRowDeleting(object sender, tblShearingResultsRowChangeEvent e) {
                tblShearingResultsRowChangeEventHandler h = this.tblShearingResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Pre-deletion notification.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblShearingResultsRowDeleting(this, new tblShearingResultsRowChangeEvent(((tblShearingResultsRow)(e.Row)), e.Action));
            }

            public event tblShearingResultsRowChangeEventHandler tblShearingResultsRowDeleted;

            protected void raise_tblShearingResultsRowDeleted(object sender, tblShearingResultsRowChangeEvent e) {
                tblShearingResultsRowChangeEventHandler h = this.tblShearingResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblShearingResultsRowDeleted(this, new tblShearingResultsRowChangeEvent(((tblShearingResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// The flag positions are easy to misplace. For example, AddtblShearingResultsRow("L1",
            /// 100, 120, false, 90, 120, false, 80, 110, false, 70, 110, true) sets bExceedVRd1A,
            /// the last argument, to true, while the fourth argument is bExceedVRd1B.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblShearingResultsRow AddtblShearingResultsRow(string id, double V1A, double VRd1A, bool bExceedVRd1B, double V1B, double VRd1B, bool bExceedVRd2A, double V2A, double VRd2A, bool bExceedVRd2B, double V2B, double VRd2B, bool bExceedVRd1A) {
                tblShearingResultsRow rowtblShearingResultsRow = ((tblShearingResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, V1A, VRd1A, bExceedVRd1B, V1B, VRd1B, bExceedVRd2A, V2A, VRd2A, bExceedVRd2B, V2B, VRd2B, bExceedVRd1A};
                rowtblShearingResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblShearingResultsRow);
                return rowtblShearingResultsRow;
            }

            /// <summary>
            /// Adds a prepared row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblShearingResultsRow(tblShearingResultsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates the rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// InitVars refreshes the copy's fields.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblShearingResultsDataTable cln = ((tblShearingResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Typed factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblShearingResultsDataTable();
            }

            /// <summary>
            /// Rebinds the thirteen columns by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnV1A = base.Columns["V1A"];
                this.columnVRd1A = base.Columns["VRd1A"];
                this.columnbExceedVRd1B = base.Columns["bExceedVRd1B"];
                this.columnV1B = base.Columns["V1B"];
                this.columnVRd1B = base.Columns["VRd1B"];
                this.columnbExceedVRd2A = base.Columns["bExceedVRd2A"];
                this.columnV2A = base.Columns["V2A"];
                this.columnVRd2A = base.Columns["VRd2A"];
                this.columnbExceedVRd2B = base.Columns["bExceedVRd2B"];
                this.columnV2B = base.Columns["V2B"];
                this.columnVRd2B = base.Columns["VRd2B"];
                this.columnbExceedVRd1A = base.Columns["bExceedVRd1A"];
            }

            /// <summary>
            /// Builds the columns in the interleaved order documented on the fields. The Add
            /// method's array depends on it.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnV1A = new DataColumn("V1A", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnV1A);
                this.columnVRd1A = new DataColumn("VRd1A", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVRd1A);
                this.columnbExceedVRd1B = new DataColumn("bExceedVRd1B", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbExceedVRd1B);
                this.columnV1B = new DataColumn("V1B", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnV1B);
                this.columnVRd1B = new DataColumn("VRd1B", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVRd1B);
                this.columnbExceedVRd2A = new DataColumn("bExceedVRd2A", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbExceedVRd2A);
                this.columnV2A = new DataColumn("V2A", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnV2A);
                this.columnVRd2A = new DataColumn("VRd2A", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVRd2A);
                this.columnbExceedVRd2B = new DataColumn("bExceedVRd2B", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbExceedVRd2B);
                this.columnV2B = new DataColumn("V2B", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnV2B);
                this.columnVRd2B = new DataColumn("VRd2B", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVRd2B);
                this.columnbExceedVRd1A = new DataColumn("bExceedVRd1A", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbExceedVRd1A);
            }

            /// <summary>
            /// Detached row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblShearingResultsRow NewtblShearingResultsRow() {
                return ((tblShearingResultsRow)(this.NewRow()));
            }

            /// <summary>
            /// Row factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblShearingResultsRow(builder);
            }

            /// <summary>
            /// Row type.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblShearingResultsRow);
            }

            /// <summary>
            /// Removes and detaches the row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblShearingResultsRow(tblShearingResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for tblShearingResults rows.
        /// </summary>
        public class tblShearingResultsRowChangeEvent : EventArgs {
            private tblShearingResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblShearingResultsRowChangeEvent(tblShearingResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblShearingResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblGeometricRegulationsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Column layout: id 0, then the doubles kmax, lyMin, lzMin, hfMin and hMin at 1-5.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnkmax;
            private DataColumn columnlyMin;
            private DataColumn columnlzMin;
            private DataColumn columnhfMin;
            private DataColumn columnhMin;

            /// <summary>
            /// Names the table and builds its six columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblGeometricRegulationsDataTable() {
                this.TableName = "tblGeometricRegulations";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies the differing settings from a DataSet-bound table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblGeometricRegulationsDataTable(DataTable table) {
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
            /// Handles for the six columns.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn kmaxColumn { get { return this.columnkmax; } }
            public DataColumn lyMinColumn { get { return this.columnlyMin; } }
            public DataColumn lzMinColumn { get { return this.columnlzMin; } }
            public DataColumn hfMinColumn { get { return this.columnhfMin; } }
            public DataColumn hMinColumn { get { return this.columnhMin; } }

            /// <summary>
            /// Row count, including deleted rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed indexer.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblGeometricRegulationsRow this[int index] {
                get {
                    return ((tblGeometricRegulationsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event.
            /// </summary>
            public event tblGeometricRegulationsRowChangeEventHandler tblGeometricRegulationsRowChanging;

            protected void raise_tblGeometricRegulationsRowChanging(object sender, tblGeometricRegulationsRowChangeEvent e) {
                tblGeometricRegulationsRowChangeEventHandler h = this.tblGeometricRegulationsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then typed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblGeometricRegulationsRowChanging(this, new tblGeometricRegulationsRowChangeEvent(((tblGeometricRegulationsRow)(e.Row)), e.Action));
            }

            public event tblGeometricRegulationsRowChangeEventHandler tblGeometricRegulationsRowChanged;

            protected void raise_tblGeometricRegulationsRowChanged(object sender, tblGeometricRegulationsRowChangeEvent e) {
                tblGeometricRegulationsRowChangeEventHandler h = this.tblGeometricRegulationsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblGeometricRegulationsRowChanged(this, new tblGeometricRegulationsRowChangeEvent(((tblGeometricRegulationsRow)(e.Row)), e.Action));
            }

            public event tblGeometricRegulationsRowChangeEventHandler tblGeometricRegulationsRowDeleting;

            protected void raise_tblGeometricRegulationsRowDeleting(object sender, tblGeometricRegulationsRowChangeEvent e) {
                tblGeometricRegulationsRowChangeEventHandler h = this.tblGeometricRegulationsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Pre-deletion notification.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblGeometricRegulationsRowDeleting(this, new tblGeometricRegulationsRowChangeEvent(((tblGeometricRegulationsRow)(e.Row)), e.Action));
            }

            public event tblGeometricRegulationsRowChangeEventHandler tblGeometricRegulationsRowDeleted;

            protected void raise_tblGeometricRegulationsRowDeleted(object sender, tblGeometricRegulationsRowChangeEvent e) {
                tblGeometricRegulationsRowChangeEventHandler h = this.tblGeometricRegulationsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblGeometricRegulationsRowDeleted(this, new tblGeometricRegulationsRowChangeEvent(((tblGeometricRegulationsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// For example, AddtblGeometricRegulationsRow("F1", 3.0, 1.2, 1.2, 0.3, 0.5) stores 3.0
            /// in kmax. The values are not compared to each other or to any row elsewhere here.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblGeometricRegulationsRow AddtblGeometricRegulationsRow(string id, double kmax, double lyMin, double lzMin, double hfMin, double hMin) {
                tblGeometricRegulationsRow rowtblGeometricRegulationsRow = ((tblGeometricRegulationsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, kmax, lyMin, lzMin, hfMin, hMin};
                rowtblGeometricRegulationsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblGeometricRegulationsRow);
                return rowtblGeometricRegulationsRow;
            }

            /// <summary>
            /// Adds a prepared row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblGeometricRegulationsRow(tblGeometricRegulationsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates the rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Refreshes the copy's column fields.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblGeometricRegulationsDataTable cln = ((tblGeometricRegulationsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Typed factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblGeometricRegulationsDataTable();
            }

            /// <summary>
            /// Caches the columns by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnkmax = base.Columns["kmax"];
                this.columnlyMin = base.Columns["lyMin"];
                this.columnlzMin = base.Columns["lzMin"];
                this.columnhfMin = base.Columns["hfMin"];
                this.columnhMin = base.Columns["hMin"];
            }

            /// <summary>
            /// One string column followed by five doubles.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnkmax = new DataColumn("kmax", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnkmax);
                this.columnlyMin = new DataColumn("lyMin", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlyMin);
                this.columnlzMin = new DataColumn("lzMin", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlzMin);
                this.columnhfMin = new DataColumn("hfMin", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnhfMin);
                this.columnhMin = new DataColumn("hMin", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnhMin);
            }

            /// <summary>
            /// Detached row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblGeometricRegulationsRow NewtblGeometricRegulationsRow() {
                return ((tblGeometricRegulationsRow)(this.NewRow()));
            }

            /// <summary>
            /// Row factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblGeometricRegulationsRow(builder);
            }

            /// <summary>
            /// Row type.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblGeometricRegulationsRow);
            }

            /// <summary>
            /// Immediate removal.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblGeometricRegulationsRow(tblGeometricRegulationsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for tblGeometricRegulations rows.
        /// </summary>
        public class tblGeometricRegulationsRowChangeEvent : EventArgs {
            private tblGeometricRegulationsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblGeometricRegulationsRowChangeEvent(tblGeometricRegulationsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblGeometricRegulationsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblReinforcementRegulationsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Column layout: id 0; DiamMin 1, DiamMax 2, DistMin 3, DistMax 4, As1Min 5, As1Max 6,
            /// As2Min 7, As2Max 8, all double.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnDiamMin;
            private DataColumn columnDiamMax;
            private DataColumn columnDistMin;
            private DataColumn columnDistMax;
            private DataColumn columnAs1Min;
            private DataColumn columnAs1Max;
            private DataColumn columnAs2Min;
            private DataColumn columnAs2Max;

            /// <summary>
            /// Names the table and builds its nine columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblReinforcementRegulationsDataTable() {
                this.TableName = "tblReinforcementRegulations";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies the settings that differ from the source's DataSet.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblReinforcementRegulationsDataTable(DataTable table) {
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
            /// Handles for the Min/Max column pairs.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn DiamMinColumn { get { return this.columnDiamMin; } }
            public DataColumn DiamMaxColumn { get { return this.columnDiamMax; } }
            public DataColumn DistMinColumn { get { return this.columnDistMin; } }
            public DataColumn DistMaxColumn { get { return this.columnDistMax; } }
            public DataColumn As1MinColumn { get { return this.columnAs1Min; } }
            public DataColumn As1MaxColumn { get { return this.columnAs1Max; } }
            public DataColumn As2MinColumn { get { return this.columnAs2Min; } }
            public DataColumn As2MaxColumn { get { return this.columnAs2Max; } }

            /// <summary>
            /// Row count, including rows pending deletion.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed indexer.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblReinforcementRegulationsRow this[int index] {
                get {
                    return ((tblReinforcementRegulationsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event.
            /// </summary>
            public event tblReinforcementRegulationsRowChangeEventHandler tblReinforcementRegulationsRowChanging;

            protected void raise_tblReinforcementRegulationsRowChanging(object sender, tblReinforcementRegulationsRowChangeEvent e) {
                tblReinforcementRegulationsRowChangeEventHandler h = this.tblReinforcementRegulationsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then typed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblReinforcementRegulationsRowChanging(this, new tblReinforcementRegulationsRowChangeEvent(((tblReinforcementRegulationsRow)(e.Row)), e.Action));
            }

            public event tblReinforcementRegulationsRowChangeEventHandler tblReinforcementRegulationsRowChanged;

            protected void raise_tblReinforcementRegulationsRowChanged(object sender, tblReinforcementRegulationsRowChangeEvent e) {
                tblReinforcementRegulationsRowChangeEventHandler h = this.tblReinforcementRegulationsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblReinforcementRegulationsRowChanged(this, new tblReinforcementRegulationsRowChangeEvent(((tblReinforcementRegulationsRow)(e.Row)), e.Action));
            }

            public event tblReinforcementRegulationsRowChangeEventHandler tblReinforcementRegulationsRowDeleting;

            protected void raise_tblReinforcementRegulationsRowDeleting(object sender, tblReinforcementRegulationsRowChangeEvent e) {
                tblReinforcementRegulationsRowChangeEventHandler h = this.tblReinforcementRegulationsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Pre-deletion notification.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblReinforcementRegulationsRowDeleting(this, new tblReinforcementRegulationsRowChangeEvent(((tblReinforcementRegulationsRow)(e.Row)), e.Action));
            }

            public event tblReinforcementRegulationsRowChangeEventHandler tblReinforcementRegulationsRowDeleted;

            protected void raise_tblReinforcementRegulationsRowDeleted(object sender, tblReinforcementRegulationsRowChangeEvent e) {
                tblReinforcementRegulationsRowChangeEventHandler h = this.tblReinforcementRegulationsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblReinforcementRegulationsRowDeleted(this, new tblReinforcementRegulationsRowChangeEvent(((tblReinforcementRegulationsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Stores the values positionally in Min, Max order per pair. Nothing checks that a Min
            /// is not above its Max.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblReinforcementRegulationsRow AddtblReinforcementRegulationsRow(string id, double DiamMin, double DiamMax, double DistMin, double DistMax, double As1Min, double As1Max, double As2Min, double As2Max) {
                tblReinforcementRegulationsRow rowtblReinforcementRegulationsRow = ((tblReinforcementRegulationsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, DiamMin, DiamMax, DistMin, DistMax, As1Min, As1Max, As2Min, As2Max};
                rowtblReinforcementRegulationsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblReinforcementRegulationsRow);
                return rowtblReinforcementRegulationsRow;
            }

            /// <summary>
            /// Adds a prepared row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblReinforcementRegulationsRow(tblReinforcementRegulationsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates the rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Clone followed by InitVars.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblReinforcementRegulationsDataTable cln = ((tblReinforcementRegulationsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Typed factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblReinforcementRegulationsDataTable();
            }

            /// <summary>
            /// Rebinds the nine columns by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnDiamMin = base.Columns["DiamMin"];
                this.columnDiamMax = base.Columns["DiamMax"];
                this.columnDistMin = base.Columns["DistMin"];
                this.columnDistMax = base.Columns["DistMax"];
                this.columnAs1Min = base.Columns["As1Min"];
                this.columnAs1Max = base.Columns["As1Max"];
                this.columnAs2Min = base.Columns["As2Min"];
                this.columnAs2Max = base.Columns["As2Max"];
            }

            /// <summary>
            /// Each Min column is added before its Max, and the Add method relies on that order.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnDiamMin = new DataColumn("DiamMin", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnDiamMin);
                this.columnDiamMax = new DataColumn("DiamMax", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnDiamMax);
                this.columnDistMin = new DataColumn("DistMin", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnDistMin);
                this.columnDistMax = new DataColumn("DistMax", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnDistMax);
                this.columnAs1Min = new DataColumn("As1Min", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAs1Min);
                this.columnAs1Max = new DataColumn("As1Max", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAs1Max);
                this.columnAs2Min = new DataColumn("As2Min", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAs2Min);
                this.columnAs2Max = new DataColumn("As2Max", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAs2Max);
            }

            /// <summary>
            /// Detached row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblReinforcementRegulationsRow NewtblReinforcementRegulationsRow() {
                return ((tblReinforcementRegulationsRow)(this.NewRow()));
            }

            /// <summary>
            /// Row factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblReinforcementRegulationsRow(builder);
            }

            /// <summary>
            /// Row type.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblReinforcementRegulationsRow);
            }

            /// <summary>
            /// Immediate removal.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblReinforcementRegulationsRow(tblReinforcementRegulationsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for tblReinforcementRegulations rows.
        /// </summary>
        public class tblReinforcementRegulationsRowChangeEvent : EventArgs {
            private tblReinforcementRegulationsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblReinforcementRegulationsRowChangeEvent(tblReinforcementRegulationsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblReinforcementRegulationsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblVertices1ADataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Column layout: id 0, FootingId 1 (strings); y 2, z 3 (doubles). The table stores one
            /// point per row, and the order of the points is only their order in Rows.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnFootingId;
            private DataColumn columny;
            private DataColumn columnz;

            /// <summary>
            /// Names the table and builds its four columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblVertices1ADataTable() {
                this.TableName = "tblVertices1A";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies the differing settings from a DataSet-bound table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblVertices1ADataTable(DataTable table) {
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
            /// Handles for the four vertex columns.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn FootingIdColumn { get { return this.columnFootingId; } }
            public DataColumn yColumn { get { return this.columny; } }
            public DataColumn zColumn { get { return this.columnz; } }

            /// <summary>
            /// Counts vertex rows, including deleted ones.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Returns the vertex at a position in Rows. Insertion order is the only ordering kept.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblVertices1ARow this[int index] {
                get {
                    return ((tblVertices1ARow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event.
            /// </summary>
            public event tblVertices1ARowChangeEventHandler tblVertices1ARowChanging;

            protected void raise_tblVertices1ARowChanging(object sender, tblVertices1ARowChangeEvent e) {
                tblVertices1ARowChangeEventHandler h = this.tblVertices1ARowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then typed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblVertices1ARowChanging(this, new tblVertices1ARowChangeEvent(((tblVertices1ARow)(e.Row)), e.Action));
            }

            public event tblVertices1ARowChangeEventHandler tblVertices1ARowChanged;

            protected void raise_tblVertices1ARowChanged(object sender, tblVertices1ARowChangeEvent e) {
                tblVertices1ARowChangeEventHandler h = this.tblVertices1ARowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblVertices1ARowChanged(this, new tblVertices1ARowChangeEvent(((tblVertices1ARow)(e.Row)), e.Action));
            }

            public event tblVertices1ARowChangeEventHandler tblVertices1ARowDeleting;

            protected void raise_tblVertices1ARowDeleting(object sender, tblVertices1ARowChangeEvent e) {
                tblVertices1ARowChangeEventHandler h = this.tblVertices1ARowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Pre-deletion notification.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblVertices1ARowDeleting(this, new tblVertices1ARowChangeEvent(((tblVertices1ARow)(e.Row)), e.Action));
            }

            public event tblVertices1ARowChangeEventHandler tblVertices1ARowDeleted;

            protected void raise_tblVertices1ARowDeleted(object sender, tblVertices1ARowChangeEvent e) {
                tblVertices1ARowChangeEventHandler h = this.tblVertices1ARowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblVertices1ARowDeleted(this, new tblVertices1ARowChangeEvent(((tblVertices1ARow)(e.Row)), e.Action));
            }

            /// <summary>
            /// For example, AddtblVertices1ARow("V1", "F1", 0.0, 1.5) adds the point y=0.0, z=1.5
            /// under footing "F1".
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblVertices1ARow AddtblVertices1ARow(string id, string FootingId, double y, double z) {
                tblVertices1ARow rowtblVertices1ARow = ((tblVertices1ARow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, FootingId, y, z};
                rowtblVertices1ARow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblVertices1ARow);
                return rowtblVertices1ARow;
            }

            /// <summary>
            /// Adds a prepared vertex row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblVertices1ARow(tblVertices1ARow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates the vertices in Rows order.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Refreshes the copy's column fields.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblVertices1ADataTable cln = ((tblVertices1ADataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Typed factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblVertices1ADataTable();
            }

            /// <summary>
            /// Rebinds the columns by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnFootingId = base.Columns["FootingId"];
                this.columny = base.Columns["y"];
                this.columnz = base.Columns["z"];
            }

            /// <summary>
            /// Two string columns, then the y and z doubles.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnFootingId = new DataColumn("FootingId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFootingId);
                this.columny = new DataColumn("y", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columny);
                this.columnz = new DataColumn("z", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnz);
            }

            /// <summary>
            /// Detached row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblVertices1ARow NewtblVertices1ARow() {
                return ((tblVertices1ARow)(this.NewRow()));
            }

            /// <summary>
            /// Row factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblVertices1ARow(builder);
            }

            /// <summary>
            /// Row type.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblVertices1ARow);
            }

            /// <summary>
            /// Removing a vertex shifts later rows down one position in Rows, which changes the
            /// indexer positions of the remaining points.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblVertices1ARow(tblVertices1ARow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for tblVertices1A rows.
        /// </summary>
        public class tblVertices1ARowChangeEvent : EventArgs {
            private tblVertices1ARow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblVertices1ARowChangeEvent(tblVertices1ARow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblVertices1ARow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblVertices1BDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Same four columns as tblVertices1A: id, FootingId, y, z.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnFootingId;
            private DataColumn columny;
            private DataColumn columnz;

            /// <summary>
            /// Table name "tblVertices1B"; otherwise identical setup.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblVertices1BDataTable() {
                this.TableName = "tblVertices1B";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings copy constructor.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblVertices1BDataTable(DataTable table) {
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
            /// Column handles for this table's own columns.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn FootingIdColumn { get { return this.columnFootingId; } }
            public DataColumn yColumn { get { return this.columny; } }
            public DataColumn zColumn { get { return this.columnz; } }

            /// <summary>
            /// Row count, including deleted rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed indexer in insertion order.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblVertices1BRow this[int index] {
                get {
                    return ((tblVertices1BRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event.
            /// </summary>
            public event tblVertices1BRowChangeEventHandler tblVertices1BRowChanging;

            protected void raise_tblVertices1BRowChanging(object sender, tblVertices1BRowChangeEvent e) {
                tblVertices1BRowChangeEventHandler h = this.tblVertices1BRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then typed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblVertices1BRowChanging(this, new tblVertices1BRowChangeEvent(((tblVertices1BRow)(e.Row)), e.Action));
            }

            public event tblVertices1BRowChangeEventHandler tblVertices1BRowChanged;

            protected void raise_tblVertices1BRowChanged(object sender, tblVertices1BRowChangeEvent e) {
                tblVertices1BRowChangeEventHandler h = this.tblVertices1BRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblVertices1BRowChanged(this, new tblVertices1BRowChangeEvent(((tblVertices1BRow)(e.Row)), e.Action));
            }

            public event tblVertices1BRowChangeEventHandler tblVertices1BRowDeleting;

            protected void raise_tblVertices1BRowDeleting(object sender, tblVertices1BRowChangeEvent e) {
                tblVertices1BRowChangeEventHandler h = this.tblVertices1BRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Pre-deletion notification.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblVertices1BRowDeleting(this, new tblVertices1BRowChangeEvent(((tblVertices1BRow)(e.Row)), e.Action));
            }

            public event tblVertices1BRowChangeEventHandler tblVertices1BRowDeleted;

            protected void raise_tblVertices1BRowDeleted(object sender, tblVertices1BRowChangeEvent e) {
                tblVertices1BRowChangeEventHandler h = this.tblVertices1BRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblVertices1BRowDeleted(this, new tblVertices1BRowChangeEvent(((tblVertices1BRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Positional insert of id, FootingId, y, z.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblVertices1BRow AddtblVertices1BRow(string id, string FootingId, double y, double z) {
                tblVertices1BRow rowtblVertices1BRow = ((tblVertices1BRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, FootingId, y, z};
                rowtblVertices1BRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblVertices1BRow);
                return rowtblVertices1BRow;
            }

            /// <summary>
            /// Adds a prepared row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblVertices1BRow(tblVertices1BRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates the rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Clone followed by InitVars.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblVertices1BDataTable cln = ((tblVertices1BDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Typed factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblVertices1BDataTable();
            }

            /// <summary>
            /// Rebinds the columns by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnFootingId = base.Columns["FootingId"];
                this.columny = base.Columns["y"];
                this.columnz = base.Columns["z"];
            }

            /// <summary>
            /// Builds the columns in layout order.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnFootingId = new DataColumn("FootingId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFootingId);
                this.columny = new DataColumn("y", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columny);
                this.columnz = new DataColumn("z", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnz);
            }

            /// <summary>
            /// Detached row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblVertices1BRow NewtblVertices1BRow() {
                return ((tblVertices1BRow)(this.NewRow()));
            }

            /// <summary>
            /// Row factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblVertices1BRow(builder);
            }

            /// <summary>
            /// Row type.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblVertices1BRow);
            }

            /// <summary>
            /// Immediate removal.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblVertices1BRow(tblVertices1BRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for tblVertices1B rows.
        /// </summary>
        public class tblVertices1BRowChangeEvent : EventArgs {
            private tblVertices1BRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblVertices1BRowChangeEvent(tblVertices1BRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblVertices1BRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblVertices2ADataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Same four-column vertex layout.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnFootingId;
            private DataColumn columny;
            private DataColumn columnz;

            /// <summary>
            /// Table name "tblVertices2A".
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblVertices2ADataTable() {
                this.TableName = "tblVertices2A";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings copy constructor.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblVertices2ADataTable(DataTable table) {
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
            /// Column handles.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn FootingIdColumn { get { return this.columnFootingId; } }
            public DataColumn yColumn { get { return this.columny; } }
            public DataColumn zColumn { get { return this.columnz; } }

            /// <summary>
            /// Row count, including deleted rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed indexer.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblVertices2ARow this[int index] {
                get {
                    return ((tblVertices2ARow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event.
            /// </summary>
            public event tblVertices2ARowChangeEventHandler tblVertices2ARowChanging;

            protected void raise_tblVertices2ARowChanging(object sender, tblVertices2ARowChangeEvent e) {
                tblVertices2ARowChangeEventHandler h = this.tblVertices2ARowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then typed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblVertices2ARowChanging(this, new tblVertices2ARowChangeEvent(((tblVertices2ARow)(e.Row)), e.Action));
            }

            public event tblVertices2ARowChangeEventHandler tblVertices2ARowChanged;

            protected void raise_tblVertices2ARowChanged(object sender, tblVertices2ARowChangeEvent e) {
                tblVertices2ARowChangeEventHandler h = this.tblVertices2ARowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblVertices2ARowChanged(this, new tblVertices2ARowChangeEvent(((tblVertices2ARow)(e.Row)), e.Action));
            }

            public event tblVertices2ARowChangeEventHandler tblVertices2ARowDeleting;

            protected void raise_tblVertices2ARowDeleting(object sender, tblVertices2ARowChangeEvent e) {
                tblVertices2ARowChangeEventHandler h = this.tblVertices2ARowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Pre-deletion notification.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblVertices2ARowDeleting(this, new tblVertices2ARowChangeEvent(((tblVertices2ARow)(e.Row)), e.Action));
            }

            public event tblVertices2ARowChangeEventHandler tblVertices2ARowDeleted;

            protected void raise_tblVertices2ARowDeleted(object sender, tblVertices2ARowChangeEvent e) {
                tblVertices2ARowChangeEventHandler h = this.tblVertices2ARowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblVertices2ARowDeleted(this, new tblVertices2ARowChangeEvent(((tblVertices2ARow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Positional insert of id, FootingId, y, z.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblVertices2ARow AddtblVertices2ARow(string id, string FootingId, double y, double z) {
                tblVertices2ARow rowtblVertices2ARow = ((tblVertices2ARow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, FootingId, y, z};
                rowtblVertices2ARow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblVertices2ARow);
                return rowtblVertices2ARow;
            }

            /// <summary>
            /// Adds a prepared row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblVertices2ARow(tblVertices2ARow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates the rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Clone followed by InitVars.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblVertices2ADataTable cln = ((tblVertices2ADataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Typed factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblVertices2ADataTable();
            }

            /// <summary>
            /// Rebinds the columns by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnFootingId = base.Columns["FootingId"];
                this.columny = base.Columns["y"];
                this.columnz = base.Columns["z"];
            }

            /// <summary>
            /// Builds the columns in layout order.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnFootingId = new DataColumn("FootingId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFootingId);
                this.columny = new DataColumn("y", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columny);
                this.columnz = new DataColumn("z", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnz);
            }

            /// <summary>
            /// Detached row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblVertices2ARow NewtblVertices2ARow() {
                return ((tblVertices2ARow)(this.NewRow()));
            }

            /// <summary>
            /// Row factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblVertices2ARow(builder);
            }

            /// <summary>
            /// Row type.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblVertices2ARow);
            }

            /// <summary>
            /// Immediate removal.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblVertices2ARow(tblVertices2ARow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for tblVertices2A rows.
        /// </summary>
        public class tblVertices2ARowChangeEvent : EventArgs {
            private tblVertices2ARow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblVertices2ARowChangeEvent(tblVertices2ARow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblVertices2ARow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblVertices2BDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Same four-column vertex layout.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnFootingId;
            private DataColumn columny;
            private DataColumn columnz;

            /// <summary>
            /// Table name "tblVertices2B".
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblVertices2BDataTable() {
                this.TableName = "tblVertices2B";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings copy constructor.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblVertices2BDataTable(DataTable table) {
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
            /// Column handles.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn FootingIdColumn { get { return this.columnFootingId; } }
            public DataColumn yColumn { get { return this.columny; } }
            public DataColumn zColumn { get { return this.columnz; } }

            /// <summary>
            /// Row count, including deleted rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed indexer.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblVertices2BRow this[int index] {
                get {
                    return ((tblVertices2BRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event.
            /// </summary>
            public event tblVertices2BRowChangeEventHandler tblVertices2BRowChanging;

            protected void raise_tblVertices2BRowChanging(object sender, tblVertices2BRowChangeEvent e) {
                tblVertices2BRowChangeEventHandler h = this.tblVertices2BRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then typed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblVertices2BRowChanging(this, new tblVertices2BRowChangeEvent(((tblVertices2BRow)(e.Row)), e.Action));
            }

            public event tblVertices2BRowChangeEventHandler tblVertices2BRowChanged;

            protected void raise_tblVertices2BRowChanged(object sender, tblVertices2BRowChangeEvent e) {
                tblVertices2BRowChangeEventHandler h = this.tblVertices2BRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblVertices2BRowChanged(this, new tblVertices2BRowChangeEvent(((tblVertices2BRow)(e.Row)), e.Action));
            }

            public event tblVertices2BRowChangeEventHandler tblVertices2BRowDeleting;

            protected void raise_tblVertices2BRowDeleting(object sender, tblVertices2BRowChangeEvent e) {
                tblVertices2BRowChangeEventHandler h = this.tblVertices2BRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Pre-deletion notification.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblVertices2BRowDeleting(this, new tblVertices2BRowChangeEvent(((tblVertices2BRow)(e.Row)), e.Action));
            }

            public event tblVertices2BRowChangeEventHandler tblVertices2BRowDeleted;

            protected void raise_tblVertices2BRowDeleted(object sender, tblVertices2BRowChangeEvent e) {
                tblVertices2BRowChangeEventHandler h = this.tblVertices2BRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblVertices2BRowDeleted(this, new tblVertices2BRowChangeEvent(((tblVertices2BRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Positional insert of id, FootingId, y, z.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblVertices2BRow AddtblVertices2BRow(string id, string FootingId, double y, double z) {
                tblVertices2BRow rowtblVertices2BRow = ((tblVertices2BRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, FootingId, y, z};
                rowtblVertices2BRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblVertices2BRow);
                return rowtblVertices2BRow;
            }

            /// <summary>
            /// Adds a prepared row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblVertices2BRow(tblVertices2BRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates the rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Clone followed by InitVars.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblVertices2BDataTable cln = ((tblVertices2BDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Typed factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblVertices2BDataTable();
            }

            /// <summary>
            /// Rebinds the columns by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnFootingId = base.Columns["FootingId"];
                this.columny = base.Columns["y"];
                this.columnz = base.Columns["z"];
            }

            /// <summary>
            /// Builds the columns in layout order.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnFootingId = new DataColumn("FootingId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFootingId);
                this.columny = new DataColumn("y", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columny);
                this.columnz = new DataColumn("z", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnz);
            }

            /// <summary>
            /// Detached row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblVertices2BRow NewtblVertices2BRow() {
                return ((tblVertices2BRow)(this.NewRow()));
            }

            /// <summary>
            /// Row factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblVertices2BRow(builder);
            }

            /// <summary>
            /// Row type.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblVertices2BRow);
            }

            /// <summary>
            /// Immediate removal.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblVertices2BRow(tblVertices2BRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for tblVertices2B rows.
        /// </summary>
        public class tblVertices2BRowChangeEvent : EventArgs {
            private tblVertices2BRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblVertices2BRowChangeEvent(tblVertices2BRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblVertices2BRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblBars2ADataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Same six-column bar layout: id, LoadId, y, z, area, diam.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnLoadId;
            private DataColumn columny;
            private DataColumn columnz;
            private DataColumn columnarea;
            private DataColumn columndiam;

            /// <summary>
            /// Table name "tblBars2A".
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBars2ADataTable() {
                this.TableName = "tblBars2A";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings copy constructor.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblBars2ADataTable(DataTable table) {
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
            /// Column handles.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn LoadIdColumn { get { return this.columnLoadId; } }
            public DataColumn yColumn { get { return this.columny; } }
            public DataColumn zColumn { get { return this.columnz; } }
            public DataColumn areaColumn { get { return this.columnarea; } }
            public DataColumn diamColumn { get { return this.columndiam; } }

            /// <summary>
            /// Row count, including deleted rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed indexer.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBars2ARow this[int index] {
                get {
                    return ((tblBars2ARow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event.
            /// </summary>
            public event tblBars2ARowChangeEventHandler tblBars2ARowChanging;

            protected void raise_tblBars2ARowChanging(object sender, tblBars2ARowChangeEvent e) {
                tblBars2ARowChangeEventHandler h = this.tblBars2ARowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then typed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblBars2ARowChanging(this, new tblBars2ARowChangeEvent(((tblBars2ARow)(e.Row)), e.Action));
            }

            public event tblBars2ARowChangeEventHandler tblBars2ARowChanged;

            protected void raise_tblBars2ARowChanged(object sender, tblBars2ARowChangeEvent e) {
                tblBars2ARowChangeEventHandler h = this.tblBars2ARowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblBars2ARowChanged(this, new tblBars2ARowChangeEvent(((tblBars2ARow)(e.Row)), e.Action));
            }

            public event tblBars2ARowChangeEventHandler tblBars2ARowDeleting;

            protected void raise_tblBars2ARowDeleting(object sender, tblBars2ARowChangeEvent e) {
                tblBars2ARowChangeEventHandler h = this.tblBars2ARowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Pre-deletion notification.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblBars2ARowDeleting(this, new tblBars2ARowChangeEvent(((tblBars2ARow)(e.Row)), e.Action));
            }

            public event tblBars2ARowChangeEventHandler tblBars2ARowDeleted;

            protected void raise_tblBars2ARowDeleted(object sender, tblBars2ARowChangeEvent e) {
                tblBars2ARowChangeEventHandler h = this.tblBars2ARowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblBars2ARowDeleted(this, new tblBars2ARowChangeEvent(((tblBars2ARow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Positional insert of id, LoadId, y, z, area, diam.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBars2ARow AddtblBars2ARow(string id, string LoadId, double y, double z, double area, double diam) {
                tblBars2ARow rowtblBars2ARow = ((tblBars2ARow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, LoadId, y, z, area, diam};
                rowtblBars2ARow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblBars2ARow);
                return rowtblBars2ARow;
            }

            /// <summary>
            /// Adds a prepared row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblBars2ARow(tblBars2ARow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates the rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Clone followed by InitVars.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblBars2ADataTable cln = ((tblBars2ADataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Typed factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblBars2ADataTable();
            }

            /// <summary>
            /// Rebinds the columns by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnLoadId = base.Columns["LoadId"];
                this.columny = base.Columns["y"];
                this.columnz = base.Columns["z"];
                this.columnarea = base.Columns["area"];
                this.columndiam = base.Columns["diam"];
            }

            /// <summary>
            /// Builds the columns in layout order.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnLoadId = new DataColumn("LoadId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLoadId);
                this.columny = new DataColumn("y", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columny);
                this.columnz = new DataColumn("z", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnz);
                this.columnarea = new DataColumn("area", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnarea);
                this.columndiam = new DataColumn("diam", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiam);
            }

            /// <summary>
            /// Detached row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBars2ARow NewtblBars2ARow() {
                return ((tblBars2ARow)(this.NewRow()));
            }

            /// <summary>
            /// Row factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblBars2ARow(builder);
            }

            /// <summary>
            /// Row type.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblBars2ARow);
            }

            /// <summary>
            /// Immediate removal.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblBars2ARow(tblBars2ARow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for tblBars2A rows.
        /// </summary>
        public class tblBars2ARowChangeEvent : EventArgs {
            private tblBars2ARow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblBars2ARowChangeEvent(tblBars2ARow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblBars2ARow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblBars2BDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Same six-column bar layout.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnLoadId;
            private DataColumn columny;
            private DataColumn columnz;
            private DataColumn columnarea;
            private DataColumn columndiam;

            /// <summary>
            /// Table name "tblBars2B".
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBars2BDataTable() {
                this.TableName = "tblBars2B";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings copy constructor.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblBars2BDataTable(DataTable table) {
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
            /// Column handles.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn LoadIdColumn { get { return this.columnLoadId; } }
            public DataColumn yColumn { get { return this.columny; } }
            public DataColumn zColumn { get { return this.columnz; } }
            public DataColumn areaColumn { get { return this.columnarea; } }
            public DataColumn diamColumn { get { return this.columndiam; } }

            /// <summary>
            /// Row count, including deleted rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed indexer.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBars2BRow this[int index] {
                get {
                    return ((tblBars2BRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event.
            /// </summary>
            public event tblBars2BRowChangeEventHandler tblBars2BRowChanging;

            protected void raise_tblBars2BRowChanging(object sender, tblBars2BRowChangeEvent e) {
                tblBars2BRowChangeEventHandler h = this.tblBars2BRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then typed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblBars2BRowChanging(this, new tblBars2BRowChangeEvent(((tblBars2BRow)(e.Row)), e.Action));
            }

            public event tblBars2BRowChangeEventHandler tblBars2BRowChanged;

            protected void raise_tblBars2BRowChanged(object sender, tblBars2BRowChangeEvent e) {
                tblBars2BRowChangeEventHandler h = this.tblBars2BRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblBars2BRowChanged(this, new tblBars2BRowChangeEvent(((tblBars2BRow)(e.Row)), e.Action));
            }

            public event tblBars2BRowChangeEventHandler tblBars2BRowDeleting;

            protected void raise_tblBars2BRowDeleting(object sender, tblBars2BRowChangeEvent e) {
                tblBars2BRowChangeEventHandler h = this.tblBars2BRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Pre-deletion notification.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblBars2BRowDeleting(this, new tblBars2BRowChangeEvent(((tblBars2BRow)(e.Row)), e.Action));
            }

            public event tblBars2BRowChangeEventHandler tblBars2BRowDeleted;

            protected void raise_tblBars2BRowDeleted(object sender, tblBars2BRowChangeEvent e) {
                tblBars2BRowChangeEventHandler h = this.tblBars2BRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblBars2BRowDeleted(this, new tblBars2BRowChangeEvent(((tblBars2BRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Positional insert of id, LoadId, y, z, area, diam.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBars2BRow AddtblBars2BRow(string id, string LoadId, double y, double z, double area, double diam) {
                tblBars2BRow rowtblBars2BRow = ((tblBars2BRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, LoadId, y, z, area, diam};
                rowtblBars2BRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblBars2BRow);
                return rowtblBars2BRow;
            }

            /// <summary>
            /// Adds a prepared row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblBars2BRow(tblBars2BRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates the rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Clone followed by InitVars.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblBars2BDataTable cln = ((tblBars2BDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Typed factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblBars2BDataTable();
            }

            /// <summary>
            /// Rebinds the columns by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnLoadId = base.Columns["LoadId"];
                this.columny = base.Columns["y"];
                this.columnz = base.Columns["z"];
                this.columnarea = base.Columns["area"];
                this.columndiam = base.Columns["diam"];
            }

            /// <summary>
            /// Builds the columns in layout order.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnLoadId = new DataColumn("LoadId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLoadId);
                this.columny = new DataColumn("y", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columny);
                this.columnz = new DataColumn("z", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnz);
                this.columnarea = new DataColumn("area", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnarea);
                this.columndiam = new DataColumn("diam", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiam);
            }

            /// <summary>
            /// Detached row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBars2BRow NewtblBars2BRow() {
                return ((tblBars2BRow)(this.NewRow()));
            }

            /// <summary>
            /// Row factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblBars2BRow(builder);
            }

            /// <summary>
            /// Row type.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblBars2BRow);
            }

            /// <summary>
            /// Immediate removal.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblBars2BRow(tblBars2BRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for tblBars2B rows.
        /// </summary>
        public class tblBars2BRowChangeEvent : EventArgs {
            private tblBars2BRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblBars2BRowChangeEvent(tblBars2BRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblBars2BRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblSoilFootingForcesMomentsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Column layout: id 0; Vf1AL..Vf2BR at 1-8; Mf1AL..Mf2BR at 9-16; V1A, V1B, V2A, V2B
            /// at 17-20; M1A, M1B, M2A, M2B at 21-24. Within each Vf/Mf block the order is 1AL,
            /// 1AR, 1BL, 1BR, 2AL, 2AR, 2BL, 2BR.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnVf1AL;
            private DataColumn columnVf1AR;
            private DataColumn columnVf1BL;
            private DataColumn columnVf1BR;
            private DataColumn columnVf2AL;
            private DataColumn columnVf2AR;
            private DataColumn columnVf2BL;
            private DataColumn columnVf2BR;
            private DataColumn columnMf1AL;
            private DataColumn columnMf1AR;
            private DataColumn columnMf1BL;
            private DataColumn columnMf1BR;
            private DataColumn columnMf2AL;
            private DataColumn columnMf2AR;
            private DataColumn columnMf2BL;
            private DataColumn columnMf2BR;
            private DataColumn columnV1A;
            private DataColumn columnV1B;
            private DataColumn columnV2A;
            private DataColumn columnV2B;
            private DataColumn columnM1A;
            private DataColumn columnM1B;
            private DataColumn columnM2A;
            private DataColumn columnM2B;

            /// <summary>
            /// Names the table and builds all twenty-five columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingForcesMomentsDataTable() {
                this.TableName = "tblSoilFootingForcesMoments";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies the differing settings from a DataSet-bound table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblSoilFootingForcesMomentsDataTable(DataTable table) {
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
            /// Accessors follow the four column blocks in order.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn Vf1ALColumn { get { return this.columnVf1AL; } }
            public DataColumn Vf1ARColumn { get { return this.columnVf1AR; } }
            public DataColumn Vf1BLColumn { get { return this.columnVf1BL; } }
            public DataColumn Vf1BRColumn { get { return this.columnVf1BR; } }
            public DataColumn Vf2ALColumn { get { return this.columnVf2AL; } }
            public DataColumn Vf2ARColumn { get { return this.columnVf2AR; } }
            public DataColumn Vf2BLColumn { get { return this.columnVf2BL; } }
            public DataColumn Vf2BRColumn { get { return this.columnVf2BR; } }
            public DataColumn Mf1ALColumn { get { return this.columnMf1AL; } }
            public DataColumn Mf1ARColumn { get { return this.columnMf1AR; } }
            public DataColumn Mf1BLColumn { get { return this.columnMf1BL; } }
            public DataColumn Mf1BRColumn { get { return this.columnMf1BR; } }
            public DataColumn Mf2ALColumn { get { return this.columnMf2AL; } }
            public DataColumn Mf2ARColumn { get { return this.columnMf2AR; } }
            public DataColumn Mf2BLColumn { get { return this.columnMf2BL; } }
            public DataColumn Mf2BRColumn { get { return this.columnMf2BR; } }
            public DataColumn V1AColumn { get { return this.columnV1A; } }
            public DataColumn V1BColumn { get { return this.columnV1B; } }
            public DataColumn V2AColumn { get { return this.columnV2A; } }
            public DataColumn V2BColumn { get { return this.columnV2B; } }
            public DataColumn M1AColumn { get { return this.columnM1A; } }
            public DataColumn M1BColumn { get { return this.columnM1B; } }
            public DataColumn M2AColumn { get { return this.columnM2A; } }
            public DataColumn M2BColumn { get { return this.columnM2B; } }

            /// <summary>
            /// Row count, including deleted rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed indexer.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingForcesMomentsRow this[int index] {
                get {
                    return ((tblSoilFootingForcesMomentsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event.
            /// </summary>
            public event tblSoilFootingForcesMomentsRowChangeEventHandler tblSoilFootingForcesMomentsRowChanging;

            protected void raise_tblSoilFootingForcesMomentsRowChanging(object sender, tblSoilFootingForcesMomentsRowChangeEvent e) {
                tblSoilFootingForcesMomentsRowChangeEventHandler h = this.tblSoilFootingForcesMomentsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then typed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblSoilFootingForcesMomentsRowChanging(this, new tblSoilFootingForcesMomentsRowChangeEvent(((tblSoilFootingForcesMomentsRow)(e.Row)), e.Action));
            }

            public event tblSoilFootingForcesMomentsRowChangeEventHandler tblSoilFootingForcesMomentsRowChanged;

            protected void raise_tblSoilFootingForcesMomentsRowChanged(object sender, tblSoilFootingForcesMomentsRowChangeEvent e) {
                tblSoilFootingForcesMomentsRowChangeEventHandler h = this.tblSoilFootingForcesMomentsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblSoilFootingForcesMomentsRowChanged(this, new tblSoilFootingForcesMomentsRowChangeEvent(((tblSoilFootingForcesMomentsRow)(e.Row)), e.Action));
            }

            public event tblSoilFootingForcesMomentsRowChangeEventHandler tblSoilFootingForcesMomentsRowDeleting;

            protected void raise_tblSoilFootingForcesMomentsRowDeleting(object sender, tblSoilFootingForcesMomentsRowChangeEvent e) {
                tblSoilFootingForcesMomentsRowChangeEventHandler h = this.tblSoilFootingForcesMomentsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Pre-deletion notification.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblSoilFootingForcesMomentsRowDeleting(this, new tblSoilFootingForcesMomentsRowChangeEvent(((tblSoilFootingForcesMomentsRow)(e.Row)), e.Action));
            }

            public event tblSoilFootingForcesMomentsRowChangeEventHandler tblSoilFootingForcesMomentsRowDeleted;

            protected void raise_tblSoilFootingForcesMomentsRowDeleted(object sender, tblSoilFootingForcesMomentsRowChangeEvent e) {
                tblSoilFootingForcesMomentsRowChangeEventHandler h = this.tblSoilFootingForcesMomentsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblSoilFootingForcesMomentsRowDeleted(this, new tblSoilFootingForcesMomentsRowChangeEvent(((tblSoilFootingForcesMomentsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Twenty-five positional values. For example, the tenth argument (Mf1AL) lands at
            /// index 9 and the last (M2B) at index 24. The V and M totals are stored as passed, not
            /// summed from the L and R values.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingForcesMomentsRow AddtblSoilFootingForcesMomentsRow(string id, double Vf1AL, double Vf1AR, double Vf1BL, double Vf1BR, double Vf2AL, double Vf2AR, double Vf2BL, double Vf2BR, double Mf1AL, double Mf1AR, double Mf1BL, double Mf1BR, double Mf2AL, double Mf2AR, double Mf2BL, double Mf2BR, double V1A, double V1B, double V2A, double V2B, double M1A, double M1B, double M2A, double M2B) {
                tblSoilFootingForcesMomentsRow rowtblSoilFootingForcesMomentsRow = ((tblSoilFootingForcesMomentsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, Vf1AL, Vf1AR, Vf1BL, Vf1BR, Vf2AL, Vf2AR, Vf2BL, Vf2BR, Mf1AL, Mf1AR, Mf1BL, Mf1BR, Mf2AL, Mf2AR, Mf2BL, Mf2BR, V1A, V1B, V2A, V2B, M1A, M1B, M2A, M2B};
                rowtblSoilFootingForcesMomentsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblSoilFootingForcesMomentsRow);
                return rowtblSoilFootingForcesMomentsRow;
            }

            /// <summary>
            /// Adds a prepared row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblSoilFootingForcesMomentsRow(tblSoilFootingForcesMomentsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates the rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Refreshes the copy's column fields.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblSoilFootingForcesMomentsDataTable cln = ((tblSoilFootingForcesMomentsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Typed factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblSoilFootingForcesMomentsDataTable();
            }

            /// <summary>
            /// Rebinds the twenty-five columns by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnVf1AL = base.Columns["Vf1AL"];
                this.columnVf1AR = base.Columns["Vf1AR"];
                this.columnVf1BL = base.Columns["Vf1BL"];
                this.columnVf1BR = base.Columns["Vf1BR"];
                this.columnVf2AL = base.Columns["Vf2AL"];
                this.columnVf2AR = base.Columns["Vf2AR"];
                this.columnVf2BL = base.Columns["Vf2BL"];
                this.columnVf2BR = base.Columns["Vf2BR"];
                this.columnMf1AL = base.Columns["Mf1AL"];
                this.columnMf1AR = base.Columns["Mf1AR"];
                this.columnMf1BL = base.Columns["Mf1BL"];
                this.columnMf1BR = base.Columns["Mf1BR"];
                this.columnMf2AL = base.Columns["Mf2AL"];
                this.columnMf2AR = base.Columns["Mf2AR"];
                this.columnMf2BL = base.Columns["Mf2BL"];
                this.columnMf2BR = base.Columns["Mf2BR"];
                this.columnV1A = base.Columns["V1A"];
                this.columnV1B = base.Columns["V1B"];
                this.columnV2A = base.Columns["V2A"];
                this.columnV2B = base.Columns["V2B"];
                this.columnM1A = base.Columns["M1A"];
                this.columnM1B = base.Columns["M1B"];
                this.columnM2A = base.Columns["M2A"];
                this.columnM2B = base.Columns["M2B"];
            }

            /// <summary>
            /// Builds the four blocks in order. The Add method's array depends on that exact
            /// sequence.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnVf1AL = new DataColumn("Vf1AL", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVf1AL);
                this.columnVf1AR = new DataColumn("Vf1AR", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVf1AR);
                this.columnVf1BL = new DataColumn("Vf1BL", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVf1BL);
                this.columnVf1BR = new DataColumn("Vf1BR", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVf1BR);
                this.columnVf2AL = new DataColumn("Vf2AL", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVf2AL);
                this.columnVf2AR = new DataColumn("Vf2AR", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVf2AR);
                this.columnVf2BL = new DataColumn("Vf2BL", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVf2BL);
                this.columnVf2BR = new DataColumn("Vf2BR", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVf2BR);
                this.columnMf1AL = new DataColumn("Mf1AL", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMf1AL);
                this.columnMf1AR = new DataColumn("Mf1AR", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMf1AR);
                this.columnMf1BL = new DataColumn("Mf1BL", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMf1BL);
                this.columnMf1BR = new DataColumn("Mf1BR", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMf1BR);
                this.columnMf2AL = new DataColumn("Mf2AL", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMf2AL);
                this.columnMf2AR = new DataColumn("Mf2AR", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMf2AR);
                this.columnMf2BL = new DataColumn("Mf2BL", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMf2BL);
                this.columnMf2BR = new DataColumn("Mf2BR", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMf2BR);
                this.columnV1A = new DataColumn("V1A", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnV1A);
                this.columnV1B = new DataColumn("V1B", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnV1B);
                this.columnV2A = new DataColumn("V2A", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnV2A);
                this.columnV2B = new DataColumn("V2B", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnV2B);
                this.columnM1A = new DataColumn("M1A", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnM1A);
                this.columnM1B = new DataColumn("M1B", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnM1B);
                this.columnM2A = new DataColumn("M2A", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnM2A);
                this.columnM2B = new DataColumn("M2B", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnM2B);
            }

            /// <summary>
            /// Detached row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingForcesMomentsRow NewtblSoilFootingForcesMomentsRow() {
                return ((tblSoilFootingForcesMomentsRow)(this.NewRow()));
            }

            /// <summary>
            /// Row factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblSoilFootingForcesMomentsRow(builder);
            }

            /// <summary>
            /// Row type.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblSoilFootingForcesMomentsRow);
            }

            /// <summary>
            /// Immediate removal.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblSoilFootingForcesMomentsRow(tblSoilFootingForcesMomentsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for tblSoilFootingForcesMoments rows.
        /// </summary>
        public class tblSoilFootingForcesMomentsRowChangeEvent : EventArgs {
            private tblSoilFootingForcesMomentsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingForcesMomentsRowChangeEvent(tblSoilFootingForcesMomentsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblSoilFootingForcesMomentsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblVolumesDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Column layout: id 0, FootingVolume 1, SoilVolume 2 (doubles).
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnFootingVolume;
            private DataColumn columnSoilVolume;

            /// <summary>
            /// Names the table and builds its three columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblVolumesDataTable() {
                this.TableName = "tblVolumes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings copy constructor.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblVolumesDataTable(DataTable table) {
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
            /// Column handles.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn FootingVolumeColumn { get { return this.columnFootingVolume; } }
            public DataColumn SoilVolumeColumn { get { return this.columnSoilVolume; } }

            /// <summary>
            /// Row count, including deleted rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed indexer.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblVolumesRow this[int index] {
                get {
                    return ((tblVolumesRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event.
            /// </summary>
            public event tblVolumesRowChangeEventHandler tblVolumesRowChanging;

            protected void raise_tblVolumesRowChanging(object sender, tblVolumesRowChangeEvent e) {
                tblVolumesRowChangeEventHandler h = this.tblVolumesRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then typed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblVolumesRowChanging(this, new tblVolumesRowChangeEvent(((tblVolumesRow)(e.Row)), e.Action));
            }

            public event tblVolumesRowChangeEventHandler tblVolumesRowChanged;

            protected void raise_tblVolumesRowChanged(object sender, tblVolumesRowChangeEvent e) {
                tblVolumesRowChangeEventHandler h = this.tblVolumesRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblVolumesRowChanged(this, new tblVolumesRowChangeEvent(((tblVolumesRow)(e.Row)), e.Action));
            }

            public event tblVolumesRowChangeEventHandler tblVolumesRowDeleting;

            protected void raise_tblVolumesRowDeleting(object sender, tblVolumesRowChangeEvent e) {
                tblVolumesRowChangeEventHandler h = this.tblVolumesRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Pre-deletion notification.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblVolumesRowDeleting(this, new tblVolumesRowChangeEvent(((tblVolumesRow)(e.Row)), e.Action));
            }

            public event tblVolumesRowChangeEventHandler tblVolumesRowDeleted;

            protected void raise_tblVolumesRowDeleted(object sender, tblVolumesRowChangeEvent e) {
                tblVolumesRowChangeEventHandler h = this.tblVolumesRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblVolumesRowDeleted(this, new tblVolumesRowChangeEvent(((tblVolumesRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// For example, AddtblVolumesRow("F1", 2.4, 5.1) stores 2.4 in FootingVolume and 5.1 in
            /// SoilVolume.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblVolumesRow AddtblVolumesRow(string id, double FootingVolume, double SoilVolume) {
                tblVolumesRow rowtblVolumesRow = ((tblVolumesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, FootingVolume, SoilVolume};
                rowtblVolumesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblVolumesRow);
                return rowtblVolumesRow;
            }

            /// <summary>
            /// Adds a prepared row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblVolumesRow(tblVolumesRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates the rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Clone followed by InitVars.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblVolumesDataTable cln = ((tblVolumesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Typed factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblVolumesDataTable();
            }

            /// <summary>
            /// Rebinds the three columns by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnFootingVolume = base.Columns["FootingVolume"];
                this.columnSoilVolume = base.Columns["SoilVolume"];
            }

            /// <summary>
            /// One string column and two doubles.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnFootingVolume = new DataColumn("FootingVolume", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnFootingVolume);
                this.columnSoilVolume = new DataColumn("SoilVolume", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnSoilVolume);
            }

            /// <summary>
            /// Detached row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblVolumesRow NewtblVolumesRow() {
                return ((tblVolumesRow)(this.NewRow()));
            }

            /// <summary>
            /// Row factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblVolumesRow(builder);
            }

            /// <summary>
            /// Row type.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblVolumesRow);
            }

            /// <summary>
            /// Immediate removal.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblVolumesRow(tblVolumesRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for tblVolumes rows.
        /// </summary>
        public class tblVolumesRowChangeEvent : EventArgs {
            private tblVolumesRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblVolumesRowChangeEvent(tblVolumesRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblVolumesRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblSoilFootingEAKResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Column layout: id 0; bools bVerySmallContactArea, bNoAcceptableStrains,
            /// bFailedEccentricitiesEAKCheck, bExceedRNd at 1-4; ints ModeStressDistribution,
            /// ModeEAKCheck, ModeCalculateRNd at 5-7; doubles eyLoad, ezLoad, lyeff, lzeff, Aeff,
            /// A, RNd, NFd at 8-15.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnbVerySmallContactArea;
            private DataColumn columnbNoAcceptableStrains;
            private DataColumn columnbFailedEccentricitiesEAKCheck;
            private DataColumn columnbExceedRNd;
            private DataColumn columnModeStressDistribution;
            private DataColumn columnModeEAKCheck;
            private DataColumn columnModeCalculateRNd;
            private DataColumn columneyLoad;
            private DataColumn columnezLoad;
            private DataColumn columnlyeff;
            private DataColumn columnlzeff;
            private DataColumn columnAeff;
            private DataColumn columnA;
            private DataColumn columnRNd;
            private DataColumn columnNFd;

            /// <summary>
            /// Names the table and builds its sixteen columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingEAKResultsDataTable() {
                this.TableName = "tblSoilFootingEAKResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings copy constructor; the source must belong to a DataSet.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblSoilFootingEAKResultsDataTable(DataTable table) {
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
            /// Handles for the flag, mode and value columns.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn bVerySmallContactAreaColumn { get { return this.columnbVerySmallContactArea; } }
            public DataColumn bNoAcceptableStrainsColumn { get { return this.columnbNoAcceptableStrains; } }
            public DataColumn bFailedEccentricitiesEAKCheckColumn { get { return this.columnbFailedEccentricitiesEAKCheck; } }
            public DataColumn bExceedRNdColumn { get { return this.columnbExceedRNd; } }
            public DataColumn ModeStressDistributionColumn { get { return this.columnModeStressDistribution; } }
            public DataColumn ModeEAKCheckColumn { get { return this.columnModeEAKCheck; } }
            public DataColumn ModeCalculateRNdColumn { get { return this.columnModeCalculateRNd; } }
            public DataColumn eyLoadColumn { get { return this.columneyLoad; } }
            public DataColumn ezLoadColumn { get { return this.columnezLoad; } }
            public DataColumn lyeffColumn { get { return this.columnlyeff; } }
            public DataColumn lzeffColumn { get { return this.columnlzeff; } }
            public DataColumn AeffColumn { get { return this.columnAeff; } }
            public DataColumn AColumn { get { return this.columnA; } }
            public DataColumn RNdColumn { get { return this.columnRNd; } }
            public DataColumn NFdColumn { get { return this.columnNFd; } }

            /// <summary>
            /// Row count, including deleted rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed indexer.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingEAKResultsRow this[int index] {
                get {
                    return ((tblSoilFootingEAKResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event.
            /// </summary>
            public event tblSoilFootingEAKResultsRowChangeEventHandler tblSoilFootingEAKResultsRowChanging;

            protected void raise_tblSoilFootingEAKResultsRowChanging(object sender, tblSoilFootingEAKResultsRowChangeEvent e) {
                tblSoilFootingEAKResultsRowChangeEventHandler h = this.tblSoilFootingEAKResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then typed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblSoilFootingEAKResultsRowChanging(this, new tblSoilFootingEAKResultsRowChangeEvent(((tblSoilFootingEAKResultsRow)(e.Row)), e.Action));
            }

            public event tblSoilFootingEAKResultsRowChangeEventHandler tblSoilFootingEAKResultsRowChanged;

            protected void raise_tblSoilFootingEAKResultsRowChanged(object sender, tblSoilFootingEAKResultsRowChangeEvent e) {
                tblSoilFootingEAKResultsRowChangeEventHandler h = this.tblSoilFootingEAKResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblSoilFootingEAKResultsRowChanged(this, new tblSoilFootingEAKResultsRowChangeEvent(((tblSoilFootingEAKResultsRow)(e.Row)), e.Action));
            }

            public event tblSoilFootingEAKResultsRowChangeEventHandler tblSoilFootingEAKResultsRowDeleting;

            protected void raise_tblSoilFootingEAKResultsRowDeleting(object sender, tblSoilFootingEAKResultsRowChangeEvent e) {
                tblSoilFootingEAKResultsRowChangeEventHandler h = this.tblSoilFootingEAKResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Pre-deletion notification.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblSoilFootingEAKResultsRowDeleting(this, new tblSoilFootingEAKResultsRowChangeEvent(((tblSoilFootingEAKResultsRow)(e.Row)), e.Action));
            }

            public event tblSoilFootingEAKResultsRowChangeEventHandler tblSoilFootingEAKResultsRowDeleted;

            protected void raise_tblSoilFootingEAKResultsRowDeleted(object sender, tblSoilFootingEAKResultsRowChangeEvent e) {
                tblSoilFootingEAKResultsRowChangeEventHandler h = this.tblSoilFootingEAKResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblSoilFootingEAKResultsRowDeleted(this, new tblSoilFootingEAKResultsRowChangeEvent(((tblSoilFootingEAKResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// The three mode arguments are int and are stored unchecked, so any int is accepted.
            /// For example, passing 2 for ModeEAKCheck stores 2 at index 6. Aeff and A are separate
            /// columns and neither is computed from the other here.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingEAKResultsRow AddtblSoilFootingEAKResultsRow(string id, bool bVerySmallContactArea, bool bNoAcceptableStrains, bool bFailedEccentricitiesEAKCheck, bool bExceedRNd, int ModeStressDistribution, int ModeEAKCheck, int ModeCalculateRNd, double eyLoad, double ezLoad, double lyeff, double lzeff, double Aeff, double A, double RNd, double NFd) {
                tblSoilFootingEAKResultsRow rowtblSoilFootingEAKResultsRow = ((tblSoilFootingEAKResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, bVerySmallContactArea, bNoAcceptableStrains, bFailedEccentricitiesEAKCheck, bExceedRNd, ModeStressDistribution, ModeEAKCheck, ModeCalculateRNd, eyLoad, ezLoad, lyeff, lzeff, Aeff, A, RNd, NFd};
                rowtblSoilFootingEAKResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblSoilFootingEAKResultsRow);
                return rowtblSoilFootingEAKResultsRow;
            }

            /// <summary>
            /// Adds a prepared row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblSoilFootingEAKResultsRow(tblSoilFootingEAKResultsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates the rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Clone followed by InitVars.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblSoilFootingEAKResultsDataTable cln = ((tblSoilFootingEAKResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Typed factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblSoilFootingEAKResultsDataTable();
            }

            /// <summary>
            /// Rebinds the sixteen columns by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnbVerySmallContactArea = base.Columns["bVerySmallContactArea"];
                this.columnbNoAcceptableStrains = base.Columns["bNoAcceptableStrains"];
                this.columnbFailedEccentricitiesEAKCheck = base.Columns["bFailedEccentricitiesEAKCheck"];
                this.columnbExceedRNd = base.Columns["bExceedRNd"];
                this.columnModeStressDistribution = base.Columns["ModeStressDistribution"];
                this.columnModeEAKCheck = base.Columns["ModeEAKCheck"];
                this.columnModeCalculateRNd = base.Columns["ModeCalculateRNd"];
                this.columneyLoad = base.Columns["eyLoad"];
                this.columnezLoad = base.Columns["ezLoad"];
                this.columnlyeff = base.Columns["lyeff"];
                this.columnlzeff = base.Columns["lzeff"];
                this.columnAeff = base.Columns["Aeff"];
                this.columnA = base.Columns["A"];
                this.columnRNd = base.Columns["RNd"];
                this.columnNFd = base.Columns["NFd"];
            }

            /// <summary>
            /// Bool, int and double blocks in that order. Reordering them would break the Add
            /// method's positional array.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnbVerySmallContactArea = new DataColumn("bVerySmallContactArea", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbVerySmallContactArea);
                this.columnbNoAcceptableStrains = new DataColumn("bNoAcceptableStrains", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbNoAcceptableStrains);
                this.columnbFailedEccentricitiesEAKCheck = new DataColumn("bFailedEccentricitiesEAKCheck", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbFailedEccentricitiesEAKCheck);
                this.columnbExceedRNd = new DataColumn("bExceedRNd", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbExceedRNd);
                this.columnModeStressDistribution = new DataColumn("ModeStressDistribution", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnModeStressDistribution);
                this.columnModeEAKCheck = new DataColumn("ModeEAKCheck", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnModeEAKCheck);
                this.columnModeCalculateRNd = new DataColumn("ModeCalculateRNd", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnModeCalculateRNd);
                this.columneyLoad = new DataColumn("eyLoad", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columneyLoad);
                this.columnezLoad = new DataColumn("ezLoad", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnezLoad);
                this.columnlyeff = new DataColumn("lyeff", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlyeff);
                this.columnlzeff = new DataColumn("lzeff", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlzeff);
                this.columnAeff = new DataColumn("Aeff", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAeff);
                this.columnA = new DataColumn("A", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnA);
                this.columnRNd = new DataColumn("RNd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRNd);
                this.columnNFd = new DataColumn("NFd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnNFd);
            }

            /// <summary>
            /// Detached row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingEAKResultsRow NewtblSoilFootingEAKResultsRow() {
                return ((tblSoilFootingEAKResultsRow)(this.NewRow()));
            }

            /// <summary>
            /// Row factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblSoilFootingEAKResultsRow(builder);
            }

            /// <summary>
            /// Row type.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblSoilFootingEAKResultsRow);
            }

            /// <summary>
            /// Immediate removal.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblSoilFootingEAKResultsRow(tblSoilFootingEAKResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for tblSoilFootingEAKResults rows.
        /// </summary>
        public class tblSoilFootingEAKResultsRowChangeEvent : EventArgs {
            private tblSoilFootingEAKResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingEAKResultsRowChangeEvent(tblSoilFootingEAKResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblSoilFootingEAKResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblSoilFootingStressMaxResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Forty-four columns: id 0; ModeStressDistribution (int) 1; eyLoad..Aeff 2-6; Rxf,
            /// Myf, Mzf 7-9; Rxf_, Myf_, Mzf_ 10-12; k 13; maxStress, maxStressOper, maxStrain,
            /// maxStrainOper 14-17; y1,z1..y4,z4 18-25; strain1-4 26-29; stress1-4 30-33; x 34; A
            /// 35; A_ 36; yFs 37; zFs 38; NeutralAxisAngle 39; four bool flags 40-43.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnModeStressDistribution;
            private DataColumn columneyLoad;
            private DataColumn columnezLoad;
            private DataColumn columnlyeff;
            private DataColumn columnlzeff;
            private DataColumn columnAeff;
            private DataColumn columnRxf;
            private DataColumn columnMyf;
            private DataColumn columnMzf;
            private DataColumn columnRxf_;
            private DataColumn columnMyf_;
            private DataColumn columnMzf_;
            private DataColumn columnk;
            private DataColumn columnmaxStress;
            private DataColumn columnmaxStressOper;
            private DataColumn columnmaxStrain;
            private DataColumn columnmaxStrainOper;
            private DataColumn columny1;
            private DataColumn columnz1;
            private DataColumn columny2;
            private DataColumn columnz2;
            private DataColumn columny3;
            private DataColumn columnz3;
            private DataColumn columny4;
            private DataColumn columnz4;
            private DataColumn columnstrain1;
            private DataColumn columnstrain2;
            private DataColumn columnstrain3;
            private DataColumn columnstrain4;
            private DataColumn columnstress1;
            private DataColumn columnstress2;
            private DataColumn columnstress3;
            private DataColumn columnstress4;
            private DataColumn columnx;
            private DataColumn columnA;
            private DataColumn columnA_;
            private DataColumn columnyFs;
            private DataColumn columnzFs;
            private DataColumn columnNeutralAxisAngle;
            private DataColumn columnbVerySmallContactArea;
            private DataColumn columnbNoAcceptableStrains;
            private DataColumn columnbFailedEccentricitiesEAKCheck;
            private DataColumn columnbExceedMaxStress;

            /// <summary>
            /// Names the table and builds all forty-four columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingStressMaxResultsDataTable() {
                this.TableName = "tblSoilFootingStressMaxResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings copy constructor for a DataSet-bound source table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblSoilFootingStressMaxResultsDataTable(DataTable table) {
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
            /// Accessors in column order. The numbered y/z, strain and stress groups run from 1 to
            /// 4 in parallel.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn ModeStressDistributionColumn { get { return this.columnModeStressDistribution; } }
            public DataColumn eyLoadColumn { get { return this.columneyLoad; } }
            public DataColumn ezLoadColumn { get { return this.columnezLoad; } }
            public DataColumn lyeffColumn { get { return this.columnlyeff; } }
            public DataColumn lzeffColumn { get { return this.columnlzeff; } }
            public DataColumn AeffColumn { get { return this.columnAeff; } }
            public DataColumn RxfColumn { get { return this.columnRxf; } }
            public DataColumn MyfColumn { get { return this.columnMyf; } }
            public DataColumn MzfColumn { get { return this.columnMzf; } }
            public DataColumn Rxf_Column { get { return this.columnRxf_; } }
            public DataColumn Myf_Column { get { return this.columnMyf_; } }
            public DataColumn Mzf_Column { get { return this.columnMzf_; } }
            public DataColumn kColumn { get { return this.columnk; } }
            public DataColumn maxStressColumn { get { return this.columnmaxStress; } }
            public DataColumn maxStressOperColumn { get { return this.columnmaxStressOper; } }
            public DataColumn maxStrainColumn { get { return this.columnmaxStrain; } }
            public DataColumn maxStrainOperColumn { get { return this.columnmaxStrainOper; } }
            public DataColumn y1Column { get { return this.columny1; } }
            public DataColumn z1Column { get { return this.columnz1; } }
            public DataColumn y2Column { get { return this.columny2; } }
            public DataColumn z2Column { get { return this.columnz2; } }
            public DataColumn y3Column { get { return this.columny3; } }
            public DataColumn z3Column { get { return this.columnz3; } }
            public DataColumn y4Column { get { return this.columny4; } }
            public DataColumn z4Column { get { return this.columnz4; } }
            public DataColumn strain1Column { get { return this.columnstrain1; } }
            public DataColumn strain2Column { get { return this.columnstrain2; } }
            public DataColumn strain3Column { get { return this.columnstrain3; } }
            public DataColumn strain4Column { get { return this.columnstrain4; } }
            public DataColumn stress1Column { get { return this.columnstress1; } }
            public DataColumn stress2Column { get { return this.columnstress2; } }
            public DataColumn stress3Column { get { return this.columnstress3; } }
            public DataColumn stress4Column { get { return this.columnstress4; } }
            public DataColumn xColumn { get { return this.columnx; } }
            public DataColumn AColumn { get { return this.columnA; } }
            public DataColumn A_Column { get { return this.columnA_; } }
            public DataColumn yFsColumn { get { return this.columnyFs; } }
            public DataColumn zFsColumn { get { return this.columnzFs; } }
            public DataColumn NeutralAxisAngleColumn { get { return this.columnNeutralAxisAngle; } }
            public DataColumn bVerySmallContactAreaColumn { get { return this.columnbVerySmallContactArea; } }
            public DataColumn bNoAcceptableStrainsColumn { get { return this.columnbNoAcceptableStrains; } }
            public DataColumn bFailedEccentricitiesEAKCheckColumn { get { return this.columnbFailedEccentricitiesEAKCheck; } }
            public DataColumn bExceedMaxStressColumn { get { return this.columnbExceedMaxStress; } }

            /// <summary>
            /// Row count, including deleted rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed indexer.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingStressMaxResultsRow this[int index] {
                get {
                    return ((tblSoilFootingStressMaxResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed changing event.
            /// </summary>
            public event tblSoilFootingStressMaxResultsRowChangeEventHandler tblSoilFootingStressMaxResultsRowChanging;

            protected void raise_tblSoilFootingStressMaxResultsRowChanging(object sender, tblSoilFootingStressMaxResultsRowChangeEvent e) {
                tblSoilFootingStressMaxResultsRowChangeEventHandler h = this.tblSoilFootingStressMaxResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then typed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblSoilFootingStressMaxResultsRowChanging(this, new tblSoilFootingStressMaxResultsRowChangeEvent(((tblSoilFootingStressMaxResultsRow)(e.Row)), e.Action));
            }

            public event tblSoilFootingStressMaxResultsRowChangeEventHandler tblSoilFootingStressMaxResultsRowChanged;

            protected void raise_tblSoilFootingStressMaxResultsRowChanged(object sender, tblSoilFootingStressMaxResultsRowChangeEvent e) {
                tblSoilFootingStressMaxResultsRowChangeEventHandler h = this.tblSoilFootingStressMaxResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblSoilFootingStressMaxResultsRowChanged(this, new tblSoilFootingStressMaxResultsRowChangeEvent(((tblSoilFootingStressMaxResultsRow)(e.Row)), e.Action));
            }

            public event tblSoilFootingStressMaxResultsRowChangeEventHandler tblSoilFootingStressMaxResultsRowDeleting;

            protected void raise_tblSoilFootingStressMaxResultsRowDeleting(object sender, tblSoilFootingStressMaxResultsRowChangeEvent e) {
                tblSoilFootingStressMaxResultsRowChangeEventHandler h = this.tblSoilFootingStressMaxResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Pre-deletion notification.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblSoilFootingStressMaxResultsRowDeleting(this, new tblSoilFootingStressMaxResultsRowChangeEvent(((tblSoilFootingStressMaxResultsRow)(e.Row)), e.Action));
            }

            public event tblSoilFootingStressMaxResultsRowChangeEventHandler tblSoilFootingStressMaxResultsRowDeleted;

            protected void raise_tblSoilFootingStressMaxResultsRowDeleted(object sender, tblSoilFootingStressMaxResultsRowChangeEvent e) {
                tblSoilFootingStressMaxResultsRowChangeEventHandler h = this.tblSoilFootingStressMaxResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblSoilFootingStressMaxResultsRowDeleted(this, new tblSoilFootingStressMaxResultsRowChangeEvent(((tblSoilFootingStressMaxResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Forty-four positional arguments. For example, strain1 is argument 27 (index 26) and
            /// stress1 is index 30, so a point's strain and stress are four positions apart. The
            /// bool flags are the last four arguments, after NeutralAxisAngle.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingStressMaxResultsRow AddtblSoilFootingStressMaxResultsRow(string id, int ModeStressDistribution, double eyLoad, double ezLoad, double lyeff, double lzeff, double Aeff, double Rxf, double Myf, double Mzf, double Rxf_, double Myf_, double Mzf_, double k, double maxStress, double maxStressOper, double maxStrain, double maxStrainOper, double y1, double z1, double y2, double z2, double y3, double z3, double y4, double z4, double strain1, double strain2, double strain3, double strain4, double stress1, double stress2, double stress3, double stress4, double x, double A, double A_, double yFs, double zFs, double NeutralAxisAngle, bool bVerySmallContactArea, bool bNoAcceptableStrains, bool bFailedEccentricitiesEAKCheck, bool bExceedMaxStress) {
                tblSoilFootingStressMaxResultsRow rowtblSoilFootingStressMaxResultsRow = ((tblSoilFootingStressMaxResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, ModeStressDistribution, eyLoad, ezLoad, lyeff, lzeff, Aeff, Rxf, Myf, Mzf, Rxf_, Myf_, Mzf_, k, maxStress, maxStressOper, maxStrain, maxStrainOper, y1, z1, y2, z2, y3, z3, y4, z4, strain1, strain2, strain3, strain4, stress1, stress2, stress3, stress4, x, A, A_, yFs, zFs, NeutralAxisAngle, bVerySmallContactArea, bNoAcceptableStrains, bFailedEccentricitiesEAKCheck, bExceedMaxStress};
                rowtblSoilFootingStressMaxResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblSoilFootingStressMaxResultsRow);
                return rowtblSoilFootingStressMaxResultsRow;
            }

            /// <summary>
            /// Adds a prepared row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblSoilFootingStressMaxResultsRow(tblSoilFootingStressMaxResultsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates the rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Clone followed by InitVars.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblSoilFootingStressMaxResultsDataTable cln = ((tblSoilFootingStressMaxResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Typed factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblSoilFootingStressMaxResultsDataTable();
            }

            /// <summary>
            /// Rebinds all forty-four columns by name. Unprimed and underscore-suffixed names such
            /// as Myf and Myf_ are distinct lookups.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnModeStressDistribution = base.Columns["ModeStressDistribution"];
                this.columneyLoad = base.Columns["eyLoad"];
                this.columnezLoad = base.Columns["ezLoad"];
                this.columnlyeff = base.Columns["lyeff"];
                this.columnlzeff = base.Columns["lzeff"];
                this.columnAeff = base.Columns["Aeff"];
                this.columnRxf = base.Columns["Rxf"];
                this.columnMyf = base.Columns["Myf"];
                this.columnMzf = base.Columns["Mzf"];
                this.columnRxf_ = base.Columns["Rxf_"];
                this.columnMyf_ = base.Columns["Myf_"];
                this.columnMzf_ = base.Columns["Mzf_"];
                this.columnk = base.Columns["k"];
                this.columnmaxStress = base.Columns["maxStress"];
                this.columnmaxStressOper = base.Columns["maxStressOper"];
                this.columnmaxStrain = base.Columns["maxStrain"];
                this.columnmaxStrainOper = base.Columns["maxStrainOper"];
                this.columny1 = base.Columns["y1"];
                this.columnz1 = base.Columns["z1"];
                this.columny2 = base.Columns["y2"];
                this.columnz2 = base.Columns["z2"];
                this.columny3 = base.Columns["y3"];
                this.columnz3 = base.Columns["z3"];
                this.columny4 = base.Columns["y4"];
                this.columnz4 = base.Columns["z4"];
                this.columnstrain1 = base.Columns["strain1"];
                this.columnstrain2 = base.Columns["strain2"];
                this.columnstrain3 = base.Columns["strain3"];
                this.columnstrain4 = base.Columns["strain4"];
                this.columnstress1 = base.Columns["stress1"];
                this.columnstress2 = base.Columns["stress2"];
                this.columnstress3 = base.Columns["stress3"];
                this.columnstress4 = base.Columns["stress4"];
                this.columnx = base.Columns["x"];
                this.columnA = base.Columns["A"];
                this.columnA_ = base.Columns["A_"];
                this.columnyFs = base.Columns["yFs"];
                this.columnzFs = base.Columns["zFs"];
                this.columnNeutralAxisAngle = base.Columns["NeutralAxisAngle"];
                this.columnbVerySmallContactArea = base.Columns["bVerySmallContactArea"];
                this.columnbNoAcceptableStrains = base.Columns["bNoAcceptableStrains"];
                this.columnbFailedEccentricitiesEAKCheck = base.Columns["bFailedEccentricitiesEAKCheck"];
                this.columnbExceedMaxStress = base.Columns["bExceedMaxStress"];
            }

            /// <summary>
            /// Builds the columns in the order listed on the fields. Only ModeStressDistribution is
            /// int and only the last four are bool.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnModeStressDistribution = new DataColumn("ModeStressDistribution", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnModeStressDistribution);
                this.columneyLoad = new DataColumn("eyLoad", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columneyLoad);
                this.columnezLoad = new DataColumn("ezLoad", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnezLoad);
                this.columnlyeff = new DataColumn("lyeff", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlyeff);
                this.columnlzeff = new DataColumn("lzeff", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlzeff);
                this.columnAeff = new DataColumn("Aeff", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAeff);
                this.columnRxf = new DataColumn("Rxf", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRxf);
                this.columnMyf = new DataColumn("Myf", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMyf);
                this.columnMzf = new DataColumn("Mzf", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMzf);
                this.columnRxf_ = new DataColumn("Rxf_", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRxf_);
                this.columnMyf_ = new DataColumn("Myf_", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMyf_);
                this.columnMzf_ = new DataColumn("Mzf_", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMzf_);
                this.columnk = new DataColumn("k", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnk);
                this.columnmaxStress = new DataColumn("maxStress", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnmaxStress);
                this.columnmaxStressOper = new DataColumn("maxStressOper", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnmaxStressOper);
                this.columnmaxStrain = new DataColumn("maxStrain", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnmaxStrain);
                this.columnmaxStrainOper = new DataColumn("maxStrainOper", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnmaxStrainOper);
                this.columny1 = new DataColumn("y1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columny1);
                this.columnz1 = new DataColumn("z1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnz1);
                this.columny2 = new DataColumn("y2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columny2);
                this.columnz2 = new DataColumn("z2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnz2);
                this.columny3 = new DataColumn("y3", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columny3);
                this.columnz3 = new DataColumn("z3", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnz3);
                this.columny4 = new DataColumn("y4", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columny4);
                this.columnz4 = new DataColumn("z4", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnz4);
                this.columnstrain1 = new DataColumn("strain1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstrain1);
                this.columnstrain2 = new DataColumn("strain2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstrain2);
                this.columnstrain3 = new DataColumn("strain3", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstrain3);
                this.columnstrain4 = new DataColumn("strain4", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstrain4);
                this.columnstress1 = new DataColumn("stress1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstress1);
                this.columnstress2 = new DataColumn("stress2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstress2);
                this.columnstress3 = new DataColumn("stress3", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstress3);
                this.columnstress4 = new DataColumn("stress4", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstress4);
                this.columnx = new DataColumn("x", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnx);
                this.columnA = new DataColumn("A", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnA);
                this.columnA_ = new DataColumn("A_", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnA_);
                this.columnyFs = new DataColumn("yFs", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnyFs);
                this.columnzFs = new DataColumn("zFs", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnzFs);
                this.columnNeutralAxisAngle = new DataColumn("NeutralAxisAngle", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnNeutralAxisAngle);
                this.columnbVerySmallContactArea = new DataColumn("bVerySmallContactArea", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbVerySmallContactArea);
                this.columnbNoAcceptableStrains = new DataColumn("bNoAcceptableStrains", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbNoAcceptableStrains);
                this.columnbFailedEccentricitiesEAKCheck = new DataColumn("bFailedEccentricitiesEAKCheck", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbFailedEccentricitiesEAKCheck);
                this.columnbExceedMaxStress = new DataColumn("bExceedMaxStress", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbExceedMaxStress);
            }

            /// <summary>
            /// Detached row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingStressMaxResultsRow NewtblSoilFootingStressMaxResultsRow() {
                return ((tblSoilFootingStressMaxResultsRow)(this.NewRow()));
            }

            /// <summary>
            /// Row factory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblSoilFootingStressMaxResultsRow(builder);
            }

            /// <summary>
            /// Row type.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblSoilFootingStressMaxResultsRow);
            }

            /// <summary>
            /// Immediate removal.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblSoilFootingStressMaxResultsRow(tblSoilFootingStressMaxResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for tblSoilFootingStressMaxResults rows.
        /// </summary>
        public class tblSoilFootingStressMaxResultsRowChangeEvent : EventArgs {
            private tblSoilFootingStressMaxResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingStressMaxResultsRowChangeEvent(tblSoilFootingStressMaxResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblSoilFootingStressMaxResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        public partial class tblSoilFootingForDesignResultsDataTable {
            /// <summary>
            /// The field list puts the four bool flags right after id, whereas
            /// tblSoilFootingStressMaxResults adds its matching flags last and also has lyeff,
            /// lzeff and Aeff. Code copying values between the two tables should match columns by
            /// name, not by position.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnbVerySmallContactArea;
            private DataColumn columnbNoAcceptableStrains;
            private DataColumn columnbFailedEccentricitiesEAKCheck;
            private DataColumn columnbExceedMaxStress;
            private DataColumn columnModeStressDistribution;
            private DataColumn columneyLoad;
            private DataColumn columnezLoad;
            private DataColumn columnRxf;
            private DataColumn columnMyf;
            private DataColumn columnMzf;
            private DataColumn columnRxf_;
            private DataColumn columnMyf_;
            private DataColumn columnMzf_;
            private DataColumn columnk;
            private DataColumn columnmaxStress;
            private DataColumn columnmaxStressOper;
            private DataColumn columnmaxStrain;
            private DataColumn columnmaxStrainOper;
            private DataColumn columny1;
            private DataColumn columnz1;
            private DataColumn columny2;
            private DataColumn columnz2;
            private DataColumn columny3;
            private DataColumn columnz3;
            private DataColumn columny4;
            private DataColumn columnz4;
            private DataColumn columnstrain1;
            private DataColumn columnstrain2;
            private DataColumn columnstrain3;
            private DataColumn columnstrain4;
            private DataColumn columnstress1;
            private DataColumn columnstress2;
            private DataColumn columnstress3;
            private DataColumn columnstress4;
            private DataColumn columnx;
            private DataColumn columnA;
            private DataColumn columnA_;
            private DataColumn columnyFs;
            private DataColumn columnzFs;
            private DataColumn columnNeutralAxisAngle;

            /// <summary>
            /// Names the table "tblSoilFootingForDesignResults", then runs InitClass inside
            /// BeginInit/EndInit like the other tables.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingForDesignResultsDataTable() {
                this.TableName = "tblSoilFootingForDesignResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies the table-level settings that differ from the source table's DataSet, plus
            /// Prefix and MinimumCapacity.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblSoilFootingForDesignResultsDataTable(DataTable table) {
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
            /// Typed column handles, each null until its field has been assigned.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn bVerySmallContactAreaColumn { get { return this.columnbVerySmallContactArea; } }
            public DataColumn bNoAcceptableStrainsColumn { get { return this.columnbNoAcceptableStrains; } }
            public DataColumn bFailedEccentricitiesEAKCheckColumn { get { return this.columnbFailedEccentricitiesEAKCheck; } }
            public DataColumn bExceedMaxStressColumn { get { return this.columnbExceedMaxStress; } }
            public DataColumn ModeStressDistributionColumn { get { return this.columnModeStressDistribution; } }
            public DataColumn eyLoadColumn { get { return this.columneyLoad; } }
            public DataColumn ezLoadColumn { get { return this.columnezLoad; } }
            public DataColumn RxfColumn { get { return this.columnRxf; } }
            public DataColumn MyfColumn { get { return this.columnMyf; } }
            public DataColumn MzfColumn { get { return this.columnMzf; } }
            public DataColumn Rxf_Column { get { return this.columnRxf_; } }
            public DataColumn Myf_Column { get { return this.columnMyf_; } }
            public DataColumn Mzf_Column { get { return this.columnMzf_; } }
            public DataColumn kColumn { get { return this.columnk; } }
            public DataColumn maxStressColumn { get { return this.columnmaxStress; } }
            public DataColumn maxStressOperColumn { get { return this.columnmaxStressOper; } }
            public DataColumn maxStrainColumn { get { return this.columnmaxStrain; } }
            public DataColumn maxStrainOperColumn { get { return this.columnmaxStrainOper; } }
            public DataColumn y1Column { get { return this.columny1; } }
            public DataColumn z1Column { get { return this.columnz1; } }
            public DataColumn y2Column { get { return this.columny2; } }
            public DataColumn z2Column { get { return this.columnz2; } }
            public DataColumn y3Column { get { return this.columny3; } }
            public DataColumn z3Column { get { return this.columnz3; } }
            public DataColumn y4Column { get { return this.columny4; } }

            /// <summary>
            /// Typed events for this table's rows. They carry
            /// tblSoilFootingForDesignResultsRowChangeEvent data with the typed row and action.
            /// </summary>
            public event tblSoilFootingForDesignResultsRowChangeEventHandler tblSoilFootingForDesignResultsRowChanging;

            public event tblSoilFootingForDesignResultsRowChangeEventHandler tblSoilFootingForDesignResultsRowChanged;

            public event tblSoilFootingForDesignResultsRowChangeEventHandler tblSoilFootingForDesignResultsRowDeleting;

            public event tblSoilFootingForDesignResultsRowChangeEventHandler tblSoilFootingForDesignResultsRowDeleted;
        }

        public partial class tblSoilFootingForDesignResultsRowChangeEvent {
            /// <summary>
            /// Holds the row and action passed to the constructor, unchanged.
            /// </summary>
            private tblSoilFootingForDesignResultsRow eventRow;
            private DataRowAction eventAction;

            /// <summary>
            /// Stores both arguments as given. Neither is checked for null or validity.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingForDesignResultsRowChangeEvent(tblSoilFootingForDesignResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
        }
    }
}
