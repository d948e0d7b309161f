#pragma warning disable 1591
namespace ConcreteDesignDataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_OutputStripFoundationDataSet : global::System.Data.DataSet {
        
        public partial class tblShearingWebResultsRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double zeta {
                get {
                    try {
                        return ((double)(this[this.tabletblShearingWebResults.zetaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zeta\' in table \'tblShearingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearingWebResults.zetaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadPositionRow tblLoadPositionRow {
                get {
                    return ((tblLoadPositionRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadPosition_tblShearingWebResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadPosition_tblShearingWebResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tabletblShearingWebResults.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblShearingWebResults.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbExceedMaxReinfNull() {
                return this.IsNull(this.tabletblShearingWebResults.bExceedMaxReinfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbExceedMaxReinfNull() {
                this[this.tabletblShearingWebResults.bExceedMaxReinfColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbExceedVRd2Null() {
                return this.IsNull(this.tabletblShearingWebResults.bExceedVRd2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbExceedVRd2Null() {
                this[this.tabletblShearingWebResults.bExceedVRd2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvdNull() {
                return this.IsNull(this.tabletblShearingWebResults.vdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvdNull() {
                this[this.tabletblShearingWebResults.vdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVsdNull() {
                return this.IsNull(this.tabletblShearingWebResults.VsdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVsdNull() {
                this[this.tabletblShearingWebResults.VsdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVRd1Null() {
                return this.IsNull(this.tabletblShearingWebResults.VRd1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVRd1Null() {
                this[this.tabletblShearingWebResults.VRd1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVRd2Null() {
                return this.IsNull(this.tabletblShearingWebResults.VRd2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVRd2Null() {
                this[this.tabletblShearingWebResults.VRd2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVRd3Null() {
                return this.IsNull(this.tabletblShearingWebResults.VRd3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVRd3Null() {
                this[this.tabletblShearingWebResults.VRd3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVcdNull() {
                return this.IsNull(this.tabletblShearingWebResults.VcdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVcdNull() {
                this[this.tabletblShearingWebResults.VcdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVwdNull() {
                return this.IsNull(this.tabletblShearingWebResults.VwdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVwdNull() {
                this[this.tabletblShearingWebResults.VwdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszetaNull() {
                return this.IsNull(this.tabletblShearingWebResults.zetaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzetaNull() {
                this[this.tabletblShearingWebResults.zetaColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public class tblBendingWebBarsResultsRow : global::System.Data.DataRow {
            
            private tblBendingWebBarsResultsDataTable tabletblBendingWebBarsResults;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBendingWebBarsResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblBendingWebBarsResults = ((tblBendingWebBarsResultsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblBendingWebBarsResults.idColumn]));
                }
                set {
                    this[this.tabletblBendingWebBarsResults.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LoadId {
                get {
                    try {
                        return ((string)(this[this.tabletblBendingWebBarsResults.LoadIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LoadId\' in table \'tblBendingWebBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebBarsResults.LoadIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double y {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingWebBarsResults.yColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y\' in table \'tblBendingWebBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebBarsResults.yColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double z {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingWebBarsResults.zColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'z\' in table \'tblBendingWebBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebBarsResults.zColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double strain {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingWebBarsResults.strainColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'strain\' in table \'tblBendingWebBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebBarsResults.strainColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double stress {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingWebBarsResults.stressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stress\' in table \'tblBendingWebBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebBarsResults.stressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diam {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingWebBarsResults.diamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diam\' in table \'tblBendingWebBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebBarsResults.diamColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double area {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingWebBarsResults.areaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'area\' in table \'tblBendingWebBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebBarsResults.areaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWebOuterLayerUp {
                get {
                    try {
                        return ((bool)(this[this.tabletblBendingWebBarsResults.IsWebOuterLayerUpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsWebOuterLayerUp\' in table \'tblBendingWebBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebBarsResults.IsWebOuterLayerUpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWebOuterLayerDown {
                get {
                    try {
                        return ((bool)(this[this.tabletblBendingWebBarsResults.IsWebOuterLayerDownColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsWebOuterLayerDown\' in table \'tblBendingWebBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebBarsResults.IsWebOuterLayerDownColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWebInnerLayerUp {
                get {
                    try {
                        return ((bool)(this[this.tabletblBendingWebBarsResults.IsWebInnerLayerUpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsWebInnerLayerUp\' in table \'tblBendingWebBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebBarsResults.IsWebInnerLayerUpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWebInnerLayerDown {
                get {
                    try {
                        return ((bool)(this[this.tabletblBendingWebBarsResults.IsWebInnerLayerDownColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsWebInnerLayerDown\' in table \'tblBendingWebBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebBarsResults.IsWebInnerLayerDownColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWebLeft {
                get {
                    try {
                        return ((bool)(this[this.tabletblBendingWebBarsResults.IsWebLeftColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsWebLeft\' in table \'tblBendingWebBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebBarsResults.IsWebLeftColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWebRight {
                get {
                    try {
                        return ((bool)(this[this.tabletblBendingWebBarsResults.IsWebRightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsWebRight\' in table \'tblBendingWebBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebBarsResults.IsWebRightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFlangeLeft {
                get {
                    try {
                        return ((bool)(this[this.tabletblBendingWebBarsResults.IsFlangeLeftColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsFlangeLeft\' in table \'tblBendingWebBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebBarsResults.IsFlangeLeftColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFlangeRight {
                get {
                    try {
                        return ((bool)(this[this.tabletblBendingWebBarsResults.IsFlangeRightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsFlangeRight\' in table \'tblBendingWebBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebBarsResults.IsFlangeRightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadPositionRow tblLoadPositionRow {
                get {
                    return ((tblLoadPositionRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadPosition_tblBendingWebBarsResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadPosition_tblBendingWebBarsResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLoadIdNull() {
                return this.IsNull(this.tabletblBendingWebBarsResults.LoadIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLoadIdNull() {
                this[this.tabletblBendingWebBarsResults.LoadIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyNull() {
                return this.IsNull(this.tabletblBendingWebBarsResults.yColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyNull() {
                this[this.tabletblBendingWebBarsResults.yColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszNull() {
                return this.IsNull(this.tabletblBendingWebBarsResults.zColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzNull() {
                this[this.tabletblBendingWebBarsResults.zColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstrainNull() {
                return this.IsNull(this.tabletblBendingWebBarsResults.strainColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstrainNull() {
                this[this.tabletblBendingWebBarsResults.strainColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstressNull() {
                return this.IsNull(this.tabletblBendingWebBarsResults.stressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstressNull() {
                this[this.tabletblBendingWebBarsResults.stressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamNull() {
                return this.IsNull(this.tabletblBendingWebBarsResults.diamColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamNull() {
                this[this.tabletblBendingWebBarsResults.diamColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsareaNull() {
                return this.IsNull(this.tabletblBendingWebBarsResults.areaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetareaNull() {
                this[this.tabletblBendingWebBarsResults.areaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsWebOuterLayerUpNull() {
                return this.IsNull(this.tabletblBendingWebBarsResults.IsWebOuterLayerUpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsWebOuterLayerUpNull() {
                this[this.tabletblBendingWebBarsResults.IsWebOuterLayerUpColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsWebOuterLayerDownNull() {
                return this.IsNull(this.tabletblBendingWebBarsResults.IsWebOuterLayerDownColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsWebOuterLayerDownNull() {
                this[this.tabletblBendingWebBarsResults.IsWebOuterLayerDownColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsWebInnerLayerUpNull() {
                return this.IsNull(this.tabletblBendingWebBarsResults.IsWebInnerLayerUpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsWebInnerLayerUpNull() {
                this[this.tabletblBendingWebBarsResults.IsWebInnerLayerUpColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsWebInnerLayerDownNull() {
                return this.IsNull(this.tabletblBendingWebBarsResults.IsWebInnerLayerDownColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsWebInnerLayerDownNull() {
                this[this.tabletblBendingWebBarsResults.IsWebInnerLayerDownColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsWebLeftNull() {
                return this.IsNull(this.tabletblBendingWebBarsResults.IsWebLeftColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsWebLeftNull() {
                this[this.tabletblBendingWebBarsResults.IsWebLeftColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsWebRightNull() {
                return this.IsNull(this.tabletblBendingWebBarsResults.IsWebRightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsWebRightNull() {
                this[this.tabletblBendingWebBarsResults.IsWebRightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsFlangeLeftNull() {
                return this.IsNull(this.tabletblBendingWebBarsResults.IsFlangeLeftColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsFlangeLeftNull() {
                this[this.tabletblBendingWebBarsResults.IsFlangeLeftColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsFlangeRightNull() {
                return this.IsNull(this.tabletblBendingWebBarsResults.IsFlangeRightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsFlangeRightNull() {
                this[this.tabletblBendingWebBarsResults.IsFlangeRightColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public partial class tblBendingFlangeBarsResultsRow : global::System.Data.DataRow {
            
            private tblBendingFlangeBarsResultsDataTable tabletblBendingFlangeBarsResults;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBendingFlangeBarsResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblBendingFlangeBarsResults = ((tblBendingFlangeBarsResultsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblBendingFlangeBarsResults.idColumn]));
                }
                set {
                    this[this.tabletblBendingFlangeBarsResults.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LoadId {
                get {
                    try {
                        return ((string)(this[this.tabletblBendingFlangeBarsResults.LoadIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LoadId\' in table \'tblBendingFlangeBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingFlangeBarsResults.LoadIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double y {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingFlangeBarsResults.yColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y\' in table \'tblBendingFlangeBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingFlangeBarsResults.yColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double z {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingFlangeBarsResults.zColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'z\' in table \'tblBendingFlangeBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingFlangeBarsResults.zColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double strain {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingFlangeBarsResults.strainColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'strain\' in table \'tblBendingFlangeBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingFlangeBarsResults.strainColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double stress {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingFlangeBarsResults.stressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stress\' in table \'tblBendingFlangeBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingFlangeBarsResults.stressColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
