namespace ConcreteDesignDataSet {
    using System;
    
    
    public partial class MELDEVO_OutputWallDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Reflection.DefaultMember("Item")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblLeftColumnTighteningResultsRow : global::System.Data.DataRow {
            
            private tblLeftColumnTighteningResultsDataTable tabletblLeftColumnTighteningResults;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblLeftColumnTighteningResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblLeftColumnTighteningResults = ((tblLeftColumnTighteningResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblLeftColumnTighteningResults.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblLeftColumnTighteningResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnTighteningResults.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsidNull() {
                return this.IsNull(this.tabletblLeftColumnTighteningResults.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblLeftColumnTighteningResults.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bExceedMaxReinf {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblLeftColumnTighteningResults.bExceedMaxReinfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bExceedMaxReinf\' in table \'tblLeftColumnTighteningResults\' i" +
                                "s DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tabletblLeftColumnTighteningResults.bExceedMaxReinfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbExceedMaxReinfNull() {
                return this.IsNull(this.tabletblLeftColumnTighteningResults.bExceedMaxReinfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbExceedMaxReinfNull() {
                this[this.tabletblLeftColumnTighteningResults.bExceedMaxReinfColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bExceedMax_vd {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblLeftColumnTighteningResults.bExceedMax_vdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bExceedMax_vd\' in table \'tblLeftColumnTighteningResults\' is" +
                                " DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tabletblLeftColumnTighteningResults.bExceedMax_vdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbExceedMax_vdNull() {
                return this.IsNull(this.tabletblLeftColumnTighteningResults.bExceedMax_vdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbExceedMax_vdNull() {
                this[this.tabletblLeftColumnTighteningResults.bExceedMax_vdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bUnacceptableTighteningFactor {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblLeftColumnTighteningResults.bUnacceptableTighteningFactorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bUnacceptableTighteningFactor\' in table \'tblLeftColumnTigh" +
                                "teningResults\' is DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tabletblLeftColumnTighteningResults.bUnacceptableTighteningFactorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbUnacceptableTighteningFactorNull() {
                return this.IsNull(this.tabletblLeftColumnTighteningResults.bUnacceptableTighteningFactorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbUnacceptableTighteningFactorNull() {
                this[this.tabletblLeftColumnTighteningResults.bUnacceptableTighteningFactorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double vd {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnTighteningResults.vdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vd\' in table \'tblLeftColumnTighteningResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnTighteningResults.vdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsvdNull() {
                return this.IsNull(this.tabletblLeftColumnTighteningResults.vdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvdNull() {
                this[this.tabletblLeftColumnTighteningResults.vdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ac {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnTighteningResults.AcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ac\' in table \'tblLeftColumnTighteningResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnTighteningResults.AcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAcNull() {
                return this.IsNull(this.tabletblLeftColumnTighteningResults.AcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAcNull() {
                this[this.tabletblLeftColumnTighteningResults.AcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double A0 {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnTighteningResults.A0Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'A0\' in table \'tblLeftColumnTighteningResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnTighteningResults.A0Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsA0Null() {
                return this.IsNull(this.tabletblLeftColumnTighteningResults.A0Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetA0Null() {
                this[this.tabletblLeftColumnTighteningResults.A0Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SteelArea {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnTighteningResults.asColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'as\' in table \'tblLeftColumnTighteningResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnTighteningResults.asColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsasNull() {
                return this.IsNull(this.tabletblLeftColumnTighteningResults.asColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetasNull() {
                this[this.tabletblLeftColumnTighteningResults.asColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ValueAn {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnTighteningResults.anColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'an\' in table \'tblLeftColumnTighteningResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnTighteningResults.anColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsanNull() {
                return this.IsNull(this.tabletblLeftColumnTighteningResults.anColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetanNull() {
                this[this.tabletblLeftColumnTighteningResults.anColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ValueA {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnTighteningResults.aColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'a\' in table \'tblLeftColumnTighteningResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnTighteningResults.aColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsaNull() {
                return this.IsNull(this.tabletblLeftColumnTighteningResults.aColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaNull() {
                this[this.tabletblLeftColumnTighteningResults.aColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Wwd {
                get {
                    try {
                        return ((double)(this[this.tabletblLeftColumnTighteningResults.WwdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wwd\' in table \'tblLeftColumnTighteningResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeftColumnTighteningResults.WwdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsWwdNull() {
                return this.IsNull(this.tabletblLeftColumnTighteningResults.WwdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWwdNull() {
                this[this.tabletblLeftColumnTighteningResults.WwdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblLeftColumnTighteningResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblLeftColumnTighteningResults"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Reflection.DefaultMember("Item")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblRightColumnTighteningResultsRow : global::System.Data.DataRow {
            
            private tblRightColumnTighteningResultsDataTable tabletblRightColumnTighteningResults;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblRightColumnTighteningResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblRightColumnTighteningResults = ((tblRightColumnTighteningResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblRightColumnTighteningResults.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblRightColumnTighteningResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnTighteningResults.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bExceedMaxReinf {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblRightColumnTighteningResults.bExceedMaxReinfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bExceedMaxReinf\' in table \'tblRightColumnTighteningResults" +
                                "\' is DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tabletblRightColumnTighteningResults.bExceedMaxReinfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bExceedMax_vd {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblRightColumnTighteningResults.bExceedMax_vdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bExceedMax_vd\' in table \'tblRightColumnTighteningResults" +
                                "\' is DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tabletblRightColumnTighteningResults.bExceedMax_vdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bUnacceptableTighteningFactor {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblRightColumnTighteningResults.bUnacceptableTighteningFactorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bUnacceptableTighteningFactor\' in table \'tblRightColumnTig" +
                                "hteningResults\' is DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.tabletblRightColumnTighteningResults.bUnacceptableTighteningFactorColumn] = value;
                }
            }
        }
        
        public partial class tblWebShearDetailResultsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsidNull() {
                return this.IsNull(this.tabletblWebShearDetailResults.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblWebShearDetailResults.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbExceedMax_vdNull() {
                return this.IsNull(this.tabletblWebShearDetailResults.bExceedMax_vdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbExceedMax_vdNull() {
                this[this.tabletblWebShearDetailResults.bExceedMax_vdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbExceedVRd2Null() {
                return this.IsNull(this.tabletblWebShearDetailResults.bExceedVRd2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbExceedVRd2Null() {
                this[this.tabletblWebShearDetailResults.bExceedVRd2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbExceedMaxReinfNull() {
                return this.IsNull(this.tabletblWebShearDetailResults.bExceedMaxReinfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbExceedMaxReinfNull() {
                this[this.tabletblWebShearDetailResults.bExceedMaxReinfColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double vd {
                get {
                    try {
                        return ((double)(this[this.tabletblWebShearDetailResults.vdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vd\' in table \'tblWebShearDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebShearDetailResults.vdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsvdNull() {
                return this.IsNull(this.tabletblWebShearDetailResults.vdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvdNull() {
                this[this.tabletblWebShearDetailResults.vdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double zeta {
                get {
                    try {
                        return ((double)(this[this.tabletblWebShearDetailResults.zetaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zeta\' in table \'tblWebShearDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebShearDetailResults.zetaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszetaNull() {
                return this.IsNull(this.tabletblWebShearDetailResults.zetaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzetaNull() {
                this[this.tabletblWebShearDetailResults.zetaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vsd {
                get {
                    try {
                        return ((double)(this[this.tabletblWebShearDetailResults.VsdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vsd\' in table \'tblWebShearDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebShearDetailResults.VsdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsVsdNull() {
                return this.IsNull(this.tabletblWebShearDetailResults.VsdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVsdNull() {
                this[this.tabletblWebShearDetailResults.VsdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SteelArea {
                get {
                    try {
                        return ((double)(this[this.tabletblWebShearDetailResults.asColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'as\' in table \'tblWebShearDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebShearDetailResults.asColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsasNull() {
                return this.IsNull(this.tabletblWebShearDetailResults.asColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetasNull() {
                this[this.tabletblWebShearDetailResults.asColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double VRd1 {
                get {
                    try {
                        return ((double)(this[this.tabletblWebShearDetailResults.VRd1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VRd1\' in table \'tblWebShearDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebShearDetailResults.VRd1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsVRd1Null() {
                return this.IsNull(this.tabletblWebShearDetailResults.VRd1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVRd1Null() {
                this[this.tabletblWebShearDetailResults.VRd1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double VRd2 {
                get {
                    try {
                        return ((double)(this[this.tabletblWebShearDetailResults.VRd2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VRd2\' in table \'tblWebShearDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebShearDetailResults.VRd2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsVRd2Null() {
                return this.IsNull(this.tabletblWebShearDetailResults.VRd2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVRd2Null() {
                this[this.tabletblWebShearDetailResults.VRd2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double VRd3 {
                get {
                    try {
                        return ((double)(this[this.tabletblWebShearDetailResults.VRd3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VRd3\' in table \'tblWebShearDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebShearDetailResults.VRd3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsVRd3Null() {
                return this.IsNull(this.tabletblWebShearDetailResults.VRd3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVRd3Null() {
                this[this.tabletblWebShearDetailResults.VRd3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vcd {
                get {
                    try {
                        return ((double)(this[this.tabletblWebShearDetailResults.VcdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vcd\' in table \'tblWebShearDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebShearDetailResults.VcdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsVcdNull() {
                return this.IsNull(this.tabletblWebShearDetailResults.VcdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVcdNull() {
                this[this.tabletblWebShearDetailResults.VcdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vwd {
                get {
                    try {
                        return ((double)(this[this.tabletblWebShearDetailResults.VwdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vwd\' in table \'tblWebShearDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebShearDetailResults.VwdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsVwdNull() {
                return this.IsNull(this.tabletblWebShearDetailResults.VwdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVwdNull() {
                this[this.tabletblWebShearDetailResults.VwdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblWebShearDetailResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblWebShearDetailResults"]);
                }
            }
        }
    }
}

#pragma warning restore 1591
