/*
 * Holds the input for a footing design as a typed ADO.NET DataSet of twelve named tables, each
 * with typed column accessors, typed row events and factory methods that build typed rows. The
 * DataSet constructor runs InitClass. InitClass creates every table, and each table builds its own
 * columns in its constructor. InitClass then links tblFooting to seven referenced tables and to
 * tblLoad through DataRelations that add no constraints. Each table's AddtblXRow method writes
 * values through ItemArray in the order its InitClass created the columns. After Clone, InitVars
 * re-reads the cached table, relation and column fields by name, so the typed accessors return the
 * objects the copy actually holds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;

namespace ConcreteDesignDataSet {

    public partial class MELDEVO_InputFootingDataSet : DataSet {
        /// <summary>
        /// Cached typed tables. InitClass fills them when the schema is first built, and InitVars
        /// re-reads them from base.Tables by name. Every typed property below returns one of these
        /// fields and never searches the collection.
        /// </summary>
        private tblBarDiametersDataTable tabletblBarDiameters;
        private tblCheckSlidingDataDataTable tabletblCheckSlidingData;
        private tblCheckSoilFootingDataDataTable tabletblCheckSoilFootingData;
        private tblDesignCodeDataTable tabletblDesignCode;
        private tblDesignDataDataTable tabletblDesignData;
        private tblFootingDataTable tabletblFooting;
        private tblGeometryDataTable tabletblGeometry;
        private tblLoadDataTable tabletblLoad;
        private tblMaterialConcreteDataTable tabletblMaterialConcrete;
        private tblMaterialSoilDataTable tabletblMaterialSoil;
        private tblMaterialSteelDataTable tabletblMaterialSteel;
        private tblOutputDataTable tabletblOutput;
        /// <summary>
        /// Cached relations. The first seven run from a reference-id column on tblFooting (parent)
        /// to the id column of the referenced table (child). The tblLoad relation runs from
        /// tblFooting.id to tblLoad.footingId.
        /// </summary>
        private DataRelation relationtblFooting_tblMaterialConcrete;
        private DataRelation relationtblFooting_tblMaterialSteel;
        private DataRelation relationtblFooting_tblCheckSlidingData;
        private DataRelation relationtblFooting_tblGeometry;
        private DataRelation relationtblFooting_tblMaterialSoil;
        private DataRelation relationtblFooting_tblDesignData;
        private DataRelation relationtblFooting_tblCheckSoilFootingData;
        private DataRelation relationtblFooting_tblLoad;

        [DebuggerNonUserCodeAttribute()]
        public MELDEVO_InputFootingDataSet() {
            // BeginInit and EndInit put the DataSet in its initializing state while InitClass adds
            // tables and relations. InitClass must run between them, because every typed property
            // returns a field that only InitClass sets on a new instance.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Returns the cached field, so the value is only as current as the last InitClass or
        /// InitVars call. Browsable(false) hides the property from designer property grids, and
        /// DebuggerNonUserCode makes the debugger step over it by default.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblBarDiametersDataTable tblBarDiameters {
            get {
                return this.tabletblBarDiameters;
            }
        }

        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblCheckSlidingDataDataTable tblCheckSlidingData {
            get {
                return this.tabletblCheckSlidingData;
            }
        }

        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblCheckSoilFootingDataDataTable tblCheckSoilFootingData {
            get {
                return this.tabletblCheckSoilFootingData;
            }
        }

        /// <summary>
        /// tblDesignCode has no id column and appears in no relation, so code reaches its rows only
        /// through the table's indexer or enumerator.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblDesignCodeDataTable tblDesignCode {
            get {
                return this.tabletblDesignCode;
            }
        }

        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblDesignDataDataTable tblDesignData {
            get {
                return this.tabletblDesignData;
            }
        }

        /// <summary>
        /// tblFooting is the hub of every relation in this DataSet. Seven of its reference columns
        /// are parent columns, and its id column is the parent of tblLoad.footingId.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblFootingDataTable tblFooting {
            get {
                return this.tabletblFooting;
            }
        }

        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblGeometryDataTable tblGeometry {
            get {
                return this.tabletblGeometry;
            }
        }

        /// <summary>
        /// tblLoad is the only table whose rows point at a footing rather than being pointed at: a
        /// load row belongs to the footing whose id equals its footingId.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblLoadDataTable tblLoad {
            get {
                return this.tabletblLoad;
            }
        }

        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblMaterialConcreteDataTable tblMaterialConcrete {
            get {
                return this.tabletblMaterialConcrete;
            }
        }

        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblMaterialSoilDataTable tblMaterialSoil {
            get {
                return this.tabletblMaterialSoil;
            }
        }

        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblMaterialSteelDataTable tblMaterialSteel {
            get {
                return this.tabletblMaterialSteel;
            }
        }

        /// <summary>
        /// No relation is built for tblOutput, so its rows are not connected to footings through
        /// DataRelations.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblOutputDataTable tblOutput {
            get {
                return this.tabletblOutput;
            }
        }

        [DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            // DataSet.Clone copies the schema (tables, columns and relations) but no rows into a
            // new instance of this class. InitVars then rebinds the copy's typed fields to the
            // tables and relations in its own collections; without it the copy's properties could
            // return tables that are not in the copy's Tables.
            MELDEVO_InputFootingDataSet cln = ((MELDEVO_InputFootingDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // The parameterless overload always cascades into each table's InitVars, so table
            // fields and column fields are refreshed together. Clone depends on that cascade.
            this.InitVars(true);
        }

        /// <summary>
        /// With initTable false, only the DataSet-level table and relation fields are refreshed,
        /// and each table keeps its own column fields as they were. With true, each table that was
        /// found also re-reads its columns by name.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            // The DataTableCollection indexer returns null when no table has this name, which the
            // null check below tolerates. The explicit cast throws InvalidCastException if a table
            // of that name exists but is a plain DataTable rather than tblBarDiametersDataTable.
            this.tabletblBarDiameters = ((tblBarDiametersDataTable)(base.Tables["tblBarDiameters"]));
            if ((initTable == true)) {
                // Skipping InitVars for a missing table leaves the field null instead of throwing,
                // so a DataSet whose schema lacks a table still finishes InitVars. Its typed
                // property then returns null.
                if ((this.tabletblBarDiameters != null)) {
                    this.tabletblBarDiameters.InitVars();
                }
            }
            this.tabletblCheckSlidingData = ((tblCheckSlidingDataDataTable)(base.Tables["tblCheckSlidingData"]));
            if ((initTable == true)) {
                if ((this.tabletblCheckSlidingData != null)) {
                    this.tabletblCheckSlidingData.InitVars();
                }
            }
            this.tabletblCheckSoilFootingData = ((tblCheckSoilFootingDataDataTable)(base.Tables["tblCheckSoilFootingData"]));
            if ((initTable == true)) {
                if ((this.tabletblCheckSoilFootingData != null)) {
                    this.tabletblCheckSoilFootingData.InitVars();
                }
            }
            this.tabletblDesignCode = ((tblDesignCodeDataTable)(base.Tables["tblDesignCode"]));
            if ((initTable == true)) {
                if ((this.tabletblDesignCode != null)) {
                    this.tabletblDesignCode.InitVars();
                }
            }
            this.tabletblDesignData = ((tblDesignDataDataTable)(base.Tables["tblDesignData"]));
            if ((initTable == true)) {
                if ((this.tabletblDesignData != null)) {
                    this.tabletblDesignData.InitVars();
                }
            }
            // The tblFooting lookup matters most, because all eight relation lookups below refer
            // to relations built on this table's columns.
            this.tabletblFooting = ((tblFootingDataTable)(base.Tables["tblFooting"]));
            if ((initTable == true)) {
                if ((this.tabletblFooting != null)) {
                    this.tabletblFooting.InitVars();
                }
            }
            this.tabletblGeometry = ((tblGeometryDataTable)(base.Tables["tblGeometry"]));
            if ((initTable == true)) {
                if ((this.tabletblGeometry != null)) {
                    this.tabletblGeometry.InitVars();
                }
            }
            this.tabletblLoad = ((tblLoadDataTable)(base.Tables["tblLoad"]));
            if ((initTable == true)) {
                if ((this.tabletblLoad != null)) {
                    this.tabletblLoad.InitVars();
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
            // tblOutput is rebound in the same way even though no relation uses it, so tblOutput's
            // typed property also follows the current collection.
            this.tabletblOutput = ((tblOutputDataTable)(base.Tables["tblOutput"]));
            if ((initTable == true)) {
                if ((this.tabletblOutput != null)) {
                    this.tabletblOutput.InitVars();
                }
            }
            // Relations are looked up by the exact names InitClass gave them.
            // DataRelationCollection returns null for an unknown name, so a renamed relation
            // leaves its field null without any error here.
            this.relationtblFooting_tblMaterialConcrete = this.Relations["tblFooting_tblMaterialConcrete"];
            this.relationtblFooting_tblMaterialSteel = this.Relations["tblFooting_tblMaterialSteel"];
            this.relationtblFooting_tblCheckSlidingData = this.Relations["tblFooting_tblCheckSlidingData"];
            this.relationtblFooting_tblGeometry = this.Relations["tblFooting_tblGeometry"];
            this.relationtblFooting_tblMaterialSoil = this.Relations["tblFooting_tblMaterialSoil"];
            this.relationtblFooting_tblDesignData = this.Relations["tblFooting_tblDesignData"];
            this.relationtblFooting_tblCheckSoilFootingData = this.Relations["tblFooting_tblCheckSoilFootingData"];
            this.relationtblFooting_tblLoad = this.Relations["tblFooting_tblLoad"];
        }

        [DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName is the root element name in XML written by WriteXml and the DataSet name
            // in the schema. Changing it changes the shape of saved XML.
            this.DataSetName = "MELDEVO_InputFootingDataSet";
            // Prefix and Namespace control how elements are qualified when the DataSet is written
            // or read as XML. The empty prefix means elements use the namespace as a default
            // namespace rather than a named prefix.
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/MELDEVO_InputFootingDataSet.xsd";
            // EnforceConstraints true makes the DataSet check the constraints its tables carry.
            // Every relation below is created with createConstraints false, so none of them adds a
            // unique or foreign-key constraint. A footing may therefore name an id that no row
            // holds, and ids may repeat.
            this.EnforceConstraints = true;
            // IncludeSchema makes serialization of the DataSet carry its full schema along with
            // the data, instead of relying on the receiving side to build the tables itself.
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // All twelve tables are created and added before any relation. Relations.Add requires
            // both related tables to belong to this DataSet, and the relation constructors read
            // column properties that only exist once each table's constructor has run.
            this.tabletblBarDiameters = new tblBarDiametersDataTable();
            base.Tables.Add(this.tabletblBarDiameters);
            this.tabletblCheckSlidingData = new tblCheckSlidingDataDataTable();
            base.Tables.Add(this.tabletblCheckSlidingData);
            this.tabletblCheckSoilFootingData = new tblCheckSoilFootingDataDataTable();
            base.Tables.Add(this.tabletblCheckSoilFootingData);
            this.tabletblDesignCode = new tblDesignCodeDataTable();
            base.Tables.Add(this.tabletblDesignCode);
            this.tabletblDesignData = new tblDesignDataDataTable();
            base.Tables.Add(this.tabletblDesignData);
            // tblFooting is constructed in the same pass as the others. Its column properties must
            // be non-null before the relation constructors below read them, and the table
            // constructor's InitClass guarantees that.
            this.tabletblFooting = new tblFootingDataTable();
            base.Tables.Add(this.tabletblFooting);
            this.tabletblGeometry = new tblGeometryDataTable();
            base.Tables.Add(this.tabletblGeometry);
            this.tabletblLoad = new tblLoadDataTable();
            base.Tables.Add(this.tabletblLoad);
            this.tabletblMaterialConcrete = new tblMaterialConcreteDataTable();
            base.Tables.Add(this.tabletblMaterialConcrete);
            this.tabletblMaterialSoil = new tblMaterialSoilDataTable();
            base.Tables.Add(this.tabletblMaterialSoil);
            this.tabletblMaterialSteel = new tblMaterialSteelDataTable();
            base.Tables.Add(this.tabletblMaterialSteel);
            this.tabletblOutput = new tblOutputDataTable();
            base.Tables.Add(this.tabletblOutput);
            // Parent columns come from tblFooting and child columns from the referenced table. If
            // a footing's materialConcreteId is "C1", GetChildRows on that footing returns every
            // tblMaterialConcrete row whose id is "C1". GetParentRows on such a concrete row
            // returns every footing that references it. The false argument means no constraint is
            // created.
            this.relationtblFooting_tblMaterialConcrete = new DataRelation("tblFooting_tblMaterialConcrete", new DataColumn[] {
                        this.tabletblFooting.materialConcreteIdColumn}, new DataColumn[] {
                        this.tabletblMaterialConcrete.idColumn}, false);
            this.Relations.Add(this.relationtblFooting_tblMaterialConcrete);
            this.relationtblFooting_tblMaterialSteel = new DataRelation("tblFooting_tblMaterialSteel", new DataColumn[] {
                        this.tabletblFooting.materialSteelIdColumn}, new DataColumn[] {
                        this.tabletblMaterialSteel.idColumn}, false);
            this.Relations.Add(this.relationtblFooting_tblMaterialSteel);
            // Same direction as the material relations: one footing's checkSlidingDataId finds its
            // tblCheckSlidingData rows. Several footings may share one check row, since nothing
            // makes the footing column unique.
            this.relationtblFooting_tblCheckSlidingData = new DataRelation("tblFooting_tblCheckSlidingData", new DataColumn[] {
                        this.tabletblFooting.checkSlidingDataIdColumn}, new DataColumn[] {
                        this.tabletblCheckSlidingData.idColumn}, false);
            this.Relations.Add(this.relationtblFooting_tblCheckSlidingData);
            this.relationtblFooting_tblGeometry = new DataRelation("tblFooting_tblGeometry", new DataColumn[] {
                        this.tabletblFooting.geometryIdColumn}, new DataColumn[] {
                        this.tabletblGeometry.idColumn}, false);
            this.Relations.Add(this.relationtblFooting_tblGeometry);
            this.relationtblFooting_tblMaterialSoil = new DataRelation("tblFooting_tblMaterialSoil", new DataColumn[] {
                        this.tabletblFooting.materialSoilIdColumn}, new DataColumn[] {
                        this.tabletblMaterialSoil.idColumn}, false);
            this.Relations.Add(this.relationtblFooting_tblMaterialSoil);
            // Links tblFooting.designDataId to tblDesignData.id. Both are string columns, which
            // the DataRelation constructor requires because parent and child column types must
            // match.
            this.relationtblFooting_tblDesignData = new DataRelation("tblFooting_tblDesignData", new DataColumn[] {
                        this.tabletblFooting.designDataIdColumn}, new DataColumn[] {
                        this.tabletblDesignData.idColumn}, false);
            this.Relations.Add(this.relationtblFooting_tblDesignData);
            this.relationtblFooting_tblCheckSoilFootingData = new DataRelation("tblFooting_tblCheckSoilFootingData", new DataColumn[] {
                        this.tabletblFooting.checkSoilFootingDataIdColumn}, new DataColumn[] {
                        this.tabletblCheckSoilFootingData.idColumn}, false);
            this.Relations.Add(this.relationtblFooting_tblCheckSoilFootingData);
            // This relation runs the other way: tblFooting.id is the parent and tblLoad.footingId
            // is the child. A footing with id "F1" has as children all load rows whose footingId
            // is "F1", so one footing can carry any number of load rows.
            this.relationtblFooting_tblLoad = new DataRelation("tblFooting_tblLoad", new DataColumn[] {
                        this.tabletblFooting.idColumn}, new DataColumn[] {
                        this.tabletblLoad.footingIdColumn}, false);
            // Added last. Removing or editing a footing does not cascade to its loads or
            // referenced rows, because no foreign-key constraint with delete or update rules
            // exists.
            this.Relations.Add(this.relationtblFooting_tblLoad);
        }

        /// <summary>
        /// Typed handler signatures, one per table. Each event argument carries the typed row and
        /// its DataRowAction, so handlers need no cast from DataRow.
        /// </summary>
        public delegate void tblBarDiametersRowChangeEventHandler(object sender, tblBarDiametersRowChangeEvent e);

        public delegate void tblCheckSlidingDataRowChangeEventHandler(object sender, tblCheckSlidingDataRowChangeEvent e);

        public delegate void tblCheckSoilFootingDataRowChangeEventHandler(object sender, tblCheckSoilFootingDataRowChangeEvent e);

        public delegate void tblDesignCodeRowChangeEventHandler(object sender, tblDesignCodeRowChangeEvent e);

        public delegate void tblDesignDataRowChangeEventHandler(object sender, tblDesignDataRowChangeEvent e);

        public delegate void tblFootingRowChangeEventHandler(object sender, tblFootingRowChangeEvent e);

        public delegate void tblGeometryRowChangeEventHandler(object sender, tblGeometryRowChangeEvent e);

        public delegate void tblLoadRowChangeEventHandler(object sender, tblLoadRowChangeEvent e);

        public delegate void tblMaterialConcreteRowChangeEventHandler(object sender, tblMaterialConcreteRowChangeEvent e);

        public delegate void tblMaterialSoilRowChangeEventHandler(object sender, tblMaterialSoilRowChangeEvent e);

        public delegate void tblMaterialSteelRowChangeEventHandler(object sender, tblMaterialSteelRowChangeEvent e);

        public delegate void tblOutputRowChangeEventHandler(object sender, tblOutputRowChangeEvent e);

        [Serializable()]
        public partial class tblBarDiametersDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Cached column references. InitClass creates them and InitVars re-reads them by name.
            /// idColumn and diamColumn return them, and they are null until one of the two has run.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columndiam;

            [DebuggerNonUserCodeAttribute()]
            public tblBarDiametersDataTable() {
                // The table name is set before InitClass because the DataSet's InitVars finds this
                // table in base.Tables by the name tblBarDiameters. BeginInit and EndInit bracket
                // the column creation in the same way as for the DataSet.
                this.TableName = "tblBarDiameters";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Both accessors return the cached fields without a lookup. After Clone they refer to
            /// the copy's columns only because Clone calls InitVars.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn diamColumn { get { return this.columndiam; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    // Rows.Count includes rows marked Deleted that AcceptChanges has not yet
                    // removed. After Delete on one of three rows, Count stays 3 until
                    // AcceptChanges makes it 2.
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblBarDiametersRow this[int index] {
                get {
                    // Zero-based position in Rows: an index outside 0..Count-1 throws from the row
                    // collection. The cast always succeeds because NewRowFromBuilder makes every
                    // row of this table a tblBarDiametersRow.
                    return ((tblBarDiametersRow)(this.Rows[index]));
                }
            }

            public event tblBarDiametersRowChangeEventHandler tblBarDiametersRowChanging;

            protected void raise_tblBarDiametersRowChanging(object sender, tblBarDiametersRowChangeEvent e) {
                // Copying the event into a local before the null test means a handler removed on
                // another thread between the test and the call cannot make h null. With no
                // subscribers, nothing is invoked.
                tblBarDiametersRowChangeEventHandler h = this.tblBarDiametersRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                // base.OnRowChanging raises the untyped RowChanging event first. Handlers on that
                // event run before the typed tblBarDiametersRowChanging handlers, and an exception
                // from either propagates to the code that changed the row.
                base.OnRowChanging(e);
                this.raise_tblBarDiametersRowChanging(this, new tblBarDiametersRowChangeEvent(((tblBarDiametersRow)(e.Row)), e.Action));
            }

            public event tblBarDiametersRowChangeEventHandler tblBarDiametersRowChanged;

            protected void raise_tblBarDiametersRowChanged(object sender, tblBarDiametersRowChangeEvent e) {
                tblBarDiametersRowChangeEventHandler h = this.tblBarDiametersRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                // The typed Changed event fires after the untyped RowChanged handlers. By then the
                // new values are in the row, and e.Action tells whether the change was an Add,
                // Change, Commit, Rollback or other action.
                base.OnRowChanged(e);
                this.raise_tblBarDiametersRowChanged(this, new tblBarDiametersRowChangeEvent(((tblBarDiametersRow)(e.Row)), e.Action));
            }

            public event tblBarDiametersRowChangeEventHandler tblBarDiametersRowDeleting;

            protected void raise_tblBarDiametersRowDeleting(object sender, tblBarDiametersRowChangeEvent e) {
                tblBarDiametersRowChangeEventHandler h = this.tblBarDiametersRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                // Deleting fires before the row's state becomes Deleted, so handlers here can
                // still read the row's current values.
                base.OnRowDeleting(e);
                this.raise_tblBarDiametersRowDeleting(this, new tblBarDiametersRowChangeEvent(((tblBarDiametersRow)(e.Row)), e.Action));
            }

            public event tblBarDiametersRowChangeEventHandler tblBarDiametersRowDeleted;

            protected void raise_tblBarDiametersRowDeleted(object sender, tblBarDiametersRowChangeEvent e) {
                tblBarDiametersRowChangeEventHandler h = this.tblBarDiametersRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                // Handlers see the row after deletion, when its current values can no longer be
                // read through the default version. Data a handler needs should be captured in the
                // Deleting handler.
                base.OnRowDeleted(e);
                this.raise_tblBarDiametersRowDeleted(this, new tblBarDiametersRowChangeEvent(((tblBarDiametersRow)(e.Row)), e.Action));
            }

            [DebuggerNonUserCodeAttribute()]
            public tblBarDiametersRow AddtblBarDiametersRow(string id, double diam) {
                // NewRow returns a detached typed row from NewRowFromBuilder, and ItemArray then
                // fills the columns by position. The array order must therefore match the column
                // order in InitClass: AddtblBarDiametersRow("D12", 12.0) sets id to "D12" and diam
                // to 12.0.
                tblBarDiametersRow rowtblBarDiametersRow = ((tblBarDiametersRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, diam};
                rowtblBarDiametersRow.ItemArray = columnValuesArray;
                // Rows.Add attaches the row, raises the Changing and Changed events with Action
                // Add, and leaves the row in state Added until AcceptChanges.
                this.Rows.Add(rowtblBarDiametersRow);
                return rowtblBarDiametersRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblBarDiametersRow(tblBarDiametersRow row) {
                // Adds a row the caller built, normally through NewtblBarDiametersRow. Rows.Add
                // throws ArgumentException if the row already belongs to a table or came from
                // another table's NewRow.
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                // Enumerates Rows, including rows marked Deleted, as DataRow objects. A foreach
                // with a tblBarDiametersRow loop variable casts each row.
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                // base.Clone creates the copy through CreateInstance and copies the columns but no
                // rows. InitVars then points the copy's column fields at the columns in its own
                // Columns collection.
                tblBarDiametersDataTable cln = ((tblBarDiametersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                // Returning this class rather than a plain DataTable lets Clone and Copy produce a
                // tblBarDiametersDataTable, which the cast in Clone relies on.
                return new tblBarDiametersDataTable();
            }

            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Columns are looked up by name, and a name that is not present gives null rather
                // than an exception. Renaming a column in InitClass therefore means changing the
                // name here too.
                this.columnid = base.Columns["id"];
                this.columndiam = base.Columns["diam"];
            }

            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // MappingType.Element writes each column as a child element in XML output. Neither
                // column is made a key or unique, so two rows with the same id are accepted and
                // both stay in the table.
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columndiam = new DataColumn("diam", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiam);
            }

            [DebuggerNonUserCodeAttribute()]
            public tblBarDiametersRow NewtblBarDiametersRow() {
                // Returns a detached row whose columns hold their defaults, DBNull here since no
                // DefaultValue is set. The row joins the table only when passed to
                // AddtblBarDiametersRow(row).
                return ((tblBarDiametersRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // DataTable calls this for every row it creates, including rows made by NewRow and
                // by loading. That is what makes every cast to tblBarDiametersRow in this class
                // valid.
                return new tblBarDiametersRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                // Tells the base class which row class this table uses, so row arrays it creates
                // are of the typed class.
                return typeof(tblBarDiametersRow);
            }

            [DebuggerNonUserCodeAttribute()]
            public void RemovetblBarDiametersRow(tblBarDiametersRow row) {
                // Remove takes the row out of Rows at once, with the same effect as Delete
                // followed by AcceptChanges. It raises the Deleting and Deleted events, but leaves
                // no Deleted row for later change tracking to find.
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event arguments pairing the typed row with the DataRowAction. Both fields are set once
        /// in the constructor and are only read afterwards through Row and Action.
        /// </summary>
        public class tblBarDiametersRowChangeEvent : EventArgs {
            private tblBarDiametersRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblBarDiametersRowChangeEvent(tblBarDiametersRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblBarDiametersRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblCheckSlidingDataDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// A string id, matched by tblFooting.checkSlidingDataId through the
            /// tblFooting_tblCheckSlidingData relation, and three double columns Rsd, Rpdy and
            /// Rpdz.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnRsd;
            private DataColumn columnRpdy;
            private DataColumn columnRpdz;

            [DebuggerNonUserCodeAttribute()]
            public tblCheckSlidingDataDataTable() {
                // The name must stay tblCheckSlidingData, because the DataSet's InitVars finds the
                // table by that name and its relation is named after it.
                this.TableName = "tblCheckSlidingData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// idColumn is passed as the child column when the DataSet builds the footing relation,
            /// so it must be non-null by then. The constructor's InitClass ensures that.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn RsdColumn { get { return this.columnRsd; } }
            public DataColumn RpdyColumn { get { return this.columnRpdy; } }
            public DataColumn RpdzColumn { get { return this.columnRpdz; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    // Counts rows in every state except detached ones, so rows removed with Delete
                    // still count until AcceptChanges.
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblCheckSlidingDataRow this[int index] {
                get {
                    return ((tblCheckSlidingDataRow)(this.Rows[index]));
                }
            }

            public event tblCheckSlidingDataRowChangeEventHandler tblCheckSlidingDataRowChanging;

            protected void raise_tblCheckSlidingDataRowChanging(object sender, tblCheckSlidingDataRowChangeEvent e) {
                // Same local-copy pattern as the other tables. Without typed subscribers the call
                // does nothing, but the untyped event has already been raised by the base class.
                tblCheckSlidingDataRowChangeEventHandler h = this.tblCheckSlidingDataRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                // The typed argument object is created on every change, even when no typed handler
                // is attached. The cast of e.Row relies on NewRowFromBuilder having produced a
                // tblCheckSlidingDataRow.
                this.raise_tblCheckSlidingDataRowChanging(this, new tblCheckSlidingDataRowChangeEvent(((tblCheckSlidingDataRow)(e.Row)), e.Action));
            }

            public event tblCheckSlidingDataRowChangeEventHandler tblCheckSlidingDataRowChanged;

            protected void raise_tblCheckSlidingDataRowChanged(object sender, tblCheckSlidingDataRowChangeEvent e) {
                tblCheckSlidingDataRowChangeEventHandler h = this.tblCheckSlidingDataRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblCheckSlidingDataRowChanged(this, new tblCheckSlidingDataRowChangeEvent(((tblCheckSlidingDataRow)(e.Row)), e.Action));
            }

            public event tblCheckSlidingDataRowChangeEventHandler tblCheckSlidingDataRowDeleting;

            protected void raise_tblCheckSlidingDataRowDeleting(object sender, tblCheckSlidingDataRowChangeEvent e) {
                tblCheckSlidingDataRowChangeEventHandler h = this.tblCheckSlidingDataRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblCheckSlidingDataRowDeleting(this, new tblCheckSlidingDataRowChangeEvent(((tblCheckSlidingDataRow)(e.Row)), e.Action));
            }

            public event tblCheckSlidingDataRowChangeEventHandler tblCheckSlidingDataRowDeleted;

            protected void raise_tblCheckSlidingDataRowDeleted(object sender, tblCheckSlidingDataRowChangeEvent e) {
                tblCheckSlidingDataRowChangeEventHandler h = this.tblCheckSlidingDataRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblCheckSlidingDataRowDeleted(this, new tblCheckSlidingDataRowChangeEvent(((tblCheckSlidingDataRow)(e.Row)), e.Action));
            }

            [DebuggerNonUserCodeAttribute()]
            public tblCheckSlidingDataRow AddtblCheckSlidingDataRow(string id, double Rsd, double Rpdy, double Rpdz) {
                tblCheckSlidingDataRow rowtblCheckSlidingDataRow = ((tblCheckSlidingDataRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, Rsd, Rpdy, Rpdz};
                rowtblCheckSlidingDataRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblCheckSlidingDataRow);
                return rowtblCheckSlidingDataRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblCheckSlidingDataRow(tblCheckSlidingDataRow row) {
                // Use this overload for a row from NewtblCheckSlidingDataRow whose columns were
                // set one by one. Columns left unset stay DBNull.
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                // Deleted rows are returned too, and reading current values from one of them
                // throws, so loops over the table may need to check RowState.
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                // The cast is valid because CreateInstance returns this class. InitVars then makes
                // the copy's four column fields refer to the copy's own columns.
                tblCheckSlidingDataDataTable cln = ((tblCheckSlidingDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                // Called by the base class whenever it needs a new empty instance of this table,
                // such as in Clone.
                return new tblCheckSlidingDataDataTable();
            }

            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Rebinds the four fields by name. A column absent from the collection leaves its
                // field null and its accessor returns null.
                this.columnid = base.Columns["id"];
                this.columnRsd = base.Columns["Rsd"];
                this.columnRpdy = base.Columns["Rpdy"];
                this.columnRpdz = base.Columns["Rpdz"];
            }

            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Column order here fixes the ItemArray positions used by
                // AddtblCheckSlidingDataRow. Inserting a column in the middle shifts every later
                // value unless that method's array changes to match.
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnRsd = new DataColumn("Rsd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRsd);
                this.columnRpdy = new DataColumn("Rpdy", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRpdy);
                this.columnRpdz = new DataColumn("Rpdz", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRpdz);
            }

            [DebuggerNonUserCodeAttribute()]
            public tblCheckSlidingDataRow NewtblCheckSlidingDataRow() {
                // Creates a detached row through NewRowFromBuilder. It takes part in no relation
                // until it is added to the table.
                return ((tblCheckSlidingDataRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Every row of this table, whether built by NewRow or during a load, comes from
                // here.
                return new tblCheckSlidingDataRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                // Lets the base class create arrays of tblCheckSlidingDataRow when it builds row
                // arrays.
                return typeof(tblCheckSlidingDataRow);
            }

            [DebuggerNonUserCodeAttribute()]
            public void RemovetblCheckSlidingDataRow(tblCheckSlidingDataRow row) {
                // A footing that still names this row's id keeps that id after removal, and its
                // GetChildRows through the relation returns no row once the id no longer exists.
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Carries the typed row and action to the typed tblCheckSlidingData handlers. Row and
        /// Action are read-only after construction.
        /// </summary>
        public class tblCheckSlidingDataRowChangeEvent : EventArgs {
            private tblCheckSlidingDataRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblCheckSlidingDataRowChangeEvent(tblCheckSlidingDataRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblCheckSlidingDataRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblCheckSoilFootingDataDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// One string id, matched by tblFooting.checkSoilFootingDataId, then six int columns
            /// and one bool. The ints are stored as plain integers with no range check, so any int
            /// value is accepted.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnModeStressDistribution;
            private DataColumn columnModeSoilFootingCheck;
            private DataColumn columnModeCalculateRNd;
            private DataColumn columnModeEAKCheck;
            private DataColumn columnbCalculateSoilWaterPressure;
            private DataColumn columnseismicZone;
            private DataColumn columnbuildingImportanceCategory;

            [DebuggerNonUserCodeAttribute()]
            public tblCheckSoilFootingDataDataTable() {
                // The name tblCheckSoilFootingData is the key the DataSet uses both in InitVars
                // and in the name of the relation to tblFooting.
                this.TableName = "tblCheckSoilFootingData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// idColumn is the child column of tblFooting_tblCheckSoilFootingData. The other seven
            /// accessors serve code that reads or binds columns without going through the row
            /// class.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn ModeStressDistributionColumn { get { return this.columnModeStressDistribution; } }
            public DataColumn ModeSoilFootingCheckColumn { get { return this.columnModeSoilFootingCheck; } }
            public DataColumn ModeCalculateRNdColumn { get { return this.columnModeCalculateRNd; } }
            public DataColumn ModeEAKCheckColumn { get { return this.columnModeEAKCheck; } }
            public DataColumn bCalculateSoilWaterPressureColumn { get { return this.columnbCalculateSoilWaterPressure; } }
            public DataColumn seismicZoneColumn { get { return this.columnseismicZone; } }
            public DataColumn buildingImportanceCategoryColumn { get { return this.columnbuildingImportanceCategory; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    // The result includes rows marked Deleted, so code that checks how many check
                    // rows exist may need to filter by RowState.
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblCheckSoilFootingDataRow this[int index] {
                get {
                    return ((tblCheckSoilFootingDataRow)(this.Rows[index]));
                }
            }

            public event tblCheckSoilFootingDataRowChangeEventHandler tblCheckSoilFootingDataRowChanging;

            protected void raise_tblCheckSoilFootingDataRowChanging(object sender, tblCheckSoilFootingDataRowChangeEvent e) {
                tblCheckSoilFootingDataRowChangeEventHandler h = this.tblCheckSoilFootingDataRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                // A handler can tell an added row from an edited one by e.Action, which is Add for
                // rows inserted through AddtblCheckSoilFootingDataRow.
                this.raise_tblCheckSoilFootingDataRowChanging(this, new tblCheckSoilFootingDataRowChangeEvent(((tblCheckSoilFootingDataRow)(e.Row)), e.Action));
            }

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
                // Raised for both Delete and Remove calls on a row of this table, after the
                // untyped RowDeleting handlers have run.
                this.raise_tblCheckSoilFootingDataRowDeleting(this, new tblCheckSoilFootingDataRowChangeEvent(((tblCheckSoilFootingDataRow)(e.Row)), e.Action));
            }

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

            [DebuggerNonUserCodeAttribute()]
            public tblCheckSoilFootingDataRow AddtblCheckSoilFootingDataRow(string id, int ModeStressDistribution, int ModeSoilFootingCheck, int ModeCalculateRNd, int ModeEAKCheck, bool bCalculateSoilWaterPressure, int seismicZone, int buildingImportanceCategory) {
                tblCheckSoilFootingDataRow rowtblCheckSoilFootingDataRow = ((tblCheckSoilFootingDataRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, ModeStressDistribution, ModeSoilFootingCheck, ModeCalculateRNd, ModeEAKCheck, bCalculateSoilWaterPressure, seismicZone, buildingImportanceCategory};
                rowtblCheckSoilFootingDataRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblCheckSoilFootingDataRow);
                return rowtblCheckSoilFootingDataRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblCheckSoilFootingDataRow(tblCheckSoilFootingDataRow row) {
                // Accepts a caller-built row. Int and bool columns left unset hold DBNull rather
                // than 0 or false.
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                // Cloning copies the eight columns with their types. InitVars then binds the
                // copy's fields, and the copy starts empty.
                tblCheckSoilFootingDataDataTable cln = ((tblCheckSoilFootingDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblCheckSoilFootingDataDataTable();
            }

            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // The names here must match InitClass exactly, including the leading lower-case b
                // of bCalculateSoilWaterPressure.
                this.columnid = base.Columns["id"];
                this.columnModeStressDistribution = base.Columns["ModeStressDistribution"];
                this.columnModeSoilFootingCheck = base.Columns["ModeSoilFootingCheck"];
                this.columnModeCalculateRNd = base.Columns["ModeCalculateRNd"];
                this.columnModeEAKCheck = base.Columns["ModeEAKCheck"];
                this.columnbCalculateSoilWaterPressure = base.Columns["bCalculateSoilWaterPressure"];
                this.columnseismicZone = base.Columns["seismicZone"];
                this.columnbuildingImportanceCategory = base.Columns["buildingImportanceCategory"];
            }

            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Six columns are typed int and one bool. Values of another type assigned later
                // through the indexer are converted by the column or rejected with an exception.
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
                this.columnbCalculateSoilWaterPressure = new DataColumn("bCalculateSoilWaterPressure", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbCalculateSoilWaterPressure);
                this.columnseismicZone = new DataColumn("seismicZone", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnseismicZone);
                this.columnbuildingImportanceCategory = new DataColumn("buildingImportanceCategory", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnbuildingImportanceCategory);
            }

            [DebuggerNonUserCodeAttribute()]
            public tblCheckSoilFootingDataRow NewtblCheckSoilFootingDataRow() {
                return ((tblCheckSoilFootingDataRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Ensures every row of this table is a tblCheckSoilFootingDataRow, which the casts
                // in the event overrides require.
                return new tblCheckSoilFootingDataRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblCheckSoilFootingDataRow);
            }

            [DebuggerNonUserCodeAttribute()]
            public void RemovetblCheckSoilFootingDataRow(tblCheckSoilFootingDataRow row) {
                // Rows.Remove also raises the Deleting and Deleted events for this table.
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Typed event arguments for tblCheckSoilFootingData. The same row object may be reported
        /// several times with different actions as it is edited and committed.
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
        public partial class tblDesignCodeDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// The only column is Type, an int. With no id column this table takes part in no
            /// relation, and nothing limits it to one row.
            /// </summary>
            private DataColumn columnType;

            [DebuggerNonUserCodeAttribute()]
            public tblDesignCodeDataTable() {
                // Registered under tblDesignCode, the name the DataSet's InitVars looks up.
                this.TableName = "tblDesignCode";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn TypeColumn { get { return this.columnType; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    // With several rows added, Count reports all of them, and callers decide which
                    // Type applies.
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblDesignCodeRow this[int index] {
                get {
                    // Rows are reached only by position here, since there is no key column to look
                    // up by.
                    return ((tblDesignCodeRow)(this.Rows[index]));
                }
            }

            public event tblDesignCodeRowChangeEventHandler tblDesignCodeRowChanging;

            protected void raise_tblDesignCodeRowChanging(object sender, tblDesignCodeRowChangeEvent e) {
                tblDesignCodeRowChangeEventHandler h = this.tblDesignCodeRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                // Raised after the untyped RowChanging event, as in every table of this DataSet.
                this.raise_tblDesignCodeRowChanging(this, new tblDesignCodeRowChangeEvent(((tblDesignCodeRow)(e.Row)), e.Action));
            }

            public event tblDesignCodeRowChangeEventHandler tblDesignCodeRowChanged;

            protected void raise_tblDesignCodeRowChanged(object sender, tblDesignCodeRowChangeEvent e) {
                tblDesignCodeRowChangeEventHandler h = this.tblDesignCodeRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblDesignCodeRowChanged(this, new tblDesignCodeRowChangeEvent(((tblDesignCodeRow)(e.Row)), e.Action));
            }

            public event tblDesignCodeRowChangeEventHandler tblDesignCodeRowDeleting;

            protected void raise_tblDesignCodeRowDeleting(object sender, tblDesignCodeRowChangeEvent e) {
                tblDesignCodeRowChangeEventHandler h = this.tblDesignCodeRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblDesignCodeRowDeleting(this, new tblDesignCodeRowChangeEvent(((tblDesignCodeRow)(e.Row)), e.Action));
            }

            public event tblDesignCodeRowChangeEventHandler tblDesignCodeRowDeleted;

            protected void raise_tblDesignCodeRowDeleted(object sender, tblDesignCodeRowChangeEvent e) {
                tblDesignCodeRowChangeEventHandler h = this.tblDesignCodeRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblDesignCodeRowDeleted(this, new tblDesignCodeRowChangeEvent(((tblDesignCodeRow)(e.Row)), e.Action));
            }

            [DebuggerNonUserCodeAttribute()]
            public tblDesignCodeRow AddtblDesignCodeRow(int Type) {
                tblDesignCodeRow rowtblDesignCodeRow = ((tblDesignCodeRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {Type};
                rowtblDesignCodeRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblDesignCodeRow);
                return rowtblDesignCodeRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblDesignCodeRow(tblDesignCodeRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                // The copy keeps the single Type column but no rows.
                tblDesignCodeDataTable cln = ((tblDesignCodeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblDesignCodeDataTable();
            }

            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Only Type is rebound. If the column is absent the field becomes null and
                // TypeColumn returns null.
                this.columnType = base.Columns["Type"];
            }

            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Type is stored as int with no DefaultValue, so a row made with
                // NewtblDesignCodeRow and added unchanged holds DBNull in Type.
                this.columnType = new DataColumn("Type", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnType);
            }

            [DebuggerNonUserCodeAttribute()]
            public tblDesignCodeRow NewtblDesignCodeRow() {
                return ((tblDesignCodeRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblDesignCodeRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblDesignCodeRow);
            }

            [DebuggerNonUserCodeAttribute()]
            public void RemovetblDesignCodeRow(tblDesignCodeRow row) {
                // Removing the only row leaves the table empty, with Count 0.
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Typed event arguments for tblDesignCode rows, read through Row and Action.
        /// </summary>
        public class tblDesignCodeRowChangeEvent : EventArgs {
            private tblDesignCodeRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblDesignCodeRowChangeEvent(tblDesignCodeRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblDesignCodeRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblDesignDataDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// A string id matched by tblFooting.designDataId, then cover, the int selection_type
            /// and five doubles.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columncover;
            private DataColumn columnselection_type;
            private DataColumn columnangleDrillingReinforcement;
            private DataColumn columnFxc_G;
            private DataColumn columnFxc_Q;
            private DataColumn columnk1;
            private DataColumn columnpsi2;

            [DebuggerNonUserCodeAttribute()]
            public tblDesignDataDataTable() {
                // The name tblDesignData is used by InitVars and by the relation name
                // tblFooting_tblDesignData.
                this.TableName = "tblDesignData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// idColumn is the child column of the design-data relation. The remaining accessors
            /// expose the value columns in their InitClass order.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn coverColumn { get { return this.columncover; } }
            public DataColumn selection_typeColumn { get { return this.columnselection_type; } }
            public DataColumn angleDrillingReinforcementColumn { get { return this.columnangleDrillingReinforcement; } }
            public DataColumn Fxc_GColumn { get { return this.columnFxc_G; } }
            public DataColumn Fxc_QColumn { get { return this.columnFxc_Q; } }
            public DataColumn k1Column { get { return this.columnk1; } }
            public DataColumn psi2Column { get { return this.columnpsi2; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblDesignDataRow this[int index] {
                get {
                    return ((tblDesignDataRow)(this.Rows[index]));
                }
            }

            public event tblDesignDataRowChangeEventHandler tblDesignDataRowChanging;

            protected void raise_tblDesignDataRowChanging(object sender, tblDesignDataRowChangeEvent e) {
                tblDesignDataRowChangeEventHandler h = this.tblDesignDataRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                // Handlers on the typed event receive a tblDesignDataRow, so they can read the
                // row's columns without casting e.Row.
                this.raise_tblDesignDataRowChanging(this, new tblDesignDataRowChangeEvent(((tblDesignDataRow)(e.Row)), e.Action));
            }

            public event tblDesignDataRowChangeEventHandler tblDesignDataRowChanged;

            protected void raise_tblDesignDataRowChanged(object sender, tblDesignDataRowChangeEvent e) {
                tblDesignDataRowChangeEventHandler h = this.tblDesignDataRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblDesignDataRowChanged(this, new tblDesignDataRowChangeEvent(((tblDesignDataRow)(e.Row)), e.Action));
            }

            public event tblDesignDataRowChangeEventHandler tblDesignDataRowDeleting;

            protected void raise_tblDesignDataRowDeleting(object sender, tblDesignDataRowChangeEvent e) {
                tblDesignDataRowChangeEventHandler h = this.tblDesignDataRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblDesignDataRowDeleting(this, new tblDesignDataRowChangeEvent(((tblDesignDataRow)(e.Row)), e.Action));
            }

            public event tblDesignDataRowChangeEventHandler tblDesignDataRowDeleted;

            protected void raise_tblDesignDataRowDeleted(object sender, tblDesignDataRowChangeEvent e) {
                tblDesignDataRowChangeEventHandler h = this.tblDesignDataRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblDesignDataRowDeleted(this, new tblDesignDataRowChangeEvent(((tblDesignDataRow)(e.Row)), e.Action));
            }

            [DebuggerNonUserCodeAttribute()]
            public tblDesignDataRow AddtblDesignDataRow(string id, double cover, int selection_type, double angleDrillingReinforcement, double Fxc_G, double Fxc_Q, double k1, double psi2) {
                tblDesignDataRow rowtblDesignDataRow = ((tblDesignDataRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, cover, selection_type, angleDrillingReinforcement, Fxc_G, Fxc_Q, k1, psi2};
                rowtblDesignDataRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblDesignDataRow);
                return rowtblDesignDataRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblDesignDataRow(tblDesignDataRow row) {
                // A row from NewtblDesignDataRow joins the table here. A footing whose
                // designDataId equals its id finds it through the relation from then on.
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                // Clone copies the eight columns and no data. InitVars binds the copy's fields to
                // its own columns.
                tblDesignDataDataTable cln = ((tblDesignDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblDesignDataDataTable();
            }

            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Name lookups must match InitClass, including the underscore in selection_type
                // and in the Fxc_ names.
                this.columnid = base.Columns["id"];
                this.columncover = base.Columns["cover"];
                this.columnselection_type = base.Columns["selection_type"];
                this.columnangleDrillingReinforcement = base.Columns["angleDrillingReinforcement"];
                this.columnFxc_G = base.Columns["Fxc_G"];
                this.columnFxc_Q = base.Columns["Fxc_Q"];
                this.columnk1 = base.Columns["k1"];
                this.columnpsi2 = base.Columns["psi2"];
            }

            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Column order here must stay aligned with the values array in
                // AddtblDesignDataRow, since ItemArray assigns by position only.
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columncover = new DataColumn("cover", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columncover);
                this.columnselection_type = new DataColumn("selection_type", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnselection_type);
                this.columnangleDrillingReinforcement = new DataColumn("angleDrillingReinforcement", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnangleDrillingReinforcement);
                this.columnFxc_G = new DataColumn("Fxc_G", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnFxc_G);
                this.columnFxc_Q = new DataColumn("Fxc_Q", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnFxc_Q);
                this.columnk1 = new DataColumn("k1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnk1);
                this.columnpsi2 = new DataColumn("psi2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnpsi2);
            }

            [DebuggerNonUserCodeAttribute()]
            public tblDesignDataRow NewtblDesignDataRow() {
                return ((tblDesignDataRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Gives every row of this table the typed class, so casts in the event overrides
                // and the indexer hold.
                return new tblDesignDataRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblDesignDataRow);
            }

            [DebuggerNonUserCodeAttribute()]
            public void RemovetblDesignDataRow(tblDesignDataRow row) {
                // The row is gone from Rows immediately. A footing referring to its id then has no
                // design-data child row.
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Typed event arguments for tblDesignData rows.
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
        public partial class tblFootingDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Each footing row stores its own id plus seven string references. The relations match
            /// each reference by value against the id of the referenced table, and a reference that
            /// matches no id simply yields no related row.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columngeometryId;
            private DataColumn columnmaterialSteelId;
            private DataColumn columnmaterialConcreteId;
            private DataColumn columndesignDataId;
            private DataColumn columncheckSlidingDataId;
            private DataColumn columnmaterialSoilId;
            private DataColumn columncheckSoilFootingDataId;

            [DebuggerNonUserCodeAttribute()]
            public tblFootingDataTable() {
                // The name tblFooting is the one all eight relation names start with and the one
                // InitVars looks up.
                this.TableName = "tblFooting";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Seven of these accessors are read by the DataSet's InitClass as parent columns, and
            /// idColumn is the parent of tblLoad.footingId. Their fields must therefore be set
            /// before relations are built, which the table constructor does.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn geometryIdColumn { get { return this.columngeometryId; } }
            public DataColumn materialSteelIdColumn { get { return this.columnmaterialSteelId; } }
            public DataColumn materialConcreteIdColumn { get { return this.columnmaterialConcreteId; } }
            public DataColumn designDataIdColumn { get { return this.columndesignDataId; } }
            public DataColumn checkSlidingDataIdColumn { get { return this.columncheckSlidingDataId; } }
            public DataColumn materialSoilIdColumn { get { return this.columnmaterialSoilId; } }
            public DataColumn checkSoilFootingDataIdColumn { get { return this.columncheckSoilFootingDataId; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    // Counts footing rows in all attached states. Each counted footing may have
                    // any number of load rows through the tblLoad relation.
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblFootingRow this[int index] {
                get {
                    return ((tblFootingRow)(this.Rows[index]));
                }
            }

            public event tblFootingRowChangeEventHandler tblFootingRowChanging;

            protected void raise_tblFootingRowChanging(object sender, tblFootingRowChangeEvent e) {
                tblFootingRowChangeEventHandler h = this.tblFootingRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                // The typed footing event fires after the untyped one for every added, edited or
                // committed footing row.
                this.raise_tblFootingRowChanging(this, new tblFootingRowChangeEvent(((tblFootingRow)(e.Row)), e.Action));
            }

            public event tblFootingRowChangeEventHandler tblFootingRowChanged;

            protected void raise_tblFootingRowChanged(object sender, tblFootingRowChangeEvent e) {
                tblFootingRowChangeEventHandler h = this.tblFootingRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblFootingRowChanged(this, new tblFootingRowChangeEvent(((tblFootingRow)(e.Row)), e.Action));
            }

            public event tblFootingRowChangeEventHandler tblFootingRowDeleting;

            protected void raise_tblFootingRowDeleting(object sender, tblFootingRowChangeEvent e) {
                tblFootingRowChangeEventHandler h = this.tblFootingRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                // Deleting a footing raises only this table's events. Related rows in other tables
                // see no change, because no cascade rule exists.
                this.raise_tblFootingRowDeleting(this, new tblFootingRowChangeEvent(((tblFootingRow)(e.Row)), e.Action));
            }

            public event tblFootingRowChangeEventHandler tblFootingRowDeleted;

            protected void raise_tblFootingRowDeleted(object sender, tblFootingRowChangeEvent e) {
                tblFootingRowChangeEventHandler h = this.tblFootingRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblFootingRowDeleted(this, new tblFootingRowChangeEvent(((tblFootingRow)(e.Row)), e.Action));
            }

            [DebuggerNonUserCodeAttribute()]
            public tblFootingRow AddtblFootingRow(string id, string geometryId, string materialSteelId, string materialConcreteId, string designDataId, string checkSlidingDataId, string materialSoilId, string checkSoilFootingDataId) {
                tblFootingRow rowtblFootingRow = ((tblFootingRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, geometryId, materialSteelId, materialConcreteId, designDataId, checkSlidingDataId, materialSoilId, checkSoilFootingDataId};
                rowtblFootingRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblFootingRow);
                return rowtblFootingRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblFootingRow(tblFootingRow row) {
                // A row built with NewtblFootingRow may leave reference columns at DBNull. Such a
                // footing has no related row for that reference.
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                // The copy gets the eight string columns and no rows. Relations exist only when
                // the whole DataSet is cloned, not when a single table is.
                tblFootingDataTable cln = ((tblFootingDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblFootingDataTable();
            }

            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // These fields must match the names InitClass used. The DataSet relation
                // constructors read them through the column properties, so a null here would fail
                // relation creation.
                this.columnid = base.Columns["id"];
                this.columngeometryId = base.Columns["geometryId"];
                this.columnmaterialSteelId = base.Columns["materialSteelId"];
                this.columnmaterialConcreteId = base.Columns["materialConcreteId"];
                this.columndesignDataId = base.Columns["designDataId"];
                this.columncheckSlidingDataId = base.Columns["checkSlidingDataId"];
                this.columnmaterialSoilId = base.Columns["materialSoilId"];
                this.columncheckSoilFootingDataId = base.Columns["checkSoilFootingDataId"];
            }

            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // All eight columns are typed string, matching the string id columns of the tables
                // they refer to. DataRelation requires parent and child column types to agree.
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

            [DebuggerNonUserCodeAttribute()]
            public tblFootingRow NewtblFootingRow() {
                return ((tblFootingRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Ensures every footing row is a tblFootingRow, which the indexer and event casts
                // rely on.
                return new tblFootingRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblFootingRow);
            }

            [DebuggerNonUserCodeAttribute()]
            public void RemovetblFootingRow(tblFootingRow row) {
                // Removing a footing leaves its load rows and referenced rows in place, because
                // the relations carry no foreign-key constraint and so no cascade rule.
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Typed event arguments for footing rows, carrying the row and the action that triggered
        /// the event.
        /// </summary>
        public class tblFootingRowChangeEvent : EventArgs {
            private tblFootingRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblFootingRowChangeEvent(tblFootingRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblFootingRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblGeometryDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// A string id matched by tblFooting.geometryId, then eleven doubles. h and H_ are two
            /// separate columns with separate values.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnky1;
            private DataColumn columnky2;
            private DataColumn columnkz1;
            private DataColumn columnkz2;
            private DataColumn columnhf;
            private DataColumn columnh;
            private DataColumn columnH_;
            private DataColumn columnly;
            private DataColumn columnlz;
            private DataColumn columnlyc;
            private DataColumn columnlzc;

            [DebuggerNonUserCodeAttribute()]
            public tblGeometryDataTable() {
                // The name tblGeometry is what InitVars and the relation tblFooting_tblGeometry
                // use to find this table.
                this.TableName = "tblGeometry";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Twelve accessors in InitClass order. idColumn is the child column of the geometry
            /// relation.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn ky1Column { get { return this.columnky1; } }
            public DataColumn ky2Column { get { return this.columnky2; } }
            public DataColumn kz1Column { get { return this.columnkz1; } }
            public DataColumn kz2Column { get { return this.columnkz2; } }
            public DataColumn hfColumn { get { return this.columnhf; } }
            public DataColumn hColumn { get { return this.columnh; } }
            public DataColumn H_Column { get { return this.columnH_; } }
            public DataColumn lyColumn { get { return this.columnly; } }
            public DataColumn lzColumn { get { return this.columnlz; } }
            public DataColumn lycColumn { get { return this.columnlyc; } }
            public DataColumn lzcColumn { get { return this.columnlzc; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblGeometryRow this[int index] {
                get {
                    return ((tblGeometryRow)(this.Rows[index]));
                }
            }

            public event tblGeometryRowChangeEventHandler tblGeometryRowChanging;

            protected void raise_tblGeometryRowChanging(object sender, tblGeometryRowChangeEvent e) {
                tblGeometryRowChangeEventHandler h = this.tblGeometryRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                // As in every table, the typed event is raised after base.OnRowChanging has run
                // the untyped handlers.
                this.raise_tblGeometryRowChanging(this, new tblGeometryRowChangeEvent(((tblGeometryRow)(e.Row)), e.Action));
            }

            public event tblGeometryRowChangeEventHandler tblGeometryRowChanged;

            protected void raise_tblGeometryRowChanged(object sender, tblGeometryRowChangeEvent e) {
                tblGeometryRowChangeEventHandler h = this.tblGeometryRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblGeometryRowChanged(this, new tblGeometryRowChangeEvent(((tblGeometryRow)(e.Row)), e.Action));
            }

            public event tblGeometryRowChangeEventHandler tblGeometryRowDeleting;

            protected void raise_tblGeometryRowDeleting(object sender, tblGeometryRowChangeEvent e) {
                tblGeometryRowChangeEventHandler h = this.tblGeometryRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblGeometryRowDeleting(this, new tblGeometryRowChangeEvent(((tblGeometryRow)(e.Row)), e.Action));
            }

            public event tblGeometryRowChangeEventHandler tblGeometryRowDeleted;

            protected void raise_tblGeometryRowDeleted(object sender, tblGeometryRowChangeEvent e) {
                tblGeometryRowChangeEventHandler h = this.tblGeometryRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblGeometryRowDeleted(this, new tblGeometryRowChangeEvent(((tblGeometryRow)(e.Row)), e.Action));
            }

            [DebuggerNonUserCodeAttribute()]
            public tblGeometryRow AddtblGeometryRow(string id, double ky1, double ky2, double kz1, double kz2, double hf, double h, double H_, double ly, double lz, double lyc, double lzc) {
                tblGeometryRow rowtblGeometryRow = ((tblGeometryRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, ky1, ky2, kz1, kz2, hf, h, H_, ly, lz, lyc, lzc};
                rowtblGeometryRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblGeometryRow);
                return rowtblGeometryRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblGeometryRow(tblGeometryRow row) {
                // Accepts a caller-built row. Any geometry column left unset stays DBNull.
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                // Clone copies the twelve columns only. InitVars then binds the copy's fields so
                // its accessors return the copy's columns.
                tblGeometryDataTable cln = ((tblGeometryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblGeometryDataTable();
            }

            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Case matters for reading these names: h and H_ are separate columns, and each
                // field must be bound to the one with its own name.
                this.columnid = base.Columns["id"];
                this.columnky1 = base.Columns["ky1"];
                this.columnky2 = base.Columns["ky2"];
                this.columnkz1 = base.Columns["kz1"];
                this.columnkz2 = base.Columns["kz2"];
                this.columnhf = base.Columns["hf"];
                this.columnh = base.Columns["h"];
                this.columnH_ = base.Columns["H_"];
                this.columnly = base.Columns["ly"];
                this.columnlz = base.Columns["lz"];
                this.columnlyc = base.Columns["lyc"];
                this.columnlzc = base.Columns["lzc"];
            }

            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The order of these Add calls is the ItemArray order used by AddtblGeometryRow.
                // Reordering them requires reordering that method's array.
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnky1 = new DataColumn("ky1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnky1);
                this.columnky2 = new DataColumn("ky2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnky2);
                this.columnkz1 = new DataColumn("kz1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnkz1);
                this.columnkz2 = new DataColumn("kz2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnkz2);
                this.columnhf = new DataColumn("hf", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnhf);
                this.columnh = new DataColumn("h", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnh);
                this.columnH_ = new DataColumn("H_", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnH_);
                this.columnly = new DataColumn("ly", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnly);
                this.columnlz = new DataColumn("lz", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlz);
                this.columnlyc = new DataColumn("lyc", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlyc);
                this.columnlzc = new DataColumn("lzc", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlzc);
            }

            [DebuggerNonUserCodeAttribute()]
            public tblGeometryRow NewtblGeometryRow() {
                return ((tblGeometryRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Every geometry row is created here and receives its table reference in the
                // tblGeometryRow constructor.
                return new tblGeometryRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblGeometryRow);
            }

            [DebuggerNonUserCodeAttribute()]
            public void RemovetblGeometryRow(tblGeometryRow row) {
                // Removing a geometry row leaves footings that named its id with no geometry row
                // through the relation.
                this.Rows.Remove(row);
            }
        }

        public partial class tblGeometryRow {
            /// <summary>
            /// Typed reference to the owning table, cast once when the row is built.
            /// </summary>
            private tblGeometryDataTable tabletblGeometry;

            [DebuggerNonUserCodeAttribute()]
            internal tblGeometryRow(DataRowBuilder rb) :
                    base(rb) {
                // The builder has already attached the row to its table, so the cast succeeds for
                // rows created through tblGeometryDataTable.NewRowFromBuilder. The constructor is
                // internal, so code outside this assembly obtains rows only through the table.
                this.tabletblGeometry = ((tblGeometryDataTable)(this.Table));
            }
        }

        public partial class tblLoadDataTable {
            /// <summary>
            /// Thirteen cached column references. columnfootingId is the column the DataSet's
            /// tblFooting_tblLoad relation joins to tblFooting.id, so a load row belongs to the
            /// footing whose id equals its footingId.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnRxc;
            private DataColumn columnRyc;
            private DataColumn columnRzc;
            private DataColumn columnMxc;
            private DataColumn columnMyc;
            private DataColumn columnMzc;
            private DataColumn columnCheckBalance;
            private DataColumn columnCheckSliding;
            private DataColumn columnCheckSoilFooting;
            private DataColumn columnDesign;
            private DataColumn columnIsSismicLoad;
            private DataColumn columnfootingId;

            /// <summary>
            /// Typed tblLoad events follow the pattern of the other tables. Each raise method
            /// copies the delegate to a local and invokes it only when someone has subscribed.
            /// </summary>
            public event tblLoadRowChangeEventHandler tblLoadRowChanging;

            protected void raise_tblLoadRowChanging(object sender, tblLoadRowChangeEvent e) {
                tblLoadRowChangeEventHandler h = this.tblLoadRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            public event tblLoadRowChangeEventHandler tblLoadRowChanged;

            /// <summary>
            /// With no handler attached, h is null and the call does nothing.
            /// </summary>
            protected void raise_tblLoadRowChanged(object sender, tblLoadRowChangeEvent e) {
                tblLoadRowChangeEventHandler h = this.tblLoadRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            public event tblLoadRowChangeEventHandler tblLoadRowDeleting;

            /// <summary>
            /// The local copy guards against the handler list changing between the null test and
            /// the invoke.
            /// </summary>
            protected void raise_tblLoadRowDeleting(object sender, tblLoadRowChangeEvent e) {
                tblLoadRowChangeEventHandler h = this.tblLoadRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            public event tblLoadRowChangeEventHandler tblLoadRowDeleted;

            /// <summary>
            /// The raise methods are protected, so code outside the table class and its subclasses
            /// cannot fire these events directly.
            /// </summary>
            protected void raise_tblLoadRowDeleted(object sender, tblLoadRowChangeEvent e) {
                tblLoadRowChangeEventHandler h = this.tblLoadRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }
        }

        /// <summary>
        /// Typed event arguments for tblLoad rows. Row and Action are fixed once constructed.
        /// </summary>
        public class tblLoadRowChangeEvent : EventArgs {
            private tblLoadRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblLoadRowChangeEvent(tblLoadRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblLoadRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblMaterialConcreteDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// A string id matched by tblFooting.materialConcreteId, then eight doubles stored
            /// without any range check.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnfck;
            private DataColumn columnecu;
            private DataColumn columnecy;
            private DataColumn columngamma_c;
            private DataColumn columndensity_concrete;
            private DataColumn columnn;
            private DataColumn columnac;
            private DataColumn columntRd;

            [DebuggerNonUserCodeAttribute()]
            public tblMaterialConcreteDataTable() {
                // The name tblMaterialConcrete is what InitVars and the relation
                // tblFooting_tblMaterialConcrete use.
                this.TableName = "tblMaterialConcrete";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// idColumn is the child column of the concrete relation, and the other eight accessors
            /// return the value columns.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn fckColumn { get { return this.columnfck; } }
            public DataColumn ecuColumn { get { return this.columnecu; } }
            public DataColumn ecyColumn { get { return this.columnecy; } }
            public DataColumn gamma_cColumn { get { return this.columngamma_c; } }
            public DataColumn density_concreteColumn { get { return this.columndensity_concrete; } }
            public DataColumn nColumn { get { return this.columnn; } }
            public DataColumn acColumn { get { return this.columnac; } }
            public DataColumn tRdColumn { get { return this.columntRd; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblMaterialConcreteRow this[int index] {
                get {
                    return ((tblMaterialConcreteRow)(this.Rows[index]));
                }
            }

            public event tblMaterialConcreteRowChangeEventHandler tblMaterialConcreteRowChanging;

            protected void raise_tblMaterialConcreteRowChanging(object sender, tblMaterialConcreteRowChangeEvent e) {
                tblMaterialConcreteRowChangeEventHandler h = this.tblMaterialConcreteRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                // Typed concrete-row handlers run after the untyped RowChanging handlers and
                // receive a tblMaterialConcreteRow.
                this.raise_tblMaterialConcreteRowChanging(this, new tblMaterialConcreteRowChangeEvent(((tblMaterialConcreteRow)(e.Row)), e.Action));
            }

            public event tblMaterialConcreteRowChangeEventHandler tblMaterialConcreteRowChanged;

            protected void raise_tblMaterialConcreteRowChanged(object sender, tblMaterialConcreteRowChangeEvent e) {
                tblMaterialConcreteRowChangeEventHandler h = this.tblMaterialConcreteRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblMaterialConcreteRowChanged(this, new tblMaterialConcreteRowChangeEvent(((tblMaterialConcreteRow)(e.Row)), e.Action));
            }

            public event tblMaterialConcreteRowChangeEventHandler tblMaterialConcreteRowDeleting;

            protected void raise_tblMaterialConcreteRowDeleting(object sender, tblMaterialConcreteRowChangeEvent e) {
                tblMaterialConcreteRowChangeEventHandler h = this.tblMaterialConcreteRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblMaterialConcreteRowDeleting(this, new tblMaterialConcreteRowChangeEvent(((tblMaterialConcreteRow)(e.Row)), e.Action));
            }

            public event tblMaterialConcreteRowChangeEventHandler tblMaterialConcreteRowDeleted;

            protected void raise_tblMaterialConcreteRowDeleted(object sender, tblMaterialConcreteRowChangeEvent e) {
                tblMaterialConcreteRowChangeEventHandler h = this.tblMaterialConcreteRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblMaterialConcreteRowDeleted(this, new tblMaterialConcreteRowChangeEvent(((tblMaterialConcreteRow)(e.Row)), e.Action));
            }

            [DebuggerNonUserCodeAttribute()]
            public tblMaterialConcreteRow AddtblMaterialConcreteRow(string id, double fck, double ecu, double ecy, double gamma_c, double density_concrete, double n, double ac, double tRd) {
                tblMaterialConcreteRow rowtblMaterialConcreteRow = ((tblMaterialConcreteRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, fck, ecu, ecy, gamma_c, density_concrete, n, ac, tRd};
                rowtblMaterialConcreteRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblMaterialConcreteRow);
                return rowtblMaterialConcreteRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblMaterialConcreteRow(tblMaterialConcreteRow row) {
                // A caller-built row may leave value columns at DBNull until it is edited.
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                // Cloning a single table copies its columns and no rows. InitVars rebinds the nine
                // fields to the copy's columns.
                tblMaterialConcreteDataTable cln = ((tblMaterialConcreteDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblMaterialConcreteDataTable();
            }

            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Each lookup must use the exact name from InitClass, such as density_concrete
                // with its underscore.
                this.columnid = base.Columns["id"];
                this.columnfck = base.Columns["fck"];
                this.columnecu = base.Columns["ecu"];
                this.columnecy = base.Columns["ecy"];
                this.columngamma_c = base.Columns["gamma_c"];
                this.columndensity_concrete = base.Columns["density_concrete"];
                this.columnn = base.Columns["n"];
                this.columnac = base.Columns["ac"];
                this.columntRd = base.Columns["tRd"];
            }

            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Column order here is the order AddtblMaterialConcreteRow writes values in.
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnfck = new DataColumn("fck", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnfck);
                this.columnecu = new DataColumn("ecu", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnecu);
                this.columnecy = new DataColumn("ecy", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnecy);
                this.columngamma_c = new DataColumn("gamma_c", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columngamma_c);
                this.columndensity_concrete = new DataColumn("density_concrete", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndensity_concrete);
                this.columnn = new DataColumn("n", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnn);
                this.columnac = new DataColumn("ac", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnac);
                this.columntRd = new DataColumn("tRd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columntRd);
            }

            [DebuggerNonUserCodeAttribute()]
            public tblMaterialConcreteRow NewtblMaterialConcreteRow() {
                return ((tblMaterialConcreteRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Makes every row of this table a tblMaterialConcreteRow.
                return new tblMaterialConcreteRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblMaterialConcreteRow);
            }

            [DebuggerNonUserCodeAttribute()]
            public void RemovetblMaterialConcreteRow(tblMaterialConcreteRow row) {
                // Footings that shared this concrete row all lose it together, since many footings
                // may name the same id.
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Typed event arguments for concrete rows.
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
            /// A string id matched by tblFooting.materialSoilId, then maxStress, Esoil, the int
            /// soil_type, density_soil, c and phi.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnmaxStress;
            private DataColumn columnEsoil;
            private DataColumn columnsoil_type;
            private DataColumn columndensity_soil;
            private DataColumn columnc;
            private DataColumn columnphi;

            [DebuggerNonUserCodeAttribute()]
            public tblMaterialSoilDataTable() {
                // The name tblMaterialSoil is the one InitVars and the soil relation use.
                this.TableName = "tblMaterialSoil";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// idColumn is the child column of the soil relation, and the rest return the value
            /// columns in order.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn maxStressColumn { get { return this.columnmaxStress; } }
            public DataColumn EsoilColumn { get { return this.columnEsoil; } }
            public DataColumn soil_typeColumn { get { return this.columnsoil_type; } }
            public DataColumn density_soilColumn { get { return this.columndensity_soil; } }
            public DataColumn cColumn { get { return this.columnc; } }
            public DataColumn phiColumn { get { return this.columnphi; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblMaterialSoilRow this[int index] {
                get {
                    return ((tblMaterialSoilRow)(this.Rows[index]));
                }
            }

            public event tblMaterialSoilRowChangeEventHandler tblMaterialSoilRowChanging;

            protected void raise_tblMaterialSoilRowChanging(object sender, tblMaterialSoilRowChangeEvent e) {
                tblMaterialSoilRowChangeEventHandler h = this.tblMaterialSoilRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                // As in the other tables, the typed soil event follows the untyped one for the
                // same change.
                this.raise_tblMaterialSoilRowChanging(this, new tblMaterialSoilRowChangeEvent(((tblMaterialSoilRow)(e.Row)), e.Action));
            }

            public event tblMaterialSoilRowChangeEventHandler tblMaterialSoilRowChanged;

            protected void raise_tblMaterialSoilRowChanged(object sender, tblMaterialSoilRowChangeEvent e) {
                tblMaterialSoilRowChangeEventHandler h = this.tblMaterialSoilRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblMaterialSoilRowChanged(this, new tblMaterialSoilRowChangeEvent(((tblMaterialSoilRow)(e.Row)), e.Action));
            }

            public event tblMaterialSoilRowChangeEventHandler tblMaterialSoilRowDeleting;

            protected void raise_tblMaterialSoilRowDeleting(object sender, tblMaterialSoilRowChangeEvent e) {
                tblMaterialSoilRowChangeEventHandler h = this.tblMaterialSoilRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblMaterialSoilRowDeleting(this, new tblMaterialSoilRowChangeEvent(((tblMaterialSoilRow)(e.Row)), e.Action));
            }

            public event tblMaterialSoilRowChangeEventHandler tblMaterialSoilRowDeleted;

            protected void raise_tblMaterialSoilRowDeleted(object sender, tblMaterialSoilRowChangeEvent e) {
                tblMaterialSoilRowChangeEventHandler h = this.tblMaterialSoilRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblMaterialSoilRowDeleted(this, new tblMaterialSoilRowChangeEvent(((tblMaterialSoilRow)(e.Row)), e.Action));
            }

            [DebuggerNonUserCodeAttribute()]
            public tblMaterialSoilRow AddtblMaterialSoilRow(string id, double maxStress, double Esoil, int soil_type, double density_soil, double c, double phi) {
                tblMaterialSoilRow rowtblMaterialSoilRow = ((tblMaterialSoilRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, maxStress, Esoil, soil_type, density_soil, c, phi};
                rowtblMaterialSoilRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblMaterialSoilRow);
                return rowtblMaterialSoilRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblMaterialSoilRow(tblMaterialSoilRow row) {
                // Accepts a row from NewtblMaterialSoilRow. Unset columns hold DBNull.
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                // The copy has the seven soil columns and no rows. InitVars points its fields at
                // them.
                tblMaterialSoilDataTable cln = ((tblMaterialSoilDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblMaterialSoilDataTable();
            }

            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Short names such as c are looked up exactly as InitClass wrote them.
                this.columnid = base.Columns["id"];
                this.columnmaxStress = base.Columns["maxStress"];
                this.columnEsoil = base.Columns["Esoil"];
                this.columnsoil_type = base.Columns["soil_type"];
                this.columndensity_soil = base.Columns["density_soil"];
                this.columnc = base.Columns["c"];
                this.columnphi = base.Columns["phi"];
            }

            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // This order, with soil_type fourth, is the order AddtblMaterialSoilRow relies on.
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

            [DebuggerNonUserCodeAttribute()]
            public tblMaterialSoilRow NewtblMaterialSoilRow() {
                return ((tblMaterialSoilRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Every soil row is a tblMaterialSoilRow, so the casts in the event overrides
                // hold.
                return new tblMaterialSoilRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblMaterialSoilRow);
            }

            [DebuggerNonUserCodeAttribute()]
            public void RemovetblMaterialSoilRow(tblMaterialSoilRow row) {
                // A footing that names this soil id has no soil row through the relation once the
                // row is removed.
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Typed event arguments for soil rows.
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
            /// A string id matched by tblFooting.materialSteelId, then fsk, esu, Es, k and euk as
            /// doubles, the int DiagramRule, and gamma_s as a double.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnfsk;
            private DataColumn columnesu;
            private DataColumn columnEs;
            private DataColumn columnk;
            private DataColumn columneuk;
            private DataColumn columnDiagramRule;
            private DataColumn columngamma_s;

            [DebuggerNonUserCodeAttribute()]
            public tblMaterialSteelDataTable() {
                // The name tblMaterialSteel is what InitVars and the relation
                // tblFooting_tblMaterialSteel look up.
                this.TableName = "tblMaterialSteel";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// idColumn is the child column of the steel relation. Es and esu are distinct columns
            /// with distinct accessors.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn fskColumn { get { return this.columnfsk; } }
            public DataColumn esuColumn { get { return this.columnesu; } }
            public DataColumn EsColumn { get { return this.columnEs; } }
            public DataColumn kColumn { get { return this.columnk; } }
            public DataColumn eukColumn { get { return this.columneuk; } }
            public DataColumn DiagramRuleColumn { get { return this.columnDiagramRule; } }
            public DataColumn gamma_sColumn { get { return this.columngamma_s; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblMaterialSteelRow this[int index] {
                get {
                    return ((tblMaterialSteelRow)(this.Rows[index]));
                }
            }

            public event tblMaterialSteelRowChangeEventHandler tblMaterialSteelRowChanging;

            protected void raise_tblMaterialSteelRowChanging(object sender, tblMaterialSteelRowChangeEvent e) {
                tblMaterialSteelRowChangeEventHandler h = this.tblMaterialSteelRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                // Typed steel handlers run after the untyped RowChanging handlers for the same
                // row.
                this.raise_tblMaterialSteelRowChanging(this, new tblMaterialSteelRowChangeEvent(((tblMaterialSteelRow)(e.Row)), e.Action));
            }

            public event tblMaterialSteelRowChangeEventHandler tblMaterialSteelRowChanged;

            protected void raise_tblMaterialSteelRowChanged(object sender, tblMaterialSteelRowChangeEvent e) {
                tblMaterialSteelRowChangeEventHandler h = this.tblMaterialSteelRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblMaterialSteelRowChanged(this, new tblMaterialSteelRowChangeEvent(((tblMaterialSteelRow)(e.Row)), e.Action));
            }

            public event tblMaterialSteelRowChangeEventHandler tblMaterialSteelRowDeleting;

            protected void raise_tblMaterialSteelRowDeleting(object sender, tblMaterialSteelRowChangeEvent e) {
                tblMaterialSteelRowChangeEventHandler h = this.tblMaterialSteelRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblMaterialSteelRowDeleting(this, new tblMaterialSteelRowChangeEvent(((tblMaterialSteelRow)(e.Row)), e.Action));
            }

            public event tblMaterialSteelRowChangeEventHandler tblMaterialSteelRowDeleted;

            protected void raise_tblMaterialSteelRowDeleted(object sender, tblMaterialSteelRowChangeEvent e) {
                tblMaterialSteelRowChangeEventHandler h = this.tblMaterialSteelRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblMaterialSteelRowDeleted(this, new tblMaterialSteelRowChangeEvent(((tblMaterialSteelRow)(e.Row)), e.Action));
            }

            [DebuggerNonUserCodeAttribute()]
            public tblMaterialSteelRow AddtblMaterialSteelRow(string id, double fsk, double esu, double Es, double k, double euk, int DiagramRule, double gamma_s) {
                tblMaterialSteelRow rowtblMaterialSteelRow = ((tblMaterialSteelRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, fsk, esu, Es, k, euk, DiagramRule, gamma_s};
                rowtblMaterialSteelRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblMaterialSteelRow);
                return rowtblMaterialSteelRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblMaterialSteelRow(tblMaterialSteelRow row) {
                // Accepts a caller-built steel row. Columns not set stay DBNull.
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                // Clone copies the eight steel columns only. InitVars binds the copy's fields to
                // them.
                tblMaterialSteelDataTable cln = ((tblMaterialSteelDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblMaterialSteelDataTable();
            }

            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Names are matched exactly, so the fields for Es and esu each bind to their own
                // column.
                this.columnid = base.Columns["id"];
                this.columnfsk = base.Columns["fsk"];
                this.columnesu = base.Columns["esu"];
                this.columnEs = base.Columns["Es"];
                this.columnk = base.Columns["k"];
                this.columneuk = base.Columns["euk"];
                this.columnDiagramRule = base.Columns["DiagramRule"];
                this.columngamma_s = base.Columns["gamma_s"];
            }

            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The Add order here fixes the ItemArray positions used by AddtblMaterialSteelRow,
                // including DiagramRule in seventh place.
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnfsk = new DataColumn("fsk", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnfsk);
                this.columnesu = new DataColumn("esu", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnesu);
                this.columnEs = new DataColumn("Es", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnEs);
                this.columnk = new DataColumn("k", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnk);
                this.columneuk = new DataColumn("euk", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columneuk);
                this.columnDiagramRule = new DataColumn("DiagramRule", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnDiagramRule);
                this.columngamma_s = new DataColumn("gamma_s", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columngamma_s);
            }

            [DebuggerNonUserCodeAttribute()]
            public tblMaterialSteelRow NewtblMaterialSteelRow() {
                return ((tblMaterialSteelRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Makes every steel row a tblMaterialSteelRow.
                return new tblMaterialSteelRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblMaterialSteelRow);
            }

            [DebuggerNonUserCodeAttribute()]
            public void RemovetblMaterialSteelRow(tblMaterialSteelRow row) {
                // Removal does not affect footings that name this steel id; they simply find no
                // steel row afterwards.
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Typed event arguments for steel rows.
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

        /// <summary>
        /// Event arguments for tblOutput rows, carrying the typed row and the action as the other
        /// tables' arguments do.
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
    }
}
