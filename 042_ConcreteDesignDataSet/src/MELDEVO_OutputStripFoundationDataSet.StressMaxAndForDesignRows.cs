#pragma warning disable 1591

namespace ConcreteDesignDataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_OutputStripFoundationDataSet : global::System.Data.DataSet {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblSoilFootingStressMaxResultsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslzeffNull() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.lzeffColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlzeffNull() {
                this[this.tabletblSoilFootingStressMaxResults.lzeffColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAeffNull() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.AeffColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAeffNull() {
                this[this.tabletblSoilFootingStressMaxResults.AeffColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRxfNull() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.RxfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRxfNull() {
                this[this.tabletblSoilFootingStressMaxResults.RxfColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMyfNull() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.MyfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMyfNull() {
                this[this.tabletblSoilFootingStressMaxResults.MyfColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMzfNull() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.MzfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMzfNull() {
                this[this.tabletblSoilFootingStressMaxResults.MzfColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRxf_Null() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.Rxf_Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRxf_Null() {
                this[this.tabletblSoilFootingStressMaxResults.Rxf_Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMyf_Null() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.Myf_Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMyf_Null() {
                this[this.tabletblSoilFootingStressMaxResults.Myf_Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMzf_Null() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.Mzf_Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMzf_Null() {
                this[this.tabletblSoilFootingStressMaxResults.Mzf_Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskNull() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.kColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkNull() {
                this[this.tabletblSoilFootingStressMaxResults.kColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmaxStressNull() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.maxStressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaxStressNull() {
                this[this.tabletblSoilFootingStressMaxResults.maxStressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmaxStressOperNull() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.maxStressOperColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaxStressOperNull() {
                this[this.tabletblSoilFootingStressMaxResults.maxStressOperColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmaxStrainNull() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.maxStrainColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaxStrainNull() {
                this[this.tabletblSoilFootingStressMaxResults.maxStrainColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmaxStrainOperNull() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.maxStrainOperColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaxStrainOperNull() {
                this[this.tabletblSoilFootingStressMaxResults.maxStrainOperColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isy1Null() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.y1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Sety1Null() {
                this[this.tabletblSoilFootingStressMaxResults.y1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isz1Null() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.z1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setz1Null() {
                this[this.tabletblSoilFootingStressMaxResults.z1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isy2Null() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.y2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Sety2Null() {
                this[this.tabletblSoilFootingStressMaxResults.y2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isz2Null() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.z2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setz2Null() {
                this[this.tabletblSoilFootingStressMaxResults.z2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isy3Null() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.y3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Sety3Null() {
                this[this.tabletblSoilFootingStressMaxResults.y3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isz3Null() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.z3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setz3Null() {
                this[this.tabletblSoilFootingStressMaxResults.z3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isy4Null() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.y4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Sety4Null() {
                this[this.tabletblSoilFootingStressMaxResults.y4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isz4Null() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.z4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setz4Null() {
                this[this.tabletblSoilFootingStressMaxResults.z4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstrain1Null() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.strain1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstrain1Null() {
                this[this.tabletblSoilFootingStressMaxResults.strain1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstrain2Null() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.strain2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstrain2Null() {
                this[this.tabletblSoilFootingStressMaxResults.strain2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstrain3Null() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.strain3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstrain3Null() {
                this[this.tabletblSoilFootingStressMaxResults.strain3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstrain4Null() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.strain4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstrain4Null() {
                this[this.tabletblSoilFootingStressMaxResults.strain4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstress1Null() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.stress1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstress1Null() {
                this[this.tabletblSoilFootingStressMaxResults.stress1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstress2Null() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.stress2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstress2Null() {
                this[this.tabletblSoilFootingStressMaxResults.stress2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstress3Null() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.stress3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstress3Null() {
                this[this.tabletblSoilFootingStressMaxResults.stress3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstress4Null() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.stress4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstress4Null() {
                this[this.tabletblSoilFootingStressMaxResults.stress4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsxNull() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.xColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetxNull() {
                this[this.tabletblSoilFootingStressMaxResults.xColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsANull() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.AColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetANull() {
                this[this.tabletblSoilFootingStressMaxResults.AColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsA_Null() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.A_Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetA_Null() {
                this[this.tabletblSoilFootingStressMaxResults.A_Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyFsNull() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.yFsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyFsNull() {
                this[this.tabletblSoilFootingStressMaxResults.yFsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszFsNull() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.zFsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzFsNull() {
                this[this.tabletblSoilFootingStressMaxResults.zFsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNeutralAxisAngleNull() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.NeutralAxisAngleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNeutralAxisAngleNull() {
                this[this.tabletblSoilFootingStressMaxResults.NeutralAxisAngleColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public partial class tblSoilFootingForDesignResultsRow : global::System.Data.DataRow {
            
            private tblSoilFootingForDesignResultsDataTable tabletblSoilFootingForDesignResults;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblSoilFootingForDesignResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblSoilFootingForDesignResults = ((tblSoilFootingForDesignResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblSoilFootingForDesignResults.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblSoilFootingForDesignResults\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bVerySmallContactArea {
                get {
                    try {
                        return ((bool)(this[this.tabletblSoilFootingForDesignResults.bVerySmallContactAreaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bVerySmallContactArea\' in table \'tblSoilFootingForDesig" +
                                "nResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.bVerySmallContactAreaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bNoAcceptableStrains {
                get {
                    try {
                        return ((bool)(this[this.tabletblSoilFootingForDesignResults.bNoAcceptableStrainsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bNoAcceptableStrains\' in table \'tblSoilFootingForDesign" +
                                "Results\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.bNoAcceptableStrainsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bFailedEccentricitiesEAKCheck {
                get {
                    try {
                        return ((bool)(this[this.tabletblSoilFootingForDesignResults.bFailedEccentricitiesEAKCheckColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bFailedEccentricitiesEAKCheck\' in table \'tblSoilFootingF" +
                                "orDesignResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.bFailedEccentricitiesEAKCheckColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bExceedMaxStress {
                get {
                    try {
                        return ((bool)(this[this.tabletblSoilFootingForDesignResults.bExceedMaxStressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bExceedMaxStress\' in table \'tblSoilFootingForDesignResul" +
                                "ts\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.bExceedMaxStressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ModeStressDistribution {
                get {
                    try {
                        return ((int)(this[this.tabletblSoilFootingForDesignResults.ModeStressDistributionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModeStressDistribution\' in table \'tblSoilFootingForDesi" +
                                "gnResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.ModeStressDistributionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double eyLoad {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.eyLoadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'eyLoad\' in table \'tblSoilFootingForDesignResults\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.eyLoadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ezLoad {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.ezLoadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ezLoad\' in table \'tblSoilFootingForDesignResults\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.ezLoadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rxf {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.RxfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rxf\' in table \'tblSoilFootingForDesignResults\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.RxfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Myf {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.MyfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Myf\' in table \'tblSoilFootingForDesignResults\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.MyfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mzf {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.MzfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mzf\' in table \'tblSoilFootingForDesignResults\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.MzfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rxf_ {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.Rxf_Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rxf_\' in table \'tblSoilFootingForDesignResults\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.Rxf_Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Myf_ {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.Myf_Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Myf_\' in table \'tblSoilFootingForDesignResults\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.Myf_Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mzf_ {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.Mzf_Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mzf_\' in table \'tblSoilFootingForDesignResults\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.Mzf_Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double k {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.kColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'k\' in table \'tblSoilFootingForDesignResults\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.kColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double maxStress {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.maxStressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'maxStress\' in table \'tblSoilFootingForDesignResults\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.maxStressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double maxStressOper {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.maxStressOperColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'maxStressOper\' in table \'tblSoilFootingForDesignResu" +
                                "lts\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.maxStressOperColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double maxStrain {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForDesignResults.maxStrainColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'maxStrain\' in table \'tblSoilFootingForDesignResults" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForDesignResults.maxStrainColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
