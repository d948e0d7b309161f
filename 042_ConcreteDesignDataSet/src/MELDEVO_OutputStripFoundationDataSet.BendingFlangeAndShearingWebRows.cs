namespace ConcreteDesignDataSet {
    
    
    public partial class MELDEVO_OutputStripFoundationDataSet : global::System.Data.DataSet {
        public partial class tblDesignResultsRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbPassShearingWebNull() {
                return this.IsNull(this.tabletblDesignResults.bPassShearingWebColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbPassShearingWebNull() {
                this[this.tabletblDesignResults.bPassShearingWebColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbPassBendingFlangeNull() {
                return this.IsNull(this.tabletblDesignResults.bPassBendingFlangeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbPassBendingFlangeNull() {
                this[this.tabletblDesignResults.bPassBendingFlangeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbPassShearingFlangeNull() {
                return this.IsNull(this.tabletblDesignResults.bPassShearingFlangeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbPassShearingFlangeNull() {
                this[this.tabletblDesignResults.bPassShearingFlangeColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblBendingFlangeResultsRow : global::System.Data.DataRow {
            
            private tblBendingFlangeResultsDataTable tabletblBendingFlangeResults;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBendingFlangeResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblBendingFlangeResults = ((tblBendingFlangeResultsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblBendingFlangeResults.idColumn]));
                }
                set {
                    this[this.tabletblBendingFlangeResults.idColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SteelArea {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingFlangeResults.AsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'As\' in table \'tblBendingFlangeResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingFlangeResults.AsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MomentY {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingFlangeResults.MyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'My\' in table \'tblBendingFlangeResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingFlangeResults.MyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MomentYAlt {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingFlangeResults.My_Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'My_\' in table \'tblBendingFlangeResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingFlangeResults.My_Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DepthFactor {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingFlangeResults.kColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'k\' in table \'tblBendingFlangeResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingFlangeResults.kColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PositionX {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingFlangeResults.xColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'x\' in table \'tblBendingFlangeResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingFlangeResults.xColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Depth {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingFlangeResults.dColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d\' in table \'tblBendingFlangeResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingFlangeResults.dColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LeverArm {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingFlangeResults.zColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'z\' in table \'tblBendingFlangeResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingFlangeResults.zColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double neutral_axis_angle {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingFlangeResults.neutral_axis_angleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'neutral_axis_angle\' in table \'tblBendingFlangeResults\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tabletblBendingFlangeResults.neutral_axis_angleColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ConcreteForce {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingFlangeResults.FcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fc\' in table \'tblBendingFlangeResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingFlangeResults.FcColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SteelForce1 {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingFlangeResults.Fs1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fs1\' in table \'tblBendingFlangeResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingFlangeResults.Fs1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SteelForce2 {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingFlangeResults.Fs2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fs2\' in table \'tblBendingFlangeResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingFlangeResults.Fs2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ConcreteForceOffsetY {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingFlangeResults.yFcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yFc\' in table \'tblBendingFlangeResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingFlangeResults.yFcColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ConcreteForceOffsetZ {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingFlangeResults.zFcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zFc\' in table \'tblBendingFlangeResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingFlangeResults.zFcColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SteelForceOffsetY1 {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingFlangeResults.yFs1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yFs1\' in table \'tblBendingFlangeResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingFlangeResults.yFs1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SteelForceOffsetZ1 {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingFlangeResults.zFs1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zFs1\' in table \'tblBendingFlangeResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingFlangeResults.zFs1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SteelForceOffsetY2 {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingFlangeResults.yFs2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yFs2\' in table \'tblBendingFlangeResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingFlangeResults.yFs2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SteelForceOffsetZ2 {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingFlangeResults.zFs2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zFs2\' in table \'tblBendingFlangeResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingFlangeResults.zFs2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ConcreteStrain {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingFlangeResults.ecColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ec\' in table \'tblBendingFlangeResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingFlangeResults.ecColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SteelStrain1 {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingFlangeResults.es1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'es1\' in table \'tblBendingFlangeResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingFlangeResults.es1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SteelStrain2 {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingFlangeResults.es2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'es2\' in table \'tblBendingFlangeResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingFlangeResults.es2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadPositionRow tblLoadPositionRow {
                get {
                    return ((tblLoadPositionRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadPosition_" +
                            "tblBendingFlangeResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadPosition_tblBendingFlangeRes" +
                            "ults"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAsNull() {
                return this.IsNull(this.tabletblBendingFlangeResults.AsColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsNull() {
                this[this.tabletblBendingFlangeResults.AsColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMyNull() {
                return this.IsNull(this.tabletblBendingFlangeResults.MyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMyNull() {
                this[this.tabletblBendingFlangeResults.MyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMy_Null() {
                return this.IsNull(this.tabletblBendingFlangeResults.My_Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMy_Null() {
                this[this.tabletblBendingFlangeResults.My_Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IskNull() {
                return this.IsNull(this.tabletblBendingFlangeResults.kColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkNull() {
                this[this.tabletblBendingFlangeResults.kColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsxNull() {
                return this.IsNull(this.tabletblBendingFlangeResults.xColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetxNull() {
                this[this.tabletblBendingFlangeResults.xColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdNull() {
                return this.IsNull(this.tabletblBendingFlangeResults.dColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdNull() {
                this[this.tabletblBendingFlangeResults.dColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszNull() {
                return this.IsNull(this.tabletblBendingFlangeResults.zColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzNull() {
                this[this.tabletblBendingFlangeResults.zColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool Isneutral_axis_angleNull() {
                return this.IsNull(this.tabletblBendingFlangeResults.neutral_axis_angleColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setneutral_axis_angleNull() {
                this[this.tabletblBendingFlangeResults.neutral_axis_angleColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsFcNull() {
                return this.IsNull(this.tabletblBendingFlangeResults.FcColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFcNull() {
                this[this.tabletblBendingFlangeResults.FcColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsFs1Null() {
                return this.IsNull(this.tabletblBendingFlangeResults.Fs1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFs1Null() {
                this[this.tabletblBendingFlangeResults.Fs1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsFs2Null() {
                return this.IsNull(this.tabletblBendingFlangeResults.Fs2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFs2Null() {
                this[this.tabletblBendingFlangeResults.Fs2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsConcreteForceOffsetYNull() {
                return this.IsNull(this.tabletblBendingFlangeResults.yFcColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyFcNull() {
                this[this.tabletblBendingFlangeResults.yFcColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsConcreteForceOffsetZNull() {
                return this.IsNull(this.tabletblBendingFlangeResults.zFcColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConcreteForceOffsetZNull() {
                this[this.tabletblBendingFlangeResults.zFcColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsyFs1Null() {
                return this.IsNull(this.tabletblBendingFlangeResults.yFs1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyFs1Null() {
                this[this.tabletblBendingFlangeResults.yFs1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszFs1Null() {
                return this.IsNull(this.tabletblBendingFlangeResults.zFs1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzFs1Null() {
                this[this.tabletblBendingFlangeResults.zFs1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsyFs2Null() {
                return this.IsNull(this.tabletblBendingFlangeResults.yFs2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyFs2Null() {
                this[this.tabletblBendingFlangeResults.yFs2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszFs2Null() {
                return this.IsNull(this.tabletblBendingFlangeResults.zFs2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzFs2Null() {
                this[this.tabletblBendingFlangeResults.zFs2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsecNull() {
                return this.IsNull(this.tabletblBendingFlangeResults.ecColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetecNull() {
                this[this.tabletblBendingFlangeResults.ecColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool Ises1Null() {
                return this.IsNull(this.tabletblBendingFlangeResults.es1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setes1Null() {
                this[this.tabletblBendingFlangeResults.es1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool Ises2Null() {
                return this.IsNull(this.tabletblBendingFlangeResults.es2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setes2Null() {
                this[this.tabletblBendingFlangeResults.es2Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblShearingWebResultsRow : global::System.Data.DataRow {
            
            private tblShearingWebResultsDataTable tabletblShearingWebResults;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblShearingWebResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblShearingWebResults = ((tblShearingWebResultsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblShearingWebResults.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblShearingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearingWebResults.idColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bExceedMaxReinf {
                [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblShearingWebResults.bExceedMaxReinfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bExceedMaxReinf\' in table \'tblShearingWebResults\' is DBNull" +
                                ".", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblShearingWebResults.bExceedMaxReinfColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bExceedVRd2 {
                [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblShearingWebResults.bExceedVRd2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bExceedVRd2\' in table \'tblShearingWebResults\' is DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblShearingWebResults.bExceedVRd2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DesignShear {
                get {
                    try {
                        return ((double)(this[this.tabletblShearingWebResults.vdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vd\' in table \'tblShearingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearingWebResults.vdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SteelShearForce {
                get {
                    try {
                        return ((double)(this[this.tabletblShearingWebResults.VsdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vsd\' in table \'tblShearingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearingWebResults.VsdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double VRd1 {
                get {
                    try {
                        return ((double)(this[this.tabletblShearingWebResults.VRd1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VRd1\' in table \'tblShearingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearingWebResults.VRd1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double VRd2 {
                get {
                    try {
                        return ((double)(this[this.tabletblShearingWebResults.VRd2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VRd2\' in table \'tblShearingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearingWebResults.VRd2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double VRd3 {
                get {
                    try {
                        return ((double)(this[this.tabletblShearingWebResults.VRd3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VRd3\' in table \'tblShearingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearingWebResults.VRd3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ConcreteShearCapacity {
                get {
                    try {
                        return ((double)(this[this.tabletblShearingWebResults.VcdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vcd\' in table \'tblShearingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearingWebResults.VcdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WebShearCapacity {
                get {
                    try {
                        return ((double)(this[this.tabletblShearingWebResults.VwdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vwd\' in table \'tblShearingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearingWebResults.VwdColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
