#pragma warning disable 1591

namespace ConcreteDesignDataSet {
    
    
    public partial class MELDEVO_OutputStripFoundationDataSet : global::System.Data.DataSet {
        public partial class tblOneLayerReinforcementRegulationsRow : global::System.Data.DataRow {

            /// <summary>
            ///Gets or sets the value of column 'diamMaxTransFlange'.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMaxTransFlange {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.diamMaxTransFlangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMaxTransFlange\' in table \'tblOneLayerReinforcementRegulat" +
                                "ions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.diamMaxTransFlangeColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of column 'distMinTransFlange'.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMinTransFlange {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.distMinTransFlangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMinTransFlange\' in table \'tblOneLayerReinforcementRegulat" +
                                "ions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.distMinTransFlangeColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of column 'distMaxTransFlange'.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMaxTransFlange {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.distMaxTransFlangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMaxTransFlange\' in table \'tblOneLayerReinforcementRegulat" +
                                "ions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.distMaxTransFlangeColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of column 'diamMinDisd'.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMinDisd {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.diamMinDisdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMinDisd\' in table \'tblOneLayerReinforcementRegulations\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.diamMinDisdColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of column 'diamMaxDisd'.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMaxDisd {
                get {
                    try {
                        return ((double)(this[this.tabletblOneLayerReinforcementRegulations.diamMaxDisdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMaxDisd\' in table \'tblOneLayerReinforcementRegulations\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOneLayerReinforcementRegulations.diamMaxDisdColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the parent row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStripFoundationResultsRow tblStripFoundationResultsRow {
                get {
                    return ((tblStripFoundationResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblStripFoundationResults_tblOneLayerReinforcementRegulations"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblStripFoundationResults_tblOneLayerReinforcementRegulations"]);
                }
            }
            
            /// <summary>
            ///Indicates whether the value for column 'NumLayers' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsNumLayersNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.NumLayersColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'NumLayers' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumLayersNull() {
                this[this.tabletblOneLayerReinforcementRegulations.NumLayersColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'LayersDist' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsLayersDistNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.LayersDistColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'LayersDist' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLayersDistNull() {
                this[this.tabletblOneLayerReinforcementRegulations.LayersDistColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'bPlaceLeftFlangeReinforcement' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbPlaceLeftFlangeReinforcementNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.bPlaceLeftFlangeReinforcementColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'bPlaceLeftFlangeReinforcement' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbPlaceLeftFlangeReinforcementNull() {
                this[this.tabletblOneLayerReinforcementRegulations.bPlaceLeftFlangeReinforcementColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'bPlaceRightFlangeReinforcement' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbPlaceRightFlangeReinforcementNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.bPlaceRightFlangeReinforcementColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'bPlaceRightFlangeReinforcement' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbPlaceRightFlangeReinforcementNull() {
                this[this.tabletblOneLayerReinforcementRegulations.bPlaceRightFlangeReinforcementColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'AsMinLongWeb' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAsMinLongWebNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.AsMinLongWebColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'AsMinLongWeb' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsMinLongWebNull() {
                this[this.tabletblOneLayerReinforcementRegulations.AsMinLongWebColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'AsMaxLongWeb' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAsMaxLongWebNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.AsMaxLongWebColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'AsMaxLongWeb' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsMaxLongWebNull() {
                this[this.tabletblOneLayerReinforcementRegulations.AsMaxLongWebColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'diamMinLongWeb' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamMinLongWebNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.diamMinLongWebColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'diamMinLongWeb' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMinLongWebNull() {
                this[this.tabletblOneLayerReinforcementRegulations.diamMinLongWebColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'diamMaxLongWeb' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamMaxLongWebNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.diamMaxLongWebColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'diamMaxLongWeb' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMaxLongWebNull() {
                this[this.tabletblOneLayerReinforcementRegulations.diamMaxLongWebColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'distMinLongWeb' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdistMinLongWebNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.distMinLongWebColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'distMinLongWeb' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMinLongWebNull() {
                this[this.tabletblOneLayerReinforcementRegulations.distMinLongWebColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'distMaxLongWeb' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdistMaxLongWebNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.distMaxLongWebColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'distMaxLongWeb' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMaxLongWebNull() {
                this[this.tabletblOneLayerReinforcementRegulations.distMaxLongWebColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'AsMinCrack' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAsMinCrackNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.AsMinCrackColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'AsMinCrack' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsMinCrackNull() {
                this[this.tabletblOneLayerReinforcementRegulations.AsMinCrackColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'AsmaxCrack' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAsmaxCrackNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.AsmaxCrackColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'AsmaxCrack' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsmaxCrackNull() {
                this[this.tabletblOneLayerReinforcementRegulations.AsmaxCrackColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'diamMinCrack' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamMinCrackNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.diamMinCrackColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'diamMinCrack' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMinCrackNull() {
                this[this.tabletblOneLayerReinforcementRegulations.diamMinCrackColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'diamMaxCrack' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamMaxCrackNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.diamMaxCrackColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'diamMaxCrack' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMaxCrackNull() {
                this[this.tabletblOneLayerReinforcementRegulations.diamMaxCrackColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'distMinCrack' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdistMinCrackNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.distMinCrackColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'distMinCrack' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMinCrackNull() {
                this[this.tabletblOneLayerReinforcementRegulations.distMinCrackColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'distMaxCrack' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdistMaxCrackNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.distMaxCrackColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'distMaxCrack' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMaxCrackNull() {
                this[this.tabletblOneLayerReinforcementRegulations.distMaxCrackColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'AsMinLongFlangeLeft' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAsMinLongFlangeLeftNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.AsMinLongFlangeLeftColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'AsMinLongFlangeLeft' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsMinLongFlangeLeftNull() {
                this[this.tabletblOneLayerReinforcementRegulations.AsMinLongFlangeLeftColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'AsMaxLongFlangeLeft' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAsMaxLongFlangeLeftNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.AsMaxLongFlangeLeftColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'AsMaxLongFlangeLeft' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsMaxLongFlangeLeftNull() {
                this[this.tabletblOneLayerReinforcementRegulations.AsMaxLongFlangeLeftColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'AsMinLongFlangeRight' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAsMinLongFlangeRightNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.AsMinLongFlangeRightColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'AsMinLongFlangeRight' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsMinLongFlangeRightNull() {
                this[this.tabletblOneLayerReinforcementRegulations.AsMinLongFlangeRightColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'AsMaxLongFlangeRight' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAsMaxLongFlangeRightNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.AsMaxLongFlangeRightColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'AsMaxLongFlangeRight' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsMaxLongFlangeRightNull() {
                this[this.tabletblOneLayerReinforcementRegulations.AsMaxLongFlangeRightColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'diamMinLongFlange' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamMinLongFlangeNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.diamMinLongFlangeColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'diamMinLongFlange' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMinLongFlangeNull() {
                this[this.tabletblOneLayerReinforcementRegulations.diamMinLongFlangeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'diamMaxLongFlange' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamMaxLongFlangeNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.diamMaxLongFlangeColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'diamMaxLongFlange' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMaxLongFlangeNull() {
                this[this.tabletblOneLayerReinforcementRegulations.diamMaxLongFlangeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'distMinLongFlange' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdistMinLongFlangeNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.distMinLongFlangeColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'distMinLongFlange' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMinLongFlangeNull() {
                this[this.tabletblOneLayerReinforcementRegulations.distMinLongFlangeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'distMaxLongFlange' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdistMaxLongFlangeNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.distMaxLongFlangeColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'distMaxLongFlange' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMaxLongFlangeNull() {
                this[this.tabletblOneLayerReinforcementRegulations.distMaxLongFlangeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'diamMinTransWeb' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamMinTransWebNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.diamMinTransWebColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'diamMinTransWeb' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMinTransWebNull() {
                this[this.tabletblOneLayerReinforcementRegulations.diamMinTransWebColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'diamMaxTransWeb' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamMaxTransWebNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.diamMaxTransWebColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'diamMaxTransWeb' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMaxTransWebNull() {
                this[this.tabletblOneLayerReinforcementRegulations.diamMaxTransWebColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'distMinTransWeb' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdistMinTransWebNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.distMinTransWebColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'distMinTransWeb' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMinTransWebNull() {
                this[this.tabletblOneLayerReinforcementRegulations.distMinTransWebColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'distMaxTransWeb' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdistMaxTransWebNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.distMaxTransWebColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'distMaxTransWeb' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMaxTransWebNull() {
                this[this.tabletblOneLayerReinforcementRegulations.distMaxTransWebColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'AsMinTransFlange' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAsMinTransFlangeNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.AsMinTransFlangeColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'AsMinTransFlange' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsMinTransFlangeNull() {
                this[this.tabletblOneLayerReinforcementRegulations.AsMinTransFlangeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'AsMaxTransFlange' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAsMaxTransFlangeNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.AsMaxTransFlangeColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'AsMaxTransFlange' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsMaxTransFlangeNull() {
                this[this.tabletblOneLayerReinforcementRegulations.AsMaxTransFlangeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'diamMinTransFlange' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamMinTransFlangeNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.diamMinTransFlangeColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'diamMinTransFlange' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMinTransFlangeNull() {
                this[this.tabletblOneLayerReinforcementRegulations.diamMinTransFlangeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'diamMaxTransFlange' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamMaxTransFlangeNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.diamMaxTransFlangeColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'diamMaxTransFlange' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMaxTransFlangeNull() {
                this[this.tabletblOneLayerReinforcementRegulations.diamMaxTransFlangeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'distMinTransFlange' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdistMinTransFlangeNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.distMinTransFlangeColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'distMinTransFlange' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMinTransFlangeNull() {
                this[this.tabletblOneLayerReinforcementRegulations.distMinTransFlangeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'distMaxTransFlange' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdistMaxTransFlangeNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.distMaxTransFlangeColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'distMaxTransFlange' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMaxTransFlangeNull() {
                this[this.tabletblOneLayerReinforcementRegulations.distMaxTransFlangeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'diamMinDisd' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamMinDisdNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.diamMinDisdColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'diamMinDisd' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMinDisdNull() {
                this[this.tabletblOneLayerReinforcementRegulations.diamMinDisdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Indicates whether the value for column 'diamMaxDisd' is null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamMaxDisdNull() {
                return this.IsNull(this.tabletblOneLayerReinforcementRegulations.diamMaxDisdColumn);
            }
            
            /// <summary>
            ///Sets the value for column 'diamMaxDisd' to null.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMaxDisdNull() {
                this[this.tabletblOneLayerReinforcementRegulations.diamMaxDisdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        public partial class tblDesignResultsRow : global::System.Data.DataRow {
            
            private tblDesignResultsDataTable tabletblDesignResults;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblDesignResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblDesignResults = ((tblDesignResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblDesignResults.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblDesignResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDesignResults.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bPassBendingWeb {
                get {
                    try {
                        return ((bool)(this[this.tabletblDesignResults.bPassBendingWebColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bPassBendingWeb\' in table \'tblDesignResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDesignResults.bPassBendingWebColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bPassShearingWeb {
                get {
                    try {
                        return ((bool)(this[this.tabletblDesignResults.bPassShearingWebColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bPassShearingWeb\' in table \'tblDesignResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDesignResults.bPassShearingWebColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bPassBendingFlange {
                get {
                    try {
                        return ((bool)(this[this.tabletblDesignResults.bPassBendingFlangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bPassBendingFlange\' in table \'tblDesignResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDesignResults.bPassBendingFlangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bPassShearingFlange {
                get {
                    try {
                        return ((bool)(this[this.tabletblDesignResults.bPassShearingFlangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bPassShearingFlange\' in table \'tblDesignResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDesignResults.bPassShearingFlangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadPositionRow tblLoadPositionRow {
                get {
                    return ((tblLoadPositionRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadPosition_tblDesignResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadPosition_tblDesignResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsidNull() {
                return this.IsNull(this.tabletblDesignResults.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblDesignResults.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbPassBendingWebNull() {
                return this.IsNull(this.tabletblDesignResults.bPassBendingWebColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbPassBendingWebNull() {
                this[this.tabletblDesignResults.bPassBendingWebColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
