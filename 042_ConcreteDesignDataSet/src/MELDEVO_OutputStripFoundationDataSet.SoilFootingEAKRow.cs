namespace ConcreteDesignDataSet {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("MELDEVO_OutputStripFoundationDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class MELDEVO_OutputStripFoundationDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblSoilFootingForcesMomentsRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MELDEVO_OutputStripFoundationDataSet.tblLoadPositionRow tblLoadPositionRow {
                get {
                    MELDEVO_OutputStripFoundationDataSet.tblLoadPositionRow parentRow = ((MELDEVO_OutputStripFoundationDataSet.tblLoadPositionRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadPosition_tblSoilFootingForcesMoments"])));
                    return parentRow;
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadPosition_tblSoilFootingForcesMoments"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsidNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblSoilFootingForcesMoments.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsVf2ALNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.Vf2ALColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVf2ALNull() {
                this[this.tabletblSoilFootingForcesMoments.Vf2ALColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsVf2ARNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.Vf2ARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVf2ARNull() {
                this[this.tabletblSoilFootingForcesMoments.Vf2ARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsVf2BLNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.Vf2BLColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVf2BLNull() {
                this[this.tabletblSoilFootingForcesMoments.Vf2BLColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsVf2BRNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.Vf2BRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVf2BRNull() {
                this[this.tabletblSoilFootingForcesMoments.Vf2BRColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMf2ALNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.Mf2ALColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMf2ALNull() {
                this[this.tabletblSoilFootingForcesMoments.Mf2ALColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMf2ARNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.Mf2ARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMf2ARNull() {
                this[this.tabletblSoilFootingForcesMoments.Mf2ARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMf2BLNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.Mf2BLColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMf2BLNull() {
                this[this.tabletblSoilFootingForcesMoments.Mf2BLColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMf2BRNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.Mf2BRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMf2BRNull() {
                this[this.tabletblSoilFootingForcesMoments.Mf2BRColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsVfNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.VfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVfNull() {
                this[this.tabletblSoilFootingForcesMoments.VfColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMfNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.MfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMfNull() {
                this[this.tabletblSoilFootingForcesMoments.MfColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblSoilFootingEAKResultsRow : global::System.Data.DataRow {
            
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
                [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblSoilFootingEAKResults.bVerySmallContactAreaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bVerySmallContactArea\' in table \'tblSoilFootingEAKRes" +
                                "ults\' is DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblSoilFootingEAKResults.bVerySmallContactAreaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bNoAcceptableStrains {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblSoilFootingEAKResults.bNoAcceptableStrainsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bNoAcceptableStrains\' in table \'tblSoilFootingEAKResu" +
                                "lts\' is DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblSoilFootingEAKResults.bNoAcceptableStrainsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bFailedEccentricitiesEAKCheck {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblSoilFootingEAKResults.bFailedEccentricitiesEAKCheckColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bFailedEccentricitiesEAKCheck\' in table \'tblSoilFootin" +
                                "gEAKResults\' is DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblSoilFootingEAKResults.bFailedEccentricitiesEAKCheckColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bExceedRNd {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblSoilFootingEAKResults.bExceedRNdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bExceedRNd\' in table \'tblSoilFootingEAKResults\' is DB" +
                                "Null.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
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
                        throw new global::System.Data.StrongTypingException("The value for column \'ModeStressDistribution\' in table \'tblSoilFootingEAKRes" +
                                "ults\' is DBNull.", e);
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
                        throw new global::System.Data.StrongTypingException("The value for column \'ModeEAKCheck\' in table \'tblSoilFootingEAKResults\' is D" +
                                "BNull.", e);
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
                        throw new global::System.Data.StrongTypingException("The value for column \'ModeCalculateRNd\' in table \'tblSoilFootingEAKResults" +
                                "\' is DBNull.", e);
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
                        throw new global::System.Data.StrongTypingException("The value for column \'eyLoad\' in table \'tblSoilFootingEAKResults\' is DBNul" +
                                "l.", e);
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
                        throw new global::System.Data.StrongTypingException("The value for column \'ezLoad\' in table \'tblSoilFootingEAKResults\' is DBNu" +
                                "ll.", e);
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
                        throw new global::System.Data.StrongTypingException("The value for column \'lyeff\' in table \'tblSoilFootingEAKResults\' is DBNul" +
                                "l.", e);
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
                        throw new global::System.Data.StrongTypingException("The value for column \'lzeff\' in table \'tblSoilFootingEAKResults\' is DBNul" +
                                "l.", e);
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
                        throw new global::System.Data.StrongTypingException("The value for column \'Aeff\' in table \'tblSoilFootingEAKResults\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingEAKResults.AeffColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double GrossArea {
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
                        throw new global::System.Data.StrongTypingException("The value for column \'RNd\' in table \'tblSoilFootingEAKResults\' is DBNull" +
                                ".", e);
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
                        throw new global::System.Data.StrongTypingException("The value for column \'NFd\' in table \'tblSoilFootingEAKResults\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingEAKResults.NFdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MELDEVO_OutputStripFoundationDataSet.tblLoadPositionRow tblLoadPositionRow {
                get {
                    MELDEVO_OutputStripFoundationDataSet.tblLoadPositionRow parentRow = ((MELDEVO_OutputStripFoundationDataSet.tblLoadPositionRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadPosition_tblSoilFootingEAKResults"])));
                    return parentRow;
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadPosition_tblSoilFootingEAKResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsidNull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblSoilFootingEAKResults.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbVerySmallContactAreaNull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.bVerySmallContactAreaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbVerySmallContactAreaNull() {
                this[this.tabletblSoilFootingEAKResults.bVerySmallContactAreaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbNoAcceptableStrainsNull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.bNoAcceptableStrainsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbNoAcceptableStrainsNull() {
                this[this.tabletblSoilFootingEAKResults.bNoAcceptableStrainsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbFailedEccentricitiesEAKCheckNull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.bFailedEccentricitiesEAKCheckColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbFailedEccentricitiesEAKCheckNull() {
                this[this.tabletblSoilFootingEAKResults.bFailedEccentricitiesEAKCheckColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbExceedRNdNull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.bExceedRNdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbExceedRNdNull() {
                this[this.tabletblSoilFootingEAKResults.bExceedRNdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsModeStressDistributionNull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.ModeStressDistributionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModeStressDistributionNull() {
                this[this.tabletblSoilFootingEAKResults.ModeStressDistributionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsModeEAKCheckNull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.ModeEAKCheckColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModeEAKCheckNull() {
                this[this.tabletblSoilFootingEAKResults.ModeEAKCheckColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsModeCalculateRNdNull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.ModeCalculateRNdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModeCalculateRNdNull() {
                this[this.tabletblSoilFootingEAKResults.ModeCalculateRNdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IseyLoadNull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.eyLoadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SeteyLoadNull() {
                this[this.tabletblSoilFootingEAKResults.eyLoadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsezLoadNull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.ezLoadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetezLoadNull() {
                this[this.tabletblSoilFootingEAKResults.ezLoadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IslyeffNull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.lyeffColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlyeffNull() {
                this[this.tabletblSoilFootingEAKResults.lyeffColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IslzeffNull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.lzeffColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlzeffNull() {
                this[this.tabletblSoilFootingEAKResults.lzeffColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAeffNull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.AeffColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAeffNull() {
                this[this.tabletblSoilFootingEAKResults.AeffColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsANull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.AColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetANull() {
                this[this.tabletblSoilFootingEAKResults.AColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsRNdNull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.RNdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRNdNull() {
                this[this.tabletblSoilFootingEAKResults.RNdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsNFdNull() {
                return this.IsNull(this.tabletblSoilFootingEAKResults.NFdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNFdNull() {
                this[this.tabletblSoilFootingEAKResults.NFdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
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
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblSoilFootingStressMaxResults\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingStressMaxResults.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bVerySmallContactArea {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblSoilFootingStressMaxResults.bVerySmallContactAreaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bVerySmallContactArea\' in table \'tblSoilFootingStress" +
                                "MaxResults\' is DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblSoilFootingStressMaxResults.bVerySmallContactAreaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bNoAcceptableStrains {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblSoilFootingStressMaxResults.bNoAcceptableStrainsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bNoAcceptableStrains\' in table \'tblSoilFootingStressM" +
                                "axResults\' is DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblSoilFootingStressMaxResults.bNoAcceptableStrainsColumn] = value;
                }
            }
        }
    }
}
