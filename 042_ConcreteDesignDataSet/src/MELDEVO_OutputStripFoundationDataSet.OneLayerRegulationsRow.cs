namespace ConcreteDesignDataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_OutputStripFoundationDataSet : global::System.Data.DataSet {
    
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblBendingWebResultsRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMz_Null() {
                this[this.tabletblBendingWebResults.Mz_Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IskNull() {
                return this.IsNull(this.tabletblBendingWebResults.kColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkNull() {
                this[this.tabletblBendingWebResults.kColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsxNull() {
                return this.IsNull(this.tabletblBendingWebResults.xColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetxNull() {
                this[this.tabletblBendingWebResults.xColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdNull() {
                return this.IsNull(this.tabletblBendingWebResults.dColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdNull() {
                this[this.tabletblBendingWebResults.dColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszNull() {
                return this.IsNull(this.tabletblBendingWebResults.zColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzNull() {
                this[this.tabletblBendingWebResults.zColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool Isneutral_axis_angleNull() {
                return this.IsNull(this.tabletblBendingWebResults.neutral_axis_angleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setneutral_axis_angleNull() {
                this[this.tabletblBendingWebResults.neutral_axis_angleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsFcNull() {
                return this.IsNull(this.tabletblBendingWebResults.FcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFcNull() {
                this[this.tabletblBendingWebResults.FcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsFs1Null() {
                return this.IsNull(this.tabletblBendingWebResults.Fs1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFs1Null() {
                this[this.tabletblBendingWebResults.Fs1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsFs2Null() {
                return this.IsNull(this.tabletblBendingWebResults.Fs2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFs2Null() {
                this[this.tabletblBendingWebResults.Fs2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsyFcNull() {
                return this.IsNull(this.tabletblBendingWebResults.yFcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyFcNull() {
                this[this.tabletblBendingWebResults.yFcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszFcNull() {
                return this.IsNull(this.tabletblBendingWebResults.zFcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzFcNull() {
                this[this.tabletblBendingWebResults.zFcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsyFs1Null() {
                return this.IsNull(this.tabletblBendingWebResults.yFs1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyFs1Null() {
                this[this.tabletblBendingWebResults.yFs1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszFs1Null() {
                return this.IsNull(this.tabletblBendingWebResults.zFs1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzFs1Null() {
                this[this.tabletblBendingWebResults.zFs1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsyFs2Null() {
                return this.IsNull(this.tabletblBendingWebResults.yFs2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyFs2Null() {
                this[this.tabletblBendingWebResults.yFs2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszFs2Null() {
                return this.IsNull(this.tabletblBendingWebResults.zFs2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzFs2Null() {
                this[this.tabletblBendingWebResults.zFs2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsecNull() {
                return this.IsNull(this.tabletblBendingWebResults.ecColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetecNull() {
                this[this.tabletblBendingWebResults.ecColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool Ises1Null() {
                return this.IsNull(this.tabletblBendingWebResults.es1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setes1Null() {
                this[this.tabletblBendingWebResults.es1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool Ises2Null() {
                return this.IsNull(this.tabletblBendingWebResults.es2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setes2Null() {
                this[this.tabletblBendingWebResults.es2Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblOneLayerReinforcementRegulationsRow : global::System.Data.DataRow {
            
            private tblOneLayerReinforcementRegulationsDataTable tabletblOneLayerReinforcementRegulations;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblOneLayerReinforcementRegulationsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblOneLayerReinforcementRegulations = ((tblOneLayerReinforcementRegulationsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblOneLayerReinforcementRegulations.idColumn]));
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumLayers {
                get {
                    try {
                        return ((int)(this[this.tabletblOneLayerReinforcementRegulations.NumLayersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumLayers\' in table \'tblOneLayerReinforcementRegulations\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.NumLayersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LayersDist {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.LayersDistColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LayersDist\' in table \'tblOneLayerReinforcementRegulations\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.LayersDistColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bPlaceLeftFlangeReinforcement {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblOneLayerReinforcementRegulations.bPlaceLeftFlangeReinforcementColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bPlaceLeftFlangeReinforcement\' in table \'tblOneLayerReinforce" +
                                "mentRegulations\' is DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.bPlaceLeftFlangeReinforcementColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bPlaceRightFlangeReinforcement {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblOneLayerReinforcementRegulations.bPlaceRightFlangeReinforcementColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bPlaceRightFlangeReinforcement\' in table \'tblOneLayerRe" +
                                "inforcementRegulations\' is DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.bPlaceRightFlangeReinforcementColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AsMinLongWeb {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.AsMinLongWebColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AsMinLongWeb\' in table \'tblOneLayerReinforcementRegulatio" +
                                "ns\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.AsMinLongWebColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AsMaxLongWeb {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.AsMaxLongWebColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AsMaxLongWeb\' in table \'tblOneLayerReinforcementRegulatio" +
                                "ns\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.AsMaxLongWebColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMinLongWeb {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.diamMinLongWebColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMinLongWeb\' in table \'tblOneLayerReinforcementRegulat" +
                                "ions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.diamMinLongWebColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMaxLongWeb {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.diamMaxLongWebColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMaxLongWeb\' in table \'tblOneLayerReinforcementRegulat" +
                                "ions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.diamMaxLongWebColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMinLongWeb {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.distMinLongWebColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMinLongWeb\' in table \'tblOneLayerReinforcementRegulat" +
                                "ions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.distMinLongWebColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMaxLongWeb {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.distMaxLongWebColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMaxLongWeb\' in table \'tblOneLayerReinforcementRegulat" +
                                "ions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.distMaxLongWebColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AsMinCrack {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.AsMinCrackColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AsMinCrack\' in table \'tblOneLayerReinforcementRegulatio" +
                                "ns\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.AsMinCrackColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AsmaxCrack {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.AsmaxCrackColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AsmaxCrack\' in table \'tblOneLayerReinforcementRegulation" +
                                "s\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.AsmaxCrackColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMinCrack {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.diamMinCrackColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMinCrack\' in table \'tblOneLayerReinforcementRegulat" +
                                "ions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.diamMinCrackColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMaxCrack {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.diamMaxCrackColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMaxCrack\' in table \'tblOneLayerReinforcementRegulat" +
                                "ions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.diamMaxCrackColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMinCrack {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.distMinCrackColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMinCrack\' in table \'tblOneLayerReinforcementRegulat" +
                                "ions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.distMinCrackColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMaxCrack {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.distMaxCrackColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMaxCrack\' in table \'tblOneLayerReinforcementRegulat" +
                                "ions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.distMaxCrackColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AsMinLongFlangeLeft {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.AsMinLongFlangeLeftColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AsMinLongFlangeLeft\' in table \'tblOneLayerReinforcementR" +
                                "egulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.AsMinLongFlangeLeftColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AsMaxLongFlangeLeft {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.AsMaxLongFlangeLeftColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AsMaxLongFlangeLeft\' in table \'tblOneLayerReinforcementR" +
                                "egulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.AsMaxLongFlangeLeftColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AsMinLongFlangeRight {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.AsMinLongFlangeRightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AsMinLongFlangeRight\' in table \'tblOneLayerReinforcemen" +
                                "tRegulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.AsMinLongFlangeRightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AsMaxLongFlangeRight {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.AsMaxLongFlangeRightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AsMaxLongFlangeRight\' in table \'tblOneLayerReinforcemen" +
                                "tRegulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.AsMaxLongFlangeRightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMinLongFlange {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.diamMinLongFlangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMinLongFlange\' in table \'tblOneLayerReinforcementRe" +
                                "gulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.diamMinLongFlangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMaxLongFlange {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.diamMaxLongFlangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMaxLongFlange\' in table \'tblOneLayerReinforcementRe" +
                                "gulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.diamMaxLongFlangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMinLongFlange {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.distMinLongFlangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMinLongFlange\' in table \'tblOneLayerReinforcementRe" +
                                "gulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.distMinLongFlangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMaxLongFlange {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.distMaxLongFlangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMaxLongFlange\' in table \'tblOneLayerReinforcementRe" +
                                "gulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.distMaxLongFlangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMinTransWeb {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.diamMinTransWebColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMinTransWeb\' in table \'tblOneLayerReinforcementRegu" +
                                "lations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.diamMinTransWebColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMaxTransWeb {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.diamMaxTransWebColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMaxTransWeb\' in table \'tblOneLayerReinforcementRegu" +
                                "lations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.diamMaxTransWebColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMinTransWeb {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.distMinTransWebColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMinTransWeb\' in table \'tblOneLayerReinforcementRegu" +
                                "lations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.distMinTransWebColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMaxTransWeb {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.distMaxTransWebColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMaxTransWeb\' in table \'tblOneLayerReinforcementRegu" +
                                "lations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.distMaxTransWebColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AsMinTransFlange {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.AsMinTransFlangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AsMinTransFlange\' in table \'tblOneLayerReinforcementReg" +
                                "ulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.AsMinTransFlangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AsMaxTransFlange {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.AsMaxTransFlangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AsMaxTransFlange\' in table \'tblOneLayerReinforcementReg" +
                                "ulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.AsMaxTransFlangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMinTransFlange {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.diamMinTransFlangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMinTransFlange\' in table \'tblOneLayerReinforcementR" +
                                "egulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.diamMinTransFlangeColumn] = value;
                }
            }
        }
    }
}
