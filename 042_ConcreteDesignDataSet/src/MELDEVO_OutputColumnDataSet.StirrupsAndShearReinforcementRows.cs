namespace ConcreteDesignDataSet {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_OutputColumnDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblShearYDetailResultsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbExceedMaxReinfNull() {
                this[this.tabletblShearYDetailResults.bExceedMaxReinfColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvdNull() {
                return this.IsNull(this.tabletblShearYDetailResults.vdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvdNull() {
                this[this.tabletblShearYDetailResults.vdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVsdNull() {
                return this.IsNull(this.tabletblShearYDetailResults.VsdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVsdNull() {
                this[this.tabletblShearYDetailResults.VsdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVRd1Null() {
                return this.IsNull(this.tabletblShearYDetailResults.VRd1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVRd1Null() {
                this[this.tabletblShearYDetailResults.VRd1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVRd2Null() {
                return this.IsNull(this.tabletblShearYDetailResults.VRd2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVRd2Null() {
                this[this.tabletblShearYDetailResults.VRd2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVRd3Null() {
                return this.IsNull(this.tabletblShearYDetailResults.VRd3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVRd3Null() {
                this[this.tabletblShearYDetailResults.VRd3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVcdNull() {
                return this.IsNull(this.tabletblShearYDetailResults.VcdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVcdNull() {
                this[this.tabletblShearYDetailResults.VcdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVwdNull() {
                return this.IsNull(this.tabletblShearYDetailResults.VwdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVwdNull() {
                this[this.tabletblShearYDetailResults.VwdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszetaNull() {
                return this.IsNull(this.tabletblShearYDetailResults.zetaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzetaNull() {
                this[this.tabletblShearYDetailResults.zetaColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblStirrupsRow : global::System.Data.DataRow {
            
            private tblStirrupsDataTable tabletblStirrups;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblStirrupsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblStirrups = ((tblStirrupsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblStirrups.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStirrups.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string loadId {
                get {
                    try {
                        return ((string)(this[this.tabletblStirrups.loadIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'loadId\' in table \'tblStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStirrups.loadIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double yBar1 {
                get {
                    try {
                        return ((double)(this[this.tabletblStirrups.yBar1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yBar1\' in table \'tblStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStirrups.yBar1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double zBar1 {
                get {
                    try {
                        return ((double)(this[this.tabletblStirrups.zBar1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zBar1\' in table \'tblStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStirrups.zBar1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double yBar2 {
                get {
                    try {
                        return ((double)(this[this.tabletblStirrups.yBar2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yBar2\' in table \'tblStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStirrups.yBar2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double zBar2 {
                get {
                    try {
                        return ((double)(this[this.tabletblStirrups.zBar2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zBar2\' in table \'tblStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStirrups.zBar2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double yBar3 {
                get {
                    try {
                        return ((double)(this[this.tabletblStirrups.yBar3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yBar3\' in table \'tblStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStirrups.yBar3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double zBar3 {
                get {
                    try {
                        return ((double)(this[this.tabletblStirrups.zBar3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zBar3\' in table \'tblStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStirrups.zBar3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double yBar4 {
                get {
                    try {
                        return ((double)(this[this.tabletblStirrups.yBar4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yBar4\' in table \'tblStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStirrups.yBar4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double zBar4 {
                get {
                    try {
                        return ((double)(this[this.tabletblStirrups.zBar4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zBar4\' in table \'tblStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStirrups.zBar4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamBar1 {
                get {
                    try {
                        return ((double)(this[this.tabletblStirrups.diamBar1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamBar1\' in table \'tblStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStirrups.diamBar1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamBar2 {
                get {
                    try {
                        return ((double)(this[this.tabletblStirrups.diamBar2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamBar2\' in table \'tblStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStirrups.diamBar2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamBar3 {
                get {
                    try {
                        return ((double)(this[this.tabletblStirrups.diamBar3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamBar3\' in table \'tblStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStirrups.diamBar3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamBar4 {
                get {
                    try {
                        return ((double)(this[this.tabletblStirrups.diamBar4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamBar4\' in table \'tblStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStirrups.diamBar4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamStirrup {
                get {
                    try {
                        return ((double)(this[this.tabletblStirrups.diamStirrupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamStirrup\' in table \'tblStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStirrups.diamStirrupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double length {
                get {
                    try {
                        return ((double)(this[this.tabletblStirrups.lengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'length\' in table \'tblStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStirrups.lengthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblStirrups"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblStirrups"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tabletblStirrups.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblStirrups.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsloadIdNull() {
                return this.IsNull(this.tabletblStirrups.loadIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetloadIdNull() {
                this[this.tabletblStirrups.loadIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyBar1Null() {
                return this.IsNull(this.tabletblStirrups.yBar1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyBar1Null() {
                this[this.tabletblStirrups.yBar1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszBar1Null() {
                return this.IsNull(this.tabletblStirrups.zBar1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzBar1Null() {
                this[this.tabletblStirrups.zBar1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyBar2Null() {
                return this.IsNull(this.tabletblStirrups.yBar2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyBar2Null() {
                this[this.tabletblStirrups.yBar2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszBar2Null() {
                return this.IsNull(this.tabletblStirrups.zBar2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzBar2Null() {
                this[this.tabletblStirrups.zBar2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyBar3Null() {
                return this.IsNull(this.tabletblStirrups.yBar3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyBar3Null() {
                this[this.tabletblStirrups.yBar3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszBar3Null() {
                return this.IsNull(this.tabletblStirrups.zBar3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzBar3Null() {
                this[this.tabletblStirrups.zBar3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyBar4Null() {
                return this.IsNull(this.tabletblStirrups.yBar4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyBar4Null() {
                this[this.tabletblStirrups.yBar4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszBar4Null() {
                return this.IsNull(this.tabletblStirrups.zBar4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzBar4Null() {
                this[this.tabletblStirrups.zBar4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamBar1Null() {
                return this.IsNull(this.tabletblStirrups.diamBar1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamBar1Null() {
                this[this.tabletblStirrups.diamBar1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamBar2Null() {
                return this.IsNull(this.tabletblStirrups.diamBar2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamBar2Null() {
                this[this.tabletblStirrups.diamBar2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamBar3Null() {
                return this.IsNull(this.tabletblStirrups.diamBar3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamBar3Null() {
                this[this.tabletblStirrups.diamBar3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamBar4Null() {
                return this.IsNull(this.tabletblStirrups.diamBar4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamBar4Null() {
                this[this.tabletblStirrups.diamBar4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamStirrupNull() {
                return this.IsNull(this.tabletblStirrups.diamStirrupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamStirrupNull() {
                this[this.tabletblStirrups.diamStirrupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslengthNull() {
                return this.IsNull(this.tabletblStirrups.lengthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlengthNull() {
                this[this.tabletblStirrups.lengthColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblShearReinforcementResultsRow : global::System.Data.DataRow {
            
            private tblShearReinforcementResultsDataTable tabletblShearReinforcementResults;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblShearReinforcementResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblShearReinforcementResults = ((tblShearReinforcementResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblShearReinforcementResults.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblShearReinforcementResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearReinforcementResults.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string type {
                get {
                    try {
                        return ((string)(this[this.tabletblShearReinforcementResults.typeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'type\' in table \'tblShearReinforcementResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearReinforcementResults.typeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ratioStirrups {
                get {
                    try {
                        return ((double)(this[this.tabletblShearReinforcementResults.ratioStirrupsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ratioStirrups\' in table \'tblShearReinforcementResults\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletblShearReinforcementResults.ratioStirrupsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AswStirrups {
                get {
                    try {
                        return ((double)(this[this.tabletblShearReinforcementResults.AswStirrupsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AswStirrups\' in table \'tblShearReinforcementResults\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblShearReinforcementResults.AswStirrupsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamStirrups {
                get {
                    try {
                        return ((double)(this[this.tabletblShearReinforcementResults.diamStirrupsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamStirrups\' in table \'tblShearReinforcementResults\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearReinforcementResults.diamStirrupsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distStirrups {
                get {
                    try {
                        return ((double)(this[this.tabletblShearReinforcementResults.distStirrupsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distStirrups\' in table \'tblShearReinforcementResults\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearReinforcementResults.distStirrupsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int numStirrups {
                get {
                    try {
                        return ((int)(this[this.tabletblShearReinforcementResults.numStirrupsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'numStirrups\' in table \'tblShearReinforcementResults\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearReinforcementResults.numStirrupsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AsDisdY {
                get {
                    try {
                        return ((double)(this[this.tabletblShearReinforcementResults.AsDisdYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AsDisdY\' in table \'tblShearReinforcementResults\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblShearReinforcementResults.AsDisdYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamDisdY {
                get {
                    try {
                        return ((double)(this[this.tabletblShearReinforcementResults.diamDisdYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamDisdY\' in table \'tblShearReinforcementResults\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearReinforcementResults.diamDisdYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int numDisdBarsY {
                get {
                    try {
                        return ((int)(this[this.tabletblShearReinforcementResults.numDisdBarsYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'numDisdBarsY\' in table \'tblShearReinforcementResults\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearReinforcementResults.numDisdBarsYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AsDisdZ {
                get {
                    try {
                        return ((double)(this[this.tabletblShearReinforcementResults.AsDisdZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AsDisdZ\' in table \'tblShearReinforcementResults\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblShearReinforcementResults.AsDisdZColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamDisdZ {
                get {
                    try {
                        return ((double)(this[this.tabletblShearReinforcementResults.diamDisdZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamDisdZ\' in table \'tblShearReinforcementResults\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearReinforcementResults.diamDisdZColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int numDisdBarsZ {
                get {
                    try {
                        return ((int)(this[this.tabletblShearReinforcementResults.numDisdBarsZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'numDisdBarsZ\' in table \'tblShearReinforcementResults\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearReinforcementResults.numDisdBarsZColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblShearReinforcementResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblShearReinforcementResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tabletblShearReinforcementResults.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblShearReinforcementResults.idColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
#pragma warning restore 1591
