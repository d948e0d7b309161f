/*
 * Defines a DataSet of nine typed tables: columns, their loads, concrete and steel materials,
 * reinforcement, bar diameters, design code, output directory, and tblSectionRect, which has no
 * columns. The constructor builds every table and then the four relations that start at tblColumn.
 * InitVars rebinds the cached table, column and relation fields by name after a clone, so the
 * typed accessors keep pointing at this instance's own objects. Each table adds typed Add, New and
 * Remove methods, an indexer, and typed row events raised after the base DataTable handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;

namespace ConcreteDesignDataSet {

    public partial class MELDEVO_InputColumnDataSet : DataSet {
        /// <summary>
        /// Cached references to the nine tables, set by InitClass and rebound by InitVars. The
        /// typed properties return these fields rather than looking in Tables, so the fields must
        /// stay in step with Tables.
        /// </summary>
        private tblBarDiametersDataTable tabletblBarDiameters;
        private tblColumnDataTable tabletblColumn;
        private tblDesignCodeDataTable tabletblDesignCode;
        private tblLoadDataTable tabletblLoad;
        private tblMaterialConcreteDataTable tabletblMaterialConcrete;
        private tblMaterialSteelDataTable tabletblMaterialSteel;
        private tblOutputDataTable tabletblOutput;
        private tblReinforcementDataTable tabletblReinforcement;
        private tblSectionRectDataTable tabletblSectionRect;
        /// <summary>
        /// The relations are cached the same way, and all four start at tblColumn.
        /// </summary>
        private DataRelation relationtblColumn_tblMaterialConcrete;
        private DataRelation relationtblColumn_tblReinforcement;
        private DataRelation relationtblColumn_tblMaterialSteel;
        private DataRelation relationtblColumn_tblLoad;

        /// <summary>
        /// BeginInit and EndInit wrap InitClass, so the tables and relations are added as one
        /// initialization.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        public MELDEVO_InputColumnDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Returns the cached field; after InitVars it is null when Tables holds no table named
        /// tblBarDiameters.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblBarDiametersDataTable tblBarDiameters {
            get {
                return this.tabletblBarDiameters;
            }
        }

        /// <summary>
        /// The parent table of all four relations.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblColumnDataTable tblColumn {
            get {
                return this.tabletblColumn;
            }
        }

        /// <summary>
        /// Holds rows with a single integer Type.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblDesignCodeDataTable tblDesignCode {
            get {
                return this.tabletblDesignCode;
            }
        }

        /// <summary>
        /// Child of tblColumn through ColumnId: a column's loads are the rows whose ColumnId equals
        /// its id.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblLoadDataTable tblLoad {
            get {
                return this.tabletblLoad;
            }
        }

        /// <summary>
        /// Child of tblColumn, matched on id against a column's materialConcreteId.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblMaterialConcreteDataTable tblMaterialConcrete {
            get {
                return this.tabletblMaterialConcrete;
            }
        }

        /// <summary>
        /// Child of tblColumn, matched on id against a column's materialSteelId.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblMaterialSteelDataTable tblMaterialSteel {
            get {
                return this.tabletblMaterialSteel;
            }
        }

        /// <summary>
        /// Holds the single string column directory.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblOutputDataTable tblOutput {
            get {
                return this.tabletblOutput;
            }
        }

        /// <summary>
        /// Child of tblColumn, matched on id against a column's reinforcementId.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblReinforcementDataTable tblReinforcement {
            get {
                return this.tabletblReinforcement;
            }
        }

        /// <summary>
        /// No columns are defined for this table, so its rows carry no values.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblSectionRectDataTable tblSectionRect {
            get {
                return this.tabletblSectionRect;
            }
        }

        /// <summary>
        /// base.Clone gives a new object of this type with the same schema and no rows. InitVars
        /// then points the clone's cached fields at its own tables and relations.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            MELDEVO_InputColumnDataSet cln = ((MELDEVO_InputColumnDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Rebinds the table fields and, through each table's own InitVars, their column fields as
        /// well.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            // Each table is found by its TableName. A name missing from Tables leaves the field
            // null and skips that table's InitVars; with initTable false only the table fields
            // change.
            this.tabletblBarDiameters = ((tblBarDiametersDataTable)(base.Tables["tblBarDiameters"]));
            if ((initTable == true)) {
                if ((this.tabletblBarDiameters != null)) {
                    this.tabletblBarDiameters.InitVars();
                }
            }
            this.tabletblColumn = ((tblColumnDataTable)(base.Tables["tblColumn"]));
            if ((initTable == true)) {
                if ((this.tabletblColumn != null)) {
                    this.tabletblColumn.InitVars();
                }
            }
            this.tabletblDesignCode = ((tblDesignCodeDataTable)(base.Tables["tblDesignCode"]));
            if ((initTable == true)) {
                if ((this.tabletblDesignCode != null)) {
                    this.tabletblDesignCode.InitVars();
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
            this.tabletblReinforcement = ((tblReinforcementDataTable)(base.Tables["tblReinforcement"]));
            if ((initTable == true)) {
                if ((this.tabletblReinforcement != null)) {
                    this.tabletblReinforcement.InitVars();
                }
            }
            this.tabletblSectionRect = ((tblSectionRectDataTable)(base.Tables["tblSectionRect"]));
            if ((initTable == true)) {
                if ((this.tabletblSectionRect != null)) {
                    this.tabletblSectionRect.InitVars();
                }
            }
            // The relation indexer returns null for a name not in Relations, so a missing relation
            // leaves its field null.
            this.relationtblColumn_tblMaterialConcrete = this.Relations["tblColumn_tblMaterialConcrete"];
            this.relationtblColumn_tblReinforcement = this.Relations["tblColumn_tblReinforcement"];
            this.relationtblColumn_tblMaterialSteel = this.Relations["tblColumn_tblMaterialSteel"];
            this.relationtblColumn_tblLoad = this.Relations["tblColumn_tblLoad"];
        }

        [DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // The dataset name becomes the root element name when the dataset is written as XML.
            this.DataSetName = "MELDEVO_InputColumnDataSet";
            this.Prefix = "";
            // The XML namespace of the dataset's elements when it is written or read as XML.
            this.Namespace = "http://tempuri.org/MELDEVO_InputColumnDataSet.xsd";
            // Constraints are checked on every change, though the relations below create none and
            // no table here defines a key.
            this.EnforceConstraints = true;
            // Serializing the dataset carries its full schema along with the data.
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.tabletblBarDiameters = new tblBarDiametersDataTable();
            base.Tables.Add(this.tabletblBarDiameters);
            this.tabletblColumn = new tblColumnDataTable();
            base.Tables.Add(this.tabletblColumn);
            this.tabletblDesignCode = new tblDesignCodeDataTable();
            base.Tables.Add(this.tabletblDesignCode);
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
            // The parent column is tblColumn.materialConcreteId and the child column is
            // tblMaterialConcrete.id, so GetChildRows on a column row yields the concrete rows
            // with that id. The false argument creates no constraints, so a column may name a
            // material that has no row.
            this.relationtblColumn_tblMaterialConcrete = new DataRelation("tblColumn_tblMaterialConcrete", new DataColumn[] {
                        this.tabletblColumn.materialConcreteIdColumn}, new DataColumn[] {
                        this.tabletblMaterialConcrete.idColumn}, false);
            this.Relations.Add(this.relationtblColumn_tblMaterialConcrete);
            // Same shape: a column row's reinforcementId picks the tblReinforcement rows with that
            // id.
            this.relationtblColumn_tblReinforcement = new DataRelation("tblColumn_tblReinforcement", new DataColumn[] {
                        this.tabletblColumn.reinforcementIdColumn}, new DataColumn[] {
                        this.tabletblReinforcement.idColumn}, false);
            this.Relations.Add(this.relationtblColumn_tblReinforcement);
            // A column row's materialSteelId picks the tblMaterialSteel rows with that id.
            this.relationtblColumn_tblMaterialSteel = new DataRelation("tblColumn_tblMaterialSteel", new DataColumn[] {
                        this.tabletblColumn.materialSteelIdColumn}, new DataColumn[] {
                        this.tabletblMaterialSteel.idColumn}, false);
            this.Relations.Add(this.relationtblColumn_tblMaterialSteel);
            // Here tblColumn.id is the parent. Each column row leads to its tblLoad rows, and a
            // load row leads back to its column through GetParentRow.
            this.relationtblColumn_tblLoad = new DataRelation("tblColumn_tblLoad", new DataColumn[] {
                        this.tabletblColumn.idColumn}, new DataColumn[] {
                        this.tabletblLoad.ColumnIdColumn}, false);
            // All four relations join string columns, as a relation needs parent and child columns
            // of one type.
            this.Relations.Add(this.relationtblColumn_tblLoad);
        }

        [Serializable()]
        public partial class tblBarDiametersDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Columns id (string) and diam (double), cached in the order InitClass adds them.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columndiam;

            /// <summary>
            /// TableName is set before InitClass; it is the name the dataset's InitVars uses to
            /// find this table again.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBarDiametersDataTable() {
                this.TableName = "tblBarDiameters";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Return the cached columns, which are null until InitClass or InitVars has set them.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn diamColumn { get { return this.columndiam; } }

            /// <summary>
            /// Rows.Count, which also counts rows marked Deleted until their changes are accepted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the row at the index; an index outside 0 to Count - 1 throws.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBarDiametersRow this[int index] {
                get {
                    return ((tblBarDiametersRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Raised before a row is added or its values change; an exception thrown by a handler
            /// stops the change.
            /// </summary>
            public event tblBarDiametersRowChangeEventHandler tblBarDiametersRowChanging;

            /// <summary>
            /// The event is read into a local before the null check, so a handler removed by
            /// another thread in between cannot leave a null to invoke. With no handlers nothing
            /// happens.
            /// </summary>
            protected void raise_tblBarDiametersRowChanging(object sender, tblBarDiametersRowChangeEvent e) {
                tblBarDiametersRowChangeEventHandler h = this.tblBarDiametersRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// The base call runs first, so handlers of the untyped RowChanging event see the
            /// change before the typed ones do.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblBarDiametersRowChanging(this, new tblBarDiametersRowChangeEvent(((tblBarDiametersRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised after the change is applied; e.Action tells whether the row was added,
            /// changed or committed.
            /// </summary>
            public event tblBarDiametersRowChangeEventHandler tblBarDiametersRowChanged;

            protected void raise_tblBarDiametersRowChanged(object sender, tblBarDiametersRowChangeEvent e) {
                tblBarDiametersRowChangeEventHandler h = this.tblBarDiametersRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row of this table a
            /// tblBarDiametersRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblBarDiametersRowChanged(this, new tblBarDiametersRowChangeEvent(((tblBarDiametersRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised before a row is marked deleted.
            /// </summary>
            public event tblBarDiametersRowChangeEventHandler tblBarDiametersRowDeleting;

            protected void raise_tblBarDiametersRowDeleting(object sender, tblBarDiametersRowChangeEvent e) {
                tblBarDiametersRowChangeEventHandler h = this.tblBarDiametersRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblBarDiametersRowDeleting(this, new tblBarDiametersRowChangeEvent(((tblBarDiametersRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised after deletion, when the row's current values can no longer be read and only
            /// its Original version remains.
            /// </summary>
            public event tblBarDiametersRowChangeEventHandler tblBarDiametersRowDeleted;

            protected void raise_tblBarDiametersRowDeleted(object sender, tblBarDiametersRowChangeEvent e) {
                tblBarDiametersRowChangeEventHandler h = this.tblBarDiametersRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblBarDiametersRowDeleted(this, new tblBarDiametersRowChangeEvent(((tblBarDiametersRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Values go in by position, id then diam, matching the column order. No key is
            /// defined, so a second row with the same id is also accepted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBarDiametersRow AddtblBarDiametersRow(string id, double diam) {
                tblBarDiametersRow rowtblBarDiametersRow = ((tblBarDiametersRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, diam};
                rowtblBarDiametersRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblBarDiametersRow);
                return rowtblBarDiametersRow;
            }

            /// <summary>
            /// The row must come from this table's NewRow and belong to no table yet; otherwise
            /// Rows.Add throws.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblBarDiametersRow(tblBarDiametersRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates Rows as plain objects, rows marked Deleted included.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Gives a copy of the schema with no rows; InitVars makes the copy's column fields
            /// refer to its own columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblBarDiametersDataTable cln = ((tblBarDiametersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Lets the base clone and copy operations make a tblBarDiametersDataTable rather than
            /// a plain DataTable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblBarDiametersDataTable();
            }

            /// <summary>
            /// Columns are found by name; one missing from Columns leaves its field null.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columndiam = base.Columns["diam"];
            }

            /// <summary>
            /// MappingType.Element writes each column as a child element of the row in XML.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columndiam = new DataColumn("diam", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiam);
            }

            /// <summary>
            /// The row has this table's schema but is not in Rows until it is passed to
            /// AddtblBarDiametersRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBarDiametersRow NewtblBarDiametersRow() {
                return ((tblBarDiametersRow)(this.NewRow()));
            }

            /// <summary>
            /// Every row this table creates is built here.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblBarDiametersRow(builder);
            }

            /// <summary>
            /// Reports the row type this table makes to the base DataTable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblBarDiametersRow);
            }

            /// <summary>
            /// Takes the row out of Rows at once, whereas DataRow.Delete only marks it until
            /// changes are accepted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblBarDiametersRow(tblBarDiametersRow row) {
                this.Rows.Remove(row);
            }
        }

        [Serializable()]
        public partial class tblColumnDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Four string columns: id, plus the three ids that the dataset's relations match
            /// against the id columns of the concrete, reinforcement and steel tables.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnmaterialConcreteId;
            private DataColumn columnreinforcementId;
            private DataColumn columnmaterialSteelId;

            /// <summary>
            /// The columns exist once this returns, which the dataset's relations, built later,
            /// rely on.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblColumnDataTable() {
                this.TableName = "tblColumn";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// The dataset's InitClass reads these columns to build its relations, so this table's
            /// InitClass must have run first.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn materialConcreteIdColumn { get { return this.columnmaterialConcreteId; } }
            public DataColumn reinforcementIdColumn { get { return this.columnreinforcementId; } }
            public DataColumn materialSteelIdColumn { get { return this.columnmaterialSteelId; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Returns the row held by the table itself, not a copy, so changes made through it go
            /// straight into the table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblColumnRow this[int index] {
                get {
                    return ((tblColumnRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Also raised, with action Add, when a new row enters the table.
            /// </summary>
            public event tblColumnRowChangeEventHandler tblColumnRowChanging;

            /// <summary>
            /// Invokes every subscribed handler in the order they subscribed.
            /// </summary>
            protected void raise_tblColumnRowChanging(object sender, tblColumnRowChangeEvent e) {
                tblColumnRowChangeEventHandler h = this.tblColumnRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Passes e.Action through, so handlers can tell an Add from a Change or a Commit.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblColumnRowChanging(this, new tblColumnRowChangeEvent(((tblColumnRow)(e.Row)), e.Action));
            }

            public event tblColumnRowChangeEventHandler tblColumnRowChanged;

            protected void raise_tblColumnRowChanged(object sender, tblColumnRowChangeEvent e) {
                tblColumnRowChangeEventHandler h = this.tblColumnRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// The base handlers have already run when the typed tblColumnRowChanged event fires.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblColumnRowChanged(this, new tblColumnRowChangeEvent(((tblColumnRow)(e.Row)), e.Action));
            }

            public event tblColumnRowChangeEventHandler tblColumnRowDeleting;

            protected void raise_tblColumnRowDeleting(object sender, tblColumnRowChangeEvent e) {
                tblColumnRowChangeEventHandler h = this.tblColumnRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Raised before the base marks the row deleted, so handlers can still read its values.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblColumnRowDeleting(this, new tblColumnRowChangeEvent(((tblColumnRow)(e.Row)), e.Action));
            }

            public event tblColumnRowChangeEventHandler tblColumnRowDeleted;

            protected void raise_tblColumnRowDeleted(object sender, tblColumnRowChangeEvent e) {
                tblColumnRowChangeEventHandler h = this.tblColumnRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// By now the row is in the Deleted state.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblColumnRowDeleted(this, new tblColumnRowChangeEvent(((tblColumnRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Arguments follow column order: id, materialConcreteId, reinforcementId,
            /// materialSteelId. The relations create no constraints, so ids with no matching row
            /// elsewhere are accepted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblColumnRow AddtblColumnRow(string id, string materialConcreteId, string reinforcementId, string materialSteelId) {
                tblColumnRow rowtblColumnRow = ((tblColumnRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, materialConcreteId, reinforcementId, materialSteelId};
                rowtblColumnRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblColumnRow);
                return rowtblColumnRow;
            }

            /// <summary>
            /// Adding fires the RowChanging and RowChanged events with action Add.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblColumnRow(tblColumnRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Lets foreach walk the rows; items become typed rows only after a cast.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// The clone shares no rows with this table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblColumnDataTable cln = ((tblColumnDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Keeps the typed class, and with it the column accessors, when the table is cloned.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblColumnDataTable();
            }

            /// <summary>
            /// Rebinds all four column fields by name after a clone.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnmaterialConcreteId = base.Columns["materialConcreteId"];
                this.columnreinforcementId = base.Columns["reinforcementId"];
                this.columnmaterialSteelId = base.Columns["materialSteelId"];
            }

            /// <summary>
            /// All four columns hold strings, so each can be the parent side of a relation to a
            /// string id.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnmaterialConcreteId = new DataColumn("materialConcreteId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnmaterialConcreteId);
                this.columnreinforcementId = new DataColumn("reinforcementId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnreinforcementId);
                this.columnmaterialSteelId = new DataColumn("materialSteelId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnmaterialSteelId);
            }

            /// <summary>
            /// The row stays detached until it is added.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblColumnRow NewtblColumnRow() {
                return ((tblColumnRow)(this.NewRow()));
            }

            /// <summary>
            /// Creates a tblColumnRow, which caches its table when it is built.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblColumnRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblColumnRow);
            }

            /// <summary>
            /// The row's loads and materials stay where they are, as the relations carry no
            /// cascading constraint.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblColumnRow(tblColumnRow row) {
                this.Rows.Remove(row);
            }
        }

        public partial class tblColumnRow {
            /// <summary>
            /// The table that built the row, taken from Table when the row is made.
            /// </summary>
            private tblColumnDataTable tabletblColumn;

            /// <summary>
            /// Rows of this type are made only by the table, through NewRowFromBuilder.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblColumnRow(DataRowBuilder rb) :
                    base(rb) {
                this.tabletblColumn = ((tblColumnDataTable)(this.Table));
            }
        }

        [Serializable()]
        public partial class tblDesignCodeDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// The table's only column, Type.
            /// </summary>
            private DataColumn columnType;

            /// <summary>
            /// Named tblDesignCode before InitClass adds its column.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblDesignCodeDataTable() {
                this.TableName = "tblDesignCode";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Returns the Type column, or null before InitClass or InitVars has run.
            /// </summary>
            public DataColumn TypeColumn { get { return this.columnType; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// A row deleted but not yet accepted is still reachable by index.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblDesignCodeRow this[int index] {
                get {
                    return ((tblDesignCodeRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Handlers may inspect the row before its Type value is committed.
            /// </summary>
            public event tblDesignCodeRowChangeEventHandler tblDesignCodeRowChanging;

            /// <summary>
            /// Reading the delegate once keeps the null check and the call on the same value.
            /// </summary>
            protected void raise_tblDesignCodeRowChanging(object sender, tblDesignCodeRowChangeEvent e) {
                tblDesignCodeRowChangeEventHandler h = this.tblDesignCodeRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblDesignCodeRowChanging(this, new tblDesignCodeRowChangeEvent(((tblDesignCodeRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised once per change, after the row holds its new value.
            /// </summary>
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

            /// <summary>
            /// Raised before deletion, while the row's values are still readable.
            /// </summary>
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

            /// <summary>
            /// Raised after deletion; only the row's Original version can be read.
            /// </summary>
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

            /// <summary>
            /// Stores the single Type value as the row's only item.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblDesignCodeRow AddtblDesignCodeRow(int Type) {
                tblDesignCodeRow rowtblDesignCodeRow = ((tblDesignCodeRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {Type};
                rowtblDesignCodeRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblDesignCodeRow);
                return rowtblDesignCodeRow;
            }

            /// <summary>
            /// Throws if the row already belongs to this or another table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblDesignCodeRow(tblDesignCodeRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Same schema with no rows; InitVars rebinds TypeColumn to the copy's own column.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblDesignCodeDataTable cln = ((tblDesignCodeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Used by the base DataTable whenever it needs a fresh table of this type.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblDesignCodeDataTable();
            }

            /// <summary>
            /// Only Type has to be rebound.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnType = base.Columns["Type"];
            }

            /// <summary>
            /// A single column of type int, written to XML as an element.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnType = new DataColumn("Type", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnType);
            }

            /// <summary>
            /// Gives a detached row whose Type holds the column default until it is set.
            /// </summary>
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

            /// <summary>
            /// Removes the row from Rows outright rather than marking it deleted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblDesignCodeRow(tblDesignCodeRow row) {
                this.Rows.Remove(row);
            }
        }

        [Serializable()]
        public partial class tblLoadDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Fifteen columns: id, ten doubles from Rx to Rz_min, the bools IsSismicLoad and
            /// OperationMode, the string ColumnId, and the bool IsCritical.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnRx;
            private DataColumn columnRy;
            private DataColumn columnRz;
            private DataColumn columnMx;
            private DataColumn columnMy;
            private DataColumn columnMz;
            private DataColumn columnRy_max;
            private DataColumn columnRy_min;
            private DataColumn columnRz_max;
            private DataColumn columnRz_min;
            private DataColumn columnIsSismicLoad;
            private DataColumn columnOperationMode;
            private DataColumn columnColumnId;
            private DataColumn columnIsCritical;

            /// <summary>
            /// Named tblLoad before its fifteen columns are added.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLoadDataTable() {
                this.TableName = "tblLoad";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Each accessor returns its cached column, or null before InitClass or InitVars.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn RxColumn { get { return this.columnRx; } }
            public DataColumn RyColumn { get { return this.columnRy; } }
            public DataColumn RzColumn { get { return this.columnRz; } }
            public DataColumn MxColumn { get { return this.columnMx; } }
            public DataColumn MyColumn { get { return this.columnMy; } }
            public DataColumn MzColumn { get { return this.columnMz; } }
            public DataColumn Ry_maxColumn { get { return this.columnRy_max; } }
            public DataColumn Ry_minColumn { get { return this.columnRy_min; } }
            public DataColumn Rz_maxColumn { get { return this.columnRz_max; } }
            public DataColumn Rz_minColumn { get { return this.columnRz_min; } }
            public DataColumn IsSismicLoadColumn { get { return this.columnIsSismicLoad; } }
            public DataColumn OperationModeColumn { get { return this.columnOperationMode; } }
            /// <summary>
            /// ColumnId is the child column of the tblColumn_tblLoad relation.
            /// </summary>
            public DataColumn ColumnIdColumn { get { return this.columnColumnId; } }
            public DataColumn IsCriticalColumn { get { return this.columnIsCritical; } }

            /// <summary>
            /// Rows marked Deleted are included in this count.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed access by position in Rows, which is insertion order unless rows are removed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLoadRow this[int index] {
                get {
                    return ((tblLoadRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// A handler throwing here stops the row from being added or changed.
            /// </summary>
            public event tblLoadRowChangeEventHandler tblLoadRowChanging;

            /// <summary>
            /// No handler subscribed means no call.
            /// </summary>
            protected void raise_tblLoadRowChanging(object sender, tblLoadRowChangeEvent e) {
                tblLoadRowChangeEventHandler h = this.tblLoadRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Untyped handlers run before the typed tblLoadRowChanging event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblLoadRowChanging(this, new tblLoadRowChangeEvent(((tblLoadRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised after the change, with e.Action giving Add, Change or Commit.
            /// </summary>
            public event tblLoadRowChangeEventHandler tblLoadRowChanged;

            protected void raise_tblLoadRowChanged(object sender, tblLoadRowChangeEvent e) {
                tblLoadRowChangeEventHandler h = this.tblLoadRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblLoadRowChanged(this, new tblLoadRowChangeEvent(((tblLoadRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised before deletion; the values are still readable.
            /// </summary>
            public event tblLoadRowChangeEventHandler tblLoadRowDeleting;

            protected void raise_tblLoadRowDeleting(object sender, tblLoadRowChangeEvent e) {
                tblLoadRowChangeEventHandler h = this.tblLoadRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblLoadRowDeleting(this, new tblLoadRowChangeEvent(((tblLoadRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised after deletion, when current values can no longer be read.
            /// </summary>
            public event tblLoadRowChangeEventHandler tblLoadRowDeleted;

            protected void raise_tblLoadRowDeleted(object sender, tblLoadRowChangeEvent e) {
                tblLoadRowChangeEventHandler h = this.tblLoadRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblLoadRowDeleted(this, new tblLoadRowChangeEvent(((tblLoadRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// The fifteen arguments fill the columns strictly by position, so two swapped doubles,
            /// such as Ry_max and Ry_min, are stored in each other's columns without any error.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLoadRow AddtblLoadRow(string id, double Rx, double Ry, double Rz, double Mx, double My, double Mz, double Ry_max, double Ry_min, double Rz_max, double Rz_min, bool IsSismicLoad, bool OperationMode, string ColumnId, bool IsCritical) {
                tblLoadRow rowtblLoadRow = ((tblLoadRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, Rx, Ry, Rz, Mx, My, Mz, Ry_max, Ry_min, Rz_max, Rz_min, IsSismicLoad, OperationMode, ColumnId, IsCritical};
                rowtblLoadRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblLoadRow);
                return rowtblLoadRow;
            }

            /// <summary>
            /// The row must be detached and come from this table's NewRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblLoadRow(tblLoadRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Rows come back as objects and must be cast to tblLoadRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Copies the schema with no rows, then rebinds the copy's fifteen column fields.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblLoadDataTable cln = ((tblLoadDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Keeps clones typed, so the typed column accessors work on them.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblLoadDataTable();
            }

            /// <summary>
            /// All fifteen columns are found again by name; any missing name leaves its field null.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnRx = base.Columns["Rx"];
                this.columnRy = base.Columns["Ry"];
                this.columnRz = base.Columns["Rz"];
                this.columnMx = base.Columns["Mx"];
                this.columnMy = base.Columns["My"];
                this.columnMz = base.Columns["Mz"];
                this.columnRy_max = base.Columns["Ry_max"];
                this.columnRy_min = base.Columns["Ry_min"];
                this.columnRz_max = base.Columns["Rz_max"];
                this.columnRz_min = base.Columns["Rz_min"];
                this.columnIsSismicLoad = base.Columns["IsSismicLoad"];
                this.columnOperationMode = base.Columns["OperationMode"];
                this.columnColumnId = base.Columns["ColumnId"];
                this.columnIsCritical = base.Columns["IsCritical"];
            }

            /// <summary>
            /// The column order set here is the order AddtblLoadRow's arguments must follow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnRx = new DataColumn("Rx", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRx);
                this.columnRy = new DataColumn("Ry", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRy);
                this.columnRz = new DataColumn("Rz", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRz);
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
                this.columnRz_max = new DataColumn("Rz_max", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRz_max);
                this.columnRz_min = new DataColumn("Rz_min", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRz_min);
                this.columnIsSismicLoad = new DataColumn("IsSismicLoad", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnIsSismicLoad);
                this.columnOperationMode = new DataColumn("OperationMode", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnOperationMode);
                // ColumnId is a string so that it can be related to the string tblColumn.id.
                this.columnColumnId = new DataColumn("ColumnId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnColumnId);
                this.columnIsCritical = new DataColumn("IsCritical", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnIsCritical);
            }

            /// <summary>
            /// The new row has every column empty until values are set and it is added.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblLoadRow NewtblLoadRow() {
                return ((tblLoadRow)(this.NewRow()));
            }

            /// <summary>
            /// Every row of this table is a tblLoadRow, which makes the casts in the events and the
            /// indexer hold.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblLoadRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblLoadRow);
            }

            /// <summary>
            /// Takes the row out of Rows at once; its parent column row is unaffected.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblLoadRow(tblLoadRow row) {
                this.Rows.Remove(row);
            }
        }

        [Serializable()]
        public partial class tblMaterialConcreteDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// id (string), then seven doubles: ecy, gamma_c, n, ac, tRd, fck, ecu.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnecy;
            private DataColumn columngamma_c;
            private DataColumn columnn;
            private DataColumn columnac;
            private DataColumn columntRd;
            private DataColumn columnfck;
            private DataColumn columnecu;

            /// <summary>
            /// Named tblMaterialConcrete before its eight columns are added.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblMaterialConcreteDataTable() {
                this.TableName = "tblMaterialConcrete";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// idColumn is the child column of tblColumn_tblMaterialConcrete.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn ecyColumn { get { return this.columnecy; } }
            public DataColumn gamma_cColumn { get { return this.columngamma_c; } }
            public DataColumn nColumn { get { return this.columnn; } }
            public DataColumn acColumn { get { return this.columnac; } }
            public DataColumn tRdColumn { get { return this.columntRd; } }
            public DataColumn fckColumn { get { return this.columnfck; } }
            public DataColumn ecuColumn { get { return this.columnecu; } }

            /// <summary>
            /// Counts rows marked Deleted as well.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Returns the row itself, so values set through it change the table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblMaterialConcreteRow this[int index] {
                get {
                    return ((tblMaterialConcreteRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Raised before a row is added or changed.
            /// </summary>
            public event tblMaterialConcreteRowChangeEventHandler tblMaterialConcreteRowChanging;

            /// <summary>
            /// The local copy guards against the event losing its last handler between the check
            /// and the call.
            /// </summary>
            protected void raise_tblMaterialConcreteRowChanging(object sender, tblMaterialConcreteRowChangeEvent e) {
                tblMaterialConcreteRowChangeEventHandler h = this.tblMaterialConcreteRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// The base RowChanging handlers run first.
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

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblMaterialConcreteRowChanged(this, new tblMaterialConcreteRowChangeEvent(((tblMaterialConcreteRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised before deletion.
            /// </summary>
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

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblMaterialConcreteRowDeleted(this, new tblMaterialConcreteRowChangeEvent(((tblMaterialConcreteRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// id first, then the seven doubles in column order; no key stops two rows having the
            /// same id.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblMaterialConcreteRow AddtblMaterialConcreteRow(string id, double ecy, double gamma_c, double n, double ac, double tRd, double fck, double ecu) {
                tblMaterialConcreteRow rowtblMaterialConcreteRow = ((tblMaterialConcreteRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, ecy, gamma_c, n, ac, tRd, fck, ecu};
                rowtblMaterialConcreteRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblMaterialConcreteRow);
                return rowtblMaterialConcreteRow;
            }

            /// <summary>
            /// Rows.Add throws for a row that is already in a table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblMaterialConcreteRow(tblMaterialConcreteRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Gives an empty copy of the schema whose column fields are rebound to its own
            /// columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblMaterialConcreteDataTable cln = ((tblMaterialConcreteDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Makes clones of this table keep the typed class.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblMaterialConcreteDataTable();
            }

            /// <summary>
            /// Eight lookups by name; a missing column leaves its field null.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnecy = base.Columns["ecy"];
                this.columngamma_c = base.Columns["gamma_c"];
                this.columnn = base.Columns["n"];
                this.columnac = base.Columns["ac"];
                this.columntRd = base.Columns["tRd"];
                this.columnfck = base.Columns["fck"];
                this.columnecu = base.Columns["ecu"];
            }

            /// <summary>
            /// All seven material values are doubles, and each is written to XML as an element.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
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
                this.columnfck = new DataColumn("fck", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnfck);
                this.columnecu = new DataColumn("ecu", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnecu);
            }

            /// <summary>
            /// The row is detached until added.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblMaterialConcreteRow NewtblMaterialConcreteRow() {
                return ((tblMaterialConcreteRow)(this.NewRow()));
            }

            /// <summary>
            /// All rows of this table are built as tblMaterialConcreteRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblMaterialConcreteRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblMaterialConcreteRow);
            }

            /// <summary>
            /// Removes at once; column rows naming this id keep that id.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblMaterialConcreteRow(tblMaterialConcreteRow row) {
                this.Rows.Remove(row);
            }
        }

        [Serializable()]
        public partial class tblMaterialSteelDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// id, six doubles fsk, esu, Es, gamma_s, k and euk, and the int DiagramRule.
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
            /// Named tblMaterialSteel before its columns are added.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblMaterialSteelDataTable() {
                this.TableName = "tblMaterialSteel";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// idColumn is matched by tblColumn.materialSteelId through tblColumn_tblMaterialSteel.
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
            /// Deleted rows stay in this count until changes are accepted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// An index outside 0 to Count - 1 throws.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblMaterialSteelRow this[int index] {
                get {
                    return ((tblMaterialSteelRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// An exception from a handler cancels the add or change.
            /// </summary>
            public event tblMaterialSteelRowChangeEventHandler tblMaterialSteelRowChanging;

            /// <summary>
            /// Handlers run in the order they subscribed.
            /// </summary>
            protected void raise_tblMaterialSteelRowChanging(object sender, tblMaterialSteelRowChangeEvent e) {
                tblMaterialSteelRowChangeEventHandler h = this.tblMaterialSteelRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// The base event fires before the typed one.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblMaterialSteelRowChanging(this, new tblMaterialSteelRowChangeEvent(((tblMaterialSteelRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised after the row holds its new values.
            /// </summary>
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

            /// <summary>
            /// Raised while the row can still be read.
            /// </summary>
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

            /// <summary>
            /// Raised once the row is in the Deleted state.
            /// </summary>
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

            /// <summary>
            /// DiagramRule is the only integer and comes last; values are placed by position.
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
            /// The row must be detached and made by this table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblMaterialSteelRow(tblMaterialSteelRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates every row in Rows as an object.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Gives the schema without rows; InitVars rebinds the copy's eight column fields.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblMaterialSteelDataTable cln = ((tblMaterialSteelDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Used when the base DataTable creates a new table of this type.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblMaterialSteelDataTable();
            }

            /// <summary>
            /// Eight columns are found again by name.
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
            /// Seven doubles and one int follow the string id.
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
            /// The returned row is not yet in the table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblMaterialSteelRow NewtblMaterialSteelRow() {
                return ((tblMaterialSteelRow)(this.NewRow()));
            }

            /// <summary>
            /// Builds a tblMaterialSteelRow for every new row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblMaterialSteelRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblMaterialSteelRow);
            }

            /// <summary>
            /// Takes the row out of Rows at once.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblMaterialSteelRow(tblMaterialSteelRow row) {
                this.Rows.Remove(row);
            }
        }

        [Serializable()]
        public partial class tblOutputDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// The single string column directory.
            /// </summary>
            private DataColumn columndirectory;

            /// <summary>
            /// Named tblOutput before its one column is added.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblOutputDataTable() {
                this.TableName = "tblOutput";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Returns the directory column, or null before InitClass or InitVars.
            /// </summary>
            public DataColumn directoryColumn { get { return this.columndirectory; } }

            /// <summary>
            /// Includes rows marked Deleted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the row at the index to tblOutputRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblOutputRow this[int index] {
                get {
                    return ((tblOutputRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Raised before a row is added or changed.
            /// </summary>
            public event tblOutputRowChangeEventHandler tblOutputRowChanging;

            /// <summary>
            /// Copies the delegate so the null check and the call use one value.
            /// </summary>
            protected void raise_tblOutputRowChanging(object sender, tblOutputRowChangeEvent e) {
                tblOutputRowChangeEventHandler h = this.tblOutputRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// The base call runs first, then the typed event.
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

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblOutputRowDeleted(this, new tblOutputRowChangeEvent(((tblOutputRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Stores the one directory value; no key prevents several rows.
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
            /// Throws if the row already belongs to a table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblOutputRow(tblOutputRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Gives the schema without rows, with directoryColumn rebound to the copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblOutputDataTable cln = ((tblOutputDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Keeps clones typed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblOutputDataTable();
            }

            /// <summary>
            /// Only directory has to be rebound.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columndirectory = base.Columns["directory"];
            }

            /// <summary>
            /// One string column written as an XML element.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columndirectory = new DataColumn("directory", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columndirectory);
            }

            /// <summary>
            /// The row is detached until added.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblOutputRow NewtblOutputRow() {
                return ((tblOutputRow)(this.NewRow()));
            }

            /// <summary>
            /// Every row of this table is a tblOutputRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblOutputRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblOutputRow);
            }

            /// <summary>
            /// Removes the row from Rows at once.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblOutputRow(tblOutputRow row) {
                this.Rows.Remove(row);
            }
        }

        [Serializable()]
        public partial class tblReinforcementDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// id, the ints reinforcement_type, selection_type and stirrups_type, and the doubles
            /// lamda, lamda_hor and lamda_ver.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnreinforcement_type;
            private DataColumn columnlamda;
            private DataColumn columnlamda_hor;
            private DataColumn columnlamda_ver;
            private DataColumn columnselection_type;
            private DataColumn columnstirrups_type;

            /// <summary>
            /// Named tblReinforcement before its seven columns are added.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblReinforcementDataTable() {
                this.TableName = "tblReinforcement";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// idColumn is the child column of tblColumn_tblReinforcement.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn reinforcement_typeColumn { get { return this.columnreinforcement_type; } }
            public DataColumn lamdaColumn { get { return this.columnlamda; } }
            public DataColumn lamda_horColumn { get { return this.columnlamda_hor; } }
            public DataColumn lamda_verColumn { get { return this.columnlamda_ver; } }
            public DataColumn selection_typeColumn { get { return this.columnselection_type; } }
            public DataColumn stirrups_typeColumn { get { return this.columnstirrups_type; } }

            /// <summary>
            /// Counts rows marked Deleted too.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Returns the table's own row, not a copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblReinforcementRow this[int index] {
                get {
                    return ((tblReinforcementRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// A handler may throw to stop the row being added or changed.
            /// </summary>
            public event tblReinforcementRowChangeEventHandler tblReinforcementRowChanging;

            /// <summary>
            /// Does nothing when no handler is subscribed.
            /// </summary>
            protected void raise_tblReinforcementRowChanging(object sender, tblReinforcementRowChangeEvent e) {
                tblReinforcementRowChangeEventHandler h = this.tblReinforcementRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Untyped handlers run before the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblReinforcementRowChanging(this, new tblReinforcementRowChangeEvent(((tblReinforcementRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised after the change, with e.Action telling its kind.
            /// </summary>
            public event tblReinforcementRowChangeEventHandler tblReinforcementRowChanged;

            protected void raise_tblReinforcementRowChanged(object sender, tblReinforcementRowChangeEvent e) {
                tblReinforcementRowChangeEventHandler h = this.tblReinforcementRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblReinforcementRowChanged(this, new tblReinforcementRowChangeEvent(((tblReinforcementRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised before the row is marked deleted.
            /// </summary>
            public event tblReinforcementRowChangeEventHandler tblReinforcementRowDeleting;

            protected void raise_tblReinforcementRowDeleting(object sender, tblReinforcementRowChangeEvent e) {
                tblReinforcementRowChangeEventHandler h = this.tblReinforcementRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblReinforcementRowDeleting(this, new tblReinforcementRowChangeEvent(((tblReinforcementRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised after deletion; current values can no longer be read.
            /// </summary>
            public event tblReinforcementRowChangeEventHandler tblReinforcementRowDeleted;

            protected void raise_tblReinforcementRowDeleted(object sender, tblReinforcementRowChangeEvent e) {
                tblReinforcementRowChangeEventHandler h = this.tblReinforcementRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblReinforcementRowDeleted(this, new tblReinforcementRowChangeEvent(((tblReinforcementRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Ints and doubles alternate in blocks: reinforcement_type, then the three lamda
            /// values, then selection_type and stirrups_type, all placed by position.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblReinforcementRow AddtblReinforcementRow(string id, int reinforcement_type, double lamda, double lamda_hor, double lamda_ver, int selection_type, int stirrups_type) {
                tblReinforcementRow rowtblReinforcementRow = ((tblReinforcementRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, reinforcement_type, lamda, lamda_hor, lamda_ver, selection_type, stirrups_type};
                rowtblReinforcementRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblReinforcementRow);
                return rowtblReinforcementRow;
            }

            /// <summary>
            /// The row must come from this table's NewRow and not be in any table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblReinforcementRow(tblReinforcementRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Rows are returned as objects, deleted ones included.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Gives an empty schema copy whose seven column fields point at its own columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblReinforcementDataTable cln = ((tblReinforcementDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Makes the base DataTable produce this typed table when cloning.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblReinforcementDataTable();
            }

            /// <summary>
            /// Seven columns are found again by name; a missing one leaves its field null.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnreinforcement_type = base.Columns["reinforcement_type"];
                this.columnlamda = base.Columns["lamda"];
                this.columnlamda_hor = base.Columns["lamda_hor"];
                this.columnlamda_ver = base.Columns["lamda_ver"];
                this.columnselection_type = base.Columns["selection_type"];
                this.columnstirrups_type = base.Columns["stirrups_type"];
            }

            /// <summary>
            /// The three integer columns sit around the three lamda doubles, and this order fixes
            /// the argument order of AddtblReinforcementRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnreinforcement_type = new DataColumn("reinforcement_type", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnreinforcement_type);
                this.columnlamda = new DataColumn("lamda", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlamda);
                this.columnlamda_hor = new DataColumn("lamda_hor", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlamda_hor);
                this.columnlamda_ver = new DataColumn("lamda_ver", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlamda_ver);
                this.columnselection_type = new DataColumn("selection_type", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnselection_type);
                this.columnstirrups_type = new DataColumn("stirrups_type", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnstirrups_type);
            }

            /// <summary>
            /// The row stays detached until it is added.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblReinforcementRow NewtblReinforcementRow() {
                return ((tblReinforcementRow)(this.NewRow()));
            }

            /// <summary>
            /// Every row this table makes is a tblReinforcementRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblReinforcementRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblReinforcementRow);
            }

            /// <summary>
            /// Removes at once; column rows that name this id keep that id.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblReinforcementRow(tblReinforcementRow row) {
                this.Rows.Remove(row);
            }
        }

        [Serializable()]
        public partial class tblSectionRectDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Only the table name and the row type are set up, since no columns are created.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSectionRectDataTable() {
                this.TableName = "tblSectionRect";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Counts rows even though they hold no values.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the row at the index to tblSectionRectRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSectionRectRow this[int index] {
                get {
                    return ((tblSectionRectRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Raised before a row is added or changed.
            /// </summary>
            public event tblSectionRectRowChangeEventHandler tblSectionRectRowChanging;

            /// <summary>
            /// The local copy keeps the null check and the call on the same value.
            /// </summary>
            protected void raise_tblSectionRectRowChanging(object sender, tblSectionRectRowChangeEvent e) {
                tblSectionRectRowChangeEventHandler h = this.tblSectionRectRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// The base handlers run before the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblSectionRectRowChanging(this, new tblSectionRectRowChangeEvent(((tblSectionRectRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised after a row is added or changed.
            /// </summary>
            public event tblSectionRectRowChangeEventHandler tblSectionRectRowChanged;

            protected void raise_tblSectionRectRowChanged(object sender, tblSectionRectRowChangeEvent e) {
                tblSectionRectRowChangeEventHandler h = this.tblSectionRectRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblSectionRectRowChanged(this, new tblSectionRectRowChangeEvent(((tblSectionRectRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised before a row is marked deleted.
            /// </summary>
            public event tblSectionRectRowChangeEventHandler tblSectionRectRowDeleting;

            protected void raise_tblSectionRectRowDeleting(object sender, tblSectionRectRowChangeEvent e) {
                tblSectionRectRowChangeEventHandler h = this.tblSectionRectRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblSectionRectRowDeleting(this, new tblSectionRectRowChangeEvent(((tblSectionRectRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised after a row is deleted.
            /// </summary>
            public event tblSectionRectRowChangeEventHandler tblSectionRectRowDeleted;

            protected void raise_tblSectionRectRowDeleted(object sender, tblSectionRectRowChangeEvent e) {
                tblSectionRectRowChangeEventHandler h = this.tblSectionRectRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblSectionRectRowDeleted(this, new tblSectionRectRowChangeEvent(((tblSectionRectRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// The empty array sets no values, so the added row carries nothing but its state.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSectionRectRow AddtblSectionRectRow() {
                tblSectionRectRow rowtblSectionRectRow = ((tblSectionRectRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {};
                rowtblSectionRectRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblSectionRectRow);
                return rowtblSectionRectRow;
            }

            /// <summary>
            /// The row must be detached and made by this table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblSectionRectRow(tblSectionRectRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Gives an empty copy; InitVars has nothing to rebind for it.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblSectionRectDataTable cln = ((tblSectionRectDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Keeps clones of this table typed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblSectionRectDataTable();
            }

            /// <summary>
            /// Nothing to rebind, as the table has no columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }

            /// <summary>
            /// Adds no columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }

            /// <summary>
            /// The returned row is detached until added.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSectionRectRow NewtblSectionRectRow() {
                return ((tblSectionRectRow)(this.NewRow()));
            }

            /// <summary>
            /// Every row of this table is built as tblSectionRectRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblSectionRectRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblSectionRectRow);
            }

            /// <summary>
            /// Takes the row out of Rows at once.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblSectionRectRow(tblSectionRectRow row) {
                this.Rows.Remove(row);
            }
        }

        public partial class tblSectionRectRow : DataRow {
            /// <summary>
            /// The table that built this row, cached from Table when the row is made.
            /// </summary>
            private tblSectionRectDataTable tabletblSectionRect;

            /// <summary>
            /// Rows of this type are made only by their table, through NewRowFromBuilder.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblSectionRectRow(DataRowBuilder rb) :
                    base(rb) {
                this.tabletblSectionRect = ((tblSectionRectDataTable)(this.Table));
            }
        }
    }
}
