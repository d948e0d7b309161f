#pragma warning disable 1591

namespace ConcreteDesignDataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_OutputStripFoundationDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblSoilFootingForDesignResultsRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double maxStrainOper {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.maxStrainOperColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'maxStrainOper\' in table \'tblSoilFootingForDesignResults\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.maxStrainOperColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double y1 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.y1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y1\' in table \'tblSoilFootingForDesignResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.y1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double z1 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.z1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'z1\' in table \'tblSoilFootingForDesignResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.z1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double y2 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.y2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y2\' in table \'tblSoilFootingForDesignResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.y2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double z2 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.z2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'z2\' in table \'tblSoilFootingForDesignResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.z2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double y3 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.y3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y3\' in table \'tblSoilFootingForDesignResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.y3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double z3 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.z3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'z3\' in table \'tblSoilFootingForDesignResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.z3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double y4 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.y4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y4\' in table \'tblSoilFootingForDesignResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.y4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double z4 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.z4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'z4\' in table \'tblSoilFootingForDesignResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.z4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double strain1 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.strain1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'strain1\' in table \'tblSoilFootingForDesignResults\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.strain1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double strain2 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.strain2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'strain2\' in table \'tblSoilFootingForDesignResults\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.strain2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double strain3 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.strain3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'strain3\' in table \'tblSoilFootingForDesignResults\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.strain3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double strain4 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.strain4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'strain4\' in table \'tblSoilFootingForDesignResults\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.strain4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double stress1 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.stress1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stress1\' in table \'tblSoilFootingForDesignResults\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.stress1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double stress2 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.stress2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stress2\' in table \'tblSoilFootingForDesignResults\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.stress2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double stress3 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.stress3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stress3\' in table \'tblSoilFootingForDesignResults\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.stress3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double stress4 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.stress4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stress4\' in table \'tblSoilFootingForDesignResults\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.stress4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double x {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.xColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'x\' in table \'tblSoilFootingForDesignResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.xColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double A {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.AColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'A\' in table \'tblSoilFootingForDesignResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.AColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double A_ {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.A_Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'A_\' in table \'tblSoilFootingForDesignResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.A_Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double yFs {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.yFsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yFs\' in table \'tblSoilFootingForDesignResults\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.yFsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double zFs {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.zFsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zFs\' in table \'tblSoilFootingForDesignResults\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.zFsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double NeutralAxisAngle {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.NeutralAxisAngleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NeutralAxisAngle\' in table \'tblSoilFootingForDesignResults" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.NeutralAxisAngleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadPositionRow tblLoadPositionRow {
                get {
                    return ((tblLoadPositionRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadPosition_tblSoilFootingForDesignResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadPosition_tblSoilFootingForDesignResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblSoilFootingForDesignResults.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbVerySmallContactAreaNull() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.bVerySmallContactAreaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbVerySmallContactAreaNull() {
                this[this.tabletblSoilFootingForDesignResults.bVerySmallContactAreaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbNoAcceptableStrainsNull() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.bNoAcceptableStrainsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbNoAcceptableStrainsNull() {
                this[this.tabletblSoilFootingForDesignResults.bNoAcceptableStrainsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbFailedEccentricitiesEAKCheckNull() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.bFailedEccentricitiesEAKCheckColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbFailedEccentricitiesEAKCheckNull() {
                this[this.tabletblSoilFootingForDesignResults.bFailedEccentricitiesEAKCheckColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbExceedMaxStressNull() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.bExceedMaxStressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbExceedMaxStressNull() {
                this[this.tabletblSoilFootingForDesignResults.bExceedMaxStressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModeStressDistributionNull() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.ModeStressDistributionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModeStressDistributionNull() {
                this[this.tabletblSoilFootingForDesignResults.ModeStressDistributionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IseyLoadNull() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.eyLoadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SeteyLoadNull() {
                this[this.tabletblSoilFootingForDesignResults.eyLoadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsezLoadNull() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.ezLoadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetezLoadNull() {
                this[this.tabletblSoilFootingForDesignResults.ezLoadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRxfNull() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.RxfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRxfNull() {
                this[this.tabletblSoilFootingForDesignResults.RxfColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMyfNull() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.MyfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMyfNull() {
                this[this.tabletblSoilFootingForDesignResults.MyfColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMzfNull() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.MzfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMzfNull() {
                this[this.tabletblSoilFootingForDesignResults.MzfColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRxf_Null() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.Rxf_Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRxf_Null() {
                this[this.tabletblSoilFootingForDesignResults.Rxf_Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMyf_Null() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.Myf_Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMyf_Null() {
                this[this.tabletblSoilFootingForDesignResults.Myf_Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMzf_Null() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.Mzf_Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMzf_Null() {
                this[this.tabletblSoilFootingForDesignResults.Mzf_Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskNull() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.kColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkNull() {
                this[this.tabletblSoilFootingForDesignResults.kColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmaxStressNull() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.maxStressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaxStressNull() {
                this[this.tabletblSoilFootingForDesignResults.maxStressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmaxStressOperNull() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.maxStressOperColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaxStressOperNull() {
                this[this.tabletblSoilFootingForDesignResults.maxStressOperColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmaxStrainNull() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.maxStrainColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaxStrainNull() {
                this[this.tabletblSoilFootingForDesignResults.maxStrainColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmaxStrainOperNull() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.maxStrainOperColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaxStrainOperNull() {
                this[this.tabletblSoilFootingForDesignResults.maxStrainOperColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isy1Null() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.y1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Sety1Null() {
                this[this.tabletblSoilFootingForDesignResults.y1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isz1Null() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.z1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setz1Null() {
                this[this.tabletblSoilFootingForDesignResults.z1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isy2Null() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.y2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Sety2Null() {
                this[this.tabletblSoilFootingForDesignResults.y2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isz2Null() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.z2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setz2Null() {
                this[this.tabletblSoilFootingForDesignResults.z2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isy3Null() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.y3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Sety3Null() {
                this[this.tabletblSoilFootingForDesignResults.y3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isz3Null() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.z3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setz3Null() {
                this[this.tabletblSoilFootingForDesignResults.z3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isy4Null() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.y4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Sety4Null() {
                this[this.tabletblSoilFootingForDesignResults.y4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isz4Null() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.z4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setz4Null() {
                this[this.tabletblSoilFootingForDesignResults.z4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstrain1Null() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.strain1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstrain1Null() {
                this[this.tabletblSoilFootingForDesignResults.strain1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstrain2Null() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.strain2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstrain2Null() {
                this[this.tabletblSoilFootingForDesignResults.strain2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstrain3Null() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.strain3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstrain3Null() {
                this[this.tabletblSoilFootingForDesignResults.strain3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstrain4Null() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.strain4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstrain4Null() {
                this[this.tabletblSoilFootingForDesignResults.strain4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstress1Null() {
                return this.IsNull(this.tabletblSoilFootingForDesignResults.stress1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstress1Null() {
                this[this.tabletblSoilFootingForDesignResults.stress1Column] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
