namespace ConcreteDesignDataSet {
    public partial class MELDEVO_OutputFootingDataSet : global::System.Data.DataSet {
        
        public partial class tblSoilFootingForcesMomentsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsV1ANull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.V1AColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetV1ANull() {
                this[this.tabletblSoilFootingForcesMoments.V1AColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsV1BNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.V1BColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetV1BNull() {
                this[this.tabletblSoilFootingForcesMoments.V1BColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsV2ANull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.V2AColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetV2ANull() {
                this[this.tabletblSoilFootingForcesMoments.V2AColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsV2BNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.V2BColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetV2BNull() {
                this[this.tabletblSoilFootingForcesMoments.V2BColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsM1ANull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.M1AColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetM1ANull() {
                this[this.tabletblSoilFootingForcesMoments.M1AColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsM1BNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.M1BColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetM1BNull() {
                this[this.tabletblSoilFootingForcesMoments.M1BColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsM2ANull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.M2AColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetM2ANull() {
                this[this.tabletblSoilFootingForcesMoments.M2AColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsM2BNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.M2BColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetM2BNull() {
                this[this.tabletblSoilFootingForcesMoments.M2BColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public class tblVolumesRow : global::System.Data.DataRow {
            
            private tblVolumesDataTable tabletblVolumes;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblVolumesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblVolumes = ((tblVolumesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblVolumes.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVolumes.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double FootingVolume {
                get {
                    try {
                        return ((double)(this[this.tabletblVolumes.FootingVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FootingVolume\' in table \'tblVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVolumes.FootingVolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SoilVolume {
                get {
                    try {
                        return ((double)(this[this.tabletblVolumes.SoilVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SoilVolume\' in table \'tblVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVolumes.SoilVolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblFootingResultsRow tblFootingResultsRow {
                get {
                    return ((tblFootingResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblFootingResults_tblVolumes"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblFootingResults_tblVolumes"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsidNull() {
                return this.IsNull(this.tabletblVolumes.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblVolumes.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsFootingVolumeNull() {
                return this.IsNull(this.tabletblVolumes.FootingVolumeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFootingVolumeNull() {
                this[this.tabletblVolumes.FootingVolumeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsSoilVolumeNull() {
                return this.IsNull(this.tabletblVolumes.SoilVolumeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSoilVolumeNull() {
                this[this.tabletblVolumes.SoilVolumeColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public class tblSoilFootingEAKResultsRow : global::System.Data.DataRow {
            
            private tblSoilFootingEAKResultsDataTable tabletblSoilFootingEAKResults;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblSoilFootingEAKResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblSoilFootingEAKResults = ((tblSoilFootingEAKResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblSoilFootingEAKResults.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblSoilFootingEAKResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingEAKResults.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bVerySmallContactArea {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblSoilFootingEAKResults.bVerySmallContactAreaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bVerySmallContactArea\' in table \'tblSoilFootingEAKResults\' " +
                                "is DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblSoilFootingEAKResults.bVerySmallContactAreaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bNoAcceptableStrains {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblSoilFootingEAKResults.bNoAcceptableStrainsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bNoAcceptableStrains\' in table \'tblSoilFootingEAKResults\' i" +
                                "s DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblSoilFootingEAKResults.bNoAcceptableStrainsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bFailedEccentricitiesEAKCheck {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblSoilFootingEAKResults.bFailedEccentricitiesEAKCheckColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bFailedEccentricitiesEAKCheck\' in table \'tblSoilFootingEA" +
                                "KResults\' is DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblSoilFootingEAKResults.bFailedEccentricitiesEAKCheckColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bExceedRNd {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblSoilFootingEAKResults.bExceedRNdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bExceedRNd\' in table \'tblSoilFootingEAKResults\' is DBNul" +
                                "l.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblSoilFootingEAKResults.bExceedRNdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ModeStressDistribution {
                get {
                    try {
                        return ((int)(this[this.tabletblSoilFootingEAKResults.ModeStressDistributionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModeStressDistribution\' in table \'tblSoilFootingEAKResult" +
                                "s\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingEAKResults.ModeStressDistributionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ModeEAKCheck {
                get {
                    try {
                        return ((int)(this[this.tabletblSoilFootingEAKResults.ModeEAKCheckColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModeEAKCheck\' in table \'tblSoilFootingEAKResults\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingEAKResults.ModeEAKCheckColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ModeCalculateRNd {
                get {
                    try {
                        return ((int)(this[this.tabletblSoilFootingEAKResults.ModeCalculateRNdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModeCalculateRNd\' in table \'tblSoilFootingEAKResults\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingEAKResults.ModeCalculateRNdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double eyLoad {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingEAKResults.eyLoadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'eyLoad\' in table \'tblSoilFootingEAKResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingEAKResults.eyLoadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ezLoad {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingEAKResults.ezLoadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ezLoad\' in table \'tblSoilFootingEAKResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingEAKResults.ezLoadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double lyeff {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingEAKResults.lyeffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lyeff\' in table \'tblSoilFootingEAKResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingEAKResults.lyeffColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double lzeff {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingEAKResults.lzeffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lzeff\' in table \'tblSoilFootingEAKResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingEAKResults.lzeffColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Aeff {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingEAKResults.AeffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Aeff\' in table \'tblSoilFootingEAKResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingEAKResults.AeffColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Area {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingEAKResults.AColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'A\' in table \'tblSoilFootingEAKResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingEAKResults.AColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RNd {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingEAKResults.RNdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RNd\' in table \'tblSoilFootingEAKResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingEAKResults.RNdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double NFd {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingEAKResults.NFdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NFd\' in table \'tblSoilFootingEAKResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingEAKResults.NFdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblSoilFootingEAKResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblSoilFootingEAKResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsidNull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblSoilFootingEAKResults.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbVerySmallContactAreaNull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.bVerySmallContactAreaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbVerySmallContactAreaNull() {
                this[this.tabletblSoilFootingEAKResults.bVerySmallContactAreaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbNoAcceptableStrainsNull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.bNoAcceptableStrainsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbNoAcceptableStrainsNull() {
                this[this.tabletblSoilFootingEAKResults.bNoAcceptableStrainsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbFailedEccentricitiesEAKCheckNull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.bFailedEccentricitiesEAKCheckColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbFailedEccentricitiesEAKCheckNull() {
                this[this.tabletblSoilFootingEAKResults.bFailedEccentricitiesEAKCheckColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbExceedRNdNull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.bExceedRNdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbExceedRNdNull() {
                this[this.tabletblSoilFootingEAKResults.bExceedRNdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsModeStressDistributionNull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.ModeStressDistributionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModeStressDistributionNull() {
                this[this.tabletblSoilFootingEAKResults.ModeStressDistributionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsModeEAKCheckNull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.ModeEAKCheckColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModeEAKCheckNull() {
                this[this.tabletblSoilFootingEAKResults.ModeEAKCheckColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsModeCalculateRNdNull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.ModeCalculateRNdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModeCalculateRNdNull() {
                this[this.tabletblSoilFootingEAKResults.ModeCalculateRNdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IseyLoadNull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.eyLoadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SeteyLoadNull() {
                this[this.tabletblSoilFootingEAKResults.eyLoadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsezLoadNull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.ezLoadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetezLoadNull() {
                this[this.tabletblSoilFootingEAKResults.ezLoadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IslyeffNull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.lyeffColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlyeffNull() {
                this[this.tabletblSoilFootingEAKResults.lyeffColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IslzeffNull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.lzeffColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlzeffNull() {
                this[this.tabletblSoilFootingEAKResults.lzeffColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAeffNull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.AeffColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAeffNull() {
                this[this.tabletblSoilFootingEAKResults.AeffColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsANull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.AColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetANull() {
                this[this.tabletblSoilFootingEAKResults.AColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsRNdNull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.RNdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRNdNull() {
                this[this.tabletblSoilFootingEAKResults.RNdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsNFdNull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.NFdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNFdNull() {
                this[this.tabletblSoilFootingEAKResults.NFdColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public partial class tblSoilFootingStressMaxResultsRow : global::System.Data.DataRow {
            
            private tblSoilFootingStressMaxResultsDataTable tabletblSoilFootingStressMaxResults;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblSoilFootingStressMaxResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblSoilFootingStressMaxResults = ((tblSoilFootingStressMaxResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblSoilFootingStressMaxResults.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblSoilFootingStressMaxResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.idColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
