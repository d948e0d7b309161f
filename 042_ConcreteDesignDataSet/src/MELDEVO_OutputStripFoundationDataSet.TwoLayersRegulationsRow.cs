namespace ConcreteDesignDataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_OutputStripFoundationDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblTwoLayersReinforcementRegulationsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumLayers {
                get {
                    try {
                        return ((int)(this[this.tabletblTwoLayersReinforcementRegulations.NumLayersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumLayers\' in table \'tblTwoLayersReinforcementRegulations" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.NumLayersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LayersDist {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.LayersDistColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LayersDist\' in table \'tblTwoLayersReinforcementRegulations\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.LayersDistColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bPlaceLeftFlangeReinforcement {
                get {
                    try {
                        return ((bool)(this[this.tabletblTwoLayersReinforcementRegulations.bPlaceLeftFlangeReinforcementColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bPlaceLeftFlangeReinforcement\' in table \'tblTwoLayersRe" +
                                "inforcementRegulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.bPlaceLeftFlangeReinforcementColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bPlaceRightFlangeReinforcement {
                get {
                    try {
                        return ((bool)(this[this.tabletblTwoLayersReinforcementRegulations.bPlaceRightFlangeReinforcementColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bPlaceRightFlangeReinforcement\' in table \'tblTwoLayersR" +
                                "einforcementRegulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.bPlaceRightFlangeReinforcementColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AsMinLongWeb {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.AsMinLongWebColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AsMinLongWeb\' in table \'tblTwoLayersReinforcementRegula" +
                                "tions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.AsMinLongWebColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AsMaxLongWeb {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.AsMaxLongWebColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AsMaxLongWeb\' in table \'tblTwoLayersReinforcementRegula" +
                                "tions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.AsMaxLongWebColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMinLongWeb {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.diamMinLongWebColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMinLongWeb\' in table \'tblTwoLayersReinforcementRegu" +
                                "lations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.diamMinLongWebColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMaxLongWeb {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.diamMaxLongWebColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMaxLongWeb\' in table \'tblTwoLayersReinforcementRegu" +
                                "lations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.diamMaxLongWebColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMinLongWeb {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.distMinLongWebColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMinLongWeb\' in table \'tblTwoLayersReinforcementRegu" +
                                "lations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.distMinLongWebColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMaxLongWeb {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.distMaxLongWebColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMaxLongWeb\' in table \'tblTwoLayersReinforcementRegu" +
                                "lations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.distMaxLongWebColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AsMinCrack {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.AsMinCrackColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AsMinCrack\' in table \'tblTwoLayersReinforcementRegulat" +
                                "ions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.AsMinCrackColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AsmaxCrack {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.AsmaxCrackColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AsmaxCrack\' in table \'tblTwoLayersReinforcementRegulatio" +
                                "ns\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.AsmaxCrackColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMinCrack {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.diamMinCrackColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMinCrack\' in table \'tblTwoLayersReinforcementRegul" +
                                "ations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.diamMinCrackColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMaxCrack {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.diamMaxCrackColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMaxCrack\' in table \'tblTwoLayersReinforcementRegul" +
                                "ations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.diamMaxCrackColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMinCrack {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.distMinCrackColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMinCrack\' in table \'tblTwoLayersReinforcementRegul" +
                                "ations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.distMinCrackColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMaxCrack {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.distMaxCrackColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMaxCrack\' in table \'tblTwoLayersReinforcementRegul" +
                                "ations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.distMaxCrackColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AsMinLongFlangeLeft {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.AsMinLongFlangeLeftColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AsMinLongFlangeLeft\' in table \'tblTwoLayersReinforceme" +
                                "ntRegulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.AsMinLongFlangeLeftColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AsMaxLongFlangeLeft {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.AsMaxLongFlangeLeftColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AsMaxLongFlangeLeft\' in table \'tblTwoLayersReinforceme" +
                                "ntRegulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.AsMaxLongFlangeLeftColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AsMinLongFlangeRight {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.AsMinLongFlangeRightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AsMinLongFlangeRight\' in table \'tblTwoLayersReinforce" +
                                "mentRegulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.AsMinLongFlangeRightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AsMaxLongFlangeRight {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.AsMaxLongFlangeRightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AsMaxLongFlangeRight\' in table \'tblTwoLayersReinforce" +
                                "mentRegulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.AsMaxLongFlangeRightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMinLongFlange {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.diamMinLongFlangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMinLongFlange\' in table \'tblTwoLayersReinforcemen" +
                                "tRegulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.diamMinLongFlangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMaxLongFlange {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.diamMaxLongFlangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMaxLongFlange\' in table \'tblTwoLayersReinforcemen" +
                                "tRegulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.diamMaxLongFlangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMinLongFlange {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.distMinLongFlangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMinLongFlange\' in table \'tblTwoLayersReinforcemen" +
                                "tRegulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.distMinLongFlangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMaxLongFlange {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.distMaxLongFlangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMaxLongFlange\' in table \'tblTwoLayersReinforcemen" +
                                "tRegulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.distMaxLongFlangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMinTransWeb {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.diamMinTransWebColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMinTransWeb\' in table \'tblTwoLayersReinforcementR" +
                                "egulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.diamMinTransWebColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMaxTransWeb {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.diamMaxTransWebColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMaxTransWeb\' in table \'tblTwoLayersReinforcementR" +
                                "egulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.diamMaxTransWebColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMinTransWeb {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.distMinTransWebColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMinTransWeb\' in table \'tblTwoLayersReinforcementR" +
                                "egulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.distMinTransWebColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMaxTransWeb {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.distMaxTransWebColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMaxTransWeb\' in table \'tblTwoLayersReinforcementR" +
                                "egulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.distMaxTransWebColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AsMinTransFlange {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.AsMinTransFlangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AsMinTransFlange\' in table \'tblTwoLayersReinforceme" +
                                "ntRegulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.AsMinTransFlangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AsMaxTransFlange {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.AsMaxTransFlangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AsMaxTransFlange\' in table \'tblTwoLayersReinforceme" +
                                "ntRegulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.AsMaxTransFlangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMinTransFlange {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.diamMinTransFlangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMinTransFlange\' in table \'tblTwoLayersReinforcem" +
                                "entRegulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.diamMinTransFlangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMaxTransFlange {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.diamMaxTransFlangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMaxTransFlange\' in table \'tblTwoLayersReinforcem" +
                                "entRegulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.diamMaxTransFlangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMinTransFlange {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.distMinTransFlangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMinTransFlange\' in table \'tblTwoLayersReinforcem" +
                                "entRegulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.distMinTransFlangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMaxTransFlange {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.distMaxTransFlangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMaxTransFlange\' in table \'tblTwoLayersReinforcem" +
                                "entRegulations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.distMaxTransFlangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMinDisd {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.diamMinDisdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMinDisd\' in table \'tblTwoLayersReinforcementRegul" +
                                "ations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.diamMinDisdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMaxDisd {
                get {
                    try {
                        return ((double)(this[this.tabletblTwoLayersReinforcementRegulations.diamMaxDisdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMaxDisd\' in table \'tblTwoLayersReinforcementRegul" +
                                "ations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTwoLayersReinforcementRegulations.diamMaxDisdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStripFoundationResultsRow tblStripFoundationResultsRow {
                get {
                    return ((tblStripFoundationResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblStripFoundationResults_tblTwoLayersReinforcementR" +
                                "egulations"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblStripFoundationResults_tblTwoLayersReinforcementR" +
                            "egulations"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumLayersNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.NumLayersColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumLayersNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.NumLayersColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLayersDistNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.LayersDistColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLayersDistNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.LayersDistColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbPlaceLeftFlangeReinforcementNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.bPlaceLeftFlangeReinforcementColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbPlaceLeftFlangeReinforcementNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.bPlaceLeftFlangeReinforcementColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbPlaceRightFlangeReinforcementNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.bPlaceRightFlangeReinforcementColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbPlaceRightFlangeReinforcementNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.bPlaceRightFlangeReinforcementColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAsMinLongWebNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.AsMinLongWebColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsMinLongWebNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.AsMinLongWebColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAsMaxLongWebNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.AsMaxLongWebColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsMaxLongWebNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.AsMaxLongWebColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamMinLongWebNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.diamMinLongWebColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMinLongWebNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.diamMinLongWebColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamMaxLongWebNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.diamMaxLongWebColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMaxLongWebNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.diamMaxLongWebColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdistMinLongWebNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.distMinLongWebColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMinLongWebNull() {
                this[this.tabletblTwoLayersReinforcementRegulations.distMinLongWebColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdistMaxLongWebNull() {
                return this.IsNull(this.tabletblTwoLayersReinforcementRegulations.distMaxLongWebColumn);
            }
        }
    }
}

#pragma warning restore 1591
