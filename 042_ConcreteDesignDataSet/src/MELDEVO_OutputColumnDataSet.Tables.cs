using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;

namespace ConcreteDesignDataSet {

    public partial class MELDEVO_OutputColumnDataSet : DataSet {
        private tblSectionRectResultsDataTable tabletblSectionRectResults;
        private tblColumnResultsDataTable tabletblColumnResults;
        private tblLoadResultsDataTable tabletblLoadResults;
        private tblReinforcementRegulationsDataTable tabletblReinforcementRegulations;
        private tblBendingResultsDataTable tabletblBendingResults;
        private tblBendingDetailResultsDataTable tabletblBendingDetailResults;
        private tblBendingVerticesResultsDataTable tabletblBendingVerticesResults;
        private tblBendingBarsResultsDataTable tabletblBendingBarsResults;
        private tblShearResultsDataTable tabletblShearResults;
        private tblShearYDetailResultsDataTable tabletblShearYDetailResults;
        private tblStirrupsDataTable tabletblStirrups;
        private tblShearReinforcementResultsDataTable tabletblShearReinforcementResults;
        private tblTighteningResultsDataTable tabletblTighteningResults;
        private tblShearZDetailResultsDataTable tabletblShearZDetailResults;
        private DataRelation relationtblColumnResults_tblLoadResults;
        private DataRelation relationtblLoadResults_tblBendingResults;
        private DataRelation relationtblLoadResults_tblBendingDetailResults;
        private DataRelation relationtblLoadResults_tblBendingVerticesResults;
        private DataRelation relationtblLoadResults_tblBendingBarsResults;
        private DataRelation relationtblLoadResults_tblReinforcementRegulations;
        private DataRelation relationtblLoadResults_tblShearResults;
        private DataRelation relationtblLoadResults_tblShearYDetailResults;
        private DataRelation relationtblLoadResults_tblShearZDetailResults;
        private DataRelation relationtblLoadResults_tblShearReinforcementResults;
        private DataRelation relationtblLoadResults_tblStirrups;
        private DataRelation relationtblLoadResults_tblTighteningResults;
        private DataRelation relationtblColumnResults_tblSectionRectResults;

