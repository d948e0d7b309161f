namespace ConcreteDesignDataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_OutputColumnDataSet {
    
        public partial class tblBendingDetailResultsRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyFcNull() {
                this[this.tabletblBendingDetailResults.yFcColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszFcNull() {
                return this.IsNull(this.tabletblBendingDetailResults.zFcColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzFcNull() {
                this[this.tabletblBendingDetailResults.zFcColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsyFs1Null() {
                return this.IsNull(this.tabletblBendingDetailResults.yFs1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyFs1Null() {
                this[this.tabletblBendingDetailResults.yFs1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszFs1Null() {
                return this.IsNull(this.tabletblBendingDetailResults.zFs1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzFs1Null() {
                this[this.tabletblBendingDetailResults.zFs1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsyFs2Null() {
                return this.IsNull(this.tabletblBendingDetailResults.yFs2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyFs2Null() {
                this[this.tabletblBendingDetailResults.yFs2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszFs2Null() {
                return this.IsNull(this.tabletblBendingDetailResults.zFs2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzFs2Null() {
                this[this.tabletblBendingDetailResults.zFs2Column] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        public partial class tblBendingVerticesResultsRow : global::System.Data.DataRow {
            
            private tblBendingVerticesResultsDataTable tabletblBendingVerticesResults;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBendingVerticesResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblBendingVerticesResults = ((tblBendingVerticesResultsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblBendingVerticesResults.idColumn]));
                }
                set {
                    this[this.tabletblBendingVerticesResults.idColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string loadId {
                get {
                    try {
                        return ((string)(this[this.tabletblBendingVerticesResults.loadIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'loadId\' in table \'tblBendingVerticesResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingVerticesResults.loadIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double y {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingVerticesResults.yColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y\' in table \'tblBendingVerticesResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingVerticesResults.yColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double z {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingVerticesResults.zColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'z\' in table \'tblBendingVerticesResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingVerticesResults.zColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double strain {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingVerticesResults.strainColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'strain\' in table \'tblBendingVerticesResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingVerticesResults.strainColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double stress {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingVerticesResults.stressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stress\' in table \'tblBendingVerticesResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingVerticesResults.stressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblBendingVerticesResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblBendingVerticesResults"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsloadIdNull() {
                return this.IsNull(this.tabletblBendingVerticesResults.loadIdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetloadIdNull() {
                this[this.tabletblBendingVerticesResults.loadIdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsyNull() {
                return this.IsNull(this.tabletblBendingVerticesResults.yColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyNull() {
                this[this.tabletblBendingVerticesResults.yColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszNull() {
                return this.IsNull(this.tabletblBendingVerticesResults.zColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzNull() {
                this[this.tabletblBendingVerticesResults.zColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsstrainNull() {
                return this.IsNull(this.tabletblBendingVerticesResults.strainColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstrainNull() {
                this[this.tabletblBendingVerticesResults.strainColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsstressNull() {
                return this.IsNull(this.tabletblBendingVerticesResults.stressColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstressNull() {
                this[this.tabletblBendingVerticesResults.stressColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        public partial class tblBendingBarsResultsRow : global::System.Data.DataRow {
            
            private tblBendingBarsResultsDataTable tabletblBendingBarsResults;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBendingBarsResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblBendingBarsResults = ((tblBendingBarsResultsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblBendingBarsResults.idColumn]));
                }
                set {
                    this[this.tabletblBendingBarsResults.idColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string loadId {
                get {
                    try {
                        return ((string)(this[this.tabletblBendingBarsResults.loadIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'loadId\' in table \'tblBendingBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingBarsResults.loadIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double y {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingBarsResults.yColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y\' in table \'tblBendingBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingBarsResults.yColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double z {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingBarsResults.zColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'z\' in table \'tblBendingBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingBarsResults.zColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double strain {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingBarsResults.strainColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'strain\' in table \'tblBendingBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingBarsResults.strainColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double stress {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingBarsResults.stressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stress\' in table \'tblBendingBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingBarsResults.stressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double force {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingBarsResults.forceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'force\' in table \'tblBendingBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingBarsResults.forceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double area {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingBarsResults.areaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'area\' in table \'tblBendingBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingBarsResults.areaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diam {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingBarsResults.diamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diam\' in table \'tblBendingBarsResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingBarsResults.diamColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblBendingBarsResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblBendingBarsResults"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsloadIdNull() {
                return this.IsNull(this.tabletblBendingBarsResults.loadIdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetloadIdNull() {
                this[this.tabletblBendingBarsResults.loadIdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsyNull() {
                return this.IsNull(this.tabletblBendingBarsResults.yColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyNull() {
                this[this.tabletblBendingBarsResults.yColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszNull() {
                return this.IsNull(this.tabletblBendingBarsResults.zColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzNull() {
                this[this.tabletblBendingBarsResults.zColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsstrainNull() {
                return this.IsNull(this.tabletblBendingBarsResults.strainColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstrainNull() {
                this[this.tabletblBendingBarsResults.strainColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsstressNull() {
                return this.IsNull(this.tabletblBendingBarsResults.stressColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstressNull() {
                this[this.tabletblBendingBarsResults.stressColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsforceNull() {
                return this.IsNull(this.tabletblBendingBarsResults.forceColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetforceNull() {
                this[this.tabletblBendingBarsResults.forceColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsareaNull() {
                return this.IsNull(this.tabletblBendingBarsResults.areaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetareaNull() {
                this[this.tabletblBendingBarsResults.areaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamNull() {
                return this.IsNull(this.tabletblBendingBarsResults.diamColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamNull() {
                this[this.tabletblBendingBarsResults.diamColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        public partial class tblShearResultsRow : global::System.Data.DataRow {
            
            private tblShearResultsDataTable tabletblShearResults;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblShearResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblShearResults = ((tblShearResultsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblShearResults.idColumn]));
                }
                set {
                    this[this.tabletblShearResults.idColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bPass {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblShearResults.bPassColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bPass\' in table \'tblShearResults\' is DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblShearResults.bPassColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblShearResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblShearResults"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbPassNull() {
                return this.IsNull(this.tabletblShearResults.bPassColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbPassNull() {
                this[this.tabletblShearResults.bPassColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        public partial class tblShearYDetailResultsRow : global::System.Data.DataRow {
            
            private tblShearYDetailResultsDataTable tabletblShearYDetailResults;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblShearYDetailResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblShearYDetailResults = ((tblShearYDetailResultsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblShearYDetailResults.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblShearYDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearYDetailResults.idColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bExceedVRd2 {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblShearYDetailResults.bExceedVRd2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bExceedVRd2\' in table \'tblShearYDetailResults\' is DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblShearYDetailResults.bExceedVRd2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bExceedMaxReinf {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblShearYDetailResults.bExceedMaxReinfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bExceedMaxReinf\' in table \'tblShearYDetailResults\' is DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblShearYDetailResults.bExceedMaxReinfColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double vd {
                get {
                    try {
                        return ((double)(this[this.tabletblShearYDetailResults.vdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vd\' in table \'tblShearYDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearYDetailResults.vdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vsd {
                get {
                    try {
                        return ((double)(this[this.tabletblShearYDetailResults.VsdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vsd\' in table \'tblShearYDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearYDetailResults.VsdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double VRd1 {
                get {
                    try {
                        return ((double)(this[this.tabletblShearYDetailResults.VRd1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VRd1\' in table \'tblShearYDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearYDetailResults.VRd1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double VRd2 {
                get {
                    try {
                        return ((double)(this[this.tabletblShearYDetailResults.VRd2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VRd2\' in table \'tblShearYDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearYDetailResults.VRd2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double VRd3 {
                get {
                    try {
                        return ((double)(this[this.tabletblShearYDetailResults.VRd3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VRd3\' in table \'tblShearYDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearYDetailResults.VRd3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vcd {
                get {
                    try {
                        return ((double)(this[this.tabletblShearYDetailResults.VcdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vcd\' in table \'tblShearYDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearYDetailResults.VcdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vwd {
                get {
                    try {
                        return ((double)(this[this.tabletblShearYDetailResults.VwdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vwd\' in table \'tblShearYDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearYDetailResults.VwdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double zeta {
                get {
                    try {
                        return ((double)(this[this.tabletblShearYDetailResults.zetaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zeta\' in table \'tblShearYDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShearYDetailResults.zetaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblShearYDetailResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblShearYDetailResults"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsidNull() {
                return this.IsNull(this.tabletblShearYDetailResults.idColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblShearYDetailResults.idColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbExceedVRd2Null() {
                return this.IsNull(this.tabletblShearYDetailResults.bExceedVRd2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbExceedVRd2Null() {
                this[this.tabletblShearYDetailResults.bExceedVRd2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbExceedMaxReinfNull() {
                return this.IsNull(this.tabletblShearYDetailResults.bExceedMaxReinfColumn);
            }
        }
    }
}

#pragma warning restore 1591
