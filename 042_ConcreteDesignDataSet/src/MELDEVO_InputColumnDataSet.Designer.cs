#pragma warning disable 1591

namespace ConcreteDesignDataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_InputColumnDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblColumnRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblMaterialConcreteRow[] GettblMaterialConcreteRows() {
                if ((this.Table.ChildRelations["tblColumn_tblMaterialConcrete"] == null)) {
                    return new tblMaterialConcreteRow[0];
                }
                else {
                    return ((tblMaterialConcreteRow[])(base.GetChildRows(this.Table.ChildRelations["tblColumn_tblMaterialConcrete"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblMaterialSteelRow[] GettblMaterialSteelRows() {
                if ((this.Table.ChildRelations["tblColumn_tblMaterialSteel"] == null)) {
                    return new tblMaterialSteelRow[0];
                }
                else {
                    return ((tblMaterialSteelRow[])(base.GetChildRows(this.Table.ChildRelations["tblColumn_tblMaterialSteel"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblReinforcementRow[] GettblReinforcementRows() {
                if ((this.Table.ChildRelations["tblColumn_tblReinforcement"] == null)) {
                    return new tblReinforcementRow[0];
                }
                else {
                    return ((tblReinforcementRow[])(base.GetChildRows(this.Table.ChildRelations["tblColumn_tblReinforcement"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblOutputRow : global::System.Data.DataRow {
            
            private tblOutputDataTable tabletblOutput;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblOutputRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblOutput = ((tblOutputDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string directory {
                get {
                    try {
                        return ((string)(this[this.tabletblOutput.directoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'directory\' in table \'tblOutput\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOutput.directoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdirectoryNull() {
                return this.IsNull(this.tabletblOutput.directoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdirectoryNull() {
                this[this.tabletblOutput.directoryColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblLoadRow : global::System.Data.DataRow {
            
            private tblLoadDataTable tabletblLoad;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblLoadRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblLoad = ((tblLoadDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblLoad.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rx {
                get {
                    try {
                        return ((double)(this[this.tabletblLoad.RxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rx\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.RxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ry {
                get {
                    try {
                        return ((double)(this[this.tabletblLoad.RyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ry\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.RyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rz {
                get {
                    try {
                        return ((double)(this[this.tabletblLoad.RzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rz\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.RzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mx {
                get {
                    try {
                        return ((double)(this[this.tabletblLoad.MxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mx\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.MxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double My {
                get {
                    try {
                        return ((double)(this[this.tabletblLoad.MyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'My\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.MyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mz {
                get {
                    try {
                        return ((double)(this[this.tabletblLoad.MzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mz\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.MzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ry_max {
                get {
                    try {
                        return ((double)(this[this.tabletblLoad.Ry_maxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ry_max\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.Ry_maxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ry_min {
                get {
                    try {
                        return ((double)(this[this.tabletblLoad.Ry_minColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ry_min\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.Ry_minColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rz_max {
                get {
                    try {
                        return ((double)(this[this.tabletblLoad.Rz_maxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rz_max\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.Rz_maxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rz_min {
                get {
                    try {
                        return ((double)(this[this.tabletblLoad.Rz_minColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rz_min\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.Rz_minColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSismicLoad {
                get {
                    try {
                        return ((bool)(this[this.tabletblLoad.IsSismicLoadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsSismicLoad\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.IsSismicLoadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool OperationMode {
                get {
                    try {
                        return ((bool)(this[this.tabletblLoad.OperationModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OperationMode\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.OperationModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ColumnId {
                get {
                    try {
                        return ((string)(this[this.tabletblLoad.ColumnIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ColumnId\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.ColumnIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCritical {
                get {
                    try {
                        return ((bool)(this[this.tabletblLoad.IsCriticalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsCritical\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.IsCriticalColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblColumnRow tblColumnRow {
                get {
                    return ((tblColumnRow)(this.GetParentRow(this.Table.ParentRelations["tblColumn_tblLoad"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblColumn_tblLoad"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tabletblLoad.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblLoad.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRxNull() {
                return this.IsNull(this.tabletblLoad.RxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRxNull() {
                this[this.tabletblLoad.RxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRyNull() {
                return this.IsNull(this.tabletblLoad.RyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRyNull() {
                this[this.tabletblLoad.RyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRzNull() {
                return this.IsNull(this.tabletblLoad.RzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRzNull() {
                this[this.tabletblLoad.RzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMxNull() {
                return this.IsNull(this.tabletblLoad.MxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMxNull() {
                this[this.tabletblLoad.MxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMyNull() {
                return this.IsNull(this.tabletblLoad.MyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMyNull() {
                this[this.tabletblLoad.MyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMzNull() {
                return this.IsNull(this.tabletblLoad.MzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMzNull() {
                this[this.tabletblLoad.MzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRy_maxNull() {
                return this.IsNull(this.tabletblLoad.Ry_maxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRy_maxNull() {
                this[this.tabletblLoad.Ry_maxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRy_minNull() {
                return this.IsNull(this.tabletblLoad.Ry_minColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRy_minNull() {
                this[this.tabletblLoad.Ry_minColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRz_maxNull() {
                return this.IsNull(this.tabletblLoad.Rz_maxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRz_maxNull() {
                this[this.tabletblLoad.Rz_maxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRz_minNull() {
                return this.IsNull(this.tabletblLoad.Rz_minColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRz_minNull() {
                this[this.tabletblLoad.Rz_minColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsSismicLoadNull() {
                return this.IsNull(this.tabletblLoad.IsSismicLoadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsSismicLoadNull() {
                this[this.tabletblLoad.IsSismicLoadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOperationModeNull() {
                return this.IsNull(this.tabletblLoad.OperationModeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOperationModeNull() {
                this[this.tabletblLoad.OperationModeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColumnIdNull() {
                return this.IsNull(this.tabletblLoad.ColumnIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColumnIdNull() {
                this[this.tabletblLoad.ColumnIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsCriticalNull() {
                return this.IsNull(this.tabletblLoad.IsCriticalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsCriticalNull() {
                this[this.tabletblLoad.IsCriticalColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblMaterialSteelRow : global::System.Data.DataRow {
            
            private tblMaterialSteelDataTable tabletblMaterialSteel;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblMaterialSteelRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblMaterialSteel = ((tblMaterialSteelDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblMaterialSteel.idColumn]));
                }
                set {
                    this[this.tabletblMaterialSteel.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double fsk {
                get {
                    try {
                        return ((double)(this[this.tabletblMaterialSteel.fskColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fsk\' in table \'tblMaterialSteel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMaterialSteel.fskColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double esu {
                get {
                    try {
                        return ((double)(this[this.tabletblMaterialSteel.esuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'esu\' in table \'tblMaterialSteel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMaterialSteel.esuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Es {
                get {
                    try {
                        return ((double)(this[this.tabletblMaterialSteel.EsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Es\' in table \'tblMaterialSteel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMaterialSteel.EsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double gamma_s {
                get {
                    try {
                        return ((double)(this[this.tabletblMaterialSteel.gamma_sColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'gamma_s\' in table \'tblMaterialSteel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMaterialSteel.gamma_sColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double k {
                get {
                    try {
                        return ((double)(this[this.tabletblMaterialSteel.kColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'k\' in table \'tblMaterialSteel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMaterialSteel.kColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double euk {
                get {
                    try {
                        return ((double)(this[this.tabletblMaterialSteel.eukColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'euk\' in table \'tblMaterialSteel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMaterialSteel.eukColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DiagramRule {
                get {
                    try {
                        return ((int)(this[this.tabletblMaterialSteel.DiagramRuleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DiagramRule\' in table \'tblMaterialSteel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMaterialSteel.DiagramRuleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblColumnRow tblColumnRow {
                get {
                    return ((tblColumnRow)(this.GetParentRow(this.Table.ParentRelations["tblColumn_tblMaterialSteel"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblColumn_tblMaterialSteel"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfskNull() {
                return this.IsNull(this.tabletblMaterialSteel.fskColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfskNull() {
                this[this.tabletblMaterialSteel.fskColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsesuNull() {
                return this.IsNull(this.tabletblMaterialSteel.esuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetesuNull() {
                this[this.tabletblMaterialSteel.esuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEsNull() {
                return this.IsNull(this.tabletblMaterialSteel.EsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEsNull() {
                this[this.tabletblMaterialSteel.EsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isgamma_sNull() {
                return this.IsNull(this.tabletblMaterialSteel.gamma_sColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setgamma_sNull() {
                this[this.tabletblMaterialSteel.gamma_sColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskNull() {
                return this.IsNull(this.tabletblMaterialSteel.kColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkNull() {
                this[this.tabletblMaterialSteel.kColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IseukNull() {
                return this.IsNull(this.tabletblMaterialSteel.eukColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SeteukNull() {
                this[this.tabletblMaterialSteel.eukColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDiagramRuleNull() {
                return this.IsNull(this.tabletblMaterialSteel.DiagramRuleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDiagramRuleNull() {
                this[this.tabletblMaterialSteel.DiagramRuleColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblMaterialConcreteRow : global::System.Data.DataRow {
            
            private tblMaterialConcreteDataTable tabletblMaterialConcrete;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblMaterialConcreteRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblMaterialConcrete = ((tblMaterialConcreteDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblMaterialConcrete.idColumn]));
                }
                set {
                    this[this.tabletblMaterialConcrete.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double fck {
                get {
                    try {
                        return ((double)(this[this.tabletblMaterialConcrete.fckColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fck\' in table \'tblMaterialConcrete\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMaterialConcrete.fckColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ecu {
                get {
                    try {
                        return ((double)(this[this.tabletblMaterialConcrete.ecuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ecu\' in table \'tblMaterialConcrete\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMaterialConcrete.ecuColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
