#pragma warning disable 1591

namespace ConcreteDesignDataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_OutputStripFoundationDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblBendingFlangeBarsResultsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diam {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingFlangeBarsResults.diamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diam\' in table \'tblBendingFlangeBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingFlangeBarsResults.diamColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double area {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingFlangeBarsResults.areaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'area\' in table \'tblBendingFlangeBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingFlangeBarsResults.areaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadPositionRow tblLoadPositionRow {
                get {
                    return ((tblLoadPositionRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadPosition_tblBendingFlangeBarsResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadPosition_tblBendingFlangeBarsResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLoadIdNull() {
                return this.IsNull(this.tabletblBendingFlangeBarsResults.LoadIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLoadIdNull() {
                this[this.tabletblBendingFlangeBarsResults.LoadIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyNull() {
                return this.IsNull(this.tabletblBendingFlangeBarsResults.yColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyNull() {
                this[this.tabletblBendingFlangeBarsResults.yColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszNull() {
                return this.IsNull(this.tabletblBendingFlangeBarsResults.zColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzNull() {
                this[this.tabletblBendingFlangeBarsResults.zColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstrainNull() {
                return this.IsNull(this.tabletblBendingFlangeBarsResults.strainColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstrainNull() {
                this[this.tabletblBendingFlangeBarsResults.strainColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstressNull() {
                return this.IsNull(this.tabletblBendingFlangeBarsResults.stressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstressNull() {
                this[this.tabletblBendingFlangeBarsResults.stressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamNull() {
                return this.IsNull(this.tabletblBendingFlangeBarsResults.diamColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamNull() {
                this[this.tabletblBendingFlangeBarsResults.diamColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsareaNull() {
                return this.IsNull(this.tabletblBendingFlangeBarsResults.areaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetareaNull() {
                this[this.tabletblBendingFlangeBarsResults.areaColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public class tblWebStirrupsRow : global::System.Data.DataRow {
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
            public string LoadId {
                get {
                    try {
                        return ((string)(this[this.tabletblWebStirrups.LoadIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LoadId\' in table \'tblWebStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebStirrups.LoadIdColumn] = value;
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double zBar4 {
                get {
                    try {
                        return ((double)(this[this.tabletblWebStirrups.zBar4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zBar4\' in table \'tblWebStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebStirrups.zBar4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamBar1 {
                get {
                    try {
                        return ((double)(this[this.tabletblWebStirrups.diamBar1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamBar1\' in table \'tblWebStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebStirrups.diamBar1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamBar2 {
                get {
                    try {
                        return ((double)(this[this.tabletblWebStirrups.diamBar2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamBar2\' in table \'tblWebStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebStirrups.diamBar2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamBar3 {
                get {
                    try {
                        return ((double)(this[this.tabletblWebStirrups.diamBar3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamBar3\' in table \'tblWebStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebStirrups.diamBar3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamBar4 {
                get {
                    try {
                        return ((double)(this[this.tabletblWebStirrups.diamBar4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamBar4\' in table \'tblWebStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebStirrups.diamBar4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamStirrup {
                get {
                    try {
                        return ((double)(this[this.tabletblWebStirrups.diamStirrupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamStirrup\' in table \'tblWebStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebStirrups.diamStirrupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double length {
                get {
                    try {
                        return ((double)(this[this.tabletblWebStirrups.lengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'length\' in table \'tblWebStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebStirrups.lengthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadPositionRow tblLoadPositionRow {
                get {
                    return ((tblLoadPositionRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadPosition_tblWebStirrups"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadPosition_tblWebStirrups"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tabletblWebStirrups.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblWebStirrups.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLoadIdNull() {
                return this.IsNull(this.tabletblWebStirrups.LoadIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLoadIdNull() {
                this[this.tabletblWebStirrups.LoadIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyBar1Null() {
                return this.IsNull(this.tabletblWebStirrups.yBar1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyBar1Null() {
                this[this.tabletblWebStirrups.yBar1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszBar1Null() {
                return this.IsNull(this.tabletblWebStirrups.zBar1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzBar1Null() {
                this[this.tabletblWebStirrups.zBar1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyBar2Null() {
                return this.IsNull(this.tabletblWebStirrups.yBar2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyBar2Null() {
                this[this.tabletblWebStirrups.yBar2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszBar2Null() {
                return this.IsNull(this.tabletblWebStirrups.zBar2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzBar2Null() {
                this[this.tabletblWebStirrups.zBar2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyBar3Null() {
                return this.IsNull(this.tabletblWebStirrups.yBar3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyBar3Null() {
                this[this.tabletblWebStirrups.yBar3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszBar3Null() {
                return this.IsNull(this.tabletblWebStirrups.zBar3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzBar3Null() {
                this[this.tabletblWebStirrups.zBar3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyBar4Null() {
                return this.IsNull(this.tabletblWebStirrups.yBar4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyBar4Null() {
                this[this.tabletblWebStirrups.yBar4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszBar4Null() {
                return this.IsNull(this.tabletblWebStirrups.zBar4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzBar4Null() {
                this[this.tabletblWebStirrups.zBar4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamBar1Null() {
                return this.IsNull(this.tabletblWebStirrups.diamBar1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamBar1Null() {
                this[this.tabletblWebStirrups.diamBar1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamBar2Null() {
                return this.IsNull(this.tabletblWebStirrups.diamBar2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamBar2Null() {
                this[this.tabletblWebStirrups.diamBar2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamBar3Null() {
                return this.IsNull(this.tabletblWebStirrups.diamBar3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamBar3Null() {
                this[this.tabletblWebStirrups.diamBar3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamBar4Null() {
                return this.IsNull(this.tabletblWebStirrups.diamBar4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamBar4Null() {
                this[this.tabletblWebStirrups.diamBar4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamStirrupNull() {
                return this.IsNull(this.tabletblWebStirrups.diamStirrupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamStirrupNull() {
                this[this.tabletblWebStirrups.diamStirrupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslengthNull() {
                return this.IsNull(this.tabletblWebStirrups.lengthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlengthNull() {
                this[this.tabletblWebStirrups.lengthColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public class tblCheckResultsRow : global::System.Data.DataRow {
            private tblCheckResultsDataTable tabletblCheckResults;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblCheckResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblCheckResults = ((tblCheckResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblCheckResults.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblCheckResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckResults.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bPassBalance {
                get {
                    try {
                        return ((bool)(this[this.tabletblCheckResults.bPassBalanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bPassBalance\' in table \'tblCheckResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckResults.bPassBalanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bPassSoilFooting {
                get {
                    try {
                        return ((bool)(this[this.tabletblCheckResults.bPassSoilFootingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bPassSoilFooting\' in table \'tblCheckResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckResults.bPassSoilFootingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bPassDesign {
                get {
                    try {
                        return ((bool)(this[this.tabletblCheckResults.bPassDesignColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bPassDesign\' in table \'tblCheckResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckResults.bPassDesignColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadPositionRow tblLoadPositionRow {
                get {
                    return ((tblLoadPositionRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadPosition_tblCheckResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadPosition_tblCheckResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tabletblCheckResults.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblCheckResults.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbPassBalanceNull() {
                return this.IsNull(this.tabletblCheckResults.bPassBalanceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbPassBalanceNull() {
                this[this.tabletblCheckResults.bPassBalanceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbPassSoilFootingNull() {
                return this.IsNull(this.tabletblCheckResults.bPassSoilFootingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbPassSoilFootingNull() {
                this[this.tabletblCheckResults.bPassSoilFootingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbPassDesignNull() {
                return this.IsNull(this.tabletblCheckResults.bPassDesignColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbPassDesignNull() {
                this[this.tabletblCheckResults.bPassDesignColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public partial class tblVericesWebResultsRow : global::System.Data.DataRow {
            private tblVericesWebResultsDataTable tabletblVericesWebResults;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblVericesWebResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblVericesWebResults = ((tblVericesWebResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblVericesWebResults.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblVericesWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVericesWebResults.idColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
