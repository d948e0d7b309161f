/*
 * Holds the input for a wall design in one typed DataSet with nine tables: cover, floor, load,
 * concrete and steel material, output, reinforcement, rectangular section and wall. Seven
 * relations hang the material, cover, reinforcement, section and floor rows off a wall, and the
 * load rows off a floor. The dataset constructor builds every table, and each table constructor
 * builds its own columns. Relations are wired only after all tables sit in the same Tables
 * collection. Tables cache their DataColumn objects, and the dataset caches its tables and
 * relations; InitVars re-reads these caches by name whenever the collections are replaced, as
 * after Clone. Row changes go through DataTable's On* overrides, which wrap each row in a typed
 * event argument and raise per-table events.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;

namespace ConcreteDesignDataSet {

    public partial class MELDEVO_InputWallDataSet : DataSet {
        /// <summary>
        /// Cached references to the nine tables. The public properties hand these out as they are,
        /// so they must point at the tables actually held in base.Tables; InitClass sets them on
        /// construction and InitVars resets them after a clone.
        /// </summary>
        private tblCoverDataTable tabletblCover;
        private tblFloorDataTable tabletblFloor;
        private tblLoadDataTable tabletblLoad;
        private tblMaterialConcreteDataTable tabletblMaterialConcrete;
        private tblMaterialSteelDataTable tabletblMaterialSteel;
        private tblOutputDataTable tabletblOutput;
        private tblReinforcementDataTable tabletblReinforcement;
        private tblSectionRectDataTable tabletblSectionRect;
        private tblWallDataTable tabletblWall;
        /// <summary>
        /// Cached relations, filled by InitClass and re-read by name in InitVars. In the five
        /// relations from tblWall to a material, cover, reinforcement or section table, the wall's
        /// reference column (such as materialSteelId) is the parent side and the other table's id
        /// is the child side.
        /// </summary>
        private DataRelation relationtblWall_tblMaterialSteel;
        private DataRelation relationtblWall_tblMaterialConcrete;
        private DataRelation relationtblWall_tblCover;
        private DataRelation relationtblWall_tblReinforcement;
        /// <summary>
        /// The one relation whose parent is not the wall: a floor's id is the parent side and each
        /// load's floorId is the child side.
        /// </summary>
        private DataRelation relationtblFloor_tblLoad;
        private DataRelation relationtblWall_tblSectionRect;
        /// <summary>
        /// Parent side is the wall's own id and child side is each floor's wallId, so a wall row's
        /// children through this relation are its floors.
        /// </summary>
        private DataRelation relationtblWall_tblFloor;

        /// <summary>
        /// BeginInit puts the dataset in initialization mode while InitClass builds all tables and
        /// relations, and EndInit completes it. InitClass runs once per new instance, so the cached
        /// table and relation fields are set as soon as the constructor returns.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        public MELDEVO_InputWallDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Browsable(false) hides the property from designer property browsers. The getter does no
        /// lookup; it returns whatever InitClass or InitVars last stored in the field.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblCoverDataTable tblCover {
            get {
                return this.tabletblCover;
            }
        }

        /// <summary>
        /// tblFloor sits in the middle of the wall → floor → load chain: it is the child of tblWall
        /// through wallId and the parent of tblLoad through its id.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblFloorDataTable tblFloor {
            get {
                return this.tabletblFloor;
            }
        }

        /// <summary>
        /// tblLoad is reached from a floor row through the tblFloor_tblLoad relation, matching its
        /// floorId against the floor's id.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblLoadDataTable tblLoad {
            get {
                return this.tabletblLoad;
            }
        }

        /// <summary>
        /// Rows of tblMaterialConcrete are matched to a wall by comparing their id with the wall's
        /// materialConcreteId.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblMaterialConcreteDataTable tblMaterialConcrete {
            get {
                return this.tabletblMaterialConcrete;
            }
        }

        /// <summary>
        /// Rows of tblMaterialSteel are matched to a wall by comparing their id with the wall's
        /// materialSteelId.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblMaterialSteelDataTable tblMaterialSteel {
            get {
                return this.tabletblMaterialSteel;
            }
        }

        /// <summary>
        /// tblOutput takes part in no relation, so its rows are reached only through this property
        /// or the Tables collection.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblOutputDataTable tblOutput {
            get {
                return this.tabletblOutput;
            }
        }

        /// <summary>
        /// Rows of tblReinforcement are matched to a wall by comparing their id with the wall's
        /// reinforcementId.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblReinforcementDataTable tblReinforcement {
            get {
                return this.tabletblReinforcement;
            }
        }

        /// <summary>
        /// Rows of tblSectionRect are matched to a wall by comparing their id with the wall's
        /// sectionRectId.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblSectionRectDataTable tblSectionRect {
            get {
                return this.tabletblSectionRect;
            }
        }

        /// <summary>
        /// tblWall is the root of the relation graph: it is the parent side of six of the seven
        /// relations, and its id column carries the dataset's only unique constraint.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblWallDataTable tblWall {
            get {
                return this.tabletblWall;
            }
        }

        /// <summary>
        /// base.Clone creates a new instance of this type and fills it with copies of the schema
        /// (tables, columns, relations and constraints) but no rows. InitVars then reloads the
        /// clone's cached fields from its own Tables and Relations collections by name, so tblWall
        /// and the other properties on the clone return the tables the clone actually holds.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            MELDEVO_InputWallDataSet cln = ((MELDEVO_InputWallDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Passes true so that each table also rebinds its own column fields, not only the
        /// dataset's table and relation fields.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// Looks each table up by name in base.Tables and casts it to its typed class. A missing
        /// name yields null and leaves the field null. A table with the right name but another type
        /// makes the cast throw InvalidCastException. With initTable false, only the dataset's
        /// fields are refreshed and each table's column fields keep their old values.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tabletblCover = ((tblCoverDataTable)(base.Tables["tblCover"]));
            // The null check lets this run on a dataset whose Tables collection lacks some of the
            // nine names; the missing ones are skipped rather than dereferenced.
            if ((initTable == true)) {
                if ((this.tabletblCover != null)) {
                    this.tabletblCover.InitVars();
                }
            }
            // Same pattern for tblFloor: take the table by name, then rebind its five column
            // fields if it is present and initTable is set.
            this.tabletblFloor = ((tblFloorDataTable)(base.Tables["tblFloor"]));
            if ((initTable == true)) {
                if ((this.tabletblFloor != null)) {
                    this.tabletblFloor.InitVars();
                }
            }
            // Same pattern for tblLoad, whose InitVars rebinds twelve column fields.
            this.tabletblLoad = ((tblLoadDataTable)(base.Tables["tblLoad"]));
            if ((initTable == true)) {
                if ((this.tabletblLoad != null)) {
                    this.tabletblLoad.InitVars();
                }
            }
            // Same pattern for tblMaterialConcrete; the name string must match the TableName set
            // in that table's constructor or the field stays null.
            this.tabletblMaterialConcrete = ((tblMaterialConcreteDataTable)(base.Tables["tblMaterialConcrete"]));
            if ((initTable == true)) {
                if ((this.tabletblMaterialConcrete != null)) {
                    this.tabletblMaterialConcrete.InitVars();
                }
            }
            // Same pattern for tblMaterialSteel, with eight column fields rebound.
            this.tabletblMaterialSteel = ((tblMaterialSteelDataTable)(base.Tables["tblMaterialSteel"]));
            if ((initTable == true)) {
                if ((this.tabletblMaterialSteel != null)) {
                    this.tabletblMaterialSteel.InitVars();
                }
            }
            // tblOutput has a single column, so its InitVars only rebinds directoryColumn.
            this.tabletblOutput = ((tblOutputDataTable)(base.Tables["tblOutput"]));
            if ((initTable == true)) {
                if ((this.tabletblOutput != null)) {
                    this.tabletblOutput.InitVars();
                }
            }
            // Same pattern for tblReinforcement, with nine column fields rebound.
            this.tabletblReinforcement = ((tblReinforcementDataTable)(base.Tables["tblReinforcement"]));
            if ((initTable == true)) {
                if ((this.tabletblReinforcement != null)) {
                    this.tabletblReinforcement.InitVars();
                }
            }
            // tblSectionRect is looked up the same way; the cast needs the stored table to be a
            // tblSectionRectDataTable.
            this.tabletblSectionRect = ((tblSectionRectDataTable)(base.Tables["tblSectionRect"]));
            if ((initTable == true)) {
                if ((this.tabletblSectionRect != null)) {
                    this.tabletblSectionRect.InitVars();
                }
            }
            // tblWall comes last here, as it does in InitClass; the relation lookups below depend
            // on none of these table fields.
            this.tabletblWall = ((tblWallDataTable)(base.Tables["tblWall"]));
            if ((initTable == true)) {
                if ((this.tabletblWall != null)) {
                    this.tabletblWall.InitVars();
                }
            }
            // Relations are found by the names given in InitClass. The relation collection returns
            // null for an unknown name, so a renamed relation leaves its field null here without
            // an exception.
            this.relationtblWall_tblMaterialSteel = this.Relations["tblWall_tblMaterialSteel"];
            this.relationtblWall_tblMaterialConcrete = this.Relations["tblWall_tblMaterialConcrete"];
            this.relationtblWall_tblCover = this.Relations["tblWall_tblCover"];
            this.relationtblWall_tblReinforcement = this.Relations["tblWall_tblReinforcement"];
            this.relationtblFloor_tblLoad = this.Relations["tblFloor_tblLoad"];
            this.relationtblWall_tblSectionRect = this.Relations["tblWall_tblSectionRect"];
            this.relationtblWall_tblFloor = this.Relations["tblWall_tblFloor"];
        }

        /// <summary>
        /// Sets the dataset-wide XML and constraint options first, then creates and adds the nine
        /// tables, then the seven relations. Relations must come last, because a DataRelation can
        /// only be added when both of its tables already belong to this dataset.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // WriteXml uses DataSetName as the root element name, and ReadXml expects a matching
            // root.
            this.DataSetName = "MELDEVO_InputWallDataSet";
            // An empty prefix means elements written by WriteXml carry the namespace below without
            // a prefix.
            this.Prefix = "";
            // Target namespace of the dataset's XML schema. WriteXml qualifies elements with it,
            // and ReadXml maps incoming elements to tables by both name and namespace.
            this.Namespace = "http://tempuri.org/MELDEVO_InputWallDataSet.xsd";
            // With EnforceConstraints on, constraints are checked as rows are added or changed.
            // Here the only constraints are the unique, non-null id on tblWall, so a duplicate
            // wall id fails immediately instead of at a later EndInit or merge.
            this.EnforceConstraints = true;
            // IncludeSchema makes serialization of the dataset write the full schema together with
            // the data, so a reader rebuilds the tables from the stream as well as from the typed
            // classes.
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // Each table constructor builds its columns before returning, so the column properties
            // used by the relations below are already set when the tables are added.
            this.tabletblCover = new tblCoverDataTable();
            base.Tables.Add(this.tabletblCover);
            this.tabletblFloor = new tblFloorDataTable();
            base.Tables.Add(this.tabletblFloor);
            this.tabletblLoad = new tblLoadDataTable();
            base.Tables.Add(this.tabletblLoad);
            this.tabletblMaterialConcrete = new tblMaterialConcreteDataTable();
            base.Tables.Add(this.tabletblMaterialConcrete);
            this.tabletblMaterialSteel = new tblMaterialSteelDataTable();
            base.Tables.Add(this.tabletblMaterialSteel);
            this.tabletblOutput = new tblOutputDataTable();
            base.Tables.Add(this.tabletblOutput);
            this.tabletblReinforcement = new tblReinforcementDataTable();
            base.Tables.Add(this.tabletblReinforcement);
            this.tabletblSectionRect = new tblSectionRectDataTable();
            base.Tables.Add(this.tabletblSectionRect);
            this.tabletblWall = new tblWallDataTable();
            base.Tables.Add(this.tabletblWall);
            // createConstraints is false, so no UniqueConstraint is placed on the parent columns
            // and no ForeignKeyConstraint on the child columns. A wall may therefore name a steel
            // id that no row carries, and removing rows never cascades. The relation still serves
            // navigation: for a wall whose materialSteelId is "S1", GetChildRows returns the
            // tblMaterialSteel rows whose id is "S1". The constructor requires parent and child
            // columns of the same type; both are string here.
            this.relationtblWall_tblMaterialSteel = new DataRelation("tblWall_tblMaterialSteel", new DataColumn[] {
                        this.tabletblWall.materialSteelIdColumn}, new DataColumn[] {
                        this.tabletblMaterialSteel.idColumn}, false);
            // Adding fails unless both tables are already in this dataset's Tables collection,
            // which is why every table is added before the first relation.
            this.Relations.Add(this.relationtblWall_tblMaterialSteel);
            // Same shape as the steel relation. A wall with materialConcreteId "C1" has as
            // children every tblMaterialConcrete row whose id is "C1". Several concrete rows with
            // that id would all be returned, because no uniqueness is enforced on
            // tblMaterialConcrete.id.
            this.relationtblWall_tblMaterialConcrete = new DataRelation("tblWall_tblMaterialConcrete", new DataColumn[] {
                        this.tabletblWall.materialConcreteIdColumn}, new DataColumn[] {
                        this.tabletblMaterialConcrete.idColumn}, false);
            this.Relations.Add(this.relationtblWall_tblMaterialConcrete);
            // A wall's coverId is matched against tblCover.id. With no constraint on either side,
            // several walls may share one cover row, and each sees it as a child.
            this.relationtblWall_tblCover = new DataRelation("tblWall_tblCover", new DataColumn[] {
                        this.tabletblWall.coverIdColumn}, new DataColumn[] {
                        this.tabletblCover.idColumn}, false);
            this.Relations.Add(this.relationtblWall_tblCover);
            // A wall's reinforcementId is matched against tblReinforcement.id, in the same
            // parent-to-child direction as the other material links.
            this.relationtblWall_tblReinforcement = new DataRelation("tblWall_tblReinforcement", new DataColumn[] {
                        this.tabletblWall.reinforcementIdColumn}, new DataColumn[] {
                        this.tabletblReinforcement.idColumn}, false);
            this.Relations.Add(this.relationtblWall_tblReinforcement);
            // Here the direction is the usual one: a floor with id "F2" has as children every load
            // whose floorId is "F2", and each load's GetParentRow returns that floor. Because
            // tblFloor.id carries no unique constraint, two floors sharing an id would both count
            // loads with that floorId among their children.
            this.relationtblFloor_tblLoad = new DataRelation("tblFloor_tblLoad", new DataColumn[] {
                        this.tabletblFloor.idColumn}, new DataColumn[] {
                        this.tabletblLoad.floorIdColumn}, false);
            this.Relations.Add(this.relationtblFloor_tblLoad);
            // A wall's sectionRectId is matched against tblSectionRect.id; both columns are
            // string, as the relation requires.
            this.relationtblWall_tblSectionRect = new DataRelation("tblWall_tblSectionRect", new DataColumn[] {
                        this.tabletblWall.sectionRectIdColumn}, new DataColumn[] {
                        this.tabletblSectionRect.idColumn}, false);
            this.Relations.Add(this.relationtblWall_tblSectionRect);
            // tblWall.id is unique through the constraint in tblWallDataTable.InitClass, so a
            // floor's GetParentRow through this relation finds at most one wall. A floor whose
            // wallId matches no wall simply has no parent, since no foreign key is created.
            this.relationtblWall_tblFloor = new DataRelation("tblWall_tblFloor", new DataColumn[] {
                        this.tabletblWall.idColumn}, new DataColumn[] {
                        this.tabletblFloor.wallIdColumn}, false);
            this.Relations.Add(this.relationtblWall_tblFloor);
        }

        /// <summary>
        /// Typed handler signatures for the per-table row events. Each handler receives the sender
        /// and an event-argument object carrying the typed row and the DataRowAction.
        /// </summary>
        public delegate void tblCoverRowChangeEventHandler(object sender, tblCoverRowChangeEvent e);

        public delegate void tblFloorRowChangeEventHandler(object sender, tblFloorRowChangeEvent e);

        public delegate void tblLoadRowChangeEventHandler(object sender, tblLoadRowChangeEvent e);

        public delegate void tblMaterialConcreteRowChangeEventHandler(object sender, tblMaterialConcreteRowChangeEvent e);

        public delegate void tblMaterialSteelRowChangeEventHandler(object sender, tblMaterialSteelRowChangeEvent e);

        public delegate void tblOutputRowChangeEventHandler(object sender, tblOutputRowChangeEvent e);

        public delegate void tblReinforcementRowChangeEventHandler(object sender, tblReinforcementRowChangeEvent e);

        public delegate void tblSectionRectRowChangeEventHandler(object sender, tblSectionRectRowChangeEvent e);

        /// <summary>
        /// The wall handler has the same form; tblWallDataTable's On* overrides raise it through
        /// the raise_tblWall* methods.
        /// </summary>
        public delegate void tblWallRowChangeEventHandler(object sender, tblWallRowChangeEvent e);

        [Serializable()]
        public partial class tblCoverDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Column handles set by InitClass and re-read by name in InitVars; the column
            /// properties below return them as they are.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columncover_columns;
            private DataColumn columncover_web;

            /// <summary>
            /// TableName is set first, so the table is already named tblCover when the dataset adds
            /// it and when InitVars later looks it up by that name. BeginInit and EndInit bracket
            /// the column setup in InitClass.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblCoverDataTable() {
                this.TableName = "tblCover";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Each property returns the cached column. It is null only if InitVars ran on a table
            /// lacking that column name.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn cover_columnsColumn { get { return this.columncover_columns; } }
            public DataColumn cover_webColumn { get { return this.columncover_web; } }

            /// <summary>
            /// Same as Rows.Count. Rows marked Deleted but not yet accepted are still counted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The cast holds for every row in this table, because NewRowFromBuilder makes each row
            /// a tblCoverRow. An index outside 0..Count-1 throws from the underlying Rows indexer.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblCoverRow this[int index] {
                get {
                    return ((tblCoverRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Raised after the table's untyped RowChanging event, for adds, edits, commits and
            /// rollbacks alike; the Action on the argument tells which.
            /// </summary>
            public event tblCoverRowChangeEventHandler tblCoverRowChanging;

            /// <summary>
            /// The delegate is copied into a local before the null test, so a handler detached
            /// between the test and the call cannot cause a null dereference.
            /// </summary>
            protected void raise_tblCoverRowChanging(object sender, tblCoverRowChangeEvent e) {
                tblCoverRowChangeEventHandler h = this.tblCoverRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// base.OnRowChanging runs first, so handlers of the untyped RowChanging event see the
            /// change before handlers of the typed event do.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblCoverRowChanging(this, new tblCoverRowChangeEvent(((tblCoverRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised after the change has been applied to the row, following the untyped
            /// RowChanged event.
            /// </summary>
            public event tblCoverRowChangeEventHandler tblCoverRowChanged;

            protected void raise_tblCoverRowChanged(object sender, tblCoverRowChangeEvent e) {
                tblCoverRowChangeEventHandler h = this.tblCoverRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Same order as OnRowChanging: base handlers first, then typed handlers with the row
            /// cast to tblCoverRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblCoverRowChanged(this, new tblCoverRowChangeEvent(((tblCoverRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised before a row is deleted, while its current values can still be read.
            /// </summary>
            public event tblCoverRowChangeEventHandler tblCoverRowDeleting;

            protected void raise_tblCoverRowDeleting(object sender, tblCoverRowChangeEvent e) {
                tblCoverRowChangeEventHandler h = this.tblCoverRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// e.Action is Delete here, and the row still holds its values, so handlers can inspect
            /// what is about to go.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblCoverRowDeleting(this, new tblCoverRowChangeEvent(((tblCoverRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised once the row is deleted. Reading its current values then throws
            /// DeletedRowInaccessibleException, so handlers should use the row's Original version
            /// or only its identity.
            /// </summary>
            public event tblCoverRowChangeEventHandler tblCoverRowDeleted;

            protected void raise_tblCoverRowDeleted(object sender, tblCoverRowChangeEvent e) {
                tblCoverRowChangeEventHandler h = this.tblCoverRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then the typed event, as for the other three overrides.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblCoverRowDeleted(this, new tblCoverRowChangeEvent(((tblCoverRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Builds the row from values in column order. For AddtblCoverRow("C1", 0.03, 0.025),
            /// ItemArray puts "C1" in id, 0.03 in cover_columns and 0.025 in cover_web, because
            /// that array order matches the column order in InitClass. Rows.Add then fires
            /// RowChanging and RowChanged with Action Add. The two doubles are positional, so
            /// swapping them stores them in the wrong columns without any error.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblCoverRow AddtblCoverRow(string id, double cover_columns, double cover_web) {
                tblCoverRow rowtblCoverRow = ((tblCoverRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, cover_columns, cover_web};
                rowtblCoverRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblCoverRow);
                return rowtblCoverRow;
            }

            /// <summary>
            /// The row must come from NewtblCoverRow on this table and must not yet be added.
            /// Rows.Add throws ArgumentException for a row already in this table or belonging to
            /// another one.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblCoverRow(tblCoverRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Lets foreach walk the table directly. Each item is a tblCoverRow typed as object,
            /// returned in Rows order.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone makes the copy through CreateInstance and copies the columns without
            /// rows. InitVars then points the copy's cached column fields at its own columns rather
            /// than at this table's.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblCoverDataTable cln = ((tblCoverDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// DataTable calls this whenever it needs an empty table of the same kind, as in Clone
            /// and Copy, so copies stay tblCoverDataTable. The new instance's constructor has
            /// already built the three columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblCoverDataTable();
            }

            /// <summary>
            /// Finds each column by name; a missing name leaves the field null.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columncover_columns = base.Columns["cover_columns"];
                this.columncover_web = base.Columns["cover_web"];
            }

            /// <summary>
            /// Three columns with no expression and MappingType.Element, so each becomes a child
            /// element in XML. No constraint is added: duplicate ids and DBNull values are
            /// accepted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columncover_columns = new DataColumn("cover_columns", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columncover_columns);
                this.columncover_web = new DataColumn("cover_web", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columncover_web);
            }

            /// <summary>
            /// Returns a detached row with every column DBNull, since none has a default. It joins
            /// the table only when passed to AddtblCoverRow(row).
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblCoverRow NewtblCoverRow() {
                return ((tblCoverRow)(this.NewRow()));
            }

            /// <summary>
            /// DataTable calls this to create every row, including rows from NewRow, ImportRow and
            /// XML loading. That is what makes the casts to tblCoverRow in the indexer and events
            /// hold.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblCoverRow(builder);
            }

            /// <summary>
            /// Tells DataTable which row class this table produces, to match NewRowFromBuilder.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblCoverRow);
            }

            /// <summary>
            /// Rows.Remove discards the row outright instead of marking it Deleted, so it does not
            /// appear among the changes GetChanges reports. The Deleting and Deleted events still
            /// fire.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblCoverRow(tblCoverRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Immutable pair of the affected row and the action, set once by the constructor and
        /// exposed through read-only properties.
        /// </summary>
        public class tblCoverRowChangeEvent : EventArgs {
            private tblCoverRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblCoverRowChangeEvent(tblCoverRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblCoverRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblFloorDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Floor columns: a string id, a double height, two bool flags and the string wallId
            /// that links the floor to a wall.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnheight;
            private DataColumn columnIsCritical;
            private DataColumn columnIsBase;
            private DataColumn columnwallId;

            /// <summary>
            /// Named tblFloor before InitClass runs; the dataset's InitVars and the relation names
            /// depend on that name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblFloorDataTable() {
                this.TableName = "tblFloor";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// idColumn is the parent side of tblFloor_tblLoad, and wallIdColumn is the child side
            /// of tblWall_tblFloor; InitClass in the dataset reads both properties when building
            /// those relations.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn heightColumn { get { return this.columnheight; } }
            public DataColumn IsCriticalColumn { get { return this.columnIsCritical; } }
            public DataColumn IsBaseColumn { get { return this.columnIsBase; } }
            public DataColumn wallIdColumn { get { return this.columnwallId; } }

            /// <summary>
            /// Includes rows in the Deleted state until changes are accepted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts to tblFloorRow, which NewRowFromBuilder guarantees for every row of this
            /// table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblFloorRow this[int index] {
                get {
                    return ((tblFloorRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed counterpart of RowChanging, raised after the untyped event.
            /// </summary>
            public event tblFloorRowChangeEventHandler tblFloorRowChanging;

            /// <summary>
            /// Copying to h keeps a concurrent unsubscribe from nulling the delegate between the
            /// test and Invoke.
            /// </summary>
            protected void raise_tblFloorRowChanging(object sender, tblFloorRowChangeEvent e) {
                tblFloorRowChangeEventHandler h = this.tblFloorRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// The untyped event runs first, then the typed one, with the same DataRowAction.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblFloorRowChanging(this, new tblFloorRowChangeEvent(((tblFloorRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised after a floor row's change is applied.
            /// </summary>
            public event tblFloorRowChangeEventHandler tblFloorRowChanged;

            protected void raise_tblFloorRowChanged(object sender, tblFloorRowChangeEvent e) {
                tblFloorRowChangeEventHandler h = this.tblFloorRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Same order for RowChanged: base, then typed handlers.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblFloorRowChanged(this, new tblFloorRowChangeEvent(((tblFloorRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised while the floor row is still readable, before deletion.
            /// </summary>
            public event tblFloorRowChangeEventHandler tblFloorRowDeleting;

            protected void raise_tblFloorRowDeleting(object sender, tblFloorRowChangeEvent e) {
                tblFloorRowChangeEventHandler h = this.tblFloorRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// e.Action is Delete; loads pointing at this floor are not touched, because
            /// tblFloor_tblLoad was built without constraints.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblFloorRowDeleting(this, new tblFloorRowChangeEvent(((tblFloorRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised after deletion; the row's current values can no longer be read.
            /// </summary>
            public event tblFloorRowChangeEventHandler tblFloorRowDeleted;

            protected void raise_tblFloorRowDeleted(object sender, tblFloorRowChangeEvent e) {
                tblFloorRowChangeEventHandler h = this.tblFloorRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base event first, then the typed one.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblFloorRowDeleted(this, new tblFloorRowChangeEvent(((tblFloorRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Values go in column order: AddtblFloorRow("F1", 3.0, true, false, "W1") sets id
            /// "F1", height 3.0, IsCritical true, IsBase false and wallId "W1". The floor then
            /// appears among the children of the wall whose id is "W1". Since no foreign key
            /// exists, "W1" need not be present in tblWall, and the two bools are positional and
            /// easy to swap.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblFloorRow AddtblFloorRow(string id, double height, bool IsCritical, bool IsBase, string wallId) {
                tblFloorRow rowtblFloorRow = ((tblFloorRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, height, IsCritical, IsBase, wallId};
                rowtblFloorRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblFloorRow);
                return rowtblFloorRow;
            }

            /// <summary>
            /// The row must come from NewtblFloorRow and be detached; otherwise Rows.Add throws
            /// ArgumentException.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblFloorRow(tblFloorRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates the floor rows in Rows order as objects.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// The copy gets columns but no rows; InitVars rebinds its five column fields.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblFloorDataTable cln = ((tblFloorDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Keeps copies made by Clone and Copy typed as tblFloorDataTable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblFloorDataTable();
            }

            /// <summary>
            /// Rebinds the five column fields by name.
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
            /// Five columns, none constrained: floors may share ids or leave any value DBNull.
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

            /// <summary>
            /// New detached row with all five values DBNull.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblFloorRow NewtblFloorRow() {
                return ((tblFloorRow)(this.NewRow()));
            }

            /// <summary>
            /// Makes every row of this table a tblFloorRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblFloorRow(builder);
            }

            /// <summary>
            /// Row class reported to DataTable, matching NewRowFromBuilder.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblFloorRow);
            }

            /// <summary>
            /// Removes the row outright, with no Deleted state kept for change tracking; loads
            /// keyed to its id stay in tblLoad.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblFloorRow(tblFloorRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Carries the floor row and its action to the typed handlers; both values are fixed at
        /// construction.
        /// </summary>
        public class tblFloorRowChangeEvent : EventArgs {
            private tblFloorRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblFloorRowChangeEvent(tblFloorRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblFloorRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblLoadDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Load columns: a string id, ten doubles, two bools and the string floorId linking the
            /// load to a floor.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnMx;
            private DataColumn columnMy;
            private DataColumn columnMz;
            private DataColumn columnRy_max;
            private DataColumn columnRy_min;
            private DataColumn columnIsSismicLoad;
            private DataColumn columnfloorId;
            private DataColumn columnOperationMode;
            private DataColumn columnRx;
            private DataColumn columnRy;
            private DataColumn columnRz;

            /// <summary>
            /// TableName tblLoad is set before InitClass, matching the name InitVars looks up.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLoadDataTable() {
                this.TableName = "tblLoad";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// floorIdColumn is the child side of tblFloor_tblLoad; the dataset's InitClass reads
            /// it when building that relation.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn MxColumn { get { return this.columnMx; } }
            public DataColumn MyColumn { get { return this.columnMy; } }
            public DataColumn MzColumn { get { return this.columnMz; } }
            public DataColumn Ry_maxColumn { get { return this.columnRy_max; } }
            public DataColumn Ry_minColumn { get { return this.columnRy_min; } }
            public DataColumn IsSismicLoadColumn { get { return this.columnIsSismicLoad; } }
            public DataColumn floorIdColumn { get { return this.columnfloorId; } }
            public DataColumn OperationModeColumn { get { return this.columnOperationMode; } }
            public DataColumn RxColumn { get { return this.columnRx; } }
            public DataColumn RyColumn { get { return this.columnRy; } }
            public DataColumn RzColumn { get { return this.columnRz; } }

            /// <summary>
            /// Counts every row in Rows, including rows marked Deleted but not yet accepted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Every row is a tblLoadRow because of NewRowFromBuilder, so the cast holds.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLoadRow this[int index] {
                get {
                    return ((tblLoadRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Raised after the untyped RowChanging for any load row change.
            /// </summary>
            public event tblLoadRowChangeEventHandler tblLoadRowChanging;

            /// <summary>
            /// Local copy guards against the handler list becoming null between test and call.
            /// </summary>
            protected void raise_tblLoadRowChanging(object sender, tblLoadRowChangeEvent e) {
                tblLoadRowChangeEventHandler h = this.tblLoadRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Untyped handlers first, then typed handlers.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblLoadRowChanging(this, new tblLoadRowChangeEvent(((tblLoadRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised after the load row's change is applied.
            /// </summary>
            public event tblLoadRowChangeEventHandler tblLoadRowChanged;

            protected void raise_tblLoadRowChanged(object sender, tblLoadRowChangeEvent e) {
                tblLoadRowChangeEventHandler h = this.tblLoadRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblLoadRowChanged(this, new tblLoadRowChangeEvent(((tblLoadRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised before a load row is deleted, while its values are readable.
            /// </summary>
            public event tblLoadRowChangeEventHandler tblLoadRowDeleting;

            protected void raise_tblLoadRowDeleting(object sender, tblLoadRowChangeEvent e) {
                tblLoadRowChangeEventHandler h = this.tblLoadRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// e.Action is Delete at this point.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblLoadRowDeleting(this, new tblLoadRowChangeEvent(((tblLoadRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised after deletion, when current values are no longer readable.
            /// </summary>
            public event tblLoadRowChangeEventHandler tblLoadRowDeleted;

            protected void raise_tblLoadRowDeleted(object sender, tblLoadRowChangeEvent e) {
                tblLoadRowChangeEventHandler h = this.tblLoadRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblLoadRowDeleted(this, new tblLoadRowChangeEvent(((tblLoadRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// The twelve arguments are stored in the column order of InitClass: id, Mx, My, Mz,
            /// Ry_max, Ry_min, IsSismicLoad, floorId, OperationMode, Rx, Ry, Rz. The bools and
            /// floorId sit between the two groups of doubles, and nine doubles are passed
            /// positionally, so an argument in the wrong place is stored in the wrong column
            /// without any error. A load with floorId "F1" becomes a child of every floor whose id
            /// is "F1".
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLoadRow AddtblLoadRow(string id, double Mx, double My, double Mz, double Ry_max, double Ry_min, bool IsSismicLoad, string floorId, bool OperationMode, double Rx, double Ry, double Rz) {
                tblLoadRow rowtblLoadRow = ((tblLoadRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, Mx, My, Mz, Ry_max, Ry_min, IsSismicLoad, floorId, OperationMode, Rx, Ry, Rz};
                rowtblLoadRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblLoadRow);
                return rowtblLoadRow;
            }

            /// <summary>
            /// The row must come from NewtblLoadRow and be detached, or Rows.Add throws
            /// ArgumentException.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblLoadRow(tblLoadRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates the load rows in Rows order.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Schema-only copy; InitVars rebinds the twelve column fields of the copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblLoadDataTable cln = ((tblLoadDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Ensures copies are tblLoadDataTable with their twelve columns already built.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblLoadDataTable();
            }

            /// <summary>
            /// Rebinds the twelve column fields by name; a name missing from Columns leaves its
            /// field null.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnMx = base.Columns["Mx"];
                this.columnMy = base.Columns["My"];
                this.columnMz = base.Columns["Mz"];
                this.columnRy_max = base.Columns["Ry_max"];
                this.columnRy_min = base.Columns["Ry_min"];
                this.columnIsSismicLoad = base.Columns["IsSismicLoad"];
                this.columnfloorId = base.Columns["floorId"];
                this.columnOperationMode = base.Columns["OperationMode"];
                this.columnRx = base.Columns["Rx"];
                this.columnRy = base.Columns["Ry"];
                this.columnRz = base.Columns["Rz"];
            }

            /// <summary>
            /// Twelve element-mapped columns with no constraints or defaults; a load may omit any
            /// value or repeat another load's id.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnMx = new DataColumn("Mx", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMx);
                this.columnMy = new DataColumn("My", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMy);
                this.columnMz = new DataColumn("Mz", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMz);
                this.columnRy_max = new DataColumn("Ry_max", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRy_max);
                this.columnRy_min = new DataColumn("Ry_min", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRy_min);
                this.columnIsSismicLoad = new DataColumn("IsSismicLoad", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnIsSismicLoad);
                this.columnfloorId = new DataColumn("floorId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnfloorId);
                this.columnOperationMode = new DataColumn("OperationMode", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnOperationMode);
                this.columnRx = new DataColumn("Rx", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRx);
                this.columnRy = new DataColumn("Ry", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRy);
                this.columnRz = new DataColumn("Rz", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRz);
            }

            /// <summary>
            /// New detached row with all twelve values DBNull.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLoadRow NewtblLoadRow() {
                return ((tblLoadRow)(this.NewRow()));
            }

            /// <summary>
            /// Makes every row of this table a tblLoadRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblLoadRow(builder);
            }

            /// <summary>
            /// Row class reported to DataTable, matching NewRowFromBuilder.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblLoadRow);
            }

            /// <summary>
            /// Removes the row outright instead of marking it Deleted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblLoadRow(tblLoadRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Fixed pair of load row and action handed to the typed handlers.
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
            /// Concrete material columns: a string id followed by seven doubles, in the order used
            /// by the add method.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnfck;
            private DataColumn columnecu;
            private DataColumn columnecy;
            private DataColumn columngamma_c;
            private DataColumn columnn;
            private DataColumn columnac;
            private DataColumn columntRd;

            /// <summary>
            /// TableName tblMaterialConcrete is set before InitClass, matching the name InitVars
            /// looks up.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblMaterialConcreteDataTable() {
                this.TableName = "tblMaterialConcrete";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// idColumn is the child side of tblWall_tblMaterialConcrete; the other columns are
            /// used by no relation.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn fckColumn { get { return this.columnfck; } }
            public DataColumn ecuColumn { get { return this.columnecu; } }
            public DataColumn ecyColumn { get { return this.columnecy; } }
            public DataColumn gamma_cColumn { get { return this.columngamma_c; } }
            public DataColumn nColumn { get { return this.columnn; } }
            public DataColumn acColumn { get { return this.columnac; } }
            public DataColumn tRdColumn { get { return this.columntRd; } }

            /// <summary>
            /// Counts every row in Rows, including rows marked Deleted but not yet accepted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The cast to tblMaterialConcreteRow holds because NewRowFromBuilder makes every row
            /// of that class.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblMaterialConcreteRow this[int index] {
                get {
                    return ((tblMaterialConcreteRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Raised after the untyped RowChanging event.
            /// </summary>
            public event tblMaterialConcreteRowChangeEventHandler tblMaterialConcreteRowChanging;

            /// <summary>
            /// Local copy guards the null check against a concurrent unsubscribe.
            /// </summary>
            protected void raise_tblMaterialConcreteRowChanging(object sender, tblMaterialConcreteRowChangeEvent e) {
                tblMaterialConcreteRowChangeEventHandler h = this.tblMaterialConcreteRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblMaterialConcreteRowChanging(this, new tblMaterialConcreteRowChangeEvent(((tblMaterialConcreteRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised after the change is applied.
            /// </summary>
            public event tblMaterialConcreteRowChangeEventHandler tblMaterialConcreteRowChanged;

            protected void raise_tblMaterialConcreteRowChanged(object sender, tblMaterialConcreteRowChangeEvent e) {
                tblMaterialConcreteRowChangeEventHandler h = this.tblMaterialConcreteRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblMaterialConcreteRowChanged(this, new tblMaterialConcreteRowChangeEvent(((tblMaterialConcreteRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised before deletion, while values are readable.
            /// </summary>
            public event tblMaterialConcreteRowChangeEventHandler tblMaterialConcreteRowDeleting;

            protected void raise_tblMaterialConcreteRowDeleting(object sender, tblMaterialConcreteRowChangeEvent e) {
                tblMaterialConcreteRowChangeEventHandler h = this.tblMaterialConcreteRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Walls naming this id keep their materialConcreteId, since the relation has no
            /// constraint.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblMaterialConcreteRowDeleting(this, new tblMaterialConcreteRowChangeEvent(((tblMaterialConcreteRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised after deletion.
            /// </summary>
            public event tblMaterialConcreteRowChangeEventHandler tblMaterialConcreteRowDeleted;

            protected void raise_tblMaterialConcreteRowDeleted(object sender, tblMaterialConcreteRowChangeEvent e) {
                tblMaterialConcreteRowChangeEventHandler h = this.tblMaterialConcreteRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblMaterialConcreteRowDeleted(this, new tblMaterialConcreteRowChangeEvent(((tblMaterialConcreteRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// AddtblMaterialConcreteRow("C1", a, b, c, d, e, f, g) stores "C1" in id and the seven
            /// doubles in fck, ecu, ecy, gamma_c, n, ac and tRd, in that order. A wall whose
            /// materialConcreteId is "C1" then lists this row among its children. All seven are
            /// doubles, so a swapped argument is stored silently in the wrong column.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblMaterialConcreteRow AddtblMaterialConcreteRow(string id, double fck, double ecu, double ecy, double gamma_c, double n, double ac, double tRd) {
                tblMaterialConcreteRow rowtblMaterialConcreteRow = ((tblMaterialConcreteRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, fck, ecu, ecy, gamma_c, n, ac, tRd};
                rowtblMaterialConcreteRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblMaterialConcreteRow);
                return rowtblMaterialConcreteRow;
            }

            /// <summary>
            /// The row must be detached and come from this table, or Rows.Add throws
            /// ArgumentException.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblMaterialConcreteRow(tblMaterialConcreteRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates the concrete rows in Rows order.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Schema-only copy; InitVars rebinds its eight column fields.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblMaterialConcreteDataTable cln = ((tblMaterialConcreteDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Keeps copies typed as tblMaterialConcreteDataTable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblMaterialConcreteDataTable();
            }

            /// <summary>
            /// Rebinds the eight column fields by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnfck = base.Columns["fck"];
                this.columnecu = base.Columns["ecu"];
                this.columnecy = base.Columns["ecy"];
                this.columngamma_c = base.Columns["gamma_c"];
                this.columnn = base.Columns["n"];
                this.columnac = base.Columns["ac"];
                this.columntRd = base.Columns["tRd"];
            }

            /// <summary>
            /// Eight element-mapped columns with no constraints, so duplicate ids or DBNull values
            /// are accepted.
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
                this.columngamma_c = new DataColumn("gamma_c", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columngamma_c);
                this.columnn = new DataColumn("n", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnn);
                this.columnac = new DataColumn("ac", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnac);
                this.columntRd = new DataColumn("tRd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columntRd);
            }

            /// <summary>
            /// New detached row with all eight values DBNull.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblMaterialConcreteRow NewtblMaterialConcreteRow() {
                return ((tblMaterialConcreteRow)(this.NewRow()));
            }

            /// <summary>
            /// Makes every row of this table a tblMaterialConcreteRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblMaterialConcreteRow(builder);
            }

            /// <summary>
            /// Row class reported to DataTable, matching NewRowFromBuilder.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblMaterialConcreteRow);
            }

            /// <summary>
            /// Removes the row outright instead of marking it Deleted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblMaterialConcreteRow(tblMaterialConcreteRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Fixed pair of concrete row and action handed to the typed handlers.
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
        public partial class tblMaterialSteelDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Steel material columns: a string id, six doubles and the int DiagramRule.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnfsk;
            private DataColumn columnesu;
            private DataColumn columnEs;
            private DataColumn columngamma_s;
            private DataColumn columnk;
            private DataColumn columneuk;
            private DataColumn columnDiagramRule;

            /// <summary>
            /// TableName tblMaterialSteel is set before InitClass, matching the name InitVars looks
            /// up.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblMaterialSteelDataTable() {
                this.TableName = "tblMaterialSteel";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// idColumn is the child side of tblWall_tblMaterialSteel.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn fskColumn { get { return this.columnfsk; } }
            public DataColumn esuColumn { get { return this.columnesu; } }
            public DataColumn EsColumn { get { return this.columnEs; } }
            public DataColumn gamma_sColumn { get { return this.columngamma_s; } }
            public DataColumn kColumn { get { return this.columnk; } }
            public DataColumn eukColumn { get { return this.columneuk; } }
            public DataColumn DiagramRuleColumn { get { return this.columnDiagramRule; } }

            /// <summary>
            /// Counts every row in Rows, including rows marked Deleted but not yet accepted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The cast to tblMaterialSteelRow holds for every row because of NewRowFromBuilder.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblMaterialSteelRow this[int index] {
                get {
                    return ((tblMaterialSteelRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Raised after the untyped RowChanging event.
            /// </summary>
            public event tblMaterialSteelRowChangeEventHandler tblMaterialSteelRowChanging;

            /// <summary>
            /// Local copy guards the null check.
            /// </summary>
            protected void raise_tblMaterialSteelRowChanging(object sender, tblMaterialSteelRowChangeEvent e) {
                tblMaterialSteelRowChangeEventHandler h = this.tblMaterialSteelRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblMaterialSteelRowChanging(this, new tblMaterialSteelRowChangeEvent(((tblMaterialSteelRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised after the change is applied.
            /// </summary>
            public event tblMaterialSteelRowChangeEventHandler tblMaterialSteelRowChanged;

            protected void raise_tblMaterialSteelRowChanged(object sender, tblMaterialSteelRowChangeEvent e) {
                tblMaterialSteelRowChangeEventHandler h = this.tblMaterialSteelRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblMaterialSteelRowChanged(this, new tblMaterialSteelRowChangeEvent(((tblMaterialSteelRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised before deletion, while values are readable.
            /// </summary>
            public event tblMaterialSteelRowChangeEventHandler tblMaterialSteelRowDeleting;

            protected void raise_tblMaterialSteelRowDeleting(object sender, tblMaterialSteelRowChangeEvent e) {
                tblMaterialSteelRowChangeEventHandler h = this.tblMaterialSteelRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Walls naming this id keep their materialSteelId, since the relation creates no
            /// foreign key.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblMaterialSteelRowDeleting(this, new tblMaterialSteelRowChangeEvent(((tblMaterialSteelRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised after deletion.
            /// </summary>
            public event tblMaterialSteelRowChangeEventHandler tblMaterialSteelRowDeleted;

            protected void raise_tblMaterialSteelRowDeleted(object sender, tblMaterialSteelRowChangeEvent e) {
                tblMaterialSteelRowChangeEventHandler h = this.tblMaterialSteelRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblMaterialSteelRowDeleted(this, new tblMaterialSteelRowChangeEvent(((tblMaterialSteelRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Stores id, fsk, esu, Es, gamma_s, k, euk and DiagramRule in column order.
            /// DiagramRule is the only int column in this table, so passing a double there fails to
            /// compile. The six doubles before it are positional and can be swapped without error.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblMaterialSteelRow AddtblMaterialSteelRow(string id, double fsk, double esu, double Es, double gamma_s, double k, double euk, int DiagramRule) {
                tblMaterialSteelRow rowtblMaterialSteelRow = ((tblMaterialSteelRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, fsk, esu, Es, gamma_s, k, euk, DiagramRule};
                rowtblMaterialSteelRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblMaterialSteelRow);
                return rowtblMaterialSteelRow;
            }

            /// <summary>
            /// The row must be detached and come from NewtblMaterialSteelRow, or Rows.Add throws
            /// ArgumentException.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblMaterialSteelRow(tblMaterialSteelRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates the steel rows in Rows order.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Schema-only copy; InitVars rebinds the eight column fields.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblMaterialSteelDataTable cln = ((tblMaterialSteelDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Keeps copies typed as tblMaterialSteelDataTable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblMaterialSteelDataTable();
            }

            /// <summary>
            /// Rebinds the eight column fields by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnfsk = base.Columns["fsk"];
                this.columnesu = base.Columns["esu"];
                this.columnEs = base.Columns["Es"];
                this.columngamma_s = base.Columns["gamma_s"];
                this.columnk = base.Columns["k"];
                this.columneuk = base.Columns["euk"];
                this.columnDiagramRule = base.Columns["DiagramRule"];
            }

            /// <summary>
            /// Eight element-mapped columns with no constraints; DiagramRule is typed int, the
            /// others after id double.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnfsk = new DataColumn("fsk", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnfsk);
                this.columnesu = new DataColumn("esu", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnesu);
                this.columnEs = new DataColumn("Es", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnEs);
                this.columngamma_s = new DataColumn("gamma_s", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columngamma_s);
                this.columnk = new DataColumn("k", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnk);
                this.columneuk = new DataColumn("euk", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columneuk);
                this.columnDiagramRule = new DataColumn("DiagramRule", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnDiagramRule);
            }

            /// <summary>
            /// New detached row with all values DBNull.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblMaterialSteelRow NewtblMaterialSteelRow() {
                return ((tblMaterialSteelRow)(this.NewRow()));
            }

            /// <summary>
            /// Makes every row of this table a tblMaterialSteelRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblMaterialSteelRow(builder);
            }

            /// <summary>
            /// Row class reported to DataTable, matching NewRowFromBuilder.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblMaterialSteelRow);
            }

            /// <summary>
            /// Removes the row outright instead of marking it Deleted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblMaterialSteelRow(tblMaterialSteelRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Fixed pair of steel row and action handed to the typed handlers.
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
            /// The table's single column, a string named directory; the table has no id and no
            /// relation.
            /// </summary>
            private DataColumn columndirectory;

            /// <summary>
            /// TableName tblOutput is set before InitClass, matching the name InitVars looks up.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblOutputDataTable() {
                this.TableName = "tblOutput";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn directoryColumn { get { return this.columndirectory; } }

            /// <summary>
            /// Counts every row in Rows, including rows marked Deleted but not yet accepted;
            /// nothing limits the table to one row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The cast to tblOutputRow holds for every row because of NewRowFromBuilder.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblOutputRow this[int index] {
                get {
                    return ((tblOutputRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Raised after the untyped RowChanging event.
            /// </summary>
            public event tblOutputRowChangeEventHandler tblOutputRowChanging;

            /// <summary>
            /// Local copy guards the null check.
            /// </summary>
            protected void raise_tblOutputRowChanging(object sender, tblOutputRowChangeEvent e) {
                tblOutputRowChangeEventHandler h = this.tblOutputRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblOutputRowChanging(this, new tblOutputRowChangeEvent(((tblOutputRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised after the change is applied.
            /// </summary>
            public event tblOutputRowChangeEventHandler tblOutputRowChanged;

            protected void raise_tblOutputRowChanged(object sender, tblOutputRowChangeEvent e) {
                tblOutputRowChangeEventHandler h = this.tblOutputRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblOutputRowChanged(this, new tblOutputRowChangeEvent(((tblOutputRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised before deletion.
            /// </summary>
            public event tblOutputRowChangeEventHandler tblOutputRowDeleting;

            protected void raise_tblOutputRowDeleting(object sender, tblOutputRowChangeEvent e) {
                tblOutputRowChangeEventHandler h = this.tblOutputRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblOutputRowDeleting(this, new tblOutputRowChangeEvent(((tblOutputRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised after deletion.
            /// </summary>
            public event tblOutputRowChangeEventHandler tblOutputRowDeleted;

            protected void raise_tblOutputRowDeleted(object sender, tblOutputRowChangeEvent e) {
                tblOutputRowChangeEventHandler h = this.tblOutputRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblOutputRowDeleted(this, new tblOutputRowChangeEvent(((tblOutputRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Builds a one-element ItemArray from directory and adds the row; calling it twice
            /// leaves two rows.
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
            /// The row must be detached and come from this table, or Rows.Add throws
            /// ArgumentException.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblOutputRow(tblOutputRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates the output rows in Rows order.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Schema-only copy; InitVars rebinds directoryColumn.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblOutputDataTable cln = ((tblOutputDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Keeps copies typed as tblOutputDataTable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblOutputDataTable();
            }

            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columndirectory = base.Columns["directory"];
            }

            /// <summary>
            /// One string column with no constraint; it may hold DBNull.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columndirectory = new DataColumn("directory", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columndirectory);
            }

            /// <summary>
            /// New detached row whose directory is DBNull.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblOutputRow NewtblOutputRow() {
                return ((tblOutputRow)(this.NewRow()));
            }

            /// <summary>
            /// Makes every row of this table a tblOutputRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblOutputRow(builder);
            }

            /// <summary>
            /// Row class reported to DataTable, matching NewRowFromBuilder.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblOutputRow);
            }

            /// <summary>
            /// Removes the row outright instead of marking it Deleted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblOutputRow(tblOutputRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Fixed pair of output row and action handed to the typed handlers.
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
        public partial class tblReinforcementDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Reinforcement columns: a string id, three ints (reinforcement_type, selection_type,
            /// stirrups_type) and five doubles.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnreinforcement_type;
            private DataColumn columnlamda;
            private DataColumn columnlamda_CLeft_hor;
            private DataColumn columnlamda_CLeft_ver;
            private DataColumn columnlamda_CRight_hor;
            private DataColumn columnlamda_CRight_ver;
            private DataColumn columnselection_type;
            private DataColumn columnstirrups_type;

            /// <summary>
            /// TableName tblReinforcement is set before InitClass, matching the name InitVars looks
            /// up.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblReinforcementDataTable() {
                this.TableName = "tblReinforcement";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// idColumn is the child side of tblWall_tblReinforcement.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn reinforcement_typeColumn { get { return this.columnreinforcement_type; } }
            public DataColumn lamdaColumn { get { return this.columnlamda; } }
            public DataColumn lamda_CLeft_horColumn { get { return this.columnlamda_CLeft_hor; } }
            public DataColumn lamda_CLeft_verColumn { get { return this.columnlamda_CLeft_ver; } }
            public DataColumn lamda_CRight_horColumn { get { return this.columnlamda_CRight_hor; } }
            public DataColumn lamda_CRight_verColumn { get { return this.columnlamda_CRight_ver; } }
            public DataColumn selection_typeColumn { get { return this.columnselection_type; } }
            public DataColumn stirrups_typeColumn { get { return this.columnstirrups_type; } }

            /// <summary>
            /// Counts every row in Rows, including rows marked Deleted but not yet accepted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The cast to tblReinforcementRow holds for every row because of NewRowFromBuilder.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblReinforcementRow this[int index] {
                get {
                    return ((tblReinforcementRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Raised after the untyped RowChanging event.
            /// </summary>
            public event tblReinforcementRowChangeEventHandler tblReinforcementRowChanging;

            /// <summary>
            /// Local copy guards the null check.
            /// </summary>
            protected void raise_tblReinforcementRowChanging(object sender, tblReinforcementRowChangeEvent e) {
                tblReinforcementRowChangeEventHandler h = this.tblReinforcementRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblReinforcementRowChanging(this, new tblReinforcementRowChangeEvent(((tblReinforcementRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised after the change is applied.
            /// </summary>
            public event tblReinforcementRowChangeEventHandler tblReinforcementRowChanged;

            protected void raise_tblReinforcementRowChanged(object sender, tblReinforcementRowChangeEvent e) {
                tblReinforcementRowChangeEventHandler h = this.tblReinforcementRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblReinforcementRowChanged(this, new tblReinforcementRowChangeEvent(((tblReinforcementRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised before deletion.
            /// </summary>
            public event tblReinforcementRowChangeEventHandler tblReinforcementRowDeleting;

            protected void raise_tblReinforcementRowDeleting(object sender, tblReinforcementRowChangeEvent e) {
                tblReinforcementRowChangeEventHandler h = this.tblReinforcementRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Walls naming this id keep their reinforcementId, since the relation has no
            /// constraint.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblReinforcementRowDeleting(this, new tblReinforcementRowChangeEvent(((tblReinforcementRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised after deletion.
            /// </summary>
            public event tblReinforcementRowChangeEventHandler tblReinforcementRowDeleted;

            protected void raise_tblReinforcementRowDeleted(object sender, tblReinforcementRowChangeEvent e) {
                tblReinforcementRowChangeEventHandler h = this.tblReinforcementRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base first, then the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblReinforcementRowDeleted(this, new tblReinforcementRowChangeEvent(((tblReinforcementRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Arguments go in column order: id, reinforcement_type (int), lamda, then the four
            /// lamda_C* doubles, then selection_type and stirrups_type (both int). The four
            /// side-specific doubles are positional, so swapping left and right or horizontal and
            /// vertical is stored without complaint.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblReinforcementRow AddtblReinforcementRow(string id, int reinforcement_type, double lamda, double lamda_CLeft_hor, double lamda_CLeft_ver, double lamda_CRight_hor, double lamda_CRight_ver, int selection_type, int stirrups_type) {
                tblReinforcementRow rowtblReinforcementRow = ((tblReinforcementRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, reinforcement_type, lamda, lamda_CLeft_hor, lamda_CLeft_ver, lamda_CRight_hor, lamda_CRight_ver, selection_type, stirrups_type};
                rowtblReinforcementRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblReinforcementRow);
                return rowtblReinforcementRow;
            }

            /// <summary>
            /// The row must be detached and come from NewtblReinforcementRow, or Rows.Add throws
            /// ArgumentException.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblReinforcementRow(tblReinforcementRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates the reinforcement rows in Rows order.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Schema-only copy; InitVars rebinds the nine column fields.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblReinforcementDataTable cln = ((tblReinforcementDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Keeps copies typed as tblReinforcementDataTable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblReinforcementDataTable();
            }

            /// <summary>
            /// Rebinds the nine column fields by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnreinforcement_type = base.Columns["reinforcement_type"];
                this.columnlamda = base.Columns["lamda"];
                this.columnlamda_CLeft_hor = base.Columns["lamda_CLeft_hor"];
                this.columnlamda_CLeft_ver = base.Columns["lamda_CLeft_ver"];
                this.columnlamda_CRight_hor = base.Columns["lamda_CRight_hor"];
                this.columnlamda_CRight_ver = base.Columns["lamda_CRight_ver"];
                this.columnselection_type = base.Columns["selection_type"];
                this.columnstirrups_type = base.Columns["stirrups_type"];
            }

            /// <summary>
            /// Nine element-mapped columns with no constraints or defaults.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnreinforcement_type = new DataColumn("reinforcement_type", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnreinforcement_type);
                this.columnlamda = new DataColumn("lamda", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlamda);
                this.columnlamda_CLeft_hor = new DataColumn("lamda_CLeft_hor", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlamda_CLeft_hor);
                this.columnlamda_CLeft_ver = new DataColumn("lamda_CLeft_ver", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlamda_CLeft_ver);
                this.columnlamda_CRight_hor = new DataColumn("lamda_CRight_hor", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlamda_CRight_hor);
                this.columnlamda_CRight_ver = new DataColumn("lamda_CRight_ver", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlamda_CRight_ver);
                this.columnselection_type = new DataColumn("selection_type", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnselection_type);
                this.columnstirrups_type = new DataColumn("stirrups_type", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnstirrups_type);
            }

            /// <summary>
            /// New detached row with all nine values DBNull.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblReinforcementRow NewtblReinforcementRow() {
                return ((tblReinforcementRow)(this.NewRow()));
            }

            /// <summary>
            /// Makes every row of this table a tblReinforcementRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblReinforcementRow(builder);
            }

            /// <summary>
            /// Row class reported to DataTable, matching NewRowFromBuilder.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblReinforcementRow);
            }

            /// <summary>
            /// Removes the row outright instead of marking it Deleted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblReinforcementRow(tblReinforcementRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Fixed pair of reinforcement row and action handed to the typed handlers.
        /// </summary>
        public class tblReinforcementRowChangeEvent : EventArgs {
            private tblReinforcementRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblReinforcementRowChangeEvent(tblReinforcementRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblReinforcementRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        public partial class tblSectionRectRow : DataRow {
            /// <summary>
            /// The owning table is cached once, so each property reads its column through that
            /// table's cached column field.
            /// </summary>
            private tblSectionRectDataTable tabletblSectionRect;

            [DebuggerNonUserCodeAttribute()]
            internal tblSectionRectRow(DataRowBuilder rb) :
                    base(rb) {
                // Rows are built only through the table's NewRowFromBuilder, so this.Table is a
                // tblSectionRectDataTable and the cast holds.
                this.tabletblSectionRect = ((tblSectionRectDataTable)(this.Table));
            }

            /// <summary>
            /// The getter casts the stored object to string. A DBNull value makes that cast throw
            /// InvalidCastException, which is rethrown as StrongTypingException naming the column
            /// and table, with the original as inner exception.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblSectionRect.idColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'id\' in table \'tblSectionRect\' is DBNull.", e);
                    }
                }
                // Assigning goes through the DataRow indexer, which fires the column events and,
                // outside BeginEdit, the table's RowChanging and RowChanged, and with them the
                // typed section events.
                set {
                    this[this.tabletblSectionRect.idColumn] = value;
                }
            }

            /// <summary>
            /// Reads column b as a double. The column holds either a double or DBNull, so the
            /// unboxing cast fails only on DBNull, and that failure becomes StrongTypingException.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public double b {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionRect.bColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'b\' in table \'tblSectionRect\' is DBNull.", e);
                    }
                }
                // The boxed double is stored as it is, since the column type is double.
                set {
                    this[this.tabletblSectionRect.bColumn] = value;
                }
            }

            /// <summary>
            /// Same as b: an unset h throws StrongTypingException instead of returning a default
            /// such as 0.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public double h {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionRect.hColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'h\' in table \'tblSectionRect\' is DBNull.", e);
                    }
                }
                // Setting h fires the same change events as any other column write.
                set {
                    this[this.tabletblSectionRect.hColumn] = value;
                }
            }

            /// <summary>
            /// Reads LeftColWidth, failing with StrongTypingException when it is DBNull. Nothing
            /// here ties this value to the wall's HasLeftColumn flag.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public double LeftColWidth {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionRect.LeftColWidthColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LeftColWidth\' in table \'tblSectionRect\' is DBNull.", e);
                    }
                }
                // Stores the width through the DataRow indexer.
                set {
                    this[this.tabletblSectionRect.LeftColWidthColumn] = value;
                }
            }

            /// <summary>
            /// Reads RightColWidth with the same DBNull handling as the other columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public double RightColWidth {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionRect.RightColWidthColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RightColWidth\' in table \'tblSectionRect\' is DBNull.", e);
                    }
                }
                // Stores the width through the DataRow indexer.
                set {
                    this[this.tabletblSectionRect.RightColWidthColumn] = value;
                }
            }
        }

        /// <summary>
        /// Fixed pair of section row and action handed to the typed handlers.
        /// </summary>
        public class tblSectionRectRowChangeEvent : EventArgs {
            private tblSectionRectRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblSectionRectRowChangeEvent(tblSectionRectRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblSectionRectRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        public partial class tblWallDataTable {
            /// <summary>
            /// Base first, so untyped RowChanging handlers see a wall change before the typed
            /// tblWallRowChanging handlers do.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblWallRowChanging(this, new tblWallRowChangeEvent(((tblWallRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised after a wall row's change has been applied, untyped handlers first.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblWallRowChanged(this, new tblWallRowChangeEvent(((tblWallRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised before a wall is deleted. Floors and the other rows linked to it are
            /// untouched, because none of its relations creates constraints.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblWallRowDeleting(this, new tblWallRowChangeEvent(((tblWallRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// After deletion the row's current values can no longer be read by handlers.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblWallRowDeleted(this, new tblWallRowChangeEvent(((tblWallRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Rebinds the twelve wall column fields by name after a clone.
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
                this.columnhas_quake = base.Columns["has_quake"];
                this.columnground_enum_ec8 = base.Columns["ground_enum_ec8"];
                this.columnTxx = base.Columns["Txx"];
                this.columnTyy = base.Columns["Tyy"];
            }

            /// <summary>
            /// Twelve element-mapped columns: string id and five string reference columns, three
            /// bools, one int and two doubles. Only id is constrained.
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
                this.columnhas_quake = new DataColumn("has_quake", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnhas_quake);
                this.columnground_enum_ec8 = new DataColumn("ground_enum_ec8", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnground_enum_ec8);
                this.columnTxx = new DataColumn("Txx", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnTxx);
                this.columnTyy = new DataColumn("Tyy", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnTyy);
                // The final true marks this constraint as the primary key, so PrimaryKey becomes
                // {id} and Rows.Find("W1") looks a wall up by id. With EnforceConstraints on,
                // adding a second wall with id "W1" throws ConstraintException.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnid}, true));
                // Setting the primary key already makes id non-null and unique; these two lines
                // state the same rules on the column itself. A wall added with id left DBNull
                // throws NoNullAllowedException.
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
            }

            /// <summary>
            /// The new row has id DBNull, so id must be set before the row is added or the non-null
            /// rule rejects it.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblWallRow NewtblWallRow() {
                return ((tblWallRow)(this.NewRow()));
            }

            /// <summary>
            /// Makes every row of this table a tblWallRow, so the casts in the On* overrides hold.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblWallRow(builder);
            }

            /// <summary>
            /// Row class reported to DataTable, matching NewRowFromBuilder.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblWallRow);
            }

            /// <summary>
            /// Removes the wall outright. Its floors and the referenced material, cover,
            /// reinforcement and section rows stay in their tables.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblWallRow(tblWallRow row) {
                this.Rows.Remove(row);
            }
        }

        public partial class tblWallRow {
            /// <summary>
            /// The owning table is cached once, so the row's column access can go through its typed
            /// column fields.
            /// </summary>
            private tblWallDataTable tabletblWall;

            [DebuggerNonUserCodeAttribute()]
            internal tblWallRow(DataRowBuilder rb) :
                    base(rb) {
                // this.Table is a tblWallDataTable, because only that table's NewRowFromBuilder
                // builds these rows.
                this.tabletblWall = ((tblWallDataTable)(this.Table));
            }
        }

        /// <summary>
        /// Fixed pair of wall row and action handed to the typed wall handlers.
        /// </summary>
        public class tblWallRowChangeEvent : EventArgs {
            private tblWallRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblWallRowChangeEvent(tblWallRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblWallRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }
    }
}