        [DebuggerNonUserCodeAttribute()]
        public MELDEVO_OutputColumnDataSet() {
            this.BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblSectionRectResultsDataTable tblSectionRectResults {
            get {
                return this.tabletblSectionRectResults;
            }
        }

        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblColumnResultsDataTable tblColumnResults {
            get {
                return this.tabletblColumnResults;
            }
        }

        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblLoadResultsDataTable tblLoadResults {
            get {
                return this.tabletblLoadResults;
            }
        }

        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblReinforcementRegulationsDataTable tblReinforcementRegulations {
            get {
                return this.tabletblReinforcementRegulations;
            }
        }

        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblBendingResultsDataTable tblBendingResults {
            get {
                return this.tabletblBendingResults;
            }
        }

        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblBendingDetailResultsDataTable tblBendingDetailResults {
            get {
                return this.tabletblBendingDetailResults;
            }
        }

        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblBendingVerticesResultsDataTable tblBendingVerticesResults {
            get {
                return this.tabletblBendingVerticesResults;
            }
        }

        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblBendingBarsResultsDataTable tblBendingBarsResults {
            get {
                return this.tabletblBendingBarsResults;
            }
        }

        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblShearResultsDataTable tblShearResults {
            get {
                return this.tabletblShearResults;
            }
        }

        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblShearYDetailResultsDataTable tblShearYDetailResults {
            get {
                return this.tabletblShearYDetailResults;
            }
        }

        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblStirrupsDataTable tblStirrups {
            get {
                return this.tabletblStirrups;
            }
        }

        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblShearReinforcementResultsDataTable tblShearReinforcementResults {
            get {
                return this.tabletblShearReinforcementResults;
            }
        }

        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblTighteningResultsDataTable tblTighteningResults {
            get {
                return this.tabletblTighteningResults;
            }
        }

        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblShearZDetailResultsDataTable tblShearZDetailResults {
            get {
                return this.tabletblShearZDetailResults;
            }
        }

        [DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            MELDEVO_OutputColumnDataSet cln = ((MELDEVO_OutputColumnDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tabletblSectionRectResults = ((tblSectionRectResultsDataTable)(base.Tables["tblSectionRectResults"]));
            if ((initTable == true)) {
                if ((this.tabletblSectionRectResults != null)) {
                    this.tabletblSectionRectResults.InitVars();
                }
            }
            this.tabletblColumnResults = ((tblColumnResultsDataTable)(base.Tables["tblColumnResults"]));
            if ((initTable == true)) {
                if ((this.tabletblColumnResults != null)) {
                    this.tabletblColumnResults.InitVars();
                }
            }
            this.tabletblLoadResults = ((tblLoadResultsDataTable)(base.Tables["tblLoadResults"]));
            if ((initTable == true)) {
                if ((this.tabletblLoadResults != null)) {
                    this.tabletblLoadResults.InitVars();
                }
            }
            this.tabletblReinforcementRegulations = ((tblReinforcementRegulationsDataTable)(base.Tables["tblReinforcementRegulations"]));
            if ((initTable == true)) {
                if ((this.tabletblReinforcementRegulations != null)) {
                    this.tabletblReinforcementRegulations.InitVars();
                }
            }
            this.tabletblBendingResults = ((tblBendingResultsDataTable)(base.Tables["tblBendingResults"]));
            if ((initTable == true)) {
                if ((this.tabletblBendingResults != null)) {
                    this.tabletblBendingResults.InitVars();
                }
            }
            this.tabletblBendingDetailResults = ((tblBendingDetailResultsDataTable)(base.Tables["tblBendingDetailResults"]));
            if ((initTable == true)) {
                if ((this.tabletblBendingDetailResults != null)) {
                    this.tabletblBendingDetailResults.InitVars();
                }
            }
            this.tabletblBendingVerticesResults = ((tblBendingVerticesResultsDataTable)(base.Tables["tblBendingVerticesResults"]));
            if ((initTable == true)) {
                if ((this.tabletblBendingVerticesResults != null)) {
                    this.tabletblBendingVerticesResults.InitVars();
                }
            }
            this.tabletblBendingBarsResults = ((tblBendingBarsResultsDataTable)(base.Tables["tblBendingBarsResults"]));
            if ((initTable == true)) {
                if ((this.tabletblBendingBarsResults != null)) {
                    this.tabletblBendingBarsResults.InitVars();
                }
            }
            this.tabletblShearResults = ((tblShearResultsDataTable)(base.Tables["tblShearResults"]));
            if ((initTable == true)) {
                if ((this.tabletblShearResults != null)) {
                    this.tabletblShearResults.InitVars();
                }
            }
            this.tabletblShearYDetailResults = ((tblShearYDetailResultsDataTable)(base.Tables["tblShearYDetailResults"]));
            if ((initTable == true)) {
                if ((this.tabletblShearYDetailResults != null)) {
                    this.tabletblShearYDetailResults.InitVars();
                }
            }
            this.tabletblStirrups = ((tblStirrupsDataTable)(base.Tables["tblStirrups"]));
            if ((initTable == true)) {
                if ((this.tabletblStirrups != null)) {
                    this.tabletblStirrups.InitVars();
                }
            }
            this.tabletblShearReinforcementResults = ((tblShearReinforcementResultsDataTable)(base.Tables["tblShearReinforcementResults"]));
            if ((initTable == true)) {
                if ((this.tabletblShearReinforcementResults != null)) {
                    this.tabletblShearReinforcementResults.InitVars();
                }
            }
            this.tabletblTighteningResults = ((tblTighteningResultsDataTable)(base.Tables["tblTighteningResults"]));
            if ((initTable == true)) {
                if ((this.tabletblTighteningResults != null)) {
                    this.tabletblTighteningResults.InitVars();
                }
            }
            this.tabletblShearZDetailResults = ((tblShearZDetailResultsDataTable)(base.Tables["tblShearZDetailResults"]));
            if ((initTable == true)) {
                if ((this.tabletblShearZDetailResults != null)) {
                    this.tabletblShearZDetailResults.InitVars();
                }
            }
        }

        public delegate void tblSectionRectResultsRowChangeEventHandler(object sender, tblSectionRectResultsRowChangeEvent e);

        public delegate void tblColumnResultsRowChangeEventHandler(object sender, tblColumnResultsRowChangeEvent e);

        public delegate void tblLoadResultsRowChangeEventHandler(object sender, tblLoadResultsRowChangeEvent e);

        public delegate void tblReinforcementRegulationsRowChangeEventHandler(object sender, tblReinforcementRegulationsRowChangeEvent e);

        public delegate void tblBendingResultsRowChangeEventHandler(object sender, tblBendingResultsRowChangeEvent e);

        public delegate void tblBendingDetailResultsRowChangeEventHandler(object sender, tblBendingDetailResultsRowChangeEvent e);

        public delegate void tblBendingVerticesResultsRowChangeEventHandler(object sender, tblBendingVerticesResultsRowChangeEvent e);

        public delegate void tblBendingBarsResultsRowChangeEventHandler(object sender, tblBendingBarsResultsRowChangeEvent e);

        public delegate void tblShearResultsRowChangeEventHandler(object sender, tblShearResultsRowChangeEvent e);

        public delegate void tblShearYDetailResultsRowChangeEventHandler(object sender, tblShearYDetailResultsRowChangeEvent e);

        public delegate void tblStirrupsRowChangeEventHandler(object sender, tblStirrupsRowChangeEvent e);

        public delegate void tblShearReinforcementResultsRowChangeEventHandler(object sender, tblShearReinforcementResultsRowChangeEvent e);

        public delegate void tblTighteningResultsRowChangeEventHandler(object sender, tblTighteningResultsRowChangeEvent e);

        public delegate void tblShearZDetailResultsRowChangeEventHandler(object sender, tblShearZDetailResultsRowChangeEvent e);

        public partial class tblSectionRectResultsRow : DataRow {
            private tblSectionRectResultsDataTable tabletblSectionRectResults;

            [DebuggerNonUserCodeAttribute()]
            internal tblSectionRectResultsRow(DataRowBuilder rb) :
                    base(rb) {
                this.tabletblSectionRectResults = ((tblSectionRectResultsDataTable)(this.Table));
            }

            [DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblSectionRectResults.idColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'id\' in table \'tblSectionRectResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSectionRectResults.idColumn] = value;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public double A {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionRectResults.AColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'A\' in table \'tblSectionRectResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSectionRectResults.AColumn] = value;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public double Iy {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionRectResults.IyColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Iy\' in table \'tblSectionRectResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSectionRectResults.IyColumn] = value;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public double Iz {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionRectResults.IzColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Iz\' in table \'tblSectionRectResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSectionRectResults.IzColumn] = value;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public double Iyz {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionRectResults.IyzColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Iyz\' in table \'tblSectionRectResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSectionRectResults.IyzColumn] = value;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public double phi {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionRectResults.phiColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'phi\' in table \'tblSectionRectResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSectionRectResults.phiColumn] = value;
                }
            }
        }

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
        public partial class tblColumnResultsDataTable : DataTable, System.Collections.IEnumerable {
            private DataColumn columnid;
            private DataColumn columnmaterialSteelId;
            private DataColumn columnmaterialConcreteId;
            private DataColumn columnsectionRectId;

            [DebuggerNonUserCodeAttribute()]
            public tblColumnResultsDataTable() {
                this.TableName = "tblColumnResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn materialSteelIdColumn { get { return this.columnmaterialSteelId; } }
            public DataColumn materialConcreteIdColumn { get { return this.columnmaterialConcreteId; } }
            public DataColumn sectionRectIdColumn { get { return this.columnsectionRectId; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblColumnResultsRow this[int index] {
                get {
                    return ((tblColumnResultsRow)(this.Rows[index]));
                }
            }

            public event tblColumnResultsRowChangeEventHandler tblColumnResultsRowChanging;

            protected void raise_tblColumnResultsRowChanging(object sender, tblColumnResultsRowChangeEvent e) {
                tblColumnResultsRowChangeEventHandler h = this.tblColumnResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblColumnResultsRowChanging(this, new tblColumnResultsRowChangeEvent(((tblColumnResultsRow)(e.Row)), e.Action));
            }

            public event tblColumnResultsRowChangeEventHandler tblColumnResultsRowChanged;

            protected void raise_tblColumnResultsRowChanged(object sender, tblColumnResultsRowChangeEvent e) {
                tblColumnResultsRowChangeEventHandler h = this.tblColumnResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblColumnResultsRowChanged(this, new tblColumnResultsRowChangeEvent(((tblColumnResultsRow)(e.Row)), e.Action));
            }

            public event tblColumnResultsRowChangeEventHandler tblColumnResultsRowDeleting;

            protected void raise_tblColumnResultsRowDeleting(object sender, tblColumnResultsRowChangeEvent e) {
                tblColumnResultsRowChangeEventHandler h = this.tblColumnResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblColumnResultsRowDeleting(this, new tblColumnResultsRowChangeEvent(((tblColumnResultsRow)(e.Row)), e.Action));
            }

            public event tblColumnResultsRowChangeEventHandler tblColumnResultsRowDeleted;

            protected void raise_tblColumnResultsRowDeleted(object sender, tblColumnResultsRowChangeEvent e) {
                tblColumnResultsRowChangeEventHandler h = this.tblColumnResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblColumnResultsRowDeleted(this, new tblColumnResultsRowChangeEvent(((tblColumnResultsRow)(e.Row)), e.Action));
            }

            [DebuggerNonUserCodeAttribute()]
            public tblColumnResultsRow AddtblColumnResultsRow(string id, string materialSteelId, string materialConcreteId, string sectionRectId) {
                tblColumnResultsRow rowtblColumnResultsRow = ((tblColumnResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, materialSteelId, materialConcreteId, sectionRectId};
                rowtblColumnResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblColumnResultsRow);
                return rowtblColumnResultsRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblColumnResultsRow(tblColumnResultsRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblColumnResultsDataTable cln = ((tblColumnResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblColumnResultsDataTable();
            }

            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnmaterialSteelId = base.Columns["materialSteelId"];
                this.columnmaterialConcreteId = base.Columns["materialConcreteId"];
                this.columnsectionRectId = base.Columns["sectionRectId"];
            }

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
            }

            [DebuggerNonUserCodeAttribute()]
            public tblColumnResultsRow NewtblColumnResultsRow() {
                return ((tblColumnResultsRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblColumnResultsRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblColumnResultsRow);
            }

            [DebuggerNonUserCodeAttribute()]
            public void RemovetblColumnResultsRow(tblColumnResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        public partial class tblColumnResultsRow : DataRow {
            private tblColumnResultsDataTable tabletblColumnResults;

            [DebuggerNonUserCodeAttribute()]
            internal tblColumnResultsRow(DataRowBuilder rb) :
                    base(rb) {
                this.tabletblColumnResults = ((tblColumnResultsDataTable)(this.Table));
            }

            [DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblColumnResults.idColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'id\' in table \'tblColumnResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblColumnResults.idColumn] = value;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public string materialSteelId {
                get {
                    try {
                        return ((string)(this[this.tabletblColumnResults.materialSteelIdColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'materialSteelId\' in table \'tblColumnResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblColumnResults.materialSteelIdColumn] = value;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public string materialConcreteId {
                get {
                    try {
                        return ((string)(this[this.tabletblColumnResults.materialConcreteIdColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'materialConcreteId\' in table \'tblColumnResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblColumnResults.materialConcreteIdColumn] = value;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public string sectionRectId {
                get {
                    try {
                        return ((string)(this[this.tabletblColumnResults.sectionRectIdColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'sectionRectId\' in table \'tblColumnResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblColumnResults.sectionRectIdColumn] = value;
                }
            }
        }

        public class tblColumnResultsRowChangeEvent : EventArgs {
            private tblColumnResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblColumnResultsRowChangeEvent(tblColumnResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblColumnResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        public partial class tblLoadResultsDataTable {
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

            public event tblLoadResultsRowChangeEventHandler tblLoadResultsRowChanging;

            protected void raise_tblLoadResultsRowChanging(object sender, tblLoadResultsRowChangeEvent e) {
                tblLoadResultsRowChangeEventHandler h = this.tblLoadResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            public event tblLoadResultsRowChangeEventHandler tblLoadResultsRowChanged;

            protected void raise_tblLoadResultsRowChanged(object sender, tblLoadResultsRowChangeEvent e) {
                tblLoadResultsRowChangeEventHandler h = this.tblLoadResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            public event tblLoadResultsRowChangeEventHandler tblLoadResultsRowDeleting;

            protected void raise_tblLoadResultsRowDeleting(object sender, tblLoadResultsRowChangeEvent e) {
                tblLoadResultsRowChangeEventHandler h = this.tblLoadResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            public event tblLoadResultsRowChangeEventHandler tblLoadResultsRowDeleted;

            protected void raise_tblLoadResultsRowDeleted(object sender, tblLoadResultsRowChangeEvent e) {
                tblLoadResultsRowChangeEventHandler h = this.tblLoadResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }
        }

        public partial class tblLoadResultsRow {
            private tblLoadResultsDataTable tabletblLoadResults;

            [DebuggerNonUserCodeAttribute()]
            internal tblLoadResultsRow(DataRowBuilder rb) :
                    base(rb) {
                this.tabletblLoadResults = ((tblLoadResultsDataTable)(this.Table));
            }
        }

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

        public partial class tblReinforcementRegulationsDataTable {
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblReinforcementRegulationsRowChanging(this, new tblReinforcementRegulationsRowChangeEvent(((tblReinforcementRegulationsRow)(e.Row)), e.Action));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblReinforcementRegulationsRowChanged(this, new tblReinforcementRegulationsRowChangeEvent(((tblReinforcementRegulationsRow)(e.Row)), e.Action));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblReinforcementRegulationsRowDeleting(this, new tblReinforcementRegulationsRowChangeEvent(((tblReinforcementRegulationsRow)(e.Row)), e.Action));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblReinforcementRegulationsRowDeleted(this, new tblReinforcementRegulationsRowChangeEvent(((tblReinforcementRegulationsRow)(e.Row)), e.Action));
            }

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
            public tblReinforcementRegulationsRow NewtblReinforcementRegulationsRow() {
                return ((tblReinforcementRegulationsRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblReinforcementRegulationsRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblReinforcementRegulationsRow);
            }

            [DebuggerNonUserCodeAttribute()]
            public void RemovetblReinforcementRegulationsRow(tblReinforcementRegulationsRow row) {
                this.Rows.Remove(row);
            }
        }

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
        public partial class tblBendingResultsDataTable : DataTable, System.Collections.IEnumerable {
            private DataColumn columnid;
            private DataColumn columnbPass;

            [DebuggerNonUserCodeAttribute()]
            public tblBendingResultsDataTable() {
                this.TableName = "tblBendingResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn bPassColumn { get { return this.columnbPass; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblBendingResultsRow this[int index] {
                get {
                    return ((tblBendingResultsRow)(this.Rows[index]));
                }
            }

            public event tblBendingResultsRowChangeEventHandler tblBendingResultsRowChanging;

            protected void raise_tblBendingResultsRowChanging(object sender, tblBendingResultsRowChangeEvent e) {
                tblBendingResultsRowChangeEventHandler h = this.tblBendingResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblBendingResultsRowChanging(this, new tblBendingResultsRowChangeEvent(((tblBendingResultsRow)(e.Row)), e.Action));
            }

            public event tblBendingResultsRowChangeEventHandler tblBendingResultsRowChanged;

            protected void raise_tblBendingResultsRowChanged(object sender, tblBendingResultsRowChangeEvent e) {
                tblBendingResultsRowChangeEventHandler h = this.tblBendingResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblBendingResultsRowChanged(this, new tblBendingResultsRowChangeEvent(((tblBendingResultsRow)(e.Row)), e.Action));
            }

            public event tblBendingResultsRowChangeEventHandler tblBendingResultsRowDeleting;

            protected void raise_tblBendingResultsRowDeleting(object sender, tblBendingResultsRowChangeEvent e) {
                tblBendingResultsRowChangeEventHandler h = this.tblBendingResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblBendingResultsRowDeleting(this, new tblBendingResultsRowChangeEvent(((tblBendingResultsRow)(e.Row)), e.Action));
            }

            public event tblBendingResultsRowChangeEventHandler tblBendingResultsRowDeleted;

            protected void raise_tblBendingResultsRowDeleted(object sender, tblBendingResultsRowChangeEvent e) {
                tblBendingResultsRowChangeEventHandler h = this.tblBendingResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblBendingResultsRowDeleted(this, new tblBendingResultsRowChangeEvent(((tblBendingResultsRow)(e.Row)), e.Action));
            }

            [DebuggerNonUserCodeAttribute()]
            public tblBendingResultsRow AddtblBendingResultsRow(string id, bool bPass) {
                tblBendingResultsRow rowtblBendingResultsRow = ((tblBendingResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, bPass};
                rowtblBendingResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblBendingResultsRow);
                return rowtblBendingResultsRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblBendingResultsRow(tblBendingResultsRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblBendingResultsDataTable cln = ((tblBendingResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblBendingResultsDataTable();
            }

            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnbPass = base.Columns["bPass"];
            }

            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnbPass = new DataColumn("bPass", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbPass);
            }

            [DebuggerNonUserCodeAttribute()]
            public tblBendingResultsRow NewtblBendingResultsRow() {
                return ((tblBendingResultsRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblBendingResultsRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblBendingResultsRow);
            }

            [DebuggerNonUserCodeAttribute()]
            public void RemovetblBendingResultsRow(tblBendingResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        public class tblBendingResultsRowChangeEvent : EventArgs {
            private tblBendingResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblBendingResultsRowChangeEvent(tblBendingResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblBendingResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        public partial class tblBendingDetailResultsDataTable {
            private DataColumn columnid;
            private DataColumn columnAs;
            private DataColumn columnN;
            private DataColumn columnMy;
            private DataColumn columnMz;
            private DataColumn columnN_;
            private DataColumn columnMy_;
            private DataColumn columnMz_;
            private DataColumn columnk;
            private DataColumn columnx;
            private DataColumn columnd;
            private DataColumn columnz;
            private DataColumn columnNeutralAxisAngle;
            private DataColumn columnFc;
            private DataColumn columnFs1;
            private DataColumn columnFs2;
            private DataColumn columnec;
            private DataColumn columnes1;
            private DataColumn columnes2;
            private DataColumn columnyFc;
            private DataColumn columnzFc;
            private DataColumn columnyFs1;
            private DataColumn columnzFs1;
            private DataColumn columnyFs2;
            private DataColumn columnzFs2;
            private tblBendingDetailResultsRowChangeEventHandler rowDeletingHandler;
            private tblBendingDetailResultsRowChangeEventHandler rowDeletedHandler;

            public event tblBendingDetailResultsRowChangeEventHandler tblBendingDetailResultsRowChanging;

            protected void raise_tblBendingDetailResultsRowChanging(object sender, tblBendingDetailResultsRowChangeEvent e) {
                tblBendingDetailResultsRowChangeEventHandler h = this.tblBendingDetailResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            public event tblBendingDetailResultsRowChangeEventHandler tblBendingDetailResultsRowChanged;

            protected void raise_tblBendingDetailResultsRowChanged(object sender, tblBendingDetailResultsRowChangeEvent e) {
                tblBendingDetailResultsRowChangeEventHandler h = this.tblBendingDetailResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }
        }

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

        public partial class tblBendingVerticesResultsDataTable {
            [DebuggerNonUserCodeAttribute()]
            public tblBendingVerticesResultsDataTable() {
                this.TableName = "tblBendingVerticesResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn idColumn { get { return this.columnid; } }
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

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblBendingVerticesResultsRowChanging(this, new tblBendingVerticesResultsRowChangeEvent(((tblBendingVerticesResultsRow)(e.Row)), e.Action));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblBendingVerticesResultsRowChanged(this, new tblBendingVerticesResultsRowChangeEvent(((tblBendingVerticesResultsRow)(e.Row)), e.Action));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblBendingVerticesResultsRowDeleting(this, new tblBendingVerticesResultsRowChangeEvent(((tblBendingVerticesResultsRow)(e.Row)), e.Action));
            }

            protected void raise_tblBendingVerticesResultsRowDeleted(object sender, tblBendingVerticesResultsRowChangeEvent e) {
                tblBendingVerticesResultsRowChangeEventHandler h = this.tblBendingVerticesResultsRowDeletedDelegate;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblBendingVerticesResultsRowDeleted(this, new tblBendingVerticesResultsRowChangeEvent(((tblBendingVerticesResultsRow)(e.Row)), e.Action));
            }

            [DebuggerNonUserCodeAttribute()]
            public tblBendingVerticesResultsRow AddtblBendingVerticesResultsRow(string id, string loadId, double y, double z, double strain, double stress) {
                tblBendingVerticesResultsRow rowtblBendingVerticesResultsRow = ((tblBendingVerticesResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, loadId, y, z, strain, stress};
                rowtblBendingVerticesResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblBendingVerticesResultsRow);
                return rowtblBendingVerticesResultsRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblBendingVerticesResultsRow(tblBendingVerticesResultsRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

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

            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnloadId = base.Columns["loadId"];
                this.columny = base.Columns["y"];
                this.columnz = base.Columns["z"];
                this.columnstrain = base.Columns["strain"];
                this.columnstress = base.Columns["stress"];
            }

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

            [DebuggerNonUserCodeAttribute()]
            public void RemovetblBendingVerticesResultsRow(tblBendingVerticesResultsRow row) {
                this.Rows.Remove(row);
            }
        }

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
        public partial class tblBendingBarsResultsDataTable : DataTable, System.Collections.IEnumerable {
            private DataColumn columnid;
            private DataColumn columnloadId;
            private DataColumn columny;
            private DataColumn columnz;
            private DataColumn columnstrain;
            private DataColumn columnstress;
            private DataColumn columnforce;
            private DataColumn columnarea;
            private DataColumn columndiam;

            [DebuggerNonUserCodeAttribute()]
            public tblBendingBarsResultsDataTable() {
                this.TableName = "tblBendingBarsResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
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
            public tblBendingBarsResultsRow this[int index] {
                get {
                    return ((tblBendingBarsResultsRow)(this.Rows[index]));
                }
            }

            public event tblBendingBarsResultsRowChangeEventHandler tblBendingBarsResultsRowChanging;

            protected void raise_tblBendingBarsResultsRowChanging(object sender, tblBendingBarsResultsRowChangeEvent e) {
                tblBendingBarsResultsRowChangeEventHandler h = this.tblBendingBarsResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblBendingBarsResultsRowChanging(this, new tblBendingBarsResultsRowChangeEvent(((tblBendingBarsResultsRow)(e.Row)), e.Action));
            }

            public event tblBendingBarsResultsRowChangeEventHandler tblBendingBarsResultsRowChanged;

            protected void raise_tblBendingBarsResultsRowChanged(object sender, tblBendingBarsResultsRowChangeEvent e) {
                tblBendingBarsResultsRowChangeEventHandler h = this.tblBendingBarsResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblBendingBarsResultsRowChanged(this, new tblBendingBarsResultsRowChangeEvent(((tblBendingBarsResultsRow)(e.Row)), e.Action));
            }

            public event tblBendingBarsResultsRowChangeEventHandler tblBendingBarsResultsRowDeleting;

            protected void raise_tblBendingBarsResultsRowDeleting(object sender, tblBendingBarsResultsRowChangeEvent e) {
                tblBendingBarsResultsRowChangeEventHandler h = this.tblBendingBarsResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblBendingBarsResultsRowDeleting(this, new tblBendingBarsResultsRowChangeEvent(((tblBendingBarsResultsRow)(e.Row)), e.Action));
            }

            public event tblBendingBarsResultsRowChangeEventHandler tblBendingBarsResultsRowDeleted;

            protected void raise_tblBendingBarsResultsRowDeleted(object sender, tblBendingBarsResultsRowChangeEvent e) {
                tblBendingBarsResultsRowChangeEventHandler h = this.tblBendingBarsResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblBendingBarsResultsRowDeleted(this, new tblBendingBarsResultsRowChangeEvent(((tblBendingBarsResultsRow)(e.Row)), e.Action));
            }

            [DebuggerNonUserCodeAttribute()]
            public tblBendingBarsResultsRow AddtblBendingBarsResultsRow(string id, string loadId, double y, double z, double strain, double stress, double force, double area, double diam) {
                tblBendingBarsResultsRow rowtblBendingBarsResultsRow = ((tblBendingBarsResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, loadId, y, z, strain, stress, force, area, diam};
                rowtblBendingBarsResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblBendingBarsResultsRow);
                return rowtblBendingBarsResultsRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblBendingBarsResultsRow(tblBendingBarsResultsRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblBendingBarsResultsDataTable cln = ((tblBendingBarsResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblBendingBarsResultsDataTable();
            }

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
            public tblBendingBarsResultsRow NewtblBendingBarsResultsRow() {
                return ((tblBendingBarsResultsRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblBendingBarsResultsRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblBendingBarsResultsRow);
            }

            [DebuggerNonUserCodeAttribute()]
            public void RemovetblBendingBarsResultsRow(tblBendingBarsResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        public class tblBendingBarsResultsRowChangeEvent : EventArgs {
            private tblBendingBarsResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblBendingBarsResultsRowChangeEvent(tblBendingBarsResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblBendingBarsResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblShearResultsDataTable : DataTable, System.Collections.IEnumerable {
            private DataColumn columnid;
            private DataColumn columnbPass;

            [DebuggerNonUserCodeAttribute()]
            public tblShearResultsDataTable() {
                this.TableName = "tblShearResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn bPassColumn { get { return this.columnbPass; } }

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

            public event tblShearResultsRowChangeEventHandler tblShearResultsRowChanging;

            protected void raise_tblShearResultsRowChanging(object sender, tblShearResultsRowChangeEvent e) {
                tblShearResultsRowChangeEventHandler h = this.tblShearResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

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

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblShearResultsRowDeleted(this, new tblShearResultsRowChangeEvent(((tblShearResultsRow)(e.Row)), e.Action));
            }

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

            [DebuggerNonUserCodeAttribute()]
            public void RemovetblShearResultsRow(tblShearResultsRow row) {
                this.Rows.Remove(row);
            }
        }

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
        public partial class tblShearYDetailResultsDataTable : DataTable, System.Collections.IEnumerable {
            private DataColumn columnid;
            private DataColumn columnbExceedVRd2;
            private DataColumn columnbExceedMaxReinf;
            private DataColumn columnvd;
            private DataColumn columnVsd;
            private DataColumn columnVRd1;
            private DataColumn columnVRd2;
            private DataColumn columnVRd3;
            private DataColumn columnVcd;
            private DataColumn columnVwd;
            private DataColumn columnzeta;

            [DebuggerNonUserCodeAttribute()]
            public tblShearYDetailResultsDataTable() {
                this.TableName = "tblShearYDetailResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn bExceedVRd2Column { get { return this.columnbExceedVRd2; } }
            public DataColumn bExceedMaxReinfColumn { get { return this.columnbExceedMaxReinf; } }
            public DataColumn vdColumn { get { return this.columnvd; } }
            public DataColumn VsdColumn { get { return this.columnVsd; } }
            public DataColumn VRd1Column { get { return this.columnVRd1; } }
            public DataColumn VRd2Column { get { return this.columnVRd2; } }
            public DataColumn VRd3Column { get { return this.columnVRd3; } }
            public DataColumn VcdColumn { get { return this.columnVcd; } }
            public DataColumn VwdColumn { get { return this.columnVwd; } }
            public DataColumn zetaColumn { get { return this.columnzeta; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblShearYDetailResultsRow this[int index] {
                get {
                    return ((tblShearYDetailResultsRow)(this.Rows[index]));
                }
            }

            public event tblShearYDetailResultsRowChangeEventHandler tblShearYDetailResultsRowChanging;

            protected void raise_tblShearYDetailResultsRowChanging(object sender, tblShearYDetailResultsRowChangeEvent e) {
                tblShearYDetailResultsRowChangeEventHandler h = this.tblShearYDetailResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblShearYDetailResultsRowChanging(this, new tblShearYDetailResultsRowChangeEvent(((tblShearYDetailResultsRow)(e.Row)), e.Action));
            }

            public event tblShearYDetailResultsRowChangeEventHandler tblShearYDetailResultsRowChanged;

            protected void raise_tblShearYDetailResultsRowChanged(object sender, tblShearYDetailResultsRowChangeEvent e) {
                tblShearYDetailResultsRowChangeEventHandler h = this.tblShearYDetailResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblShearYDetailResultsRowChanged(this, new tblShearYDetailResultsRowChangeEvent(((tblShearYDetailResultsRow)(e.Row)), e.Action));
            }

            public event tblShearYDetailResultsRowChangeEventHandler tblShearYDetailResultsRowDeleting;

            protected void raise_tblShearYDetailResultsRowDeleting(object sender, tblShearYDetailResultsRowChangeEvent e) {
                tblShearYDetailResultsRowChangeEventHandler h = this.tblShearYDetailResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblShearYDetailResultsRowDeleting(this, new tblShearYDetailResultsRowChangeEvent(((tblShearYDetailResultsRow)(e.Row)), e.Action));
            }

            public event tblShearYDetailResultsRowChangeEventHandler tblShearYDetailResultsRowDeleted;

            protected void raise_tblShearYDetailResultsRowDeleted(object sender, tblShearYDetailResultsRowChangeEvent e) {
                tblShearYDetailResultsRowChangeEventHandler h = this.tblShearYDetailResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblShearYDetailResultsRowDeleted(this, new tblShearYDetailResultsRowChangeEvent(((tblShearYDetailResultsRow)(e.Row)), e.Action));
            }

            [DebuggerNonUserCodeAttribute()]
            public tblShearYDetailResultsRow AddtblShearYDetailResultsRow(string id, bool bExceedVRd2, bool bExceedMaxReinf, double vd, double Vsd, double VRd1, double VRd2, double VRd3, double Vcd, double Vwd, double zeta) {
                tblShearYDetailResultsRow rowtblShearYDetailResultsRow = ((tblShearYDetailResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, bExceedVRd2, bExceedMaxReinf, vd, Vsd, VRd1, VRd2, VRd3, Vcd, Vwd, zeta};
                rowtblShearYDetailResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblShearYDetailResultsRow);
                return rowtblShearYDetailResultsRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblShearYDetailResultsRow(tblShearYDetailResultsRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblShearYDetailResultsDataTable cln = ((tblShearYDetailResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblShearYDetailResultsDataTable();
            }

            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnbExceedVRd2 = base.Columns["bExceedVRd2"];
                this.columnbExceedMaxReinf = base.Columns["bExceedMaxReinf"];
                this.columnvd = base.Columns["vd"];
                this.columnVsd = base.Columns["Vsd"];
                this.columnVRd1 = base.Columns["VRd1"];
                this.columnVRd2 = base.Columns["VRd2"];
                this.columnVRd3 = base.Columns["VRd3"];
                this.columnVcd = base.Columns["Vcd"];
                this.columnVwd = base.Columns["Vwd"];
                this.columnzeta = base.Columns["zeta"];
            }

            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnbExceedVRd2 = new DataColumn("bExceedVRd2", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbExceedVRd2);
                this.columnbExceedMaxReinf = new DataColumn("bExceedMaxReinf", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbExceedMaxReinf);
                this.columnvd = new DataColumn("vd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnvd);
                this.columnVsd = new DataColumn("Vsd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVsd);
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
                this.columnzeta = new DataColumn("zeta", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnzeta);
            }

            [DebuggerNonUserCodeAttribute()]
            public tblShearYDetailResultsRow NewtblShearYDetailResultsRow() {
                return ((tblShearYDetailResultsRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblShearYDetailResultsRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblShearYDetailResultsRow);
            }

            [DebuggerNonUserCodeAttribute()]
            public void RemovetblShearYDetailResultsRow(tblShearYDetailResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        public class tblShearYDetailResultsRowChangeEvent : EventArgs {
            private tblShearYDetailResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblShearYDetailResultsRowChangeEvent(tblShearYDetailResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblShearYDetailResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblStirrupsDataTable : DataTable, System.Collections.IEnumerable {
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

            [DebuggerNonUserCodeAttribute()]
            public tblStirrupsDataTable() {
                this.TableName = "tblStirrups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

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
            public tblStirrupsRow this[int index] {
                get {
                    return ((tblStirrupsRow)(this.Rows[index]));
                }
            }

            public event tblStirrupsRowChangeEventHandler tblStirrupsRowChanging;

            protected void raise_tblStirrupsRowChanging(object sender, tblStirrupsRowChangeEvent e) {
                tblStirrupsRowChangeEventHandler h = this.tblStirrupsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblStirrupsRowChanging(this, new tblStirrupsRowChangeEvent(((tblStirrupsRow)(e.Row)), e.Action));
            }

            public event tblStirrupsRowChangeEventHandler tblStirrupsRowChanged;

            protected void raise_tblStirrupsRowChanged(object sender, tblStirrupsRowChangeEvent e) {
                tblStirrupsRowChangeEventHandler h = this.tblStirrupsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblStirrupsRowChanged(this, new tblStirrupsRowChangeEvent(((tblStirrupsRow)(e.Row)), e.Action));
            }

            public event tblStirrupsRowChangeEventHandler tblStirrupsRowDeleting;

            protected void raise_tblStirrupsRowDeleting(object sender, tblStirrupsRowChangeEvent e) {
                tblStirrupsRowChangeEventHandler h = this.tblStirrupsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblStirrupsRowDeleting(this, new tblStirrupsRowChangeEvent(((tblStirrupsRow)(e.Row)), e.Action));
            }

            public event tblStirrupsRowChangeEventHandler tblStirrupsRowDeleted;

            protected void raise_tblStirrupsRowDeleted(object sender, tblStirrupsRowChangeEvent e) {
                tblStirrupsRowChangeEventHandler h = this.tblStirrupsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblStirrupsRowDeleted(this, new tblStirrupsRowChangeEvent(((tblStirrupsRow)(e.Row)), e.Action));
            }

            [DebuggerNonUserCodeAttribute()]
            public tblStirrupsRow AddtblStirrupsRow(string id, string loadId, double yBar1, double zBar1, double yBar2, double zBar2, double yBar3, double zBar3, double yBar4, double zBar4, double diamBar1, double diamBar2, double diamBar3, double diamBar4, double diamStirrup, double length) {
                tblStirrupsRow rowtblStirrupsRow = ((tblStirrupsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, loadId, yBar1, zBar1, yBar2, zBar2, yBar3, zBar3, yBar4, zBar4, diamBar1, diamBar2, diamBar3, diamBar4, diamStirrup, length};
                rowtblStirrupsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblStirrupsRow);
                return rowtblStirrupsRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblStirrupsRow(tblStirrupsRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblStirrupsDataTable cln = ((tblStirrupsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblStirrupsDataTable();
            }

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

            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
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
            }

            [DebuggerNonUserCodeAttribute()]
            public tblStirrupsRow NewtblStirrupsRow() {
                return ((tblStirrupsRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblStirrupsRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblStirrupsRow);
            }

            [DebuggerNonUserCodeAttribute()]
            public void RemovetblStirrupsRow(tblStirrupsRow row) {
                this.Rows.Remove(row);
            }
        }

        public class tblStirrupsRowChangeEvent : EventArgs {
            private tblStirrupsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblStirrupsRowChangeEvent(tblStirrupsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblStirrupsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblShearReinforcementResultsDataTable : DataTable, System.Collections.IEnumerable {
            private DataColumn columnid;
            private DataColumn columntype;
            private DataColumn columnratioStirrups;
            private DataColumn columnAswStirrups;
            private DataColumn columndiamStirrups;
            private DataColumn columndistStirrups;
            private DataColumn columnnumStirrups;
            private DataColumn columnAsDisdY;
            private DataColumn columndiamDisdY;
            private DataColumn columnnumDisdBarsY;
            private DataColumn columnAsDisdZ;
            private DataColumn columndiamDisdZ;
            private DataColumn columnnumDisdBarsZ;

            [DebuggerNonUserCodeAttribute()]
            public tblShearReinforcementResultsDataTable() {
                this.TableName = "tblShearReinforcementResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn typeColumn { get { return this.columntype; } }
            public DataColumn ratioStirrupsColumn { get { return this.columnratioStirrups; } }
            public DataColumn AswStirrupsColumn { get { return this.columnAswStirrups; } }
            public DataColumn diamStirrupsColumn { get { return this.columndiamStirrups; } }
            public DataColumn distStirrupsColumn { get { return this.columndistStirrups; } }
            public DataColumn numStirrupsColumn { get { return this.columnnumStirrups; } }
            public DataColumn AsDisdYColumn { get { return this.columnAsDisdY; } }
            public DataColumn diamDisdYColumn { get { return this.columndiamDisdY; } }
            public DataColumn numDisdBarsYColumn { get { return this.columnnumDisdBarsY; } }
            public DataColumn AsDisdZColumn { get { return this.columnAsDisdZ; } }
            public DataColumn diamDisdZColumn { get { return this.columndiamDisdZ; } }
            public DataColumn numDisdBarsZColumn { get { return this.columnnumDisdBarsZ; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblShearReinforcementResultsRow this[int index] {
                get {
                    return ((tblShearReinforcementResultsRow)(this.Rows[index]));
                }
            }

            public event tblShearReinforcementResultsRowChangeEventHandler tblShearReinforcementResultsRowChanging;

            protected void raise_tblShearReinforcementResultsRowChanging(object sender, tblShearReinforcementResultsRowChangeEvent e) {
                tblShearReinforcementResultsRowChangeEventHandler h = this.tblShearReinforcementResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblShearReinforcementResultsRowChanging(this, new tblShearReinforcementResultsRowChangeEvent(((tblShearReinforcementResultsRow)(e.Row)), e.Action));
            }

            public event tblShearReinforcementResultsRowChangeEventHandler tblShearReinforcementResultsRowChanged;

            protected void raise_tblShearReinforcementResultsRowChanged(object sender, tblShearReinforcementResultsRowChangeEvent e) {
                tblShearReinforcementResultsRowChangeEventHandler h = this.tblShearReinforcementResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblShearReinforcementResultsRowChanged(this, new tblShearReinforcementResultsRowChangeEvent(((tblShearReinforcementResultsRow)(e.Row)), e.Action));
            }

            public event tblShearReinforcementResultsRowChangeEventHandler tblShearReinforcementResultsRowDeleting;

            protected void raise_tblShearReinforcementResultsRowDeleting(object sender, tblShearReinforcementResultsRowChangeEvent e) {
                tblShearReinforcementResultsRowChangeEventHandler h = this.tblShearReinforcementResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblShearReinforcementResultsRowDeleting(this, new tblShearReinforcementResultsRowChangeEvent(((tblShearReinforcementResultsRow)(e.Row)), e.Action));
            }

            public event tblShearReinforcementResultsRowChangeEventHandler tblShearReinforcementResultsRowDeleted;

            protected void raise_tblShearReinforcementResultsRowDeleted(object sender, tblShearReinforcementResultsRowChangeEvent e) {
                tblShearReinforcementResultsRowChangeEventHandler h = this.tblShearReinforcementResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblShearReinforcementResultsRowDeleted(this, new tblShearReinforcementResultsRowChangeEvent(((tblShearReinforcementResultsRow)(e.Row)), e.Action));
            }

            [DebuggerNonUserCodeAttribute()]
            public tblShearReinforcementResultsRow AddtblShearReinforcementResultsRow(string id, string type, double ratioStirrups, double AswStirrups, double diamStirrups, double distStirrups, int numStirrups, double AsDisdY, double diamDisdY, int numDisdBarsY, double AsDisdZ, double diamDisdZ, int numDisdBarsZ) {
                tblShearReinforcementResultsRow rowtblShearReinforcementResultsRow = ((tblShearReinforcementResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, type, ratioStirrups, AswStirrups, diamStirrups, distStirrups, numStirrups, AsDisdY, diamDisdY, numDisdBarsY, AsDisdZ, diamDisdZ, numDisdBarsZ};
                rowtblShearReinforcementResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblShearReinforcementResultsRow);
                return rowtblShearReinforcementResultsRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblShearReinforcementResultsRow(tblShearReinforcementResultsRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblShearReinforcementResultsDataTable cln = ((tblShearReinforcementResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblShearReinforcementResultsDataTable();
            }

            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columntype = base.Columns["type"];
                this.columnratioStirrups = base.Columns["ratioStirrups"];
                this.columnAswStirrups = base.Columns["AswStirrups"];
                this.columndiamStirrups = base.Columns["diamStirrups"];
                this.columndistStirrups = base.Columns["distStirrups"];
                this.columnnumStirrups = base.Columns["numStirrups"];
                this.columnAsDisdY = base.Columns["AsDisdY"];
                this.columndiamDisdY = base.Columns["diamDisdY"];
                this.columnnumDisdBarsY = base.Columns["numDisdBarsY"];
                this.columnAsDisdZ = base.Columns["AsDisdZ"];
                this.columndiamDisdZ = base.Columns["diamDisdZ"];
                this.columnnumDisdBarsZ = base.Columns["numDisdBarsZ"];
            }

            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columntype = new DataColumn("type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columntype);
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
                this.columnAsDisdY = new DataColumn("AsDisdY", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAsDisdY);
                this.columndiamDisdY = new DataColumn("diamDisdY", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamDisdY);
                this.columnnumDisdBarsY = new DataColumn("numDisdBarsY", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnnumDisdBarsY);
                this.columnAsDisdZ = new DataColumn("AsDisdZ", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAsDisdZ);
                this.columndiamDisdZ = new DataColumn("diamDisdZ", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamDisdZ);
                this.columnnumDisdBarsZ = new DataColumn("numDisdBarsZ", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnnumDisdBarsZ);
            }

            [DebuggerNonUserCodeAttribute()]
            public tblShearReinforcementResultsRow NewtblShearReinforcementResultsRow() {
                return ((tblShearReinforcementResultsRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblShearReinforcementResultsRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblShearReinforcementResultsRow);
            }

            [DebuggerNonUserCodeAttribute()]
            public void RemovetblShearReinforcementResultsRow(tblShearReinforcementResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        public class tblShearReinforcementResultsRowChangeEvent : EventArgs {
            private tblShearReinforcementResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblShearReinforcementResultsRowChangeEvent(tblShearReinforcementResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblShearReinforcementResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblTighteningResultsDataTable : DataTable, System.Collections.IEnumerable {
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

            [DebuggerNonUserCodeAttribute()]
            public tblTighteningResultsDataTable() {
                this.TableName = "tblTighteningResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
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
            public tblTighteningResultsRow this[int index] {
                get {
                    return ((tblTighteningResultsRow)(this.Rows[index]));
                }
            }

            public event tblTighteningResultsRowChangeEventHandler tblTighteningResultsRowChanging;

            protected void raise_tblTighteningResultsRowChanging(object sender, tblTighteningResultsRowChangeEvent e) {
                tblTighteningResultsRowChangeEventHandler h = this.tblTighteningResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblTighteningResultsRowChanging(this, new tblTighteningResultsRowChangeEvent(((tblTighteningResultsRow)(e.Row)), e.Action));
            }

            public event tblTighteningResultsRowChangeEventHandler tblTighteningResultsRowChanged;

            protected void raise_tblTighteningResultsRowChanged(object sender, tblTighteningResultsRowChangeEvent e) {
                tblTighteningResultsRowChangeEventHandler h = this.tblTighteningResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblTighteningResultsRowChanged(this, new tblTighteningResultsRowChangeEvent(((tblTighteningResultsRow)(e.Row)), e.Action));
            }

            public event tblTighteningResultsRowChangeEventHandler tblTighteningResultsRowDeleting;

            protected void raise_tblTighteningResultsRowDeleting(object sender, tblTighteningResultsRowChangeEvent e) {
                tblTighteningResultsRowChangeEventHandler h = this.tblTighteningResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblTighteningResultsRowDeleting(this, new tblTighteningResultsRowChangeEvent(((tblTighteningResultsRow)(e.Row)), e.Action));
            }

            public event tblTighteningResultsRowChangeEventHandler tblTighteningResultsRowDeleted;

            protected void raise_tblTighteningResultsRowDeleted(object sender, tblTighteningResultsRowChangeEvent e) {
                tblTighteningResultsRowChangeEventHandler h = this.tblTighteningResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblTighteningResultsRowDeleted(this, new tblTighteningResultsRowChangeEvent(((tblTighteningResultsRow)(e.Row)), e.Action));
            }

            [DebuggerNonUserCodeAttribute()]
            public tblTighteningResultsRow AddtblTighteningResultsRow(string id, bool bExceedMaxReinf, bool bExceedMax_vd, bool bUnacceptableTighteningFactor, double vd, double Ac, double A0, double @as, double an, double a, double Wwd) {
                tblTighteningResultsRow rowtblTighteningResultsRow = ((tblTighteningResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, bExceedMaxReinf, bExceedMax_vd, bUnacceptableTighteningFactor, vd, Ac, A0, @as, an, a, Wwd};
                rowtblTighteningResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblTighteningResultsRow);
                return rowtblTighteningResultsRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblTighteningResultsRow(tblTighteningResultsRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblTighteningResultsDataTable cln = ((tblTighteningResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblTighteningResultsDataTable();
            }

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
            public tblTighteningResultsRow NewtblTighteningResultsRow() {
                return ((tblTighteningResultsRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblTighteningResultsRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblTighteningResultsRow);
            }

            [DebuggerNonUserCodeAttribute()]
            public void RemovetblTighteningResultsRow(tblTighteningResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        public class tblTighteningResultsRowChangeEvent : EventArgs {
            private tblTighteningResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblTighteningResultsRowChangeEvent(tblTighteningResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblTighteningResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblShearZDetailResultsDataTable : DataTable, System.Collections.IEnumerable {
            private DataColumn columnid;
            private DataColumn columnbExceedVRd2;
            private DataColumn columnbExceedMaxReinf;
            private DataColumn columnvd;
            private DataColumn columnVsd;
            private DataColumn columnVRd1;
            private DataColumn columnVRd2;
            private DataColumn columnVRd3;
            private DataColumn columnVcd;
            private DataColumn columnVwd;
            private DataColumn columnzeta;

            [DebuggerNonUserCodeAttribute()]
            public tblShearZDetailResultsDataTable() {
                this.TableName = "tblShearZDetailResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn bExceedVRd2Column { get { return this.columnbExceedVRd2; } }
            public DataColumn bExceedMaxReinfColumn { get { return this.columnbExceedMaxReinf; } }
            public DataColumn vdColumn { get { return this.columnvd; } }
            public DataColumn VsdColumn { get { return this.columnVsd; } }
            public DataColumn VRd1Column { get { return this.columnVRd1; } }
            public DataColumn VRd2Column { get { return this.columnVRd2; } }
            public DataColumn VRd3Column { get { return this.columnVRd3; } }
            public DataColumn VcdColumn { get { return this.columnVcd; } }
            public DataColumn VwdColumn { get { return this.columnVwd; } }
            public DataColumn zetaColumn { get { return this.columnzeta; } }

            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCodeAttribute()]
            public tblShearZDetailResultsRow this[int index] {
                get {
                    return ((tblShearZDetailResultsRow)(this.Rows[index]));
                }
            }

            public event tblShearZDetailResultsRowChangeEventHandler tblShearZDetailResultsRowChanging;

            protected void raise_tblShearZDetailResultsRowChanging(object sender, tblShearZDetailResultsRowChangeEvent e) {
                tblShearZDetailResultsRowChangeEventHandler h = this.tblShearZDetailResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblShearZDetailResultsRowChanging(this, new tblShearZDetailResultsRowChangeEvent(((tblShearZDetailResultsRow)(e.Row)), e.Action));
            }

            public event tblShearZDetailResultsRowChangeEventHandler tblShearZDetailResultsRowChanged;

            protected void raise_tblShearZDetailResultsRowChanged(object sender, tblShearZDetailResultsRowChangeEvent e) {
                tblShearZDetailResultsRowChangeEventHandler h = this.tblShearZDetailResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblShearZDetailResultsRowChanged(this, new tblShearZDetailResultsRowChangeEvent(((tblShearZDetailResultsRow)(e.Row)), e.Action));
            }

            public event tblShearZDetailResultsRowChangeEventHandler tblShearZDetailResultsRowDeleting;

            protected void raise_tblShearZDetailResultsRowDeleting(object sender, tblShearZDetailResultsRowChangeEvent e) {
                tblShearZDetailResultsRowChangeEventHandler h = this.tblShearZDetailResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblShearZDetailResultsRowDeleting(this, new tblShearZDetailResultsRowChangeEvent(((tblShearZDetailResultsRow)(e.Row)), e.Action));
            }

            public event tblShearZDetailResultsRowChangeEventHandler tblShearZDetailResultsRowDeleted;

            protected void raise_tblShearZDetailResultsRowDeleted(object sender, tblShearZDetailResultsRowChangeEvent e) {
                tblShearZDetailResultsRowChangeEventHandler h = this.tblShearZDetailResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblShearZDetailResultsRowDeleted(this, new tblShearZDetailResultsRowChangeEvent(((tblShearZDetailResultsRow)(e.Row)), e.Action));
            }

            [DebuggerNonUserCodeAttribute()]
            public tblShearZDetailResultsRow AddtblShearZDetailResultsRow(string id, bool bExceedVRd2, bool bExceedMaxReinf, double vd, double Vsd, double VRd1, double VRd2, double VRd3, double Vcd, double Vwd, double zeta) {
                tblShearZDetailResultsRow rowtblShearZDetailResultsRow = ((tblShearZDetailResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, bExceedVRd2, bExceedMaxReinf, vd, Vsd, VRd1, VRd2, VRd3, Vcd, Vwd, zeta};
                rowtblShearZDetailResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblShearZDetailResultsRow);
                return rowtblShearZDetailResultsRow;
            }

            [DebuggerNonUserCodeAttribute()]
            public void AddtblShearZDetailResultsRow(tblShearZDetailResultsRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblShearZDetailResultsDataTable cln = ((tblShearZDetailResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblShearZDetailResultsDataTable();
            }

            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnbExceedVRd2 = base.Columns["bExceedVRd2"];
                this.columnbExceedMaxReinf = base.Columns["bExceedMaxReinf"];
                this.columnvd = base.Columns["vd"];
                this.columnVsd = base.Columns["Vsd"];
                this.columnVRd1 = base.Columns["VRd1"];
                this.columnVRd2 = base.Columns["VRd2"];
                this.columnVRd3 = base.Columns["VRd3"];
                this.columnVcd = base.Columns["Vcd"];
                this.columnVwd = base.Columns["Vwd"];
                this.columnzeta = base.Columns["zeta"];
            }

            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnbExceedVRd2 = new DataColumn("bExceedVRd2", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbExceedVRd2);
                this.columnbExceedMaxReinf = new DataColumn("bExceedMaxReinf", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbExceedMaxReinf);
                this.columnvd = new DataColumn("vd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnvd);
                this.columnVsd = new DataColumn("Vsd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVsd);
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
                this.columnzeta = new DataColumn("zeta", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnzeta);
            }

            [DebuggerNonUserCodeAttribute()]
            public tblShearZDetailResultsRow NewtblShearZDetailResultsRow() {
                return ((tblShearZDetailResultsRow)(this.NewRow()));
            }

            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblShearZDetailResultsRow(builder);
            }

            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblShearZDetailResultsRow);
            }

            [DebuggerNonUserCodeAttribute()]
            public void RemovetblShearZDetailResultsRow(tblShearZDetailResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        public class tblShearZDetailResultsRowChangeEvent : EventArgs {
            private tblShearZDetailResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblShearZDetailResultsRowChangeEvent(tblShearZDetailResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblShearZDetailResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }
    }
}
