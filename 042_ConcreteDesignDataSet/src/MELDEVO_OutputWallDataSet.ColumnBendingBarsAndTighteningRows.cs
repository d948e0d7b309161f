namespace ConcreteDesignDataSet {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_OutputWallDataSet : global::System.Data.DataSet {
        
        public partial class tblLeftColumnBendingBarsResultsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double force {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnBendingBarsResults.forceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'force\' in table \'tblLeftColumnBendingBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnBendingBarsResults.forceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double area {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnBendingBarsResults.areaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'area\' in table \'tblLeftColumnBendingBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnBendingBarsResults.areaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diam {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnBendingBarsResults.diamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diam\' in table \'tblLeftColumnBendingBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnBendingBarsResults.diamColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblLeftColumnBendingBarsResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblLeftColumnBendingBarsResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsloadIdNull() {
                return this.IsNull(this.tabletblLeftColumnBendingBarsResults.loadIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetloadIdNull() {
                this[this.tabletblLeftColumnBendingBarsResults.loadIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyNull() {
                return this.IsNull(this.tabletblLeftColumnBendingBarsResults.yColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyNull() {
                this[this.tabletblLeftColumnBendingBarsResults.yColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszNull() {
                return this.IsNull(this.tabletblLeftColumnBendingBarsResults.zColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzNull() {
                this[this.tabletblLeftColumnBendingBarsResults.zColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstrainNull() {
                return this.IsNull(this.tabletblLeftColumnBendingBarsResults.strainColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstrainNull() {
                this[this.tabletblLeftColumnBendingBarsResults.strainColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstressNull() {
                return this.IsNull(this.tabletblLeftColumnBendingBarsResults.stressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstressNull() {
                this[this.tabletblLeftColumnBendingBarsResults.stressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsforceNull() {
                return this.IsNull(this.tabletblLeftColumnBendingBarsResults.forceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetforceNull() {
                this[this.tabletblLeftColumnBendingBarsResults.forceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsareaNull() {
                return this.IsNull(this.tabletblLeftColumnBendingBarsResults.areaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetareaNull() {
                this[this.tabletblLeftColumnBendingBarsResults.areaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamNull() {
                return this.IsNull(this.tabletblLeftColumnBendingBarsResults.diamColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamNull() {
                this[this.tabletblLeftColumnBendingBarsResults.diamColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        public class tblRightColumnBendingBarsResultsRow : global::System.Data.DataRow {
            
            private tblRightColumnBendingBarsResultsDataTable tabletblRightColumnBendingBarsResults;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblRightColumnBendingBarsResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblRightColumnBendingBarsResults = ((tblRightColumnBendingBarsResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblRightColumnBendingBarsResults.idColumn]));
                }
                set {
                    this[this.tabletblRightColumnBendingBarsResults.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string loadId {
                get {
                    try {
                        return ((string)(this[this.tabletblRightColumnBendingBarsResults.loadIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'loadId\' in table \'tblRightColumnBendingBarsResults\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnBendingBarsResults.loadIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double y {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnBendingBarsResults.yColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y\' in table \'tblRightColumnBendingBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnBendingBarsResults.yColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double z {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnBendingBarsResults.zColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'z\' in table \'tblRightColumnBendingBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnBendingBarsResults.zColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double strain {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnBendingBarsResults.strainColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'strain\' in table \'tblRightColumnBendingBarsResults\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnBendingBarsResults.strainColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double stress {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnBendingBarsResults.stressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stress\' in table \'tblRightColumnBendingBarsResults\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnBendingBarsResults.stressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double force {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnBendingBarsResults.forceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'force\' in table \'tblRightColumnBendingBarsResults\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnBendingBarsResults.forceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double area {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnBendingBarsResults.areaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'area\' in table \'tblRightColumnBendingBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnBendingBarsResults.areaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diam {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnBendingBarsResults.diamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diam\' in table \'tblRightColumnBendingBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnBendingBarsResults.diamColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblRightColumnBendingBarsResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblRightColumnBendingBarsResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsloadIdNull() {
                return this.IsNull(this.tabletblRightColumnBendingBarsResults.loadIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetloadIdNull() {
                this[this.tabletblRightColumnBendingBarsResults.loadIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyNull() {
                return this.IsNull(this.tabletblRightColumnBendingBarsResults.yColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyNull() {
                this[this.tabletblRightColumnBendingBarsResults.yColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszNull() {
                return this.IsNull(this.tabletblRightColumnBendingBarsResults.zColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzNull() {
                this[this.tabletblRightColumnBendingBarsResults.zColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstrainNull() {
                return this.IsNull(this.tabletblRightColumnBendingBarsResults.strainColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstrainNull() {
                this[this.tabletblRightColumnBendingBarsResults.strainColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstressNull() {
                return this.IsNull(this.tabletblRightColumnBendingBarsResults.stressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstressNull() {
                this[this.tabletblRightColumnBendingBarsResults.stressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsforceNull() {
                return this.IsNull(this.tabletblRightColumnBendingBarsResults.forceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetforceNull() {
                this[this.tabletblRightColumnBendingBarsResults.forceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsareaNull() {
                return this.IsNull(this.tabletblRightColumnBendingBarsResults.areaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetareaNull() {
                this[this.tabletblRightColumnBendingBarsResults.areaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamNull() {
                return this.IsNull(this.tabletblRightColumnBendingBarsResults.diamColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamNull() {
                this[this.tabletblRightColumnBendingBarsResults.diamColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        public class tblLeftColumnTighteningReinforcementResultsRow : global::System.Data.DataRow {
            
            private tblLeftColumnTighteningReinforcementResultsDataTable tabletblLeftColumnTighteningReinforcementResults;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblLeftColumnTighteningReinforcementResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblLeftColumnTighteningReinforcementResults = ((tblLeftColumnTighteningReinforcementResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblLeftColumnTighteningReinforcementResults.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblLeftColumnTighteningReinforcementResults\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnTighteningReinforcementResults.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ratioStirrups {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnTighteningReinforcementResults.ratioStirrupsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ratioStirrups\' in table \'tblLeftColumnTighteningReinforcem" +
                                "entResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnTighteningReinforcementResults.ratioStirrupsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AswStirrups {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnTighteningReinforcementResults.AswStirrupsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AswStirrups\' in table \'tblLeftColumnTighteningReinforcement" +
                                "Results\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnTighteningReinforcementResults.AswStirrupsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamStirrups {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnTighteningReinforcementResults.diamStirrupsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamStirrups\' in table \'tblLeftColumnTighteningReinforceme" +
                                "ntResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnTighteningReinforcementResults.diamStirrupsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distStirrups {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnTighteningReinforcementResults.distStirrupsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distStirrups\' in table \'tblLeftColumnTighteningReinforceme" +
                                "ntResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnTighteningReinforcementResults.distStirrupsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int numStirrups {
                get {
                    try {
                        return ((int)(this[this.tabletblLeftColumnTighteningReinforcementResults.numStirrupsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'numStirrups\' in table \'tblLeftColumnTighteningReinforcemen" +
                                "tResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnTighteningReinforcementResults.numStirrupsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblLeftColumnTighteningReinforcementResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblLeftColumnTighteningReinforcementResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tabletblLeftColumnTighteningReinforcementResults.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblLeftColumnTighteningReinforcementResults.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsratioStirrupsNull() {
                return this.IsNull(this.tabletblLeftColumnTighteningReinforcementResults.ratioStirrupsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetratioStirrupsNull() {
                this[this.tabletblLeftColumnTighteningReinforcementResults.ratioStirrupsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAswStirrupsNull() {
                return this.IsNull(this.tabletblLeftColumnTighteningReinforcementResults.AswStirrupsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAswStirrupsNull() {
                this[this.tabletblLeftColumnTighteningReinforcementResults.AswStirrupsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamStirrupsNull() {
                return this.IsNull(this.tabletblLeftColumnTighteningReinforcementResults.diamStirrupsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamStirrupsNull() {
                this[this.tabletblLeftColumnTighteningReinforcementResults.diamStirrupsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdistStirrupsNull() {
                return this.IsNull(this.tabletblLeftColumnTighteningReinforcementResults.distStirrupsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistStirrupsNull() {
                this[this.tabletblLeftColumnTighteningReinforcementResults.distStirrupsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnumStirrupsNull() {
                return this.IsNull(this.tabletblLeftColumnTighteningReinforcementResults.numStirrupsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnumStirrupsNull() {
                this[this.tabletblLeftColumnTighteningReinforcementResults.numStirrupsColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        public partial class tblWebStirrupsRow : global::System.Data.DataRow {
            
            private tblWebStirrupsDataTable tabletblWebStirrups;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblWebStirrupsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblWebStirrups = ((tblWebStirrupsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblWebStirrups.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblWebStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebStirrups.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string loadId {
                get {
                    try {
                        return ((string)(this[this.tabletblWebStirrups.loadIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'loadId\' in table \'tblWebStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebStirrups.loadIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double yBar1 {
                get {
                    try {
                        return ((double)(this[this.tabletblWebStirrups.yBar1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yBar1\' in table \'tblWebStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebStirrups.yBar1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double zBar1 {
                get {
                    try {
                        return ((double)(this[this.tabletblWebStirrups.zBar1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zBar1\' in table \'tblWebStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebStirrups.zBar1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double yBar2 {
                get {
                    try {
                        return ((double)(this[this.tabletblWebStirrups.yBar2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yBar2\' in table \'tblWebStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebStirrups.yBar2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double zBar2 {
                get {
                    try {
                        return ((double)(this[this.tabletblWebStirrups.zBar2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zBar2\' in table \'tblWebStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebStirrups.zBar2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double yBar3 {
                get {
                    try {
                        return ((double)(this[this.tabletblWebStirrups.yBar3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yBar3\' in table \'tblWebStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebStirrups.yBar3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double zBar3 {
                get {
                    try {
                        return ((double)(this[this.tabletblWebStirrups.zBar3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zBar3\' in table \'tblWebStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebStirrups.zBar3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double yBar4 {
                get {
                    try {
                        return ((double)(this[this.tabletblWebStirrups.yBar4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yBar4\' in table \'tblWebStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebStirrups.yBar4Column] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
