#pragma warning disable 1591

namespace ConcreteDesignDataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_OutputWallDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblBendingVerticesResultsRow : global::System.Data.DataRow {
            
            private tblBendingVerticesResultsDataTable tabletblBendingVerticesResults;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBendingVerticesResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblBendingVerticesResults = ((tblBendingVerticesResultsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblBendingVerticesResults.idColumn]));
                }
                set {
                    this[this.tabletblBendingVerticesResults.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string loadId {
                get {
                    try {
                        return ((string)(this[this.tabletblBendingVerticesResults.loadIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'loadId\' in table \'tblBendingVerticesResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingVerticesResults.loadIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double y {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingVerticesResults.yColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y\' in table \'tblBendingVerticesResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingVerticesResults.yColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double z {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingVerticesResults.zColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'z\' in table \'tblBendingVerticesResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingVerticesResults.zColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double strain {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingVerticesResults.strainColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'strain\' in table \'tblBendingVerticesResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingVerticesResults.strainColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double stress {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingVerticesResults.stressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stress\' in table \'tblBendingVerticesResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingVerticesResults.stressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblBendingVerticesResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblBendingVerticesResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsloadIdNull() {
                return this.IsNull(this.tabletblBendingVerticesResults.loadIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetloadIdNull() {
                this[this.tabletblBendingVerticesResults.loadIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsyNull() {
                return this.IsNull(this.tabletblBendingVerticesResults.yColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyNull() {
                this[this.tabletblBendingVerticesResults.yColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszNull() {
                return this.IsNull(this.tabletblBendingVerticesResults.zColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzNull() {
                this[this.tabletblBendingVerticesResults.zColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsstrainNull() {
                return this.IsNull(this.tabletblBendingVerticesResults.strainColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstrainNull() {
                this[this.tabletblBendingVerticesResults.strainColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsstressNull() {
                return this.IsNull(this.tabletblBendingVerticesResults.stressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstressNull() {
                this[this.tabletblBendingVerticesResults.stressColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblSectionRectResultsRow : global::System.Data.DataRow {
            
            private tblSectionRectResultsDataTable tabletblSectionRectResults;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblSectionRectResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblSectionRectResults = ((tblSectionRectResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblSectionRectResults.idColumn]));
                }
                set {
                    this[this.tabletblSectionRectResults.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double A {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionRectResults.AColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'A\' in table \'tblSectionRectResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSectionRectResults.AColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Aweb {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionRectResults.AwebColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Aweb\' in table \'tblSectionRectResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSectionRectResults.AwebColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AcLeft {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionRectResults.AcLeftColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AcLeft\' in table \'tblSectionRectResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSectionRectResults.AcLeftColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AcRight {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionRectResults.AcRightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AcRight\' in table \'tblSectionRectResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSectionRectResults.AcRightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Iy {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionRectResults.IyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Iy\' in table \'tblSectionRectResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSectionRectResults.IyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Iz {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionRectResults.IzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Iz\' in table \'tblSectionRectResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSectionRectResults.IzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Iyz {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionRectResults.IyzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Iyz\' in table \'tblSectionRectResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSectionRectResults.IyzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double phi {
                get {
                    try {
                        return ((double)(this[this.tabletblSectionRectResults.phiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'phi\' in table \'tblSectionRectResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSectionRectResults.phiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWallResultsRow tblWallResultsRow {
                get {
                    return ((tblWallResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblWallResults_tblSectionRectResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblWallResults_tblSectionRectResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsANull() {
                return this.IsNull(this.tabletblSectionRectResults.AColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetANull() {
                this[this.tabletblSectionRectResults.AColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAwebNull() {
                return this.IsNull(this.tabletblSectionRectResults.AwebColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAwebNull() {
                this[this.tabletblSectionRectResults.AwebColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAcLeftNull() {
                return this.IsNull(this.tabletblSectionRectResults.AcLeftColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAcLeftNull() {
                this[this.tabletblSectionRectResults.AcLeftColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAcRightNull() {
                return this.IsNull(this.tabletblSectionRectResults.AcRightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAcRightNull() {
                this[this.tabletblSectionRectResults.AcRightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsIyNull() {
                return this.IsNull(this.tabletblSectionRectResults.IyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIyNull() {
                this[this.tabletblSectionRectResults.IyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsIzNull() {
                return this.IsNull(this.tabletblSectionRectResults.IzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIzNull() {
                this[this.tabletblSectionRectResults.IzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsIyzNull() {
                return this.IsNull(this.tabletblSectionRectResults.IyzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIyzNull() {
                this[this.tabletblSectionRectResults.IyzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsphiNull() {
                return this.IsNull(this.tabletblSectionRectResults.phiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetphiNull() {
                this[this.tabletblSectionRectResults.phiColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblShearResultsRow : global::System.Data.DataRow {
            
            private tblShearResultsDataTable tabletblShearResults;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblShearResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblShearResults = ((tblShearResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblShearResults.idColumn]));
                }
                set {
                    this[this.tabletblShearResults.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bPass {
                [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblShearResults.bPassColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bPass\' in table \'tblShearResults\' is DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblShearResults.bPassColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblShearResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblShearResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbPassNull() {
                return this.IsNull(this.tabletblShearResults.bPassColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbPassNull() {
                this[this.tabletblShearResults.bPassColumn] = global::System.Convert.DBNull;
            }
        }
        
        public partial class tblWebShearReinforcementResultsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAswStirrupsNull() {
                return this.IsNull(this.tabletblWebShearReinforcementResults.AswStirrupsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAswStirrupsNull() {
                this[this.tabletblWebShearReinforcementResults.AswStirrupsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamStirrupsNull() {
                return this.IsNull(this.tabletblWebShearReinforcementResults.diamStirrupsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamStirrupsNull() {
                this[this.tabletblWebShearReinforcementResults.diamStirrupsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdistStirrupsNull() {
                return this.IsNull(this.tabletblWebShearReinforcementResults.distStirrupsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistStirrupsNull() {
                this[this.tabletblWebShearReinforcementResults.distStirrupsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsnumStirrupsNull() {
                return this.IsNull(this.tabletblWebShearReinforcementResults.numStirrupsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnumStirrupsNull() {
                this[this.tabletblWebShearReinforcementResults.numStirrupsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAsDisdNull() {
                return this.IsNull(this.tabletblWebShearReinforcementResults.AsDisdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsDisdNull() {
                this[this.tabletblWebShearReinforcementResults.AsDisdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamDisdNull() {
                return this.IsNull(this.tabletblWebShearReinforcementResults.diamDisdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamDisdNull() {
                this[this.tabletblWebShearReinforcementResults.diamDisdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsnumDisdBarsNull() {
                return this.IsNull(this.tabletblWebShearReinforcementResults.numDisdBarsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnumDisdBarsNull() {
                this[this.tabletblWebShearReinforcementResults.numDisdBarsColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblBendingReinforcementResultsRow : global::System.Data.DataRow {
            
            private tblBendingReinforcementResultsDataTable tabletblBendingReinforcementResults;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBendingReinforcementResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblBendingReinforcementResults = ((tblBendingReinforcementResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblBendingReinforcementResults.idColumn]));
                }
                set {
                    this[this.tabletblBendingReinforcementResults.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Astot {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingReinforcementResults.AstotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Astot\' in table \'tblBendingReinforcementResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingReinforcementResults.AstotColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AsWeb {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingReinforcementResults.AsWebColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AsWeb\' in table \'tblBendingReinforcementResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingReinforcementResults.AsWebColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AsLeftCol {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingReinforcementResults.AsLeftColColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AsLeftCol\' in table \'tblBendingReinforcementResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingReinforcementResults.AsLeftColColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AsRightCol {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingReinforcementResults.AsRightColColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AsRightCol\' in table \'tblBendingReinforcementResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingReinforcementResults.AsRightColColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblBendingReinforcementResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblBendingReinforcementResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAstotNull() {
                return this.IsNull(this.tabletblBendingReinforcementResults.AstotColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAstotNull() {
                this[this.tabletblBendingReinforcementResults.AstotColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAsWebNull() {
                return this.IsNull(this.tabletblBendingReinforcementResults.AsWebColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsWebNull() {
                this[this.tabletblBendingReinforcementResults.AsWebColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAsLeftColNull() {
                return this.IsNull(this.tabletblBendingReinforcementResults.AsLeftColColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsLeftColNull() {
                this[this.tabletblBendingReinforcementResults.AsLeftColColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAsRightColNull() {
                return this.IsNull(this.tabletblBendingReinforcementResults.AsRightColColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsRightColNull() {
                this[this.tabletblBendingReinforcementResults.AsRightColColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblWebReinforcementRegulationsRow : global::System.Data.DataRow {
            
            private tblWebReinforcementRegulationsDataTable tabletblWebReinforcementRegulations;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblWebReinforcementRegulationsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblWebReinforcementRegulations = ((tblWebReinforcementRegulationsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblWebReinforcementRegulations.idColumn]));
                }
                set {
                    this[this.tabletblWebReinforcementRegulations.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Asmin {
                get {
                    try {
                        return ((double)(this[this.tabletblWebReinforcementRegulations.AsminColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Asmin\' in table \'tblWebReinforcementRegulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebReinforcementRegulations.AsminColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Asmax {
                get {
                    try {
                        return ((double)(this[this.tabletblWebReinforcementRegulations.AsmaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Asmax\' in table \'tblWebReinforcementRegulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebReinforcementRegulations.AsmaxColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
