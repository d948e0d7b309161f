namespace ConcreteDesignDataSet {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_OutputWallDataSet : global::System.Data.DataSet {
        public partial class tblWebReinforcementRegulationsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMinLong {
                get {
                    try {
                        return ((double)(this[this.tabletblWebReinforcementRegulations.diamMinLongColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMinLong\' in table \'tblWebReinforcementRegulations\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tabletblWebReinforcementRegulations.diamMinLongColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMaxLong {
                get {
                    try {
                        return ((double)(this[this.tabletblWebReinforcementRegulations.diamMaxLongColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMaxLong\' in table \'tblWebReinforcementRegulations\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblWebReinforcementRegulations.diamMaxLongColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMinLong {
                get {
                    try {
                        return ((double)(this[this.tabletblWebReinforcementRegulations.distMinLongColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMinLong\' in table \'tblWebReinforcementRegulations\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblWebReinforcementRegulations.distMinLongColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMaxLong {
                get {
                    try {
                        return ((double)(this[this.tabletblWebReinforcementRegulations.distMaxLongColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMaxLong\' in table \'tblWebReinforcementRegulations\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblWebReinforcementRegulations.distMaxLongColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMinTrans {
                get {
                    try {
                        return ((double)(this[this.tabletblWebReinforcementRegulations.diamMinTransColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMinTrans\' in table \'tblWebReinforcementRegulations\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletblWebReinforcementRegulations.diamMinTransColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMaxTrans {
                get {
                    try {
                        return ((double)(this[this.tabletblWebReinforcementRegulations.diamMaxTransColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMaxTrans\' in table \'tblWebReinforcementRegulations\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebReinforcementRegulations.diamMaxTransColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMinTrans {
                get {
                    try {
                        return ((double)(this[this.tabletblWebReinforcementRegulations.distMinTransColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMinTrans\' in table \'tblWebReinforcementRegulations\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebReinforcementRegulations.distMinTransColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMaxTrans {
                get {
                    try {
                        return ((double)(this[this.tabletblWebReinforcementRegulations.distMaxTransColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMaxTrans\' in table \'tblWebReinforcementRegulations\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebReinforcementRegulations.distMaxTransColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblFloorResultsRow tblFloorResultsRow {
                get {
                    return ((tblFloorResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblFloorResults_tblWebReinforcementRegulations"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblFloorResults_tblWebReinforcementRegulations"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAsminNull() {
                return this.IsNull(this.tabletblWebReinforcementRegulations.AsminColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsminNull() {
                this[this.tabletblWebReinforcementRegulations.AsminColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAsmaxNull() {
                return this.IsNull(this.tabletblWebReinforcementRegulations.AsmaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsmaxNull() {
                this[this.tabletblWebReinforcementRegulations.AsmaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamMinLongNull() {
                return this.IsNull(this.tabletblWebReinforcementRegulations.diamMinLongColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMinLongNull() {
                this[this.tabletblWebReinforcementRegulations.diamMinLongColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamMaxLongNull() {
                return this.IsNull(this.tabletblWebReinforcementRegulations.diamMaxLongColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMaxLongNull() {
                this[this.tabletblWebReinforcementRegulations.diamMaxLongColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdistMinLongNull() {
                return this.IsNull(this.tabletblWebReinforcementRegulations.distMinLongColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMinLongNull() {
                this[this.tabletblWebReinforcementRegulations.distMinLongColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdistMaxLongNull() {
                return this.IsNull(this.tabletblWebReinforcementRegulations.distMaxLongColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMaxLongNull() {
                this[this.tabletblWebReinforcementRegulations.distMaxLongColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamMinTransNull() {
                return this.IsNull(this.tabletblWebReinforcementRegulations.diamMinTransColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMinTransNull() {
                this[this.tabletblWebReinforcementRegulations.diamMinTransColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamMaxTransNull() {
                return this.IsNull(this.tabletblWebReinforcementRegulations.diamMaxTransColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMaxTransNull() {
                this[this.tabletblWebReinforcementRegulations.diamMaxTransColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdistMinTransNull() {
                return this.IsNull(this.tabletblWebReinforcementRegulations.distMinTransColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMinTransNull() {
                this[this.tabletblWebReinforcementRegulations.distMinTransColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdistMaxTransNull() {
                return this.IsNull(this.tabletblWebReinforcementRegulations.distMaxTransColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMaxTransNull() {
                this[this.tabletblWebReinforcementRegulations.distMaxTransColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public class tblLeftColumnReinforcementRegulationsRow : global::System.Data.DataRow {
            private tblLeftColumnReinforcementRegulationsDataTable tabletblLeftColumnReinforcementRegulations;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblLeftColumnReinforcementRegulationsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblLeftColumnReinforcementRegulations = ((tblLeftColumnReinforcementRegulationsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblLeftColumnReinforcementRegulations.idColumn]));
                }
                set {
                    this[this.tabletblLeftColumnReinforcementRegulations.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Asmin {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnReinforcementRegulations.AsminColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Asmin\' in table \'tblLeftColumnReinforcementRegulations\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnReinforcementRegulations.AsminColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Asmax {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnReinforcementRegulations.AsmaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Asmax\' in table \'tblLeftColumnReinforcementRegulations\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnReinforcementRegulations.AsmaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMinLong {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnReinforcementRegulations.diamMinLongColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMinLong\' in table \'tblLeftColumnReinforcementRegulation" +
                                "s\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnReinforcementRegulations.diamMinLongColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMaxLong {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnReinforcementRegulations.diamMaxLongColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMaxLong\' in table \'tblLeftColumnReinforcementRegulation" +
                                "s\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnReinforcementRegulations.diamMaxLongColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMinLong {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnReinforcementRegulations.distMinLongColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMinLong\' in table \'tblLeftColumnReinforcementRegulation" +
                                "s\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnReinforcementRegulations.distMinLongColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMaxLong {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnReinforcementRegulations.distMaxLongColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMaxLong\' in table \'tblLeftColumnReinforcementRegulation" +
                                "s\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnReinforcementRegulations.distMaxLongColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMinTrans {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnReinforcementRegulations.diamMinTransColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMinTrans\' in table \'tblLeftColumnReinforcementRegulat" +
                                "ions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnReinforcementRegulations.diamMinTransColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMaxTrans {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnReinforcementRegulations.diamMaxTransColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMaxTrans\' in table \'tblLeftColumnReinforcementRegulat" +
                                "ions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnReinforcementRegulations.diamMaxTransColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMinTrans {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnReinforcementRegulations.distMinTransColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMinTrans\' in table \'tblLeftColumnReinforcementRegulat" +
                                "ions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnReinforcementRegulations.distMinTransColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMaxTrans {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnReinforcementRegulations.distMaxTransColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMaxTrans\' in table \'tblLeftColumnReinforcementRegulat" +
                                "ions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnReinforcementRegulations.distMaxTransColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblLeftColumnReinforcementRegulations"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblLeftColumnReinforcementRegulations"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAsminNull() {
                return this.IsNull(this.tabletblLeftColumnReinforcementRegulations.AsminColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsminNull() {
                this[this.tabletblLeftColumnReinforcementRegulations.AsminColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAsmaxNull() {
                return this.IsNull(this.tabletblLeftColumnReinforcementRegulations.AsmaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsmaxNull() {
                this[this.tabletblLeftColumnReinforcementRegulations.AsmaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamMinLongNull() {
                return this.IsNull(this.tabletblLeftColumnReinforcementRegulations.diamMinLongColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMinLongNull() {
                this[this.tabletblLeftColumnReinforcementRegulations.diamMinLongColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamMaxLongNull() {
                return this.IsNull(this.tabletblLeftColumnReinforcementRegulations.diamMaxLongColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMaxLongNull() {
                this[this.tabletblLeftColumnReinforcementRegulations.diamMaxLongColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdistMinLongNull() {
                return this.IsNull(this.tabletblLeftColumnReinforcementRegulations.distMinLongColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMinLongNull() {
                this[this.tabletblLeftColumnReinforcementRegulations.distMinLongColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdistMaxLongNull() {
                return this.IsNull(this.tabletblLeftColumnReinforcementRegulations.distMaxLongColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMaxLongNull() {
                this[this.tabletblLeftColumnReinforcementRegulations.distMaxLongColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamMinTransNull() {
                return this.IsNull(this.tabletblLeftColumnReinforcementRegulations.diamMinTransColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMinTransNull() {
                this[this.tabletblLeftColumnReinforcementRegulations.diamMinTransColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamMaxTransNull() {
                return this.IsNull(this.tabletblLeftColumnReinforcementRegulations.diamMaxTransColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMaxTransNull() {
                this[this.tabletblLeftColumnReinforcementRegulations.diamMaxTransColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdistMinTransNull() {
                return this.IsNull(this.tabletblLeftColumnReinforcementRegulations.distMinTransColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMinTransNull() {
                this[this.tabletblLeftColumnReinforcementRegulations.distMinTransColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdistMaxTransNull() {
                return this.IsNull(this.tabletblLeftColumnReinforcementRegulations.distMaxTransColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMaxTransNull() {
                this[this.tabletblLeftColumnReinforcementRegulations.distMaxTransColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public partial class tblWallResultsRow : global::System.Data.DataRow {
            
            private tblWallResultsDataTable tabletblWallResults;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblWallResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblWallResults = ((tblWallResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblWallResults.idColumn]));
                }
                set {
                    this[this.tabletblWallResults.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string materialSteelId {
                get {
                    try {
                        return ((string)(this[this.tabletblWallResults.materialSteelIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'materialSteelId\' in table \'tblWallResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWallResults.materialSteelIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string materialConcreteId {
                get {
                    try {
                        return ((string)(this[this.tabletblWallResults.materialConcreteIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'materialConcreteId\' in table \'tblWallResults\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tabletblWallResults.materialConcreteIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sectionRectId {
                get {
                    try {
                        return ((string)(this[this.tabletblWallResults.sectionRectIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sectionRectId\' in table \'tblWallResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWallResults.sectionRectIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string coverId {
                get {
                    try {
                        return ((string)(this[this.tabletblWallResults.coverIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'coverId\' in table \'tblWallResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWallResults.coverIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string reinforcementId {
                get {
                    try {
                        return ((string)(this[this.tabletblWallResults.reinforcementIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'reinforcementId\' in table \'tblWallResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWallResults.reinforcementIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HasLeftColumn {
                get {
                    try {
                        return ((bool)(this[this.tabletblWallResults.HasLeftColumnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HasLeftColumn\' in table \'tblWallResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWallResults.HasLeftColumnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HasRightColumn {
                get {
                    try {
                        return ((bool)(this[this.tabletblWallResults.HasRightColumnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HasRightColumn\' in table \'tblWallResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWallResults.HasRightColumnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmaterialSteelIdNull() {
                return this.IsNull(this.tabletblWallResults.materialSteelIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaterialSteelIdNull() {
                this[this.tabletblWallResults.materialSteelIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmaterialConcreteIdNull() {
                return this.IsNull(this.tabletblWallResults.materialConcreteIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaterialConcreteIdNull() {
                this[this.tabletblWallResults.materialConcreteIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssectionRectIdNull() {
                return this.IsNull(this.tabletblWallResults.sectionRectIdColumn);
            }
        }
    }
}
