namespace ConcreteDesignDataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_OutputColumnDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblReinforcementRegulationsRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsmaxNull() {
                this[this.tabletblReinforcementRegulations.AsmaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamMinLongNull() {
                return this.IsNull(this.tabletblReinforcementRegulations.diamMinLongColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMinLongNull() {
                this[this.tabletblReinforcementRegulations.diamMinLongColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamMaxLongNull() {
                return this.IsNull(this.tabletblReinforcementRegulations.diamMaxLongColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMaxLongNull() {
                this[this.tabletblReinforcementRegulations.diamMaxLongColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdistMinLongNull() {
                return this.IsNull(this.tabletblReinforcementRegulations.distMinLongColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMinLongNull() {
                this[this.tabletblReinforcementRegulations.distMinLongColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdistMaxLongNull() {
                return this.IsNull(this.tabletblReinforcementRegulations.distMaxLongColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMaxLongNull() {
                this[this.tabletblReinforcementRegulations.distMaxLongColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamMinTransNull() {
                return this.IsNull(this.tabletblReinforcementRegulations.diamMinTransColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMinTransNull() {
                this[this.tabletblReinforcementRegulations.diamMinTransColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamMaxTransNull() {
                return this.IsNull(this.tabletblReinforcementRegulations.diamMaxTransColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamMaxTransNull() {
                this[this.tabletblReinforcementRegulations.diamMaxTransColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdistMinTransNull() {
                return this.IsNull(this.tabletblReinforcementRegulations.distMinTransColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMinTransNull() {
                this[this.tabletblReinforcementRegulations.distMinTransColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdistMaxTransNull() {
                return this.IsNull(this.tabletblReinforcementRegulations.distMaxTransColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistMaxTransNull() {
                this[this.tabletblReinforcementRegulations.distMaxTransColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblBendingResultsRow : global::System.Data.DataRow {
            
            private tblBendingResultsDataTable tabletblBendingResults;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBendingResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblBendingResults = ((tblBendingResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RecordId {
                get {
                    return ((string)(this[this.tabletblBendingResults.idColumn]));
                }
                set {
                    this[this.tabletblBendingResults.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bPass {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblBendingResults.bPassColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bPass\' in table \'tblBendingResults\' is DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblBendingResults.bPassColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblBendingResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblBendingResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbPassNull() {
                return this.IsNull(this.tabletblBendingResults.bPassColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbPassNull() {
                this[this.tabletblBendingResults.bPassColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblBendingDetailResultsRow : global::System.Data.DataRow {
            
            private tblBendingDetailResultsDataTable tabletblBendingDetailResults;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBendingDetailResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblBendingDetailResults = ((tblBendingDetailResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RecordId {
                get {
                    return ((string)(this[this.tabletblBendingDetailResults.idColumn]));
                }
                set {
                    this[this.tabletblBendingDetailResults.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TensionSteelArea {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.AsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'As\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.AsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AxialForce {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.NColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.NColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MomentY {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.MyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'My\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.MyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MomentZ {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.MzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mz\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.MzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ReducedAxialForce {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.N_Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N_\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.N_Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ReducedMomentY {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.My_Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'My_\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.My_Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ReducedMomentZ {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.Mz_Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mz_\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.Mz_Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double NeutralAxisRatio {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.kColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'k\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.kColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double NeutralAxisDepth {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.xColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'x\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.xColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double EffectiveDepth {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.dColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.dColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LeverArm {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.zColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'z\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.zColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double NeutralAxisAngle {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.NeutralAxisAngleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NeutralAxisAngle\' in table \'tblBendingDetailResults\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.NeutralAxisAngleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ConcreteForce {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.FcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fc\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.FcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TensionSteelForce {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.Fs1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fs1\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.Fs1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CompressionSteelForce {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.Fs2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fs2\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.Fs2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ConcreteStrain {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.ecColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ec\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.ecColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TensionSteelStrain {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.es1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'es1\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.es1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CompressionSteelStrain {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.es2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'es2\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.es2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ConcreteForceOffsetY {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.yFcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yFc\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.yFcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ConcreteForceOffsetZ {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.zFcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zFc\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.zFcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TensionSteelOffsetY {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.yFs1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yFs1\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.yFs1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TensionSteelOffsetZ {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.zFs1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zFs1\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.zFs1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CompressionSteelOffsetY {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.yFs2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yFs2\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.yFs2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CompressionSteelOffsetZ {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingDetailResults.zFs2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zFs2\' in table \'tblBendingDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingDetailResults.zFs2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblBendingDetailResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblBendingDetailResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAsNull() {
                return this.IsNull(this.tabletblBendingDetailResults.AsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsNull() {
                this[this.tabletblBendingDetailResults.AsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsNNull() {
                return this.IsNull(this.tabletblBendingDetailResults.NColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNNull() {
                this[this.tabletblBendingDetailResults.NColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMyNull() {
                return this.IsNull(this.tabletblBendingDetailResults.MyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMyNull() {
                this[this.tabletblBendingDetailResults.MyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMzNull() {
                return this.IsNull(this.tabletblBendingDetailResults.MzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMzNull() {
                this[this.tabletblBendingDetailResults.MzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsN_Null() {
                return this.IsNull(this.tabletblBendingDetailResults.N_Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetN_Null() {
                this[this.tabletblBendingDetailResults.N_Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMy_Null() {
                return this.IsNull(this.tabletblBendingDetailResults.My_Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMy_Null() {
                this[this.tabletblBendingDetailResults.My_Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMz_Null() {
                return this.IsNull(this.tabletblBendingDetailResults.Mz_Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMz_Null() {
                this[this.tabletblBendingDetailResults.Mz_Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IskNull() {
                return this.IsNull(this.tabletblBendingDetailResults.kColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkNull() {
                this[this.tabletblBendingDetailResults.kColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsxNull() {
                return this.IsNull(this.tabletblBendingDetailResults.xColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetxNull() {
                this[this.tabletblBendingDetailResults.xColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdNull() {
                return this.IsNull(this.tabletblBendingDetailResults.dColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdNull() {
                this[this.tabletblBendingDetailResults.dColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszNull() {
                return this.IsNull(this.tabletblBendingDetailResults.zColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzNull() {
                this[this.tabletblBendingDetailResults.zColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsNeutralAxisAngleNull() {
                return this.IsNull(this.tabletblBendingDetailResults.NeutralAxisAngleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNeutralAxisAngleNull() {
                this[this.tabletblBendingDetailResults.NeutralAxisAngleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsFcNull() {
                return this.IsNull(this.tabletblBendingDetailResults.FcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFcNull() {
                this[this.tabletblBendingDetailResults.FcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsFs1Null() {
                return this.IsNull(this.tabletblBendingDetailResults.Fs1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFs1Null() {
                this[this.tabletblBendingDetailResults.Fs1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsFs2Null() {
                return this.IsNull(this.tabletblBendingDetailResults.Fs2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFs2Null() {
                this[this.tabletblBendingDetailResults.Fs2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsecNull() {
                return this.IsNull(this.tabletblBendingDetailResults.ecColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetecNull() {
                this[this.tabletblBendingDetailResults.ecColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool Ises1Null() {
                return this.IsNull(this.tabletblBendingDetailResults.es1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setes1Null() {
                this[this.tabletblBendingDetailResults.es1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool Ises2Null() {
                return this.IsNull(this.tabletblBendingDetailResults.es2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setes2Null() {
                this[this.tabletblBendingDetailResults.es2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsyFcNull() {
                return this.IsNull(this.tabletblBendingDetailResults.yFcColumn);
            }
            
        }
    }
}
