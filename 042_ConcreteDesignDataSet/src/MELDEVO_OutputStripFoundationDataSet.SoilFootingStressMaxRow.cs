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
            public bool bFailedEccentricitiesEAKCheck {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblSoilFootingStressMaxResults.bFailedEccentricitiesEAKCheckColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bFailedEccentricitiesEAKCheck\' in table \'tblSoilFootingStre" +
                                "ssMaxResults\' is DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblSoilFootingStressMaxResults.bFailedEccentricitiesEAKCheckColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bExceedMaxStress {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblSoilFootingStressMaxResults.bExceedMaxStressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bExceedMaxStress\' in table \'tblSoilFootingStressMaxResults\' " +
                                "is DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblSoilFootingStressMaxResults.bExceedMaxStressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ModeStressDistribution {
                get {
                    try {
                        return ((int)(this[this.tabletblSoilFootingStressMaxResults.ModeStressDistributionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModeStressDistribution\' in table \'tblSoilFootingStressMaxRe" +
                                "sults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.ModeStressDistributionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double eyLoad {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.eyLoadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'eyLoad\' in table \'tblSoilFootingStressMaxResults\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.eyLoadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ezLoad {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.ezLoadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ezLoad\' in table \'tblSoilFootingStressMaxResults\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.ezLoadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double lyeff {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.lyeffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lyeff\' in table \'tblSoilFootingStressMaxResults\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.lyeffColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double lzeff {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.lzeffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lzeff\' in table \'tblSoilFootingStressMaxResults\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.lzeffColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Aeff {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.AeffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Aeff\' in table \'tblSoilFootingStressMaxResults\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.AeffColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rxf {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.RxfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rxf\' in table \'tblSoilFootingStressMaxResults\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.RxfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Myf {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.MyfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Myf\' in table \'tblSoilFootingStressMaxResults\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.MyfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mzf {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.MzfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mzf\' in table \'tblSoilFootingStressMaxResults\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.MzfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rxf_ {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.Rxf_Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rxf_\' in table \'tblSoilFootingStressMaxResults\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.Rxf_Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Myf_ {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.Myf_Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Myf_\' in table \'tblSoilFootingStressMaxResults\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.Myf_Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mzf_ {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.Mzf_Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mzf_\' in table \'tblSoilFootingStressMaxResults\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.Mzf_Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double k {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.kColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'k\' in table \'tblSoilFootingStressMaxResults\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.kColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double maxStress {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.maxStressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'maxStress\' in table \'tblSoilFootingStressMaxResults\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.maxStressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double maxStressOper {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.maxStressOperColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'maxStressOper\' in table \'tblSoilFootingStressMaxResults" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.maxStressOperColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double maxStrain {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.maxStrainColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'maxStrain\' in table \'tblSoilFootingStressMaxResults\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.maxStrainColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double maxStrainOper {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.maxStrainOperColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'maxStrainOper\' in table \'tblSoilFootingStressMaxResults" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.maxStrainOperColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double y1 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.y1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y1\' in table \'tblSoilFootingStressMaxResults\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.y1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double z1 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.z1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'z1\' in table \'tblSoilFootingStressMaxResults\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.z1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double y2 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.y2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y2\' in table \'tblSoilFootingStressMaxResults\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.y2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double z2 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.z2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'z2\' in table \'tblSoilFootingStressMaxResults\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.z2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double y3 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.y3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y3\' in table \'tblSoilFootingStressMaxResults\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.y3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double z3 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.z3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'z3\' in table \'tblSoilFootingStressMaxResults\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.z3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double y4 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.y4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y4\' in table \'tblSoilFootingStressMaxResults\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.y4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double z4 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.z4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'z4\' in table \'tblSoilFootingStressMaxResults\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.z4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double strain1 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.strain1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'strain1\' in table \'tblSoilFootingStressMaxResults\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.strain1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double strain2 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.strain2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'strain2\' in table \'tblSoilFootingStressMaxResults\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.strain2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double strain3 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.strain3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'strain3\' in table \'tblSoilFootingStressMaxResults\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.strain3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double strain4 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.strain4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'strain4\' in table \'tblSoilFootingStressMaxResults\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.strain4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double stress1 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.stress1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stress1\' in table \'tblSoilFootingStressMaxResults\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.stress1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double stress2 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.stress2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stress2\' in table \'tblSoilFootingStressMaxResults\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.stress2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double stress3 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.stress3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stress3\' in table \'tblSoilFootingStressMaxResults\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.stress3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double stress4 {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.stress4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stress4\' in table \'tblSoilFootingStressMaxResults\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.stress4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double x {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.xColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'x\' in table \'tblSoilFootingStressMaxResults\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.xColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double A {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.AColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'A\' in table \'tblSoilFootingStressMaxResults\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.AColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double A_ {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.A_Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'A_\' in table \'tblSoilFootingStressMaxResults\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.A_Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double yFs {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.yFsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yFs\' in table \'tblSoilFootingStressMaxResults\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.yFsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double zFs {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.zFsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zFs\' in table \'tblSoilFootingStressMaxResults\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.zFsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double NeutralAxisAngle {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingStressMaxResults.NeutralAxisAngleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NeutralAxisAngle\' in table \'tblSoilFootingStressMaxRes" +
                                "ults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.NeutralAxisAngleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadPositionRow tblLoadPositionRow {
                get {
                    return ((tblLoadPositionRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadPosition_tblSoilFootingStressMaxResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadPosition_tblSoilFootingStressMaxResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsidNull() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblSoilFootingStressMaxResults.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbVerySmallContactAreaNull() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.bVerySmallContactAreaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbVerySmallContactAreaNull() {
                this[this.tabletblSoilFootingStressMaxResults.bVerySmallContactAreaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbNoAcceptableStrainsNull() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.bNoAcceptableStrainsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbNoAcceptableStrainsNull() {
                this[this.tabletblSoilFootingStressMaxResults.bNoAcceptableStrainsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbFailedEccentricitiesEAKCheckNull() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.bFailedEccentricitiesEAKCheckColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbFailedEccentricitiesEAKCheckNull() {
                this[this.tabletblSoilFootingStressMaxResults.bFailedEccentricitiesEAKCheckColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbExceedMaxStressNull() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.bExceedMaxStressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbExceedMaxStressNull() {
                this[this.tabletblSoilFootingStressMaxResults.bExceedMaxStressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsModeStressDistributionNull() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.ModeStressDistributionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModeStressDistributionNull() {
                this[this.tabletblSoilFootingStressMaxResults.ModeStressDistributionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IseyLoadNull() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.eyLoadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SeteyLoadNull() {
                this[this.tabletblSoilFootingStressMaxResults.eyLoadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsezLoadNull() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.ezLoadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetezLoadNull() {
                this[this.tabletblSoilFootingStressMaxResults.ezLoadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IslyeffNull() {
                return this.IsNull(this.tabletblSoilFootingStressMaxResults.lyeffColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlyeffNull() {
                this[this.tabletblSoilFootingStressMaxResults.lyeffColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
