#pragma warning disable 1591

namespace ConcreteDesignDataSet {
    
    
    public partial class MELDEVO_InputStripFoundationDataSet : global::System.Data.DataSet {

        public partial class tblLoadPositionRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rxc {
                get {
                    try {
                        return ((double)(this[this.tabletblLoadPosition.RxcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rxc\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadPosition.RxcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ryc {
                get {
                    try {
                        return ((double)(this[this.tabletblLoadPosition.RycColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ryc\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadPosition.RycColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rzc {
                get {
                    try {
                        return ((double)(this[this.tabletblLoadPosition.RzcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rzc\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadPosition.RzcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mxc {
                get {
                    try {
                        return ((double)(this[this.tabletblLoadPosition.MxcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mxc\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadPosition.MxcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Myc {
                get {
                    try {
                        return ((double)(this[this.tabletblLoadPosition.MycColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Myc\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadPosition.MycColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mzc {
                get {
                    try {
                        return ((double)(this[this.tabletblLoadPosition.MzcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mzc\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadPosition.MzcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rzc_max {
                get {
                    try {
                        return ((double)(this[this.tabletblLoadPosition.Rzc_maxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rzc_max\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadPosition.Rzc_maxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rzc_min {
                get {
                    try {
                        return ((double)(this[this.tabletblLoadPosition.Rzc_minColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rzc_min\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadPosition.Rzc_minColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CheckBalance {
                get {
                    try {
                        return ((bool)(this[this.tabletblLoadPosition.CheckBalanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CheckBalance\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadPosition.CheckBalanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CheckSoilFooting {
                get {
                    try {
                        return ((bool)(this[this.tabletblLoadPosition.CheckSoilFootingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CheckSoilFooting\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadPosition.CheckSoilFootingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Design {
                get {
                    try {
                        return ((bool)(this[this.tabletblLoadPosition.DesignColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Design\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadPosition.DesignColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSismicLoad {
                get {
                    try {
                        return ((bool)(this[this.tabletblLoadPosition.IsSismicLoadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsSismicLoad\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadPosition.IsSismicLoadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool OperationMode {
                get {
                    try {
                        return ((bool)(this[this.tabletblLoadPosition.OperationModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OperationMode\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadPosition.OperationModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StripFoundationId {
                get {
                    try {
                        return ((string)(this[this.tabletblLoadPosition.StripFoundationIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StripFoundationId\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadPosition.StripFoundationIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Dz {
                get {
                    try {
                        return ((double)(this[this.tabletblLoadPosition.DzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dz\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadPosition.DzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStripFoundationRow tblStripFoundationRow {
                get {
                    return ((tblStripFoundationRow)(this.GetParentRow(this.Table.ParentRelations["tblStripFoundation_tblLoadPosition"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblStripFoundation_tblLoadPosition"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tabletblLoadPosition.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblLoadPosition.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRxcNull() {
                return this.IsNull(this.tabletblLoadPosition.RxcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRxcNull() {
                this[this.tabletblLoadPosition.RxcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRycNull() {
                return this.IsNull(this.tabletblLoadPosition.RycColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRycNull() {
                this[this.tabletblLoadPosition.RycColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRzcNull() {
                return this.IsNull(this.tabletblLoadPosition.RzcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRzcNull() {
                this[this.tabletblLoadPosition.RzcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMxcNull() {
                return this.IsNull(this.tabletblLoadPosition.MxcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMxcNull() {
                this[this.tabletblLoadPosition.MxcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMycNull() {
                return this.IsNull(this.tabletblLoadPosition.MycColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMycNull() {
                this[this.tabletblLoadPosition.MycColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMzcNull() {
                return this.IsNull(this.tabletblLoadPosition.MzcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMzcNull() {
                this[this.tabletblLoadPosition.MzcColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRzc_maxNull() {
                return this.IsNull(this.tabletblLoadPosition.Rzc_maxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRzc_maxNull() {
                this[this.tabletblLoadPosition.Rzc_maxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRzc_minNull() {
                return this.IsNull(this.tabletblLoadPosition.Rzc_minColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRzc_minNull() {
                this[this.tabletblLoadPosition.Rzc_minColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCheckBalanceNull() {
                return this.IsNull(this.tabletblLoadPosition.CheckBalanceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCheckBalanceNull() {
                this[this.tabletblLoadPosition.CheckBalanceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCheckSoilFootingNull() {
                return this.IsNull(this.tabletblLoadPosition.CheckSoilFootingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCheckSoilFootingNull() {
                this[this.tabletblLoadPosition.CheckSoilFootingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDesignNull() {
                return this.IsNull(this.tabletblLoadPosition.DesignColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDesignNull() {
                this[this.tabletblLoadPosition.DesignColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsSismicLoadNull() {
                return this.IsNull(this.tabletblLoadPosition.IsSismicLoadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsSismicLoadNull() {
                this[this.tabletblLoadPosition.IsSismicLoadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOperationModeNull() {
                return this.IsNull(this.tabletblLoadPosition.OperationModeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOperationModeNull() {
                this[this.tabletblLoadPosition.OperationModeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStripFoundationIdNull() {
                return this.IsNull(this.tabletblLoadPosition.StripFoundationIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStripFoundationIdNull() {
                this[this.tabletblLoadPosition.StripFoundationIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDzNull() {
                return this.IsNull(this.tabletblLoadPosition.DzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDzNull() {
                this[this.tabletblLoadPosition.DzColumn] = global::System.Convert.DBNull;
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
            public double phi {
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
            public tblStripFoundationRow tblStripFoundationRow {
                get {
                    return ((tblStripFoundationRow)(this.GetParentRow(this.Table.ParentRelations["tblStripFoundation_tblMaterialSoil"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblStripFoundation_tblMaterialSoil"]);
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
        public partial class tblCheckSoilFootingDataRow : global::System.Data.DataRow {
            
            private tblCheckSoilFootingDataDataTable tabletblCheckSoilFootingData;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblCheckSoilFootingDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblCheckSoilFootingData = ((tblCheckSoilFootingDataDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblCheckSoilFootingData.idColumn]));
                }
                set {
                    this[this.tabletblCheckSoilFootingData.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ModeStressDistribution {
                get {
                    try {
                        return ((int)(this[this.tabletblCheckSoilFootingData.ModeStressDistributionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModeStressDistribution\' in table \'tblCheckSoilFootingData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckSoilFootingData.ModeStressDistributionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ModeSoilFootingCheck {
                get {
                    try {
                        return ((int)(this[this.tabletblCheckSoilFootingData.ModeSoilFootingCheckColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModeSoilFootingCheck\' in table \'tblCheckSoilFootingData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckSoilFootingData.ModeSoilFootingCheckColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ModeCalculateRNd {
                get {
                    try {
                        return ((int)(this[this.tabletblCheckSoilFootingData.ModeCalculateRNdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModeCalculateRNd\' in table \'tblCheckSoilFootingData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckSoilFootingData.ModeCalculateRNdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ModeEAKCheck {
                get {
                    try {
                        return ((int)(this[this.tabletblCheckSoilFootingData.ModeEAKCheckColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModeEAKCheck\' in table \'tblCheckSoilFootingData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckSoilFootingData.ModeEAKCheckColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CalculateSoilWaterPressure {
                get {
                    try {
                        return ((bool)(this[this.tabletblCheckSoilFootingData.CalculateSoilWaterPressureColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CalculateSoilWaterPressure\' in table \'tblCheckSoilFootingData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckSoilFootingData.CalculateSoilWaterPressureColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int seismicZone {
                get {
                    try {
                        return ((int)(this[this.tabletblCheckSoilFootingData.seismicZoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'seismicZone\' in table \'tblCheckSoilFootingData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckSoilFootingData.seismicZoneColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
