#pragma warning disable 1591

namespace ConcreteDesignDataSet {
    
    
    public partial class MELDEVO_InputWallDataSet : global::System.Data.DataSet {
        ///<summary>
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
            public tblWallRow tblWallRow {
                get {
                    return ((tblWallRow)(this.GetParentRow(this.Table.ParentRelations["tblWall_tblMaterialSteel"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblWall_tblMaterialSteel"]);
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
        
        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblMaterialConcreteRow : global::System.Data.DataRow {
            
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ecy {
                get {
                    try {
                        return ((double)(this[this.tabletblMaterialConcrete.ecyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ecy\' in table \'tblMaterialConcrete\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMaterialConcrete.ecyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double gamma_c {
                get {
                    try {
                        return ((double)(this[this.tabletblMaterialConcrete.gamma_cColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'gamma_c\' in table \'tblMaterialConcrete\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMaterialConcrete.gamma_cColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double n {
                get {
                    try {
                        return ((double)(this[this.tabletblMaterialConcrete.nColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'n\' in table \'tblMaterialConcrete\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMaterialConcrete.nColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ac {
                get {
                    try {
                        return ((double)(this[this.tabletblMaterialConcrete.acColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ac\' in table \'tblMaterialConcrete\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMaterialConcrete.acColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double tRd {
                get {
                    try {
                        return ((double)(this[this.tabletblMaterialConcrete.tRdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tRd\' in table \'tblMaterialConcrete\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMaterialConcrete.tRdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWallRow tblWallRow {
                get {
                    return ((tblWallRow)(this.GetParentRow(this.Table.ParentRelations["tblWall_tblMaterialConcrete"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblWall_tblMaterialConcrete"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfckNull() {
                return this.IsNull(this.tabletblMaterialConcrete.fckColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfckNull() {
                this[this.tabletblMaterialConcrete.fckColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsecuNull() {
                return this.IsNull(this.tabletblMaterialConcrete.ecuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetecuNull() {
                this[this.tabletblMaterialConcrete.ecuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsecyNull() {
                return this.IsNull(this.tabletblMaterialConcrete.ecyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetecyNull() {
                this[this.tabletblMaterialConcrete.ecyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isgamma_cNull() {
                return this.IsNull(this.tabletblMaterialConcrete.gamma_cColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setgamma_cNull() {
                this[this.tabletblMaterialConcrete.gamma_cColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnNull() {
                return this.IsNull(this.tabletblMaterialConcrete.nColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnNull() {
                this[this.tabletblMaterialConcrete.nColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsacNull() {
                return this.IsNull(this.tabletblMaterialConcrete.acColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetacNull() {
                this[this.tabletblMaterialConcrete.acColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstRdNull() {
                return this.IsNull(this.tabletblMaterialConcrete.tRdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettRdNull() {
                this[this.tabletblMaterialConcrete.tRdColumn] = global::System.Convert.DBNull;
            }
        }
        
        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblCoverRow : global::System.Data.DataRow {
            
            private tblCoverDataTable tabletblCover;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblCoverRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblCover = ((tblCoverDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblCover.idColumn]));
                }
                set {
                    this[this.tabletblCover.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double cover_columns {
                get {
                    try {
                        return ((double)(this[this.tabletblCover.cover_columnsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cover_columns\' in table \'tblCover\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCover.cover_columnsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double cover_web {
                get {
                    try {
                        return ((double)(this[this.tabletblCover.cover_webColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cover_web\' in table \'tblCover\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCover.cover_webColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWallRow tblWallRow {
                get {
                    return ((tblWallRow)(this.GetParentRow(this.Table.ParentRelations["tblWall_tblCover"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblWall_tblCover"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscover_columnsNull() {
                return this.IsNull(this.tabletblCover.cover_columnsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcover_columnsNull() {
                this[this.tabletblCover.cover_columnsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscover_webNull() {
                return this.IsNull(this.tabletblCover.cover_webColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcover_webNull() {
                this[this.tabletblCover.cover_webColumn] = global::System.Convert.DBNull;
            }
        }
        
        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblReinforcementRow : global::System.Data.DataRow {
            
            private tblReinforcementDataTable tabletblReinforcement;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblReinforcementRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblReinforcement = ((tblReinforcementDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblReinforcement.idColumn]));
                }
                set {
                    this[this.tabletblReinforcement.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int reinforcement_type {
                get {
                    try {
                        return ((int)(this[this.tabletblReinforcement.reinforcement_typeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'reinforcement_type\' in table \'tblReinforcement\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblReinforcement.reinforcement_typeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double lamda {
                get {
                    try {
                        return ((double)(this[this.tabletblReinforcement.lamdaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lamda\' in table \'tblReinforcement\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblReinforcement.lamdaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double lamda_CLeft_hor {
                get {
                    try {
                        return ((double)(this[this.tabletblReinforcement.lamda_CLeft_horColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lamda_CLeft_hor\' in table \'tblReinforcement\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblReinforcement.lamda_CLeft_horColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double lamda_CLeft_ver {
                get {
                    try {
                        return ((double)(this[this.tabletblReinforcement.lamda_CLeft_verColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lamda_CLeft_ver\' in table \'tblReinforcement\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblReinforcement.lamda_CLeft_verColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double lamda_CRight_hor {
                get {
                    try {
                        return ((double)(this[this.tabletblReinforcement.lamda_CRight_horColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lamda_CRight_hor\' in table \'tblReinforcement\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblReinforcement.lamda_CRight_horColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double lamda_CRight_ver {
                get {
                    try {
                        return ((double)(this[this.tabletblReinforcement.lamda_CRight_verColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lamda_CRight_ver\' in table \'tblReinforcement\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblReinforcement.lamda_CRight_verColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int selection_type {
                get {
                    try {
                        return ((int)(this[this.tabletblReinforcement.selection_typeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'selection_type\' in table \'tblReinforcement\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblReinforcement.selection_typeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int stirrups_type {
                get {
                    try {
                        return ((int)(this[this.tabletblReinforcement.stirrups_typeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stirrups_type\' in table \'tblReinforcement\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblReinforcement.stirrups_typeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWallRow tblWallRow {
                get {
                    return ((tblWallRow)(this.GetParentRow(this.Table.ParentRelations["tblWall_tblReinforcement"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblWall_tblReinforcement"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isreinforcement_typeNull() {
                return this.IsNull(this.tabletblReinforcement.reinforcement_typeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setreinforcement_typeNull() {
                this[this.tabletblReinforcement.reinforcement_typeColumn] = global::System.Convert.DBNull;
            }
        }
        
        public partial class tblLoadRow : global::System.Data.DataRow {
            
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
            public bool IsIsSismicLoadNull() {
                return this.IsNull(this.tabletblLoad.IsSismicLoadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsSismicLoadNull() {
                this[this.tabletblLoad.IsSismicLoadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfloorIdNull() {
                return this.IsNull(this.tabletblLoad.floorIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfloorIdNull() {
                this[this.tabletblLoad.floorIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOperationModeNull() {
                return this.IsNull(this.tabletblLoad.OperationModeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOperationModeNull() {
                this[this.tabletblLoad.OperationModeColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
