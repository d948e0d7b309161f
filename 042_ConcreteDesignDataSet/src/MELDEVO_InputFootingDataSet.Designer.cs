namespace ConcreteDesignDataSet {
    
    
    public partial class MELDEVO_InputFootingDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblGeometryRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ky1 {
                get {
                    try {
                        return ((double)(this[this.tabletblGeometry.ky1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ky1\' in table \'tblGeometry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblGeometry.ky1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ky2 {
                get {
                    try {
                        return ((double)(this[this.tabletblGeometry.ky2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ky2\' in table \'tblGeometry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblGeometry.ky2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double kz1 {
                get {
                    try {
                        return ((double)(this[this.tabletblGeometry.kz1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kz1\' in table \'tblGeometry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblGeometry.kz1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double kz2 {
                get {
                    try {
                        return ((double)(this[this.tabletblGeometry.kz2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kz2\' in table \'tblGeometry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblGeometry.kz2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double hf {
                get {
                    try {
                        return ((double)(this[this.tabletblGeometry.hfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'hf\' in table \'tblGeometry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblGeometry.hfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double h {
                get {
                    try {
                        return ((double)(this[this.tabletblGeometry.hColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'h\' in table \'tblGeometry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblGeometry.hColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double H_ {
                get {
                    try {
                        return ((double)(this[this.tabletblGeometry.H_Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'H_\' in table \'tblGeometry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblGeometry.H_Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblFootingRow tblFootingRow {
                get {
                    return ((tblFootingRow)(this.GetParentRow(this.Table.ParentRelations["tblFooting_tblGeometry"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblFooting_tblGeometry"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslyNull() {
                return this.IsNull(this.tabletblGeometry.lyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlyNull() {
                this[this.tabletblGeometry.lyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslzNull() {
                return this.IsNull(this.tabletblGeometry.lzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlzNull() {
                this[this.tabletblGeometry.lzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslycNull() {
                return this.IsNull(this.tabletblGeometry.lycColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlycNull() {
                this[this.tabletblGeometry.lycColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslzcNull() {
                return this.IsNull(this.tabletblGeometry.lzcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlzcNull() {
                this[this.tabletblGeometry.lzcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isky1Null() {
                return this.IsNull(this.tabletblGeometry.ky1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setky1Null() {
                this[this.tabletblGeometry.ky1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isky2Null() {
                return this.IsNull(this.tabletblGeometry.ky2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setky2Null() {
                this[this.tabletblGeometry.ky2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iskz1Null() {
                return this.IsNull(this.tabletblGeometry.kz1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setkz1Null() {
                this[this.tabletblGeometry.kz1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iskz2Null() {
                return this.IsNull(this.tabletblGeometry.kz2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setkz2Null() {
                this[this.tabletblGeometry.kz2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshfNull() {
                return this.IsNull(this.tabletblGeometry.hfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethfNull() {
                this[this.tabletblGeometry.hfColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshNull() {
                return this.IsNull(this.tabletblGeometry.hColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethNull() {
                this[this.tabletblGeometry.hColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsH_Null() {
                return this.IsNull(this.tabletblGeometry.H_Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetH_Null() {
                this[this.tabletblGeometry.H_Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public class tblMaterialSoilRow : global::System.Data.DataRow {
            private tblMaterialSoilDataTable tabletblMaterialSoil;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblMaterialSoilRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblMaterialSoil = ((tblMaterialSoilDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblMaterialSoil.idColumn]));
                }
                set {
                    this[this.tabletblMaterialSoil.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double maxStress {
                get {
                    try {
                        return ((double)(this[this.tabletblMaterialSoil.maxStressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'maxStress\' in table \'tblMaterialSoil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMaterialSoil.maxStressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Esoil {
                get {
                    try {
                        return ((double)(this[this.tabletblMaterialSoil.EsoilColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Esoil\' in table \'tblMaterialSoil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMaterialSoil.EsoilColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int soil_type {
                get {
                    try {
                        return ((int)(this[this.tabletblMaterialSoil.soil_typeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'soil_type\' in table \'tblMaterialSoil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMaterialSoil.soil_typeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double density_soil {
                get {
                    try {
                        return ((double)(this[this.tabletblMaterialSoil.density_soilColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'density_soil\' in table \'tblMaterialSoil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMaterialSoil.density_soilColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Cohesion {
                get {
                    try {
                        return ((double)(this[this.tabletblMaterialSoil.cColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'c\' in table \'tblMaterialSoil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMaterialSoil.cColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double FrictionAngle {
                get {
                    try {
                        return ((double)(this[this.tabletblMaterialSoil.phiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'phi\' in table \'tblMaterialSoil\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMaterialSoil.phiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblFootingRow tblFootingRow {
                get {
                    return ((tblFootingRow)(this.GetParentRow(this.Table.ParentRelations["tblFooting_tblMaterialSoil"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblFooting_tblMaterialSoil"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmaxStressNull() {
                return this.IsNull(this.tabletblMaterialSoil.maxStressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaxStressNull() {
                this[this.tabletblMaterialSoil.maxStressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEsoilNull() {
                return this.IsNull(this.tabletblMaterialSoil.EsoilColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEsoilNull() {
                this[this.tabletblMaterialSoil.EsoilColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issoil_typeNull() {
                return this.IsNull(this.tabletblMaterialSoil.soil_typeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsoil_typeNull() {
                this[this.tabletblMaterialSoil.soil_typeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdensity_soilNull() {
                return this.IsNull(this.tabletblMaterialSoil.density_soilColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdensity_soilNull() {
                this[this.tabletblMaterialSoil.density_soilColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscNull() {
                return this.IsNull(this.tabletblMaterialSoil.cColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcNull() {
                this[this.tabletblMaterialSoil.cColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsphiNull() {
                return this.IsNull(this.tabletblMaterialSoil.phiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetphiNull() {
                this[this.tabletblMaterialSoil.phiColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public class tblDesignDataRow : global::System.Data.DataRow {
            private tblDesignDataDataTable tabletblDesignData;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblDesignDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblDesignData = ((tblDesignDataDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblDesignData.idColumn]));
                }
                set {
                    this[this.tabletblDesignData.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double cover {
                get {
                    try {
                        return ((double)(this[this.tabletblDesignData.coverColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cover\' in table \'tblDesignData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDesignData.coverColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int selection_type {
                get {
                    try {
                        return ((int)(this[this.tabletblDesignData.selection_typeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'selection_type\' in table \'tblDesignData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDesignData.selection_typeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double angleDrillingReinforcement {
                get {
                    try {
                        return ((double)(this[this.tabletblDesignData.angleDrillingReinforcementColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'angleDrillingReinforcement\' in table \'tblDesignData\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tabletblDesignData.angleDrillingReinforcementColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Fxc_G {
                get {
                    try {
                        return ((double)(this[this.tabletblDesignData.Fxc_GColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fxc_G\' in table \'tblDesignData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDesignData.Fxc_GColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Fxc_Q {
                get {
                    try {
                        return ((double)(this[this.tabletblDesignData.Fxc_QColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fxc_Q\' in table \'tblDesignData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDesignData.Fxc_QColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double k1 {
                get {
                    try {
                        return ((double)(this[this.tabletblDesignData.k1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'k1\' in table \'tblDesignData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDesignData.k1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double psi2 {
                get {
                    try {
                        return ((double)(this[this.tabletblDesignData.psi2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'psi2\' in table \'tblDesignData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDesignData.psi2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblFootingRow tblFootingRow {
                get {
                    return ((tblFootingRow)(this.GetParentRow(this.Table.ParentRelations["tblFooting_tblDesignData"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblFooting_tblDesignData"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscoverNull() {
                return this.IsNull(this.tabletblDesignData.coverColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcoverNull() {
                this[this.tabletblDesignData.coverColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isselection_typeNull() {
                return this.IsNull(this.tabletblDesignData.selection_typeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setselection_typeNull() {
                this[this.tabletblDesignData.selection_typeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsangleDrillingReinforcementNull() {
                return this.IsNull(this.tabletblDesignData.angleDrillingReinforcementColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetangleDrillingReinforcementNull() {
                this[this.tabletblDesignData.angleDrillingReinforcementColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFxc_GNull() {
                return this.IsNull(this.tabletblDesignData.Fxc_GColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFxc_GNull() {
                this[this.tabletblDesignData.Fxc_GColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFxc_QNull() {
                return this.IsNull(this.tabletblDesignData.Fxc_QColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFxc_QNull() {
                this[this.tabletblDesignData.Fxc_QColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isk1Null() {
                return this.IsNull(this.tabletblDesignData.k1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setk1Null() {
                this[this.tabletblDesignData.k1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ispsi2Null() {
                return this.IsNull(this.tabletblDesignData.psi2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setpsi2Null() {
                this[this.tabletblDesignData.psi2Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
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
            public double CharacteristicCompressiveStrength {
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
            public double UltimateConcreteStrain {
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
            public double YieldConcreteStrain {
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
            public double density_concrete {
                get {
                    try {
                        return ((double)(this[this.tabletblMaterialConcrete.density_concreteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'density_concrete\' in table \'tblMaterialConcrete\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tabletblMaterialConcrete.density_concreteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double StressBlockExponent {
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
            public double DesignShearResistance {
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
        }
    }
}
