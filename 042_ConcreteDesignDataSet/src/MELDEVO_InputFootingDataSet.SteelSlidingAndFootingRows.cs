namespace ConcreteDesignDataSet {
    
    
    public partial class MELDEVO_InputFootingDataSet : global::System.Data.DataSet {
        public partial class tblMaterialConcreteRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblFootingRow tblFootingRow {
                get {
                    return ((tblFootingRow)(this.GetParentRow(this.Table.ParentRelations["tblFooting_tblMaterialConcrete"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblFooting_tblMaterialConcrete"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsfckNull() {
                return this.IsNull(this.tabletblMaterialConcrete.fckColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfckNull() {
                this[this.tabletblMaterialConcrete.fckColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsecuNull() {
                return this.IsNull(this.tabletblMaterialConcrete.ecuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetecuNull() {
                this[this.tabletblMaterialConcrete.ecuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsecyNull() {
                return this.IsNull(this.tabletblMaterialConcrete.ecyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetecyNull() {
                this[this.tabletblMaterialConcrete.ecyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool Isgamma_cNull() {
                return this.IsNull(this.tabletblMaterialConcrete.gamma_cColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setgamma_cNull() {
                this[this.tabletblMaterialConcrete.gamma_cColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool Isdensity_concreteNull() {
                return this.IsNull(this.tabletblMaterialConcrete.density_concreteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdensity_concreteNull() {
                this[this.tabletblMaterialConcrete.density_concreteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsnNull() {
                return this.IsNull(this.tabletblMaterialConcrete.nColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnNull() {
                this[this.tabletblMaterialConcrete.nColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsacNull() {
                return this.IsNull(this.tabletblMaterialConcrete.acColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetacNull() {
                this[this.tabletblMaterialConcrete.acColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IstRdNull() {
                return this.IsNull(this.tabletblMaterialConcrete.tRdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettRdNull() {
                this[this.tabletblMaterialConcrete.tRdColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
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
            public tblFootingRow tblFootingRow {
                get {
                    return ((tblFootingRow)(this.GetParentRow(this.Table.ParentRelations["tblFooting_tblMaterialSteel"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblFooting_tblMaterialSteel"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsfskNull() {
                return this.IsNull(this.tabletblMaterialSteel.fskColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfskNull() {
                this[this.tabletblMaterialSteel.fskColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsesuNull() {
                return this.IsNull(this.tabletblMaterialSteel.esuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetesuNull() {
                this[this.tabletblMaterialSteel.esuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsEsNull() {
                return this.IsNull(this.tabletblMaterialSteel.EsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEsNull() {
                this[this.tabletblMaterialSteel.EsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IskNull() {
                return this.IsNull(this.tabletblMaterialSteel.kColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkNull() {
                this[this.tabletblMaterialSteel.kColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IseukNull() {
                return this.IsNull(this.tabletblMaterialSteel.eukColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SeteukNull() {
                this[this.tabletblMaterialSteel.eukColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsDiagramRuleNull() {
                return this.IsNull(this.tabletblMaterialSteel.DiagramRuleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDiagramRuleNull() {
                this[this.tabletblMaterialSteel.DiagramRuleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool Isgamma_sNull() {
                return this.IsNull(this.tabletblMaterialSteel.gamma_sColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setgamma_sNull() {
                this[this.tabletblMaterialSteel.gamma_sColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public class tblCheckSlidingDataRow : global::System.Data.DataRow {
            
            private tblCheckSlidingDataDataTable tabletblCheckSlidingData;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblCheckSlidingDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblCheckSlidingData = ((tblCheckSlidingDataDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblCheckSlidingData.idColumn]));
                }
                set {
                    this[this.tabletblCheckSlidingData.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rsd {
                get {
                    try {
                        return ((double)(this[this.tabletblCheckSlidingData.RsdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rsd\' in table \'tblCheckSlidingData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckSlidingData.RsdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rpdy {
                get {
                    try {
                        return ((double)(this[this.tabletblCheckSlidingData.RpdyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rpdy\' in table \'tblCheckSlidingData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckSlidingData.RpdyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rpdz {
                get {
                    try {
                        return ((double)(this[this.tabletblCheckSlidingData.RpdzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rpdz\' in table \'tblCheckSlidingData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckSlidingData.RpdzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblFootingRow tblFootingRow {
                get {
                    return ((tblFootingRow)(this.GetParentRow(this.Table.ParentRelations["tblFooting_tblCheckSlidingData"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblFooting_tblCheckSlidingData"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsRsdNull() {
                return this.IsNull(this.tabletblCheckSlidingData.RsdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRsdNull() {
                this[this.tabletblCheckSlidingData.RsdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsRpdyNull() {
                return this.IsNull(this.tabletblCheckSlidingData.RpdyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRpdyNull() {
                this[this.tabletblCheckSlidingData.RpdyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsRpdzNull() {
                return this.IsNull(this.tabletblCheckSlidingData.RpdzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRpdzNull() {
                this[this.tabletblCheckSlidingData.RpdzColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public class tblFootingRow : global::System.Data.DataRow {
            
            private tblFootingDataTable tabletblFooting;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblFootingRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblFooting = ((tblFootingDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblFooting.idColumn]));
                }
                set {
                    this[this.tabletblFooting.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string geometryId {
                get {
                    try {
                        return ((string)(this[this.tabletblFooting.geometryIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'geometryId\' in table \'tblFooting\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFooting.geometryIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string materialSteelId {
                get {
                    try {
                        return ((string)(this[this.tabletblFooting.materialSteelIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'materialSteelId\' in table \'tblFooting\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFooting.materialSteelIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string materialConcreteId {
                get {
                    try {
                        return ((string)(this[this.tabletblFooting.materialConcreteIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'materialConcreteId\' in table \'tblFooting\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFooting.materialConcreteIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string designDataId {
                get {
                    try {
                        return ((string)(this[this.tabletblFooting.designDataIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'designDataId\' in table \'tblFooting\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFooting.designDataIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string checkSlidingDataId {
                get {
                    try {
                        return ((string)(this[this.tabletblFooting.checkSlidingDataIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'checkSlidingDataId\' in table \'tblFooting\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFooting.checkSlidingDataIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string materialSoilId {
                get {
                    try {
                        return ((string)(this[this.tabletblFooting.materialSoilIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'materialSoilId\' in table \'tblFooting\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFooting.materialSoilIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string checkSoilFootingDataId {
                get {
                    try {
                        return ((string)(this[this.tabletblFooting.checkSoilFootingDataIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'checkSoilFootingDataId\' in table \'tblFooting\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFooting.checkSoilFootingDataIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsgeometryIdNull() {
                return this.IsNull(this.tabletblFooting.geometryIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgeometryIdNull() {
                this[this.tabletblFooting.geometryIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsmaterialSteelIdNull() {
                return this.IsNull(this.tabletblFooting.materialSteelIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaterialSteelIdNull() {
                this[this.tabletblFooting.materialSteelIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsmaterialConcreteIdNull() {
                return this.IsNull(this.tabletblFooting.materialConcreteIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaterialConcreteIdNull() {
                this[this.tabletblFooting.materialConcreteIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdesignDataIdNull() {
                return this.IsNull(this.tabletblFooting.designDataIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdesignDataIdNull() {
                this[this.tabletblFooting.designDataIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IscheckSlidingDataIdNull() {
                return this.IsNull(this.tabletblFooting.checkSlidingDataIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcheckSlidingDataIdNull() {
                this[this.tabletblFooting.checkSlidingDataIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsmaterialSoilIdNull() {
                return this.IsNull(this.tabletblFooting.materialSoilIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaterialSoilIdNull() {
                this[this.tabletblFooting.materialSoilIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IscheckSoilFootingDataIdNull() {
                return this.IsNull(this.tabletblFooting.checkSoilFootingDataIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcheckSoilFootingDataIdNull() {
                this[this.tabletblFooting.checkSoilFootingDataIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblGeometryRow[] GettblGeometryRows() {
                if ((this.Table.ChildRelations["tblFooting_tblGeometry"] == null)) {
                    return new tblGeometryRow[0];
                }
                else {
                    return ((tblGeometryRow[])(base.GetChildRows(this.Table.ChildRelations["tblFooting_tblGeometry"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblMaterialConcreteRow[] GettblMaterialConcreteRows() {
                if ((this.Table.ChildRelations["tblFooting_tblMaterialConcrete"] == null)) {
                    return new tblMaterialConcreteRow[0];
                }
                else {
                    return ((tblMaterialConcreteRow[])(base.GetChildRows(this.Table.ChildRelations["tblFooting_tblMaterialConcrete"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblMaterialSteelRow[] GettblMaterialSteelRows() {
                if ((this.Table.ChildRelations["tblFooting_tblMaterialSteel"] == null)) {
                    return new tblMaterialSteelRow[0];
                }
                else {
                    return ((tblMaterialSteelRow[])(base.GetChildRows(this.Table.ChildRelations["tblFooting_tblMaterialSteel"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblMaterialSoilRow[] GettblMaterialSoilRows() {
                if ((this.Table.ChildRelations["tblFooting_tblMaterialSoil"] == null)) {
                    return new tblMaterialSoilRow[0];
                }
                else {
                    return ((tblMaterialSoilRow[])(base.GetChildRows(this.Table.ChildRelations["tblFooting_tblMaterialSoil"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblCheckSlidingDataRow[] GettblCheckSlidingDataRows() {
                if ((this.Table.ChildRelations["tblFooting_tblCheckSlidingData"] == null)) {
                    return new tblCheckSlidingDataRow[0];
                }
                else {
                    return ((tblCheckSlidingDataRow[])(base.GetChildRows(this.Table.ChildRelations["tblFooting_tblCheckSlidingData"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblDesignDataRow[] GettblDesignDataRows() {
                if ((this.Table.ChildRelations["tblFooting_tblDesignData"] == null)) {
                    return new tblDesignDataRow[0];
                }
                else {
                    return ((tblDesignDataRow[])(base.GetChildRows(this.Table.ChildRelations["tblFooting_tblDesignData"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblCheckSoilFootingDataRow[] GettblCheckSoilFootingDataRows() {
                if ((this.Table.ChildRelations["tblFooting_tblCheckSoilFootingData"] == null)) {
                    return new tblCheckSoilFootingDataRow[0];
                }
                else {
                    return ((tblCheckSoilFootingDataRow[])(base.GetChildRows(this.Table.ChildRelations["tblFooting_tblCheckSoilFootingData"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadRow[] GettblLoadRows() {
                if ((this.Table.ChildRelations["tblFooting_tblLoad"] == null)) {
                    return new tblLoadRow[0];
                }
                else {
                    return ((tblLoadRow[])(base.GetChildRows(this.Table.ChildRelations["tblFooting_tblLoad"])));
                }
            }
        }
    }
}

#pragma warning restore 1591
