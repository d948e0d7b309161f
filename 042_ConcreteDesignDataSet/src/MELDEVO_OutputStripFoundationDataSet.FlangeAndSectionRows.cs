#pragma warning disable 1591

namespace ConcreteDesignDataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_OutputStripFoundationDataSet : global::System.Data.DataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public class tblShearingFlangeResultsRow : global::System.Data.DataRow {
            
            private tblShearingFlangeResultsDataTable tabletblShearingFlangeResults;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblShearingFlangeResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblShearingFlangeResults = ((tblShearingFlangeResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblShearingFlangeResults.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblShearingFlangeResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearingFlangeResults.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bExceedVRd1 {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblShearingFlangeResults.bExceedVRd1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bExceedVRd1\' in table \'tblShearingFlangeResults\' is DBNull" +
                                ".", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblShearingFlangeResults.bExceedVRd1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vsd {
                get {
                    try {
                        return ((double)(this[this.tabletblShearingFlangeResults.VsdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vsd\' in table \'tblShearingFlangeResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearingFlangeResults.VsdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double VRd1 {
                get {
                    try {
                        return ((double)(this[this.tabletblShearingFlangeResults.VRd1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VRd1\' in table \'tblShearingFlangeResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearingFlangeResults.VRd1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadPositionRow tblLoadPositionRow {
                get {
                    return ((tblLoadPositionRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadPosition_tblShearingFlangeResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadPosition_tblShearingFlangeResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsidNull() {
                return this.IsNull(this.tabletblShearingFlangeResults.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblShearingFlangeResults.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbExceedVRd1Null() {
                return this.IsNull(this.tabletblShearingFlangeResults.bExceedVRd1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbExceedVRd1Null() {
                this[this.tabletblShearingFlangeResults.bExceedVRd1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsVsdNull() {
                return this.IsNull(this.tabletblShearingFlangeResults.VsdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVsdNull() {
                this[this.tabletblShearingFlangeResults.VsdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsVRd1Null() {
                return this.IsNull(this.tabletblShearingFlangeResults.VRd1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVRd1Null() {
                this[this.tabletblShearingFlangeResults.VRd1Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblVericesWebResultsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LoadId {
                get {
                    try {
                        return ((string)(this[this.tabletblVericesWebResults.LoadIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LoadId\' in table \'tblVericesWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVericesWebResults.LoadIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CoordY {
                get {
                    try {
                        return ((double)(this[this.tabletblVericesWebResults.yColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y\' in table \'tblVericesWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVericesWebResults.yColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CoordZ {
                get {
                    try {
                        return ((double)(this[this.tabletblVericesWebResults.zColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'z\' in table \'tblVericesWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVericesWebResults.zColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double strain {
                get {
                    try {
                        return ((double)(this[this.tabletblVericesWebResults.strainColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'strain\' in table \'tblVericesWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVericesWebResults.strainColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double stress {
                get {
                    try {
                        return ((double)(this[this.tabletblVericesWebResults.stressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stress\' in table \'tblVericesWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVericesWebResults.stressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadPositionRow tblLoadPositionRow {
                get {
                    return ((tblLoadPositionRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadPosition_tblVericesWebResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadPosition_tblVericesWebResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsidNull() {
                return this.IsNull(this.tabletblVericesWebResults.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblVericesWebResults.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsLoadIdNull() {
                return this.IsNull(this.tabletblVericesWebResults.LoadIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLoadIdNull() {
                this[this.tabletblVericesWebResults.LoadIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsyNull() {
                return this.IsNull(this.tabletblVericesWebResults.yColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyNull() {
                this[this.tabletblVericesWebResults.yColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszNull() {
                return this.IsNull(this.tabletblVericesWebResults.zColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzNull() {
                this[this.tabletblVericesWebResults.zColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsstrainNull() {
                return this.IsNull(this.tabletblVericesWebResults.strainColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstrainNull() {
                this[this.tabletblVericesWebResults.strainColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsstressNull() {
                return this.IsNull(this.tabletblVericesWebResults.stressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstressNull() {
                this[this.tabletblVericesWebResults.stressColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public class tblSectionFlangeRow : global::System.Data.DataRow {
            
            private tblSectionFlangeDataTable tabletblSectionFlange;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblSectionFlangeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblSectionFlange = ((tblSectionFlangeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblSectionFlange.idColumn]));
                }
                set {
                    this[this.tabletblSectionFlange.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Width {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionFlange.bColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'b\' in table \'tblSectionFlange\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSectionFlange.bColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Height {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionFlange.hColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'h\' in table \'tblSectionFlange\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSectionFlange.hColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Area {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionFlange.AColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'A\' in table \'tblSectionFlange\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSectionFlange.AColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Iy {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionFlange.IyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Iy\' in table \'tblSectionFlange\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSectionFlange.IyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Iz {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionFlange.IzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Iz\' in table \'tblSectionFlange\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSectionFlange.IzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Iyz {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionFlange.IyzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Iyz\' in table \'tblSectionFlange\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSectionFlange.IyzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double phi {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionFlange.phiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'phi\' in table \'tblSectionFlange\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSectionFlange.phiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStripFoundationResultsRow tblStripFoundationResultsRow {
                get {
                    return ((tblStripFoundationResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblStripFoundationResults_tblSectionFlange"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblStripFoundationResults_tblSectionFlange"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbNull() {
                return this.IsNull(this.tabletblSectionFlange.bColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbNull() {
                this[this.tabletblSectionFlange.bColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IshNull() {
                return this.IsNull(this.tabletblSectionFlange.hColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethNull() {
                this[this.tabletblSectionFlange.hColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsANull() {
                return this.IsNull(this.tabletblSectionFlange.AColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetANull() {
                this[this.tabletblSectionFlange.AColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsIyNull() {
                return this.IsNull(this.tabletblSectionFlange.IyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIyNull() {
                this[this.tabletblSectionFlange.IyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsIzNull() {
                return this.IsNull(this.tabletblSectionFlange.IzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIzNull() {
                this[this.tabletblSectionFlange.IzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsIyzNull() {
                return this.IsNull(this.tabletblSectionFlange.IyzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIyzNull() {
                this[this.tabletblSectionFlange.IyzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsphiNull() {
                return this.IsNull(this.tabletblSectionFlange.phiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetphiNull() {
                this[this.tabletblSectionFlange.phiColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public class tblSectionSoilFootingRow : global::System.Data.DataRow {
            
            private tblSectionSoilFootingDataTable tabletblSectionSoilFooting;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblSectionSoilFootingRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblSectionSoilFooting = ((tblSectionSoilFootingDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblSectionSoilFooting.idColumn]));
                }
                set {
                    this[this.tabletblSectionSoilFooting.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Width {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionSoilFooting.bColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'b\' in table \'tblSectionSoilFooting\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSectionSoilFooting.bColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Height {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionSoilFooting.hColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'h\' in table \'tblSectionSoilFooting\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSectionSoilFooting.hColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Area {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionSoilFooting.AColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'A\' in table \'tblSectionSoilFooting\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSectionSoilFooting.AColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Iy {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionSoilFooting.IyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Iy\' in table \'tblSectionSoilFooting\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSectionSoilFooting.IyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Iz {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionSoilFooting.IzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Iz\' in table \'tblSectionSoilFooting\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSectionSoilFooting.IzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Iyz {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionSoilFooting.IyzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Iyz\' in table \'tblSectionSoilFooting\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSectionSoilFooting.IyzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double phi {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionSoilFooting.phiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'phi\' in table \'tblSectionSoilFooting\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSectionSoilFooting.phiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStripFoundationResultsRow tblStripFoundationResultsRow {
                get {
                    return ((tblStripFoundationResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblStripFoundationResults_tblSectionSoilFooting"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblStripFoundationResults_tblSectionSoilFooting"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbNull() {
                return this.IsNull(this.tabletblSectionSoilFooting.bColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbNull() {
                this[this.tabletblSectionSoilFooting.bColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IshNull() {
                return this.IsNull(this.tabletblSectionSoilFooting.hColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethNull() {
                this[this.tabletblSectionSoilFooting.hColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsANull() {
                return this.IsNull(this.tabletblSectionSoilFooting.AColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetANull() {
                this[this.tabletblSectionSoilFooting.AColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsIyNull() {
                return this.IsNull(this.tabletblSectionSoilFooting.IyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIyNull() {
                this[this.tabletblSectionSoilFooting.IyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsIzNull() {
                return this.IsNull(this.tabletblSectionSoilFooting.IzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIzNull() {
                this[this.tabletblSectionSoilFooting.IzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsIyzNull() {
                return this.IsNull(this.tabletblSectionSoilFooting.IyzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIyzNull() {
                this[this.tabletblSectionSoilFooting.IyzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsphiNull() {
                return this.IsNull(this.tabletblSectionSoilFooting.phiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetphiNull() {
                this[this.tabletblSectionSoilFooting.phiColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public partial class tblTwoLayersReinforcementRegulationsRow : global::System.Data.DataRow {
            
            private tblTwoLayersReinforcementRegulationsDataTable tabletblTwoLayersReinforcementRegulations;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblTwoLayersReinforcementRegulationsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblTwoLayersReinforcementRegulations = ((tblTwoLayersReinforcementRegulationsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblTwoLayersReinforcementRegulations.idColumn]));
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.idColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
