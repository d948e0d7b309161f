namespace ConcreteDesignDataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_OutputColumnDataSet : global::System.Data.DataSet {
        public partial class tblShearReinforcementResultsRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstypeNull() {
                return this.IsNull(this.tabletblShearReinforcementResults.typeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettypeNull() {
                this[this.tabletblShearReinforcementResults.typeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsratioStirrupsNull() {
                return this.IsNull(this.tabletblShearReinforcementResults.ratioStirrupsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetratioStirrupsNull() {
                this[this.tabletblShearReinforcementResults.ratioStirrupsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAswStirrupsNull() {
                return this.IsNull(this.tabletblShearReinforcementResults.AswStirrupsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAswStirrupsNull() {
                this[this.tabletblShearReinforcementResults.AswStirrupsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamStirrupsNull() {
                return this.IsNull(this.tabletblShearReinforcementResults.diamStirrupsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamStirrupsNull() {
                this[this.tabletblShearReinforcementResults.diamStirrupsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdistStirrupsNull() {
                return this.IsNull(this.tabletblShearReinforcementResults.distStirrupsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistStirrupsNull() {
                this[this.tabletblShearReinforcementResults.distStirrupsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnumStirrupsNull() {
                return this.IsNull(this.tabletblShearReinforcementResults.numStirrupsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnumStirrupsNull() {
                this[this.tabletblShearReinforcementResults.numStirrupsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAsDisdYNull() {
                return this.IsNull(this.tabletblShearReinforcementResults.AsDisdYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsDisdYNull() {
                this[this.tabletblShearReinforcementResults.AsDisdYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamDisdYNull() {
                return this.IsNull(this.tabletblShearReinforcementResults.diamDisdYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamDisdYNull() {
                this[this.tabletblShearReinforcementResults.diamDisdYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnumDisdBarsYNull() {
                return this.IsNull(this.tabletblShearReinforcementResults.numDisdBarsYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnumDisdBarsYNull() {
                this[this.tabletblShearReinforcementResults.numDisdBarsYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAsDisdZNull() {
                return this.IsNull(this.tabletblShearReinforcementResults.AsDisdZColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsDisdZNull() {
                this[this.tabletblShearReinforcementResults.AsDisdZColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamDisdZNull() {
                return this.IsNull(this.tabletblShearReinforcementResults.diamDisdZColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamDisdZNull() {
                this[this.tabletblShearReinforcementResults.diamDisdZColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnumDisdBarsZNull() {
                return this.IsNull(this.tabletblShearReinforcementResults.numDisdBarsZColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnumDisdBarsZNull() {
                this[this.tabletblShearReinforcementResults.numDisdBarsZColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblTighteningResultsRow : global::System.Data.DataRow {
            
            private tblTighteningResultsDataTable tabletblTighteningResults;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblTighteningResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblTighteningResults = ((tblTighteningResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblTighteningResults.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblTighteningResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTighteningResults.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bExceedMaxReinf {
                get {
                    try {
                        return ((bool)(this[this.tabletblTighteningResults.bExceedMaxReinfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bExceedMaxReinf\' in table \'tblTighteningResults\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tabletblTighteningResults.bExceedMaxReinfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bExceedMax_vd {
                get {
                    try {
                        return ((bool)(this[this.tabletblTighteningResults.bExceedMax_vdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bExceedMax_vd\' in table \'tblTighteningResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTighteningResults.bExceedMax_vdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bUnacceptableTighteningFactor {
                get {
                    try {
                        return ((bool)(this[this.tabletblTighteningResults.bUnacceptableTighteningFactorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bUnacceptableTighteningFactor\' in table \'tblTighteningResult" +
                                "s\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTighteningResults.bUnacceptableTighteningFactorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double vd {
                get {
                    try {
                        return ((double)(this[this.tabletblTighteningResults.vdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vd\' in table \'tblTighteningResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTighteningResults.vdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ac {
                get {
                    try {
                        return ((double)(this[this.tabletblTighteningResults.AcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ac\' in table \'tblTighteningResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTighteningResults.AcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double A0 {
                get {
                    try {
                        return ((double)(this[this.tabletblTighteningResults.A0Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'A0\' in table \'tblTighteningResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTighteningResults.A0Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double @as {
                get {
                    try {
                        return ((double)(this[this.tabletblTighteningResults.asColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'as\' in table \'tblTighteningResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTighteningResults.asColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double an {
                get {
                    try {
                        return ((double)(this[this.tabletblTighteningResults.anColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'an\' in table \'tblTighteningResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTighteningResults.anColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double a {
                get {
                    try {
                        return ((double)(this[this.tabletblTighteningResults.aColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'a\' in table \'tblTighteningResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTighteningResults.aColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Wwd {
                get {
                    try {
                        return ((double)(this[this.tabletblTighteningResults.WwdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wwd\' in table \'tblTighteningResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTighteningResults.WwdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblTighteningResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblTighteningResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tabletblTighteningResults.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblTighteningResults.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbExceedMaxReinfNull() {
                return this.IsNull(this.tabletblTighteningResults.bExceedMaxReinfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbExceedMaxReinfNull() {
                this[this.tabletblTighteningResults.bExceedMaxReinfColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbExceedMax_vdNull() {
                return this.IsNull(this.tabletblTighteningResults.bExceedMax_vdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbExceedMax_vdNull() {
                this[this.tabletblTighteningResults.bExceedMax_vdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbUnacceptableTighteningFactorNull() {
                return this.IsNull(this.tabletblTighteningResults.bUnacceptableTighteningFactorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbUnacceptableTighteningFactorNull() {
                this[this.tabletblTighteningResults.bUnacceptableTighteningFactorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvdNull() {
                return this.IsNull(this.tabletblTighteningResults.vdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvdNull() {
                this[this.tabletblTighteningResults.vdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAcNull() {
                return this.IsNull(this.tabletblTighteningResults.AcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAcNull() {
                this[this.tabletblTighteningResults.AcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsA0Null() {
                return this.IsNull(this.tabletblTighteningResults.A0Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetA0Null() {
                this[this.tabletblTighteningResults.A0Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsasNull() {
                return this.IsNull(this.tabletblTighteningResults.asColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetasNull() {
                this[this.tabletblTighteningResults.asColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsanNull() {
                return this.IsNull(this.tabletblTighteningResults.anColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetanNull() {
                this[this.tabletblTighteningResults.anColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsaNull() {
                return this.IsNull(this.tabletblTighteningResults.aColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaNull() {
                this[this.tabletblTighteningResults.aColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWwdNull() {
                return this.IsNull(this.tabletblTighteningResults.WwdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWwdNull() {
                this[this.tabletblTighteningResults.WwdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblShearZDetailResultsRow : global::System.Data.DataRow {
            
            private tblShearZDetailResultsDataTable tabletblShearZDetailResults;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblShearZDetailResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblShearZDetailResults = ((tblShearZDetailResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblShearZDetailResults.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblShearZDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearZDetailResults.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bExceedVRd2 {
                get {
                    try {
                        return ((bool)(this[this.tabletblShearZDetailResults.bExceedVRd2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bExceedVRd2\' in table \'tblShearZDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearZDetailResults.bExceedVRd2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bExceedMaxReinf {
                get {
                    try {
                        return ((bool)(this[this.tabletblShearZDetailResults.bExceedMaxReinfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bExceedMaxReinf\' in table \'tblShearZDetailResults\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblShearZDetailResults.bExceedMaxReinfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double vd {
                get {
                    try {
                        return ((double)(this[this.tabletblShearZDetailResults.vdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vd\' in table \'tblShearZDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearZDetailResults.vdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vsd {
                get {
                    try {
                        return ((double)(this[this.tabletblShearZDetailResults.VsdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vsd\' in table \'tblShearZDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearZDetailResults.VsdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double VRd1 {
                get {
                    try {
                        return ((double)(this[this.tabletblShearZDetailResults.VRd1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VRd1\' in table \'tblShearZDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearZDetailResults.VRd1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double VRd2 {
                get {
                    try {
                        return ((double)(this[this.tabletblShearZDetailResults.VRd2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VRd2\' in table \'tblShearZDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearZDetailResults.VRd2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double VRd3 {
                get {
                    try {
                        return ((double)(this[this.tabletblShearZDetailResults.VRd3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VRd3\' in table \'tblShearZDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearZDetailResults.VRd3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vcd {
                get {
                    try {
                        return ((double)(this[this.tabletblShearZDetailResults.VcdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vcd\' in table \'tblShearZDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearZDetailResults.VcdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vwd {
                get {
                    try {
                        return ((double)(this[this.tabletblShearZDetailResults.VwdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vwd\' in table \'tblShearZDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearZDetailResults.VwdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double zeta {
                get {
                    try {
                        return ((double)(this[this.tabletblShearZDetailResults.zetaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zeta\' in table \'tblShearZDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearZDetailResults.zetaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblShearZDetailResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblShearZDetailResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tabletblShearZDetailResults.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblShearZDetailResults.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbExceedVRd2Null() {
                return this.IsNull(this.tabletblShearZDetailResults.bExceedVRd2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbExceedVRd2Null() {
                this[this.tabletblShearZDetailResults.bExceedVRd2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbExceedMaxReinfNull() {
                return this.IsNull(this.tabletblShearZDetailResults.bExceedMaxReinfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbExceedMaxReinfNull() {
                this[this.tabletblShearZDetailResults.bExceedMaxReinfColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvdNull() {
                return this.IsNull(this.tabletblShearZDetailResults.vdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvdNull() {
                this[this.tabletblShearZDetailResults.vdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVsdNull() {
                return this.IsNull(this.tabletblShearZDetailResults.VsdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVsdNull() {
                this[this.tabletblShearZDetailResults.VsdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVRd1Null() {
                return this.IsNull(this.tabletblShearZDetailResults.VRd1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVRd1Null() {
                this[this.tabletblShearZDetailResults.VRd1Column] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
