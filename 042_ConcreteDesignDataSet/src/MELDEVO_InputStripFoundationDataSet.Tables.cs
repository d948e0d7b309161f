/*
 * Holds the input for a strip-foundation calculation as a strongly typed ADO.NET DataSet. It has
 * nine typed DataTables, each with its own columns, typed row access, typed row-change events and
 * add/remove helpers. Seven named DataRelations tie columns of tblStripFoundation to the key
 * columns of the detail tables. The constructor runs InitClass between BeginInit and EndInit;
 * InitClass creates and registers every table first and builds the relations afterwards, because a
 * relation can only join tables that already belong to the set. Fields cache the table, column and
 * relation objects, and after Clone, InitVars re-reads them by name. Table, column and relation
 * names are therefore the keys that keep those caches and the base collections in step. Row
 * changes pass from the base DataTable handlers into typed events that carry the cast row and its
 * DataRowAction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;

namespace ConcreteDesignDataSet {

    public partial class MELDEVO_InputStripFoundationDataSet : DataSet {
        /// <summary>
        /// Each of these nine fields caches one typed table. InitClass sets it when the table is
        /// created, and InitVars re-reads it from Tables by the table's name. The typed properties
        /// below return only these fields, so a field left null by InitVars makes its property
        /// return null.
        /// </summary>
        private tblCheckSoilFootingDataDataTable tabletblCheckSoilFootingData;
        private tblDesignDataDataTable tabletblDesignData;
        private tblLoadPositionDataTable tabletblLoadPosition;
        private tblMaterialConcreteDataTable tabletblMaterialConcrete;
        private tblMaterialSoilDataTable tabletblMaterialSoil;
        private tblMaterialSteelDataTable tabletblMaterialSteel;
        /// <summary>
        /// tblOutput appears in none of the seven relations built in InitClass, so its rows stand
        /// apart from every other table in the set.
        /// </summary>
        private tblOutputDataTable tabletblOutput;
        private tblSectionDataTable tabletblSection;
        private tblStripFoundationDataTable tabletblStripFoundation;
        /// <summary>
        /// Cached relation objects, one per detail table. InitVars looks each one up in Relations
        /// by the same string name InitClass gave it, so the two names must stay identical or the
        /// field ends up null.
        /// </summary>
        private DataRelation relationtblStripFoundation_tblMaterialConcrete;
        private DataRelation relationtblStripFoundation_tblMaterialSteel;
        private DataRelation relationtblStripFoundation_tblSection;
        private DataRelation relationtblStripFoundation_tblDesignData;
        private DataRelation relationtblStripFoundation_tblCheckSoilFootingData;
        private DataRelation relationtblStripFoundation_tblMaterialSoil;
        /// <summary>
        /// Unlike the six relations above, this one takes tblStripFoundation.id as its parent key
        /// and tblLoadPosition.StripFoundationId as its child key, so one foundation row can own
        /// many load rows.
        /// </summary>
        private DataRelation relationtblStripFoundation_tblLoadPosition;

        /// <summary>
        /// Builds the complete schema in memory, with every table starting empty. BeginInit holds
        /// back the set's end-of-initialization work while InitClass adds tables and relations, and
        /// EndInit completes that work once the schema is whole.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        public MELDEVO_InputStripFoundationDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Returns the cached field as it was last set by InitClass or InitVars. Browsable(false)
        /// keeps the property out of the design-time property browser.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblCheckSoilFootingDataDataTable tblCheckSoilFootingData {
            get {
                return this.tabletblCheckSoilFootingData;
            }
        }

        /// <summary>
        /// Returns tblDesignData, whose id column is the child key that
        /// tblStripFoundation.designDataId points at through the tblStripFoundation_tblDesignData
        /// relation.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblDesignDataDataTable tblDesignData {
            get {
                return this.tabletblDesignData;
            }
        }

        /// <summary>
        /// Returns tblLoadPosition. A load row belongs to the foundation whose id equals its
        /// StripFoundationId, so several load rows may share one foundation.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblLoadPositionDataTable tblLoadPosition {
            get {
                return this.tabletblLoadPosition;
            }
        }

        /// <summary>
        /// Returns tblMaterialConcrete, reached from a foundation row by matching its
        /// materialConcreteId against the concrete table's id column.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblMaterialConcreteDataTable tblMaterialConcrete {
            get {
                return this.tabletblMaterialConcrete;
            }
        }

        /// <summary>
        /// Returns tblMaterialSoil, reached from a foundation row by matching its materialSoilId
        /// against the soil table's id column.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblMaterialSoilDataTable tblMaterialSoil {
            get {
                return this.tabletblMaterialSoil;
            }
        }

        /// <summary>
        /// Returns tblMaterialSteel, a table with only an id column that a foundation row's
        /// materialSteelId refers to.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblMaterialSteelDataTable tblMaterialSteel {
            get {
                return this.tabletblMaterialSteel;
            }
        }

        /// <summary>
        /// Returns tblOutput, which holds a single string column and takes part in no relation.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblOutputDataTable tblOutput {
            get {
                return this.tabletblOutput;
            }
        }

        /// <summary>
        /// Returns tblSection, a table with only an id column that a foundation row's sectionId
        /// refers to.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblSectionDataTable tblSection {
            get {
                return this.tabletblSection;
            }
        }

        /// <summary>
        /// Returns tblStripFoundation, the hub table. Each of the seven relations uses one of its
        /// columns as the parent side.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblStripFoundationDataTable tblStripFoundation {
            get {
                return this.tabletblStripFoundation;
            }
        }

        /// <summary>
        /// Copies the set's schema without any rows through DataSet.Clone. It then calls InitVars
        /// on the copy, so the copy's cached table and relation fields are re-read by name from its
        /// own Tables and Relations. The typed properties read only those fields, which is why this
        /// step is needed for the clone's properties to return the clone's tables. The cast works
        /// because base.Clone creates an instance of the runtime type.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            MELDEVO_InputStripFoundationDataSet cln = ((MELDEVO_InputStripFoundationDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Rebinds the set-level fields and, through each table's own InitVars, the column fields
        /// of every table.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// Re-reads every table from base.Tables by name and casts it to its typed class. The cast
        /// throws InvalidCastException if a plain DataTable is stored under that name, and gives
        /// null if the name is absent. With initTable true, each table found also rebinds its
        /// column fields; with false, only the table references are refreshed.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tabletblCheckSoilFootingData = ((tblCheckSoilFootingDataDataTable)(base.Tables["tblCheckSoilFootingData"]));
            // The null check lets a set that lacks this table pass through; the field is simply
            // left null and no column rebinding is attempted.
            if ((initTable == true)) {
                if ((this.tabletblCheckSoilFootingData != null)) {
                    this.tabletblCheckSoilFootingData.InitVars();
                }
            }
            this.tabletblDesignData = ((tblDesignDataDataTable)(base.Tables["tblDesignData"]));
            if ((initTable == true)) {
                if ((this.tabletblDesignData != null)) {
                    this.tabletblDesignData.InitVars();
                }
            }
            this.tabletblLoadPosition = ((tblLoadPositionDataTable)(base.Tables["tblLoadPosition"]));
            if ((initTable == true)) {
                if ((this.tabletblLoadPosition != null)) {
                    this.tabletblLoadPosition.InitVars();
                }
            }
            this.tabletblMaterialConcrete = ((tblMaterialConcreteDataTable)(base.Tables["tblMaterialConcrete"]));
            if ((initTable == true)) {
                if ((this.tabletblMaterialConcrete != null)) {
                    this.tabletblMaterialConcrete.InitVars();
                }
            }
            this.tabletblMaterialSoil = ((tblMaterialSoilDataTable)(base.Tables["tblMaterialSoil"]));
            if ((initTable == true)) {
                if ((this.tabletblMaterialSoil != null)) {
                    this.tabletblMaterialSoil.InitVars();
                }
            }
            this.tabletblMaterialSteel = ((tblMaterialSteelDataTable)(base.Tables["tblMaterialSteel"]));
            if ((initTable == true)) {
                if ((this.tabletblMaterialSteel != null)) {
                    this.tabletblMaterialSteel.InitVars();
                }
            }
            this.tabletblOutput = ((tblOutputDataTable)(base.Tables["tblOutput"]));
            if ((initTable == true)) {
                if ((this.tabletblOutput != null)) {
                    this.tabletblOutput.InitVars();
                }
            }
            this.tabletblSection = ((tblSectionDataTable)(base.Tables["tblSection"]));
            if ((initTable == true)) {
                if ((this.tabletblSection != null)) {
                    this.tabletblSection.InitVars();
                }
            }
            // tblStripFoundation is rebound last among the tables. The order among tables does not
            // matter, because each lookup is by name and independent of the others.
            this.tabletblStripFoundation = ((tblStripFoundationDataTable)(base.Tables["tblStripFoundation"]));
            if ((initTable == true)) {
                if ((this.tabletblStripFoundation != null)) {
                    this.tabletblStripFoundation.InitVars();
                }
            }
            // The relation lookups use the same names InitClass registered.
            // DataRelationCollection's string indexer returns null for an unknown name, so a
            // renamed relation leaves its field null without raising an error here.
            this.relationtblStripFoundation_tblMaterialConcrete = this.Relations["tblStripFoundation_tblMaterialConcrete"];
            this.relationtblStripFoundation_tblMaterialSteel = this.Relations["tblStripFoundation_tblMaterialSteel"];
            this.relationtblStripFoundation_tblSection = this.Relations["tblStripFoundation_tblSection"];
            this.relationtblStripFoundation_tblDesignData = this.Relations["tblStripFoundation_tblDesignData"];
            this.relationtblStripFoundation_tblCheckSoilFootingData = this.Relations["tblStripFoundation_tblCheckSoilFootingData"];
            this.relationtblStripFoundation_tblMaterialSoil = this.Relations["tblStripFoundation_tblMaterialSoil"];
            this.relationtblStripFoundation_tblLoadPosition = this.Relations["tblStripFoundation_tblLoadPosition"];
        }

        /// <summary>
        /// Sets the set-level properties, creates and registers the nine tables, then builds the
        /// seven relations from column objects those tables have just created. The order matters:
        /// the relations read column fields that exist only after each table's constructor has run,
        /// and Relations.Add needs both tables to already be in this set.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName names the root element when the set is written as XML. Namespace, with
            // the empty Prefix, sets the XML namespace that qualifies that root and the tables
            // under it.
            this.DataSetName = "MELDEVO_InputStripFoundationDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/MELDEVO_InputStripFoundationDataSet.xsd";
            // With EnforceConstraints true, constraints in the set are checked as rows change. The
            // relations below are created with createConstraints false, so they add no unique or
            // foreign-key constraint for that check to enforce.
            this.EnforceConstraints = true;
            // IncludeSchema makes serialization of the set carry the full schema along with the
            // data.
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // Each table builds its own columns in its constructor, so the column fields used by
            // the relations below are ready once all nine tables exist. Tables.Add rejects a
            // second table with the same name, which keeps the name lookups in InitVars
            // unambiguous.
            this.tabletblCheckSoilFootingData = new tblCheckSoilFootingDataDataTable();
            base.Tables.Add(this.tabletblCheckSoilFootingData);
            this.tabletblDesignData = new tblDesignDataDataTable();
            base.Tables.Add(this.tabletblDesignData);
            this.tabletblLoadPosition = new tblLoadPositionDataTable();
            base.Tables.Add(this.tabletblLoadPosition);
            this.tabletblMaterialConcrete = new tblMaterialConcreteDataTable();
            base.Tables.Add(this.tabletblMaterialConcrete);
            this.tabletblMaterialSoil = new tblMaterialSoilDataTable();
            base.Tables.Add(this.tabletblMaterialSoil);
            this.tabletblMaterialSteel = new tblMaterialSteelDataTable();
            base.Tables.Add(this.tabletblMaterialSteel);
            this.tabletblOutput = new tblOutputDataTable();
            base.Tables.Add(this.tabletblOutput);
            this.tabletblSection = new tblSectionDataTable();
            base.Tables.Add(this.tabletblSection);
            this.tabletblStripFoundation = new tblStripFoundationDataTable();
            base.Tables.Add(this.tabletblStripFoundation);
            // The parent side is tblStripFoundation.materialConcreteId and the child side is
            // tblMaterialConcrete.id; both are string columns, and the DataRelation constructor
            // throws if the two sides differ in type. Because no constraint is created, a
            // foundation may name a concrete id that has no row; GetChildRows on that foundation
            // then returns an empty array. For example, a foundation with materialConcreteId "C1"
            // gets every concrete row whose id is "C1".
            this.relationtblStripFoundation_tblMaterialConcrete = new DataRelation("tblStripFoundation_tblMaterialConcrete", new DataColumn[] {
                        this.tabletblStripFoundation.materialConcreteIdColumn}, new DataColumn[] {
                        this.tabletblMaterialConcrete.idColumn}, false);
            this.Relations.Add(this.relationtblStripFoundation_tblMaterialConcrete);
            // Joins tblStripFoundation.materialSteelId as parent to tblMaterialSteel.id as child
            // without constraints. A steel row reaches its foundations only by matching string
            // values.
            this.relationtblStripFoundation_tblMaterialSteel = new DataRelation("tblStripFoundation_tblMaterialSteel", new DataColumn[] {
                        this.tabletblStripFoundation.materialSteelIdColumn}, new DataColumn[] {
                        this.tabletblMaterialSteel.idColumn}, false);
            this.Relations.Add(this.relationtblStripFoundation_tblMaterialSteel);
            // Joins tblStripFoundation.sectionId as parent to tblSection.id as child. As with the
            // other detail relations, an unmatched sectionId is accepted and simply yields no
            // child rows.
            this.relationtblStripFoundation_tblSection = new DataRelation("tblStripFoundation_tblSection", new DataColumn[] {
                        this.tabletblStripFoundation.sectionIdColumn}, new DataColumn[] {
                        this.tabletblSection.idColumn}, false);
            this.Relations.Add(this.relationtblStripFoundation_tblSection);
            // Joins tblStripFoundation.designDataId as parent to tblDesignData.id as child. Design
            // rows whose id no foundation names are kept and have no parent.
            this.relationtblStripFoundation_tblDesignData = new DataRelation("tblStripFoundation_tblDesignData", new DataColumn[] {
                        this.tabletblStripFoundation.designDataIdColumn}, new DataColumn[] {
                        this.tabletblDesignData.idColumn}, false);
            this.Relations.Add(this.relationtblStripFoundation_tblDesignData);
            // Joins tblStripFoundation.checkSoilFootingDataId as parent to
            // tblCheckSoilFootingData.id as child, with createConstraints false like the other
            // detail relations.
            this.relationtblStripFoundation_tblCheckSoilFootingData = new DataRelation("tblStripFoundation_tblCheckSoilFootingData", new DataColumn[] {
                        this.tabletblStripFoundation.checkSoilFootingDataIdColumn}, new DataColumn[] {
                        this.tabletblCheckSoilFootingData.idColumn}, false);
            this.Relations.Add(this.relationtblStripFoundation_tblCheckSoilFootingData);
            // Joins tblStripFoundation.materialSoilId as parent to tblMaterialSoil.id as child.
            // Two foundations that name the same soil id both reach that soil row through
            // GetChildRows.
            this.relationtblStripFoundation_tblMaterialSoil = new DataRelation("tblStripFoundation_tblMaterialSoil", new DataColumn[] {
                        this.tabletblStripFoundation.materialSoilIdColumn}, new DataColumn[] {
                        this.tabletblMaterialSoil.idColumn}, false);
            this.Relations.Add(this.relationtblStripFoundation_tblMaterialSoil);
            // Parent key tblStripFoundation.id, child key tblLoadPosition.StripFoundationId. For
            // example, a foundation "F1" with three load rows whose StripFoundationId is "F1" gets
            // those three rows from GetChildRows. A load row whose StripFoundationId is null or
            // matches no foundation is still accepted and has no parent, since no constraint is
            // created.
            this.relationtblStripFoundation_tblLoadPosition = new DataRelation("tblStripFoundation_tblLoadPosition", new DataColumn[] {
                        this.tabletblStripFoundation.idColumn}, new DataColumn[] {
                        this.tabletblLoadPosition.StripFoundationIdColumn}, false);
            this.Relations.Add(this.relationtblStripFoundation_tblLoadPosition);
        }

        /// <summary>
        /// Typed handler signature for the row events of tblCheckSoilFootingData. Its args carry
        /// the already-cast row and the DataRowAction; each delegate that follows has the same
        /// shape for its own table.
        /// </summary>
        public delegate void tblCheckSoilFootingDataRowChangeEventHandler(object sender, tblCheckSoilFootingDataRowChangeEvent e);

        public delegate void tblDesignDataRowChangeEventHandler(object sender, tblDesignDataRowChangeEvent e);

        public delegate void tblLoadPositionRowChangeEventHandler(object sender, tblLoadPositionRowChangeEvent e);

        public delegate void tblMaterialConcreteRowChangeEventHandler(object sender, tblMaterialConcreteRowChangeEvent e);

        public delegate void tblMaterialSoilRowChangeEventHandler(object sender, tblMaterialSoilRowChangeEvent e);

        public delegate void tblMaterialSteelRowChangeEventHandler(object sender, tblMaterialSteelRowChangeEvent e);

        public delegate void tblOutputRowChangeEventHandler(object sender, tblOutputRowChangeEvent e);

        public delegate void tblSectionRowChangeEventHandler(object sender, tblSectionRowChangeEvent e);

        public delegate void tblStripFoundationRowChangeEventHandler(object sender, tblStripFoundationRowChangeEvent e);

        [Serializable()]
        public partial class tblCheckSoilFootingDataDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Table of soil-footing check settings: a string id, four int mode columns, one bool
            /// column and an int seismicZone column. These fields cache the DataColumn objects so
            /// typed code can index rows by column object rather than by name.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnModeStressDistribution;
            private DataColumn columnModeSoilFootingCheck;
            private DataColumn columnModeCalculateRNd;
            private DataColumn columnModeEAKCheck;
            private DataColumn columnCalculateSoilWaterPressure;
            private DataColumn columnseismicZone;

            /// <summary>
            /// Sets TableName first, because the set's InitVars finds this table by that exact
            /// name. The seven columns are then built between BeginInit and EndInit.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblCheckSoilFootingDataDataTable() {
                this.TableName = "tblCheckSoilFootingData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Each accessor returns its cached column object. An accessor returns null if InitVars
            /// ran against a table that has no column of that name.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn ModeStressDistributionColumn { get { return this.columnModeStressDistribution; } }
            public DataColumn ModeSoilFootingCheckColumn { get { return this.columnModeSoilFootingCheck; } }
            public DataColumn ModeCalculateRNdColumn { get { return this.columnModeCalculateRNd; } }
            public DataColumn ModeEAKCheckColumn { get { return this.columnModeEAKCheck; } }
            public DataColumn CalculateSoilWaterPressureColumn { get { return this.columnCalculateSoilWaterPressure; } }
            public DataColumn seismicZoneColumn { get { return this.columnseismicZone; } }

            /// <summary>
            /// Counts every entry in Rows, including rows marked Deleted that AcceptChanges has not
            /// yet removed, so it can exceed the number of live rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the base row to the typed row; the cast holds because NewRowFromBuilder
            /// creates every row of this table. An index outside 0 to Count-1 makes
            /// DataRowCollection throw IndexOutOfRangeException.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblCheckSoilFootingDataRow this[int index] {
                get {
                    return ((tblCheckSoilFootingDataRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Raised before a row change is committed, just after the untyped
            /// DataTable.RowChanging event. An exception thrown by a handler propagates to the code
            /// that made the change.
            /// </summary>
            public event tblCheckSoilFootingDataRowChangeEventHandler tblCheckSoilFootingDataRowChanging;

            /// <summary>
            /// Copies the delegate into a local before the null test. A handler removed on another
            /// thread between the test and the call then cannot turn the invoke into a
            /// NullReferenceException.
            /// </summary>
            protected void raise_tblCheckSoilFootingDataRowChanging(object sender, tblCheckSoilFootingDataRowChangeEvent e) {
                tblCheckSoilFootingDataRowChangeEventHandler h = this.tblCheckSoilFootingDataRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Calls the base first, which raises the untyped RowChanging event, then wraps e.Row
            /// and e.Action in the typed args. Untyped subscribers therefore run before typed ones.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblCheckSoilFootingDataRowChanging(this, new tblCheckSoilFootingDataRowChangeEvent(((tblCheckSoilFootingDataRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised after a change has been applied. Its Action tells which kind of change it
            /// was, for example DataRowAction.Add when a row enters through Rows.Add, or
            /// DataRowAction.Change after an edit is ended.
            /// </summary>
            public event tblCheckSoilFootingDataRowChangeEventHandler tblCheckSoilFootingDataRowChanged;

            protected void raise_tblCheckSoilFootingDataRowChanged(object sender, tblCheckSoilFootingDataRowChangeEvent e) {
                tblCheckSoilFootingDataRowChangeEventHandler h = this.tblCheckSoilFootingDataRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblCheckSoilFootingDataRowChanged(this, new tblCheckSoilFootingDataRowChangeEvent(((tblCheckSoilFootingDataRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised while a row is being deleted, before its state becomes Deleted, so handlers
            /// can still read its field values.
            /// </summary>
            public event tblCheckSoilFootingDataRowChangeEventHandler tblCheckSoilFootingDataRowDeleting;

            protected void raise_tblCheckSoilFootingDataRowDeleting(object sender, tblCheckSoilFootingDataRowChangeEvent e) {
                tblCheckSoilFootingDataRowChangeEventHandler h = this.tblCheckSoilFootingDataRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblCheckSoilFootingDataRowDeleting(this, new tblCheckSoilFootingDataRowChangeEvent(((tblCheckSoilFootingDataRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised after deletion. Reading a field of the row's current version from here on
            /// throws DeletedRowInaccessibleException.
            /// </summary>
            public event tblCheckSoilFootingDataRowChangeEventHandler tblCheckSoilFootingDataRowDeleted;

            protected void raise_tblCheckSoilFootingDataRowDeleted(object sender, tblCheckSoilFootingDataRowChangeEvent e) {
                tblCheckSoilFootingDataRowChangeEventHandler h = this.tblCheckSoilFootingDataRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblCheckSoilFootingDataRowDeleted(this, new tblCheckSoilFootingDataRowChangeEvent(((tblCheckSoilFootingDataRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Creates a row with NewRow, fills it with one ItemArray assignment and adds it,
            /// returning the attached row. The array order must match the column order in
            /// InitClass: 0 id, 1 ModeStressDistribution, 2 ModeSoilFootingCheck, 3
            /// ModeCalculateRNd, 4 ModeEAKCheck, 5 CalculateSoilWaterPressure, 6 seismicZone.
            /// Swapping two int arguments still compiles and stores the values in the wrong
            /// columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblCheckSoilFootingDataRow AddtblCheckSoilFootingDataRow(string id, int ModeStressDistribution, int ModeSoilFootingCheck, int ModeCalculateRNd, int ModeEAKCheck, bool CalculateSoilWaterPressure, int seismicZone) {
                // NewRow returns a detached row whose columns hold their default value, which is
                // DBNull here because no column sets a DefaultValue.
                tblCheckSoilFootingDataRow rowtblCheckSoilFootingDataRow = ((tblCheckSoilFootingDataRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, ModeStressDistribution, ModeSoilFootingCheck, ModeCalculateRNd, ModeEAKCheck, CalculateSoilWaterPressure, seismicZone};
                rowtblCheckSoilFootingDataRow.ItemArray = columnValuesArray;
                // Rows.Add attaches the row and raises the changing and changed events with
                // DataRowAction.Add. Any exception from a handler or a constraint check propagates
                // to the caller.
                this.Rows.Add(rowtblCheckSoilFootingDataRow);
                return rowtblCheckSoilFootingDataRow;
            }

            /// <summary>
            /// Attaches a row the caller built with NewtblCheckSoilFootingDataRow. Rows.Add throws
            /// ArgumentException if the row already belongs to this or another table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblCheckSoilFootingDataRow(tblCheckSoilFootingDataRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates Rows untyped, deleted rows included. A foreach therefore needs an
            /// explicit element type to get typed rows and should check RowState before reading
            /// fields.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Copies this table's schema without rows, then rebinds the column fields on the copy
            /// by name so its column accessors return the copy's own columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblCheckSoilFootingDataDataTable cln = ((tblCheckSoilFootingDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// DataTable calls this when it needs a fresh table of this type, for example during
            /// Clone. Returning the typed class is what makes the cast in Clone succeed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblCheckSoilFootingDataDataTable();
            }

            /// <summary>
            /// Rebinds each column field by the column's name. DataColumnCollection's string
            /// indexer returns null for an unknown name, so a renamed column leaves its field null
            /// and fails only when that field is used.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnModeStressDistribution = base.Columns["ModeStressDistribution"];
                this.columnModeSoilFootingCheck = base.Columns["ModeSoilFootingCheck"];
                this.columnModeCalculateRNd = base.Columns["ModeCalculateRNd"];
                this.columnModeEAKCheck = base.Columns["ModeEAKCheck"];
                this.columnCalculateSoilWaterPressure = base.Columns["CalculateSoilWaterPressure"];
                this.columnseismicZone = base.Columns["seismicZone"];
            }

            /// <summary>
            /// Creates the columns in a fixed order that defines ItemArray positions. id is a
            /// string; the four Mode columns and seismicZone are int; CalculateSoilWaterPressure is
            /// bool. A null expression means the values are stored rather than computed, and
            /// MappingType.Element writes each value as a child element in XML.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnModeStressDistribution = new DataColumn("ModeStressDistribution", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnModeStressDistribution);
                this.columnModeSoilFootingCheck = new DataColumn("ModeSoilFootingCheck", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnModeSoilFootingCheck);
                this.columnModeCalculateRNd = new DataColumn("ModeCalculateRNd", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnModeCalculateRNd);
                this.columnModeEAKCheck = new DataColumn("ModeEAKCheck", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnModeEAKCheck);
                this.columnCalculateSoilWaterPressure = new DataColumn("CalculateSoilWaterPressure", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnCalculateSoilWaterPressure);
                this.columnseismicZone = new DataColumn("seismicZone", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnseismicZone);
            }

            /// <summary>
            /// Returns a detached typed row, which joins the table only when it is passed to
            /// AddtblCheckSoilFootingDataRow or Rows.Add.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblCheckSoilFootingDataRow NewtblCheckSoilFootingDataRow() {
                return ((tblCheckSoilFootingDataRow)(this.NewRow()));
            }

            /// <summary>
            /// NewRow and table loading call this factory, so every row this table creates is its
            /// typed row class. That is what makes the casts in the indexer and the event overrides
            /// valid.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblCheckSoilFootingDataRow(builder);
            }

            /// <summary>
            /// Reports the typed row class to DataTable, which uses it when it must build arrays of
            /// this table's rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblCheckSoilFootingDataRow);
            }

            /// <summary>
            /// Rows.Remove deletes the row and drops it from the table at once, raising the
            /// deleting and deleted events. Unlike calling Delete on the row, it leaves no Deleted
            /// row behind for change tracking.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblCheckSoilFootingDataRow(tblCheckSoilFootingDataRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event args that pair the typed row with the DataRowAction that triggered the event. Both
        /// values are fixed at construction and exposed read-only.
        /// </summary>
        public class tblCheckSoilFootingDataRowChangeEvent : EventArgs {
            private tblCheckSoilFootingDataRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblCheckSoilFootingDataRowChangeEvent(tblCheckSoilFootingDataRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblCheckSoilFootingDataRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblDesignDataDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Table of design settings: a string id, the int columns selectionType, numFloors and
            /// environmentType, the double columns cover, ks, My_G, My_Q and psi2, and the bool
            /// has_quake.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnselectionType;
            private DataColumn columnnumFloors;
            private DataColumn columnenvironmentType;
            private DataColumn columncover;
            private DataColumn columnks;
            private DataColumn columnMy_G;
            private DataColumn columnMy_Q;
            private DataColumn columnpsi2;
            private DataColumn columnhas_quake;

            [DebuggerNonUserCodeAttribute()]
            public tblDesignDataDataTable() {
                this.TableName = "tblDesignData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// idColumn is the child key of the tblStripFoundation_tblDesignData relation. The
            /// set's InitClass reads it after this table's constructor has filled it.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn selectionTypeColumn { get { return this.columnselectionType; } }
            public DataColumn numFloorsColumn { get { return this.columnnumFloors; } }
            public DataColumn environmentTypeColumn { get { return this.columnenvironmentType; } }
            public DataColumn coverColumn { get { return this.columncover; } }
            public DataColumn ksColumn { get { return this.columnks; } }
            public DataColumn My_GColumn { get { return this.columnMy_G; } }
            public DataColumn My_QColumn { get { return this.columnMy_Q; } }
            public DataColumn psi2Column { get { return this.columnpsi2; } }
            public DataColumn has_quakeColumn { get { return this.columnhas_quake; } }

            /// <summary>
            /// Gives 0 on an empty table, in which case any index access throws. Rows marked
            /// Deleted are counted until they are accepted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Returns the row at the given position cast to tblDesignDataRow. Positions shift down
            /// by one when a row before them is removed with Rows.Remove.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblDesignDataRow this[int index] {
                get {
                    return ((tblDesignDataRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed counterpart of DataTable.RowChanging for design rows; it has no subscribers
            /// until code attaches one, and then the raise method below invokes it.
            /// </summary>
            public event tblDesignDataRowChangeEventHandler tblDesignDataRowChanging;

            protected void raise_tblDesignDataRowChanging(object sender, tblDesignDataRowChangeEvent e) {
                tblDesignDataRowChangeEventHandler h = this.tblDesignDataRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base raises the untyped event first; the typed event follows with the same row cast
            /// to tblDesignDataRow and the same action.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblDesignDataRowChanging(this, new tblDesignDataRowChangeEvent(((tblDesignDataRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Fires once per committed change to a design row, including the add performed by
            /// AddtblDesignDataRow.
            /// </summary>
            public event tblDesignDataRowChangeEventHandler tblDesignDataRowChanged;

            protected void raise_tblDesignDataRowChanged(object sender, tblDesignDataRowChangeEvent e) {
                tblDesignDataRowChangeEventHandler h = this.tblDesignDataRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// The typed args are built only after base.OnRowChanged returns, so untyped RowChanged
            /// handlers finish first.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblDesignDataRowChanged(this, new tblDesignDataRowChangeEvent(((tblDesignDataRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Lets handlers inspect a design row that is about to be deleted, while its values are
            /// still readable.
            /// </summary>
            public event tblDesignDataRowChangeEventHandler tblDesignDataRowDeleting;

            protected void raise_tblDesignDataRowDeleting(object sender, tblDesignDataRowChangeEvent e) {
                tblDesignDataRowChangeEventHandler h = this.tblDesignDataRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Runs for both row.Delete() and RemovetblDesignDataRow, because Rows.Remove also
            /// deletes the row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblDesignDataRowDeleting(this, new tblDesignDataRowChangeEvent(((tblDesignDataRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// After this fires, the row's current values are gone; only its original version, if
            /// it had one, stays readable until the deletion is accepted.
            /// </summary>
            public event tblDesignDataRowChangeEventHandler tblDesignDataRowDeleted;

            protected void raise_tblDesignDataRowDeleted(object sender, tblDesignDataRowChangeEvent e) {
                tblDesignDataRowChangeEventHandler h = this.tblDesignDataRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards the deleted notification with Action set to DataRowAction.Delete.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblDesignDataRowDeleted(this, new tblDesignDataRowChangeEvent(((tblDesignDataRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Array positions follow InitClass: id, selectionType, numFloors, environmentType,
            /// cover, ks, My_G, My_Q, psi2, has_quake. Since cover through psi2 are all double,
            /// passing My_Q's value where My_G belongs compiles and silently stores it in the wrong
            /// column. The int and bool arguments box to exactly the types of their columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblDesignDataRow AddtblDesignDataRow(string id, int selectionType, int numFloors, int environmentType, double cover, double ks, double My_G, double My_Q, double psi2, bool has_quake) {
                tblDesignDataRow rowtblDesignDataRow = ((tblDesignDataRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, selectionType, numFloors, environmentType, cover, ks, My_G, My_Q, psi2, has_quake};
                rowtblDesignDataRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblDesignDataRow);
                return rowtblDesignDataRow;
            }

            /// <summary>
            /// Adds a design row that was filled field by field. A row created by another table's
            /// NewRow makes Rows.Add throw.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblDesignDataRow(tblDesignDataRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Yields design rows as objects in Rows order, including any marked Deleted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// The copy has the same ten columns and no rows; InitVars on the copy makes its column
            /// accessors refer to its own columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblDesignDataDataTable cln = ((tblDesignDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Gives DataTable a typed empty instance to build copies on, keeping clones of this
            /// table typed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblDesignDataDataTable();
            }

            /// <summary>
            /// Looks up all ten columns by name. A table read from a schema with different column
            /// names leaves the matching fields null.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnselectionType = base.Columns["selectionType"];
                this.columnnumFloors = base.Columns["numFloors"];
                this.columnenvironmentType = base.Columns["environmentType"];
                this.columncover = base.Columns["cover"];
                this.columnks = base.Columns["ks"];
                this.columnMy_G = base.Columns["My_G"];
                this.columnMy_Q = base.Columns["My_Q"];
                this.columnpsi2 = base.Columns["psi2"];
                this.columnhas_quake = base.Columns["has_quake"];
            }

            /// <summary>
            /// The double columns cover through psi2 have no default or range, so they accept any
            /// double, including NaN and negative values. Their order fixes the positions
            /// AddtblDesignDataRow relies on.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnselectionType = new DataColumn("selectionType", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnselectionType);
                this.columnnumFloors = new DataColumn("numFloors", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnnumFloors);
                this.columnenvironmentType = new DataColumn("environmentType", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnenvironmentType);
                this.columncover = new DataColumn("cover", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columncover);
                this.columnks = new DataColumn("ks", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnks);
                this.columnMy_G = new DataColumn("My_G", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMy_G);
                this.columnMy_Q = new DataColumn("My_Q", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMy_Q);
                this.columnpsi2 = new DataColumn("psi2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnpsi2);
                this.columnhas_quake = new DataColumn("has_quake", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnhas_quake);
            }

            /// <summary>
            /// The new row is detached, and every column holds DBNull until it is set.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblDesignDataRow NewtblDesignDataRow() {
                return ((tblDesignDataRow)(this.NewRow()));
            }

            /// <summary>
            /// Constructs tblDesignDataRow from the builder that DataTable supplies, so the casts
            /// in the typed members hold.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblDesignDataRow(builder);
            }

            /// <summary>
            /// Tells DataTable which row class this table holds.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblDesignDataRow);
            }

            /// <summary>
            /// Removes the row and accepts the removal at once, so GetChanges afterwards does not
            /// list it as deleted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblDesignDataRow(tblDesignDataRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Read-only pair of the typed design row and its DataRowAction, passed to every typed
        /// design-row handler.
        /// </summary>
        public class tblDesignDataRowChangeEvent : EventArgs {
            private tblDesignDataRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblDesignDataRowChangeEvent(tblDesignDataRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblDesignDataRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblLoadPositionDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Load table: a string id, nine double columns (Rxc to Mzc, Rzc_max, Rzc_min, and Dz
            /// last), five bool columns, and the string StripFoundationId that links each row to
            /// its foundation.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnRxc;
            private DataColumn columnRyc;
            private DataColumn columnRzc;
            private DataColumn columnMxc;
            private DataColumn columnMyc;
            private DataColumn columnMzc;
            private DataColumn columnRzc_max;
            private DataColumn columnRzc_min;
            private DataColumn columnCheckBalance;
            private DataColumn columnCheckSoilFooting;
            private DataColumn columnDesign;
            private DataColumn columnIsSismicLoad;
            private DataColumn columnOperationMode;
            /// <summary>
            /// Child key of the tblStripFoundation_tblLoadPosition relation. Its value is compared
            /// with tblStripFoundation.id, and both columns must stay strings or building that
            /// relation throws.
            /// </summary>
            private DataColumn columnStripFoundationId;
            /// <summary>
            /// Dz was added after StripFoundationId, so it sits at ItemArray index 15, the last
            /// position.
            /// </summary>
            private DataColumn columnDz;

            /// <summary>
            /// Builds the sixteen columns between BeginInit and EndInit under the name the set uses
            /// to find this table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLoadPositionDataTable() {
                this.TableName = "tblLoadPosition";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn RxcColumn { get { return this.columnRxc; } }
            public DataColumn RycColumn { get { return this.columnRyc; } }
            public DataColumn RzcColumn { get { return this.columnRzc; } }
            public DataColumn MxcColumn { get { return this.columnMxc; } }
            public DataColumn MycColumn { get { return this.columnMyc; } }
            public DataColumn MzcColumn { get { return this.columnMzc; } }
            public DataColumn Rzc_maxColumn { get { return this.columnRzc_max; } }
            public DataColumn Rzc_minColumn { get { return this.columnRzc_min; } }
            public DataColumn CheckBalanceColumn { get { return this.columnCheckBalance; } }
            public DataColumn CheckSoilFootingColumn { get { return this.columnCheckSoilFooting; } }
            public DataColumn DesignColumn { get { return this.columnDesign; } }
            public DataColumn IsSismicLoadColumn { get { return this.columnIsSismicLoad; } }
            public DataColumn OperationModeColumn { get { return this.columnOperationMode; } }
            /// <summary>
            /// The set's InitClass passes this column to the load-position relation. It is not null
            /// at that point because this table's constructor has already run.
            /// </summary>
            public DataColumn StripFoundationIdColumn { get { return this.columnStripFoundationId; } }
            public DataColumn DzColumn { get { return this.columnDz; } }

            /// <summary>
            /// Counts all load rows in Rows, whatever foundation they belong to; to count one
            /// foundation's rows, use GetChildRows on its foundation row instead.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Position-based access in insertion order; it does not filter by StripFoundationId.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLoadPositionRow this[int index] {
                get {
                    return ((tblLoadPositionRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed counterpart of DataTable.RowChanging for load rows.
            /// </summary>
            public event tblLoadPositionRowChangeEventHandler tblLoadPositionRowChanging;

            protected void raise_tblLoadPositionRowChanging(object sender, tblLoadPositionRowChangeEvent e) {
                tblLoadPositionRowChangeEventHandler h = this.tblLoadPositionRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Raises the untyped RowChanging through the base, then the typed event with the row
            /// cast to tblLoadPositionRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblLoadPositionRowChanging(this, new tblLoadPositionRowChangeEvent(((tblLoadPositionRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Fires after a load row is added or edited, carrying that row and the action.
            /// </summary>
            public event tblLoadPositionRowChangeEventHandler tblLoadPositionRowChanged;

            protected void raise_tblLoadPositionRowChanged(object sender, tblLoadPositionRowChangeEvent e) {
                tblLoadPositionRowChangeEventHandler h = this.tblLoadPositionRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// The cast to tblLoadPositionRow holds for every row here, because NewRowFromBuilder
            /// is the only place these rows are made.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblLoadPositionRowChanged(this, new tblLoadPositionRowChangeEvent(((tblLoadPositionRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Fires before a load row is deleted; its StripFoundationId is still readable, so
            /// handlers can tell which foundation loses the row.
            /// </summary>
            public event tblLoadPositionRowChangeEventHandler tblLoadPositionRowDeleting;

            protected void raise_tblLoadPositionRowDeleting(object sender, tblLoadPositionRowChangeEvent e) {
                tblLoadPositionRowChangeEventHandler h = this.tblLoadPositionRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards the deleting notification after the untyped RowDeleting handlers have run.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblLoadPositionRowDeleting(this, new tblLoadPositionRowChangeEvent(((tblLoadPositionRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Fires after a load row is deleted. Deleting a foundation row does not delete its
            /// load rows, because the relation carries no constraint to cascade.
            /// </summary>
            public event tblLoadPositionRowChangeEventHandler tblLoadPositionRowDeleted;

            protected void raise_tblLoadPositionRowDeleted(object sender, tblLoadPositionRowChangeEvent e) {
                tblLoadPositionRowChangeEventHandler h = this.tblLoadPositionRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards the deleted notification with the typed row and DataRowAction.Delete.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblLoadPositionRowDeleted(this, new tblLoadPositionRowChangeEvent(((tblLoadPositionRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Positions: 0 id, 1–6 Rxc to Mzc, 7 Rzc_max, 8 Rzc_min, 9–13 CheckBalance,
            /// CheckSoilFooting, Design, IsSismicLoad, OperationMode, 14 StripFoundationId, 15 Dz.
            /// For example, AddtblLoadPositionRow("L1", 0, 0, 120.5, 0, 0, 0, 130, 110, true, true,
            /// true, false, false, "F1", 0.5) stores 120.5 in Rzc and makes the row a child of
            /// foundation "F1". Nothing in this table compares Rzc_min with Rzc_max.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLoadPositionRow AddtblLoadPositionRow(string id, double Rxc, double Ryc, double Rzc, double Mxc, double Myc, double Mzc, double Rzc_max, double Rzc_min, bool CheckBalance, bool CheckSoilFooting, bool Design, bool IsSismicLoad, bool OperationMode, string StripFoundationId, double Dz) {
                tblLoadPositionRow rowtblLoadPositionRow = ((tblLoadPositionRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, Rxc, Ryc, Rzc, Mxc, Myc, Mzc, Rzc_max, Rzc_min, CheckBalance, CheckSoilFooting, Design, IsSismicLoad, OperationMode, StripFoundationId, Dz};
                rowtblLoadPositionRow.ItemArray = columnValuesArray;
                // Attaching the row raises the typed changing and changed events with
                // DataRowAction.Add before the method returns.
                this.Rows.Add(rowtblLoadPositionRow);
                return rowtblLoadPositionRow;
            }

            /// <summary>
            /// Adds a load row built by the caller. Its StripFoundationId may name no existing
            /// foundation and is still accepted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblLoadPositionRow(tblLoadPositionRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates all load rows untyped, in Rows order, deleted ones included.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// The copy keeps all sixteen columns and no rows. It belongs to no set, so the
            /// load-position relation does not apply to it.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblLoadPositionDataTable cln = ((tblLoadPositionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Returns an empty tblLoadPositionDataTable so that copies of this table keep its
            /// typed members.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblLoadPositionDataTable();
            }

            /// <summary>
            /// Rebinds all sixteen column fields by name; the StripFoundationId binding is the one
            /// the relation depends on.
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
                this.columnRzc_max = base.Columns["Rzc_max"];
                this.columnRzc_min = base.Columns["Rzc_min"];
                this.columnCheckBalance = base.Columns["CheckBalance"];
                this.columnCheckSoilFooting = base.Columns["CheckSoilFooting"];
                this.columnDesign = base.Columns["Design"];
                this.columnIsSismicLoad = base.Columns["IsSismicLoad"];
                this.columnOperationMode = base.Columns["OperationMode"];
                this.columnStripFoundationId = base.Columns["StripFoundationId"];
                this.columnDz = base.Columns["Dz"];
            }

            /// <summary>
            /// The order here fixes the ItemArray positions used by AddtblLoadPositionRow.
            /// Inserting a column before Dz would shift Dz and break every caller that passes
            /// values by position.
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
                this.columnRzc_max = new DataColumn("Rzc_max", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRzc_max);
                this.columnRzc_min = new DataColumn("Rzc_min", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRzc_min);
                this.columnCheckBalance = new DataColumn("CheckBalance", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnCheckBalance);
                this.columnCheckSoilFooting = new DataColumn("CheckSoilFooting", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnCheckSoilFooting);
                this.columnDesign = new DataColumn("Design", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnDesign);
                this.columnIsSismicLoad = new DataColumn("IsSismicLoad", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnIsSismicLoad);
                this.columnOperationMode = new DataColumn("OperationMode", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnOperationMode);
                this.columnStripFoundationId = new DataColumn("StripFoundationId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnStripFoundationId);
                this.columnDz = new DataColumn("Dz", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnDz);
            }

            /// <summary>
            /// Returns a detached load row with every column DBNull, including StripFoundationId,
            /// so until that is set the row has no parent.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLoadPositionRow NewtblLoadPositionRow() {
                return ((tblLoadPositionRow)(this.NewRow()));
            }

            /// <summary>
            /// Creates tblLoadPositionRow from the builder for every new or loaded row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblLoadPositionRow(builder);
            }

            /// <summary>
            /// Names tblLoadPositionRow as the row class DataTable should expect.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblLoadPositionRow);
            }

            /// <summary>
            /// Removes the load row outright; its foundation row's GetChildRows no longer returns
            /// it.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblLoadPositionRow(tblLoadPositionRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Carries the typed load row and its action to typed handlers; neither value can be
        /// changed after construction.
        /// </summary>
        public class tblLoadPositionRowChangeEvent : EventArgs {
            private tblLoadPositionRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblLoadPositionRowChangeEvent(tblLoadPositionRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblLoadPositionRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblMaterialConcreteDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Concrete material table: a string id and nine double columns, fck, ecu, ecy,
            /// density_concrete, gamma_c, fctm, n, ac and tRd, in that order.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnfck;
            private DataColumn columnecu;
            private DataColumn columnecy;
            private DataColumn columndensity_concrete;
            private DataColumn columngamma_c;
            private DataColumn columnfctm;
            private DataColumn columnn;
            private DataColumn columnac;
            private DataColumn columntRd;

            /// <summary>
            /// Creates the ten columns under the table name "tblMaterialConcrete", which the set's
            /// InitVars relies on.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblMaterialConcreteDataTable() {
                this.TableName = "tblMaterialConcrete";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// idColumn is the child key matched against tblStripFoundation.materialConcreteId.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn fckColumn { get { return this.columnfck; } }
            public DataColumn ecuColumn { get { return this.columnecu; } }
            public DataColumn ecyColumn { get { return this.columnecy; } }
            public DataColumn density_concreteColumn { get { return this.columndensity_concrete; } }
            public DataColumn gamma_cColumn { get { return this.columngamma_c; } }
            public DataColumn fctmColumn { get { return this.columnfctm; } }
            public DataColumn nColumn { get { return this.columnn; } }
            public DataColumn acColumn { get { return this.columnac; } }
            public DataColumn tRdColumn { get { return this.columntRd; } }

            /// <summary>
            /// Includes rows marked Deleted until AcceptChanges, like every typed Count in this
            /// set.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the positional row to tblMaterialConcreteRow, whose constructor has already
            /// cached the typed table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblMaterialConcreteRow this[int index] {
                get {
                    return ((tblMaterialConcreteRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed counterpart of DataTable.RowChanging for concrete rows.
            /// </summary>
            public event tblMaterialConcreteRowChangeEventHandler tblMaterialConcreteRowChanging;

            protected void raise_tblMaterialConcreteRowChanging(object sender, tblMaterialConcreteRowChangeEvent e) {
                tblMaterialConcreteRowChangeEventHandler h = this.tblMaterialConcreteRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Calls the base before raising the typed event, so untyped handlers see each change
            /// first.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblMaterialConcreteRowChanging(this, new tblMaterialConcreteRowChangeEvent(((tblMaterialConcreteRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Fires after a concrete row is added or edited.
            /// </summary>
            public event tblMaterialConcreteRowChangeEventHandler tblMaterialConcreteRowChanged;

            protected void raise_tblMaterialConcreteRowChanged(object sender, tblMaterialConcreteRowChangeEvent e) {
                tblMaterialConcreteRowChangeEventHandler h = this.tblMaterialConcreteRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Wraps the base RowChanged args in tblMaterialConcreteRowChangeEvent after the base
            /// handlers have run.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblMaterialConcreteRowChanged(this, new tblMaterialConcreteRowChangeEvent(((tblMaterialConcreteRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Fires before a concrete row is deleted, while its values can still be read.
            /// </summary>
            public event tblMaterialConcreteRowChangeEventHandler tblMaterialConcreteRowDeleting;

            protected void raise_tblMaterialConcreteRowDeleting(object sender, tblMaterialConcreteRowChangeEvent e) {
                tblMaterialConcreteRowChangeEventHandler h = this.tblMaterialConcreteRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Runs for both Delete and Rows.Remove on a concrete row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblMaterialConcreteRowDeleting(this, new tblMaterialConcreteRowChangeEvent(((tblMaterialConcreteRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Fires once a concrete row is deleted; foundation rows that named its id keep that id
            /// and simply stop finding a child.
            /// </summary>
            public event tblMaterialConcreteRowChangeEventHandler tblMaterialConcreteRowDeleted;

            protected void raise_tblMaterialConcreteRowDeleted(object sender, tblMaterialConcreteRowChangeEvent e) {
                tblMaterialConcreteRowChangeEventHandler h = this.tblMaterialConcreteRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards the deleted notification with the typed concrete row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblMaterialConcreteRowDeleted(this, new tblMaterialConcreteRowChangeEvent(((tblMaterialConcreteRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// All nine values after id are double, so the compiler cannot catch an argument placed
            /// in the wrong position. The positions that count are fck, ecu, ecy, density_concrete,
            /// gamma_c, fctm, n, ac, tRd at indices 1 to 9.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblMaterialConcreteRow AddtblMaterialConcreteRow(string id, double fck, double ecu, double ecy, double density_concrete, double gamma_c, double fctm, double n, double ac, double tRd) {
                tblMaterialConcreteRow rowtblMaterialConcreteRow = ((tblMaterialConcreteRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, fck, ecu, ecy, density_concrete, gamma_c, fctm, n, ac, tRd};
                rowtblMaterialConcreteRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblMaterialConcreteRow);
                return rowtblMaterialConcreteRow;
            }

            /// <summary>
            /// Adds a concrete row filled field by field; a row already in a table makes Rows.Add
            /// throw.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblMaterialConcreteRow(tblMaterialConcreteRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates concrete rows as untyped objects in Rows order.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Copies the ten-column schema without rows and rebinds the copy's column fields.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblMaterialConcreteDataTable cln = ((tblMaterialConcreteDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Supplies a typed empty table so that copies of this table cast back to
            /// tblMaterialConcreteDataTable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblMaterialConcreteDataTable();
            }

            /// <summary>
            /// Rebinds the ten column fields by their names; an absent name leaves that field null.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnfck = base.Columns["fck"];
                this.columnecu = base.Columns["ecu"];
                this.columnecy = base.Columns["ecy"];
                this.columndensity_concrete = base.Columns["density_concrete"];
                this.columngamma_c = base.Columns["gamma_c"];
                this.columnfctm = base.Columns["fctm"];
                this.columnn = base.Columns["n"];
                this.columnac = base.Columns["ac"];
                this.columntRd = base.Columns["tRd"];
            }

            /// <summary>
            /// Each column is stored data of its declared type, with no expression and no default.
            /// The creation order defines the positions AddtblMaterialConcreteRow fills.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnfck = new DataColumn("fck", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnfck);
                this.columnecu = new DataColumn("ecu", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnecu);
                this.columnecy = new DataColumn("ecy", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnecy);
                this.columndensity_concrete = new DataColumn("density_concrete", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndensity_concrete);
                this.columngamma_c = new DataColumn("gamma_c", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columngamma_c);
                this.columnfctm = new DataColumn("fctm", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnfctm);
                this.columnn = new DataColumn("n", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnn);
                this.columnac = new DataColumn("ac", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnac);
                this.columntRd = new DataColumn("tRd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columntRd);
            }

            /// <summary>
            /// Returns a detached concrete row; it reaches foundations only after it is added and
            /// its id is set.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblMaterialConcreteRow NewtblMaterialConcreteRow() {
                return ((tblMaterialConcreteRow)(this.NewRow()));
            }

            /// <summary>
            /// Makes tblMaterialConcreteRow the class of every row this table creates.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblMaterialConcreteRow(builder);
            }

            /// <summary>
            /// Reports tblMaterialConcreteRow as the row type to DataTable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblMaterialConcreteRow);
            }

            /// <summary>
            /// Removes the concrete row and accepts the removal in one step.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblMaterialConcreteRow(tblMaterialConcreteRow row) {
                this.Rows.Remove(row);
            }
        }

        public partial class tblMaterialConcreteRow {
            /// <summary>
            /// Caches the owning table, cast to its typed class, when the row is built. The cast
            /// holds because only this table's NewRowFromBuilder creates these rows, and typed
            /// column objects are reached through this field.
            /// </summary>
            private tblMaterialConcreteDataTable tabletblMaterialConcrete;

            /// <summary>
            /// Internal, so rows come only from NewRowFromBuilder with the builder DataTable passes
            /// in; Table is already set when the base constructor returns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblMaterialConcreteRow(DataRowBuilder rb) :
                    base(rb) {
                this.tabletblMaterialConcrete = ((tblMaterialConcreteDataTable)(this.Table));
            }
        }

        /// <summary>
        /// Read-only pair of a concrete row and the action that raised the event.
        /// </summary>
        public class tblMaterialConcreteRowChangeEvent : EventArgs {
            private tblMaterialConcreteRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblMaterialConcreteRowChangeEvent(tblMaterialConcreteRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblMaterialConcreteRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblMaterialSoilDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Soil table: a string id, the double columns maxStress and Esoil, the int soil_type,
            /// then the double columns density_soil, c and phi.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnmaxStress;
            private DataColumn columnEsoil;
            private DataColumn columnsoil_type;
            private DataColumn columndensity_soil;
            private DataColumn columnc;
            private DataColumn columnphi;

            /// <summary>
            /// Builds the seven soil columns under the name the set looks up.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblMaterialSoilDataTable() {
                this.TableName = "tblMaterialSoil";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// idColumn is the child key matched against tblStripFoundation.materialSoilId.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn maxStressColumn { get { return this.columnmaxStress; } }
            public DataColumn EsoilColumn { get { return this.columnEsoil; } }
            public DataColumn soil_typeColumn { get { return this.columnsoil_type; } }
            public DataColumn density_soilColumn { get { return this.columndensity_soil; } }
            public DataColumn cColumn { get { return this.columnc; } }
            public DataColumn phiColumn { get { return this.columnphi; } }

            /// <summary>
            /// Total rows in Rows, with rows marked Deleted included until they are accepted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Returns the soil row at the given position; out-of-range indexes throw
            /// IndexOutOfRangeException.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblMaterialSoilRow this[int index] {
                get {
                    return ((tblMaterialSoilRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed counterpart of DataTable.RowChanging for soil rows.
            /// </summary>
            public event tblMaterialSoilRowChangeEventHandler tblMaterialSoilRowChanging;

            protected void raise_tblMaterialSoilRowChanging(object sender, tblMaterialSoilRowChangeEvent e) {
                tblMaterialSoilRowChangeEventHandler h = this.tblMaterialSoilRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards each changing notification after the base event, casting the row to
            /// tblMaterialSoilRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblMaterialSoilRowChanging(this, new tblMaterialSoilRowChangeEvent(((tblMaterialSoilRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Fires after a soil row has been added or changed.
            /// </summary>
            public event tblMaterialSoilRowChangeEventHandler tblMaterialSoilRowChanged;

            protected void raise_tblMaterialSoilRowChanged(object sender, tblMaterialSoilRowChangeEvent e) {
                tblMaterialSoilRowChangeEventHandler h = this.tblMaterialSoilRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Builds typed args from the base args once untyped RowChanged handlers have finished.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblMaterialSoilRowChanged(this, new tblMaterialSoilRowChangeEvent(((tblMaterialSoilRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Fires before a soil row is deleted.
            /// </summary>
            public event tblMaterialSoilRowChangeEventHandler tblMaterialSoilRowDeleting;

            protected void raise_tblMaterialSoilRowDeleting(object sender, tblMaterialSoilRowChangeEvent e) {
                tblMaterialSoilRowChangeEventHandler h = this.tblMaterialSoilRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards the deleting notification with the typed soil row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblMaterialSoilRowDeleting(this, new tblMaterialSoilRowChangeEvent(((tblMaterialSoilRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Fires after a soil row is deleted; its field values are no longer readable through
            /// the current version.
            /// </summary>
            public event tblMaterialSoilRowChangeEventHandler tblMaterialSoilRowDeleted;

            protected void raise_tblMaterialSoilRowDeleted(object sender, tblMaterialSoilRowChangeEvent e) {
                tblMaterialSoilRowChangeEventHandler h = this.tblMaterialSoilRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards the deleted notification with DataRowAction.Delete.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblMaterialSoilRowDeleted(this, new tblMaterialSoilRowChangeEvent(((tblMaterialSoilRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// soil_type is the only int among the values, at index 3. For example,
            /// AddtblMaterialSoilRow("S1", 200, 30000, 2, 19, 0, 30) stores 200 in maxStress, 30000
            /// in Esoil, 2 in soil_type, 19 in density_soil, 0 in c and 30 in phi.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblMaterialSoilRow AddtblMaterialSoilRow(string id, double maxStress, double Esoil, int soil_type, double density_soil, double c, double phi) {
                tblMaterialSoilRow rowtblMaterialSoilRow = ((tblMaterialSoilRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, maxStress, Esoil, soil_type, density_soil, c, phi};
                rowtblMaterialSoilRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblMaterialSoilRow);
                return rowtblMaterialSoilRow;
            }

            /// <summary>
            /// Adds a soil row filled by the caller; a row already in a table makes Rows.Add throw.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblMaterialSoilRow(tblMaterialSoilRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates soil rows untyped, in the order they were added.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Copies the seven-column schema without rows and rebinds the copy's column fields.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblMaterialSoilDataTable cln = ((tblMaterialSoilDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Gives DataTable a typed empty soil table for clones.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblMaterialSoilDataTable();
            }

            /// <summary>
            /// Rebinds the seven column fields by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnmaxStress = base.Columns["maxStress"];
                this.columnEsoil = base.Columns["Esoil"];
                this.columnsoil_type = base.Columns["soil_type"];
                this.columndensity_soil = base.Columns["density_soil"];
                this.columnc = base.Columns["c"];
                this.columnphi = base.Columns["phi"];
            }

            /// <summary>
            /// soil_type is declared int and the rest of the value columns double; the creation
            /// order fixes their ItemArray positions.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnmaxStress = new DataColumn("maxStress", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnmaxStress);
                this.columnEsoil = new DataColumn("Esoil", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnEsoil);
                this.columnsoil_type = new DataColumn("soil_type", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnsoil_type);
                this.columndensity_soil = new DataColumn("density_soil", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndensity_soil);
                this.columnc = new DataColumn("c", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnc);
                this.columnphi = new DataColumn("phi", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnphi);
            }

            /// <summary>
            /// Returns a detached soil row with every column DBNull.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblMaterialSoilRow NewtblMaterialSoilRow() {
                return ((tblMaterialSoilRow)(this.NewRow()));
            }

            /// <summary>
            /// Creates the typed soil row for each new or loaded row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblMaterialSoilRow(builder);
            }

            /// <summary>
            /// Reports tblMaterialSoilRow as the row type to DataTable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblMaterialSoilRow);
            }

            /// <summary>
            /// Removes the soil row outright, with no Deleted state left behind.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblMaterialSoilRow(tblMaterialSoilRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Read-only pair of a soil row and its DataRowAction.
        /// </summary>
        public class tblMaterialSoilRowChangeEvent : EventArgs {
            private tblMaterialSoilRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblMaterialSoilRowChangeEvent(tblMaterialSoilRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblMaterialSoilRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblMaterialSteelDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Single-column table holding only a string id; it is the child side of
            /// tblStripFoundation_tblMaterialSteel.
            /// </summary>
            private DataColumn columnid;

            /// <summary>
            /// Creates the id column under the name "tblMaterialSteel".
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblMaterialSteelDataTable() {
                this.TableName = "tblMaterialSteel";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// The only column, used both by the relation and by the typed id property of the row
            /// class.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }

            /// <summary>
            /// Counts steel rows, deleted ones included until accepted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Returns the steel row at the given position, cast to tblMaterialSteelRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblMaterialSteelRow this[int index] {
                get {
                    return ((tblMaterialSteelRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed counterpart of DataTable.RowChanging for steel rows.
            /// </summary>
            public event tblMaterialSteelRowChangeEventHandler tblMaterialSteelRowChanging;

            protected void raise_tblMaterialSteelRowChanging(object sender, tblMaterialSteelRowChangeEvent e) {
                tblMaterialSteelRowChangeEventHandler h = this.tblMaterialSteelRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Calls the base first, then raises the typed event with the cast steel row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblMaterialSteelRowChanging(this, new tblMaterialSteelRowChangeEvent(((tblMaterialSteelRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Fires after a steel row is added or its id is changed.
            /// </summary>
            public event tblMaterialSteelRowChangeEventHandler tblMaterialSteelRowChanged;

            protected void raise_tblMaterialSteelRowChanged(object sender, tblMaterialSteelRowChangeEvent e) {
                tblMaterialSteelRowChangeEventHandler h = this.tblMaterialSteelRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards the changed notification once the base handlers have run.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblMaterialSteelRowChanged(this, new tblMaterialSteelRowChangeEvent(((tblMaterialSteelRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Fires before a steel row is deleted.
            /// </summary>
            public event tblMaterialSteelRowChangeEventHandler tblMaterialSteelRowDeleting;

            protected void raise_tblMaterialSteelRowDeleting(object sender, tblMaterialSteelRowChangeEvent e) {
                tblMaterialSteelRowChangeEventHandler h = this.tblMaterialSteelRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards the deleting notification with the typed row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblMaterialSteelRowDeleting(this, new tblMaterialSteelRowChangeEvent(((tblMaterialSteelRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Fires after a steel row is deleted.
            /// </summary>
            public event tblMaterialSteelRowChangeEventHandler tblMaterialSteelRowDeleted;

            protected void raise_tblMaterialSteelRowDeleted(object sender, tblMaterialSteelRowChangeEvent e) {
                tblMaterialSteelRowChangeEventHandler h = this.tblMaterialSteelRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards the deleted notification with DataRowAction.Delete.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblMaterialSteelRowDeleted(this, new tblMaterialSteelRowChangeEvent(((tblMaterialSteelRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// The ItemArray has one element, so the new row carries only the id it is given.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblMaterialSteelRow AddtblMaterialSteelRow(string id) {
                tblMaterialSteelRow rowtblMaterialSteelRow = ((tblMaterialSteelRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id};
                rowtblMaterialSteelRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblMaterialSteelRow);
                return rowtblMaterialSteelRow;
            }

            /// <summary>
            /// Adds a steel row built with NewtblMaterialSteelRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblMaterialSteelRow(tblMaterialSteelRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates steel rows untyped.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Copies the one-column schema and rebinds idColumn on the copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblMaterialSteelDataTable cln = ((tblMaterialSteelDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Returns an empty tblMaterialSteelDataTable for clones.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblMaterialSteelDataTable();
            }

            /// <summary>
            /// Rebinds the single id column by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
            }

            /// <summary>
            /// Creates the single string id column.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
            }

            /// <summary>
            /// Returns a detached steel row whose id is DBNull until it is set.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblMaterialSteelRow NewtblMaterialSteelRow() {
                return ((tblMaterialSteelRow)(this.NewRow()));
            }

            /// <summary>
            /// Creates tblMaterialSteelRow for every row of this table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblMaterialSteelRow(builder);
            }

            /// <summary>
            /// Reports tblMaterialSteelRow as the row type.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblMaterialSteelRow);
            }

            /// <summary>
            /// Removes the steel row and accepts the removal.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblMaterialSteelRow(tblMaterialSteelRow row) {
                this.Rows.Remove(row);
            }
        }

        public partial class tblMaterialSteelRow : DataRow {
            /// <summary>
            /// Typed table cached at construction, through which the id property reaches its column
            /// object.
            /// </summary>
            private tblMaterialSteelDataTable tabletblMaterialSteel;

            /// <summary>
            /// Internal constructor used by NewRowFromBuilder; it casts Table to the typed table,
            /// which always succeeds for rows this table creates.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblMaterialSteelRow(DataRowBuilder rb) :
                    base(rb) {
                this.tabletblMaterialSteel = ((tblMaterialSteelDataTable)(this.Table));
            }

            /// <summary>
            /// Reads id through the cached column. A DBNull value fails the string cast with
            /// InvalidCastException, which is rethrown as StrongTypingException naming the column
            /// and table. For example, reading id on a row from NewtblMaterialSteelRow before id is
            /// set throws instead of returning null.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblMaterialSteel.idColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'id\' in table \'tblMaterialSteel\' is DBNull.", e);
                    }
                }
                // Writes through the same column; for an attached row the write raises the table's
                // changing and changed events.
                set {
                    this[this.tabletblMaterialSteel.idColumn] = value;
                }
            }
        }

        /// <summary>
        /// Read-only pair of a steel row and its action.
        /// </summary>
        public class tblMaterialSteelRowChangeEvent : EventArgs {
            private tblMaterialSteelRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblMaterialSteelRowChangeEvent(tblMaterialSteelRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblMaterialSteelRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblOutputDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Holds only the string column directory. There is no id column and no relation, so
            /// nothing in the set links a tblOutput row to a foundation.
            /// </summary>
            private DataColumn columndirectory;

            /// <summary>
            /// Creates the directory column under the table name "tblOutput".
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblOutputDataTable() {
                this.TableName = "tblOutput";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Returns the cached directory column, the only column of this table.
            /// </summary>
            public DataColumn directoryColumn { get { return this.columndirectory; } }

            /// <summary>
            /// Counts output rows, deleted ones included until accepted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Returns the output row at the given position, cast to tblOutputRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblOutputRow this[int index] {
                get {
                    return ((tblOutputRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed counterpart of DataTable.RowChanging for output rows.
            /// </summary>
            public event tblOutputRowChangeEventHandler tblOutputRowChanging;

            protected void raise_tblOutputRowChanging(object sender, tblOutputRowChangeEvent e) {
                tblOutputRowChangeEventHandler h = this.tblOutputRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Raises the base event, then the typed one with the cast output row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblOutputRowChanging(this, new tblOutputRowChangeEvent(((tblOutputRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Fires after an output row is added or its directory is changed.
            /// </summary>
            public event tblOutputRowChangeEventHandler tblOutputRowChanged;

            protected void raise_tblOutputRowChanged(object sender, tblOutputRowChangeEvent e) {
                tblOutputRowChangeEventHandler h = this.tblOutputRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards the changed notification after the base handlers.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblOutputRowChanged(this, new tblOutputRowChangeEvent(((tblOutputRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Fires before an output row is deleted.
            /// </summary>
            public event tblOutputRowChangeEventHandler tblOutputRowDeleting;

            protected void raise_tblOutputRowDeleting(object sender, tblOutputRowChangeEvent e) {
                tblOutputRowChangeEventHandler h = this.tblOutputRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards the deleting notification with the typed row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblOutputRowDeleting(this, new tblOutputRowChangeEvent(((tblOutputRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Fires after an output row is deleted.
            /// </summary>
            public event tblOutputRowChangeEventHandler tblOutputRowDeleted;

            protected void raise_tblOutputRowDeleted(object sender, tblOutputRowChangeEvent e) {
                tblOutputRowChangeEventHandler h = this.tblOutputRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards the deleted notification with DataRowAction.Delete.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblOutputRowDeleted(this, new tblOutputRowChangeEvent(((tblOutputRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Stores directory at index 0 exactly as given; an empty or malformed path is
            /// accepted, since the column has no check.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblOutputRow AddtblOutputRow(string directory) {
                tblOutputRow rowtblOutputRow = ((tblOutputRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {directory};
                rowtblOutputRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblOutputRow);
                return rowtblOutputRow;
            }

            /// <summary>
            /// Adds an output row built by the caller.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblOutputRow(tblOutputRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates output rows untyped.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Copies the one-column schema and rebinds directoryColumn on the copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblOutputDataTable cln = ((tblOutputDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Returns an empty tblOutputDataTable for clones.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblOutputDataTable();
            }

            /// <summary>
            /// Rebinds the directory column by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columndirectory = base.Columns["directory"];
            }

            /// <summary>
            /// Creates the single string column directory.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columndirectory = new DataColumn("directory", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columndirectory);
            }

            /// <summary>
            /// Returns a detached output row with directory DBNull.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblOutputRow NewtblOutputRow() {
                return ((tblOutputRow)(this.NewRow()));
            }

            /// <summary>
            /// Creates tblOutputRow for every row of this table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblOutputRow(builder);
            }

            /// <summary>
            /// Reports tblOutputRow as the row type.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblOutputRow);
            }

            /// <summary>
            /// Removes the output row and accepts the removal.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblOutputRow(tblOutputRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Read-only pair of an output row and its action.
        /// </summary>
        public class tblOutputRowChangeEvent : EventArgs {
            private tblOutputRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblOutputRowChangeEvent(tblOutputRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblOutputRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblSectionDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Single-column table holding a string id; it is the child side of
            /// tblStripFoundation_tblSection.
            /// </summary>
            private DataColumn columnid;

            /// <summary>
            /// Creates the id column under the table name "tblSection".
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSectionDataTable() {
                this.TableName = "tblSection";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// The child key that tblStripFoundation.sectionId is matched against.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }

            /// <summary>
            /// Counts section rows, deleted ones included until accepted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Returns the section row at the given position, cast to tblSectionRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSectionRow this[int index] {
                get {
                    return ((tblSectionRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed counterpart of DataTable.RowChanging for section rows.
            /// </summary>
            public event tblSectionRowChangeEventHandler tblSectionRowChanging;

            protected void raise_tblSectionRowChanging(object sender, tblSectionRowChangeEvent e) {
                tblSectionRowChangeEventHandler h = this.tblSectionRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Raises the base event, then the typed one with the cast section row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblSectionRowChanging(this, new tblSectionRowChangeEvent(((tblSectionRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Fires after a section row is added or its id is changed.
            /// </summary>
            public event tblSectionRowChangeEventHandler tblSectionRowChanged;

            protected void raise_tblSectionRowChanged(object sender, tblSectionRowChangeEvent e) {
                tblSectionRowChangeEventHandler h = this.tblSectionRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards the changed notification after the base handlers.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblSectionRowChanged(this, new tblSectionRowChangeEvent(((tblSectionRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Fires before a section row is deleted.
            /// </summary>
            public event tblSectionRowChangeEventHandler tblSectionRowDeleting;

            protected void raise_tblSectionRowDeleting(object sender, tblSectionRowChangeEvent e) {
                tblSectionRowChangeEventHandler h = this.tblSectionRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards the deleting notification with the typed row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblSectionRowDeleting(this, new tblSectionRowChangeEvent(((tblSectionRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Fires after a section row is deleted.
            /// </summary>
            public event tblSectionRowChangeEventHandler tblSectionRowDeleted;

            protected void raise_tblSectionRowDeleted(object sender, tblSectionRowChangeEvent e) {
                tblSectionRowChangeEventHandler h = this.tblSectionRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards the deleted notification with DataRowAction.Delete.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblSectionRowDeleted(this, new tblSectionRowChangeEvent(((tblSectionRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Adds a section row that carries only the given id. Duplicate ids are accepted, since
            /// the table has no unique constraint.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSectionRow AddtblSectionRow(string id) {
                tblSectionRow rowtblSectionRow = ((tblSectionRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id};
                rowtblSectionRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblSectionRow);
                return rowtblSectionRow;
            }

            /// <summary>
            /// Adds a section row built with NewtblSectionRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblSectionRow(tblSectionRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates section rows untyped.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Copies the one-column schema and rebinds idColumn on the copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblSectionDataTable cln = ((tblSectionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Returns an empty tblSectionDataTable for clones.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblSectionDataTable();
            }

            /// <summary>
            /// Rebinds the single id column by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
            }

            /// <summary>
            /// Creates the single string id column.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
            }

            /// <summary>
            /// Returns a detached section row with id DBNull.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSectionRow NewtblSectionRow() {
                return ((tblSectionRow)(this.NewRow()));
            }

            /// <summary>
            /// Creates tblSectionRow for every row of this table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblSectionRow(builder);
            }

            /// <summary>
            /// Reports tblSectionRow as the row type.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblSectionRow);
            }

            /// <summary>
            /// Removes the section row and accepts the removal.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblSectionRow(tblSectionRow row) {
                this.Rows.Remove(row);
            }
        }

        public partial class tblSectionRow : DataRow {
            /// <summary>
            /// Typed table cached at construction, through which the id property reaches idColumn.
            /// </summary>
            private tblSectionDataTable tabletblSection;

            /// <summary>
            /// Internal constructor used by NewRowFromBuilder; it casts Table to
            /// tblSectionDataTable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblSectionRow(DataRowBuilder rb) :
                    base(rb) {
                this.tabletblSection = ((tblSectionDataTable)(this.Table));
            }

            /// <summary>
            /// A DBNull id makes the string cast throw InvalidCastException, which is rethrown as
            /// StrongTypingException naming tblSection. A row whose id was set to a string returns
            /// that string unchanged.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblSection.idColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'id\' in table \'tblSection\' is DBNull.", e);
                    }
                }
                // Assigning id on an attached section row changes the child key that foundations
                // match against.
                set {
                    this[this.tabletblSection.idColumn] = value;
                }
            }
        }

        /// <summary>
        /// Read-only pair of a section row and its action.
        /// </summary>
        public class tblSectionRowChangeEvent : EventArgs {
            private tblSectionRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblSectionRowChangeEvent(tblSectionRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblSectionRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblStripFoundationDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Hub table in which every column is a string. id is the parent key for load rows, and
            /// the other six columns hold the ids of the section, steel, concrete, soil,
            /// design-data and check-soil-footing rows this foundation uses.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnsectionId;
            private DataColumn columnmaterialSteelId;
            private DataColumn columnmaterialConcreteId;
            private DataColumn columnmaterialSoilId;
            private DataColumn columndesignDataId;
            private DataColumn columncheckSoilFootingDataId;

            /// <summary>
            /// Creates the seven string columns under the table name the set's InitVars looks up.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblStripFoundationDataTable() {
                this.TableName = "tblStripFoundation";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// These accessors supply the parent-side columns for all seven relations, so the set's
            /// InitClass needs them non-null when it builds those relations.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn sectionIdColumn { get { return this.columnsectionId; } }
            public DataColumn materialSteelIdColumn { get { return this.columnmaterialSteelId; } }
            public DataColumn materialConcreteIdColumn { get { return this.columnmaterialConcreteId; } }
            public DataColumn materialSoilIdColumn { get { return this.columnmaterialSoilId; } }
            public DataColumn designDataIdColumn { get { return this.columndesignDataId; } }
            public DataColumn checkSoilFootingDataIdColumn { get { return this.columncheckSoilFootingDataId; } }

            /// <summary>
            /// Counts foundation rows, deleted ones included until accepted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Returns the foundation row at the given position, cast to tblStripFoundationRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblStripFoundationRow this[int index] {
                get {
                    return ((tblStripFoundationRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed counterpart of DataTable.RowChanging for foundation rows.
            /// </summary>
            public event tblStripFoundationRowChangeEventHandler tblStripFoundationRowChanging;

            protected void raise_tblStripFoundationRowChanging(object sender, tblStripFoundationRowChangeEvent e) {
                tblStripFoundationRowChangeEventHandler h = this.tblStripFoundationRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Raises the base event, then the typed one with the cast foundation row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblStripFoundationRowChanging(this, new tblStripFoundationRowChangeEvent(((tblStripFoundationRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Fires after a foundation row is added or edited; changing one of its id columns
            /// changes which detail rows its relations find.
            /// </summary>
            public event tblStripFoundationRowChangeEventHandler tblStripFoundationRowChanged;

            protected void raise_tblStripFoundationRowChanged(object sender, tblStripFoundationRowChangeEvent e) {
                tblStripFoundationRowChangeEventHandler h = this.tblStripFoundationRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards the changed notification after the base handlers.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblStripFoundationRowChanged(this, new tblStripFoundationRowChangeEvent(((tblStripFoundationRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Fires before a foundation row is deleted.
            /// </summary>
            public event tblStripFoundationRowChangeEventHandler tblStripFoundationRowDeleting;

            protected void raise_tblStripFoundationRowDeleting(object sender, tblStripFoundationRowChangeEvent e) {
                tblStripFoundationRowChangeEventHandler h = this.tblStripFoundationRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards the deleting notification with the typed row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblStripFoundationRowDeleting(this, new tblStripFoundationRowChangeEvent(((tblStripFoundationRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Fires after a foundation row is deleted. Load rows and detail rows linked to it stay
            /// in their tables, because no relation here cascades.
            /// </summary>
            public event tblStripFoundationRowChangeEventHandler tblStripFoundationRowDeleted;

            protected void raise_tblStripFoundationRowDeleted(object sender, tblStripFoundationRowChangeEvent e) {
                tblStripFoundationRowChangeEventHandler h = this.tblStripFoundationRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards the deleted notification with DataRowAction.Delete.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblStripFoundationRowDeleted(this, new tblStripFoundationRowChangeEvent(((tblStripFoundationRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Argument order is id, sectionId, materialSteelId, materialConcreteId,
            /// materialSoilId, designDataId, checkSoilFootingDataId. All seven are strings, so
            /// swapping a pair, such as the steel and concrete ids, compiles and makes both
            /// relations find the wrong child rows or none. Ids that match no detail row are
            /// accepted, because the relations carry no constraint.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblStripFoundationRow AddtblStripFoundationRow(string id, string sectionId, string materialSteelId, string materialConcreteId, string materialSoilId, string designDataId, string checkSoilFootingDataId) {
                tblStripFoundationRow rowtblStripFoundationRow = ((tblStripFoundationRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, sectionId, materialSteelId, materialConcreteId, materialSoilId, designDataId, checkSoilFootingDataId};
                rowtblStripFoundationRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblStripFoundationRow);
                return rowtblStripFoundationRow;
            }

            /// <summary>
            /// Adds a foundation row built with NewtblStripFoundationRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblStripFoundationRow(tblStripFoundationRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates foundation rows untyped.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Copies the seven-column schema and rebinds the copy's column fields; the copy
            /// belongs to no set, so it has none of the relations.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblStripFoundationDataTable cln = ((tblStripFoundationDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Returns an empty tblStripFoundationDataTable for clones.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblStripFoundationDataTable();
            }

            /// <summary>
            /// Rebinds all seven column fields by name. The relations of the set refer to these
            /// column objects, so the names must match those in InitClass.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnsectionId = base.Columns["sectionId"];
                this.columnmaterialSteelId = base.Columns["materialSteelId"];
                this.columnmaterialConcreteId = base.Columns["materialConcreteId"];
                this.columnmaterialSoilId = base.Columns["materialSoilId"];
                this.columndesignDataId = base.Columns["designDataId"];
                this.columncheckSoilFootingDataId = base.Columns["checkSoilFootingDataId"];
            }

            /// <summary>
            /// Creates the columns in the order that AddtblStripFoundationRow fills. All are
            /// strings, matching the string key columns of the detail tables and
            /// tblLoadPosition.StripFoundationId.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnsectionId = new DataColumn("sectionId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnsectionId);
                this.columnmaterialSteelId = new DataColumn("materialSteelId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnmaterialSteelId);
                this.columnmaterialConcreteId = new DataColumn("materialConcreteId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnmaterialConcreteId);
                this.columnmaterialSoilId = new DataColumn("materialSoilId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnmaterialSoilId);
                this.columndesignDataId = new DataColumn("designDataId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columndesignDataId);
                this.columncheckSoilFootingDataId = new DataColumn("checkSoilFootingDataId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columncheckSoilFootingDataId);
            }

            /// <summary>
            /// Returns a detached foundation row whose key columns are DBNull, so it links to
            /// nothing until they are set.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblStripFoundationRow NewtblStripFoundationRow() {
                return ((tblStripFoundationRow)(this.NewRow()));
            }

            /// <summary>
            /// Creates tblStripFoundationRow for every row of this table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblStripFoundationRow(builder);
            }

            /// <summary>
            /// Reports tblStripFoundationRow as the row type.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblStripFoundationRow);
            }

            /// <summary>
            /// Removes the foundation row and accepts the removal; rows linked to it in other
            /// tables stay.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblStripFoundationRow(tblStripFoundationRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Read-only pair of a foundation row and the action that raised the event, passed to every
        /// typed foundation-row handler.
        /// </summary>
        public class tblStripFoundationRowChangeEvent : EventArgs {
            private tblStripFoundationRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblStripFoundationRowChangeEvent(tblStripFoundationRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblStripFoundationRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }
    }
}
