namespace ConcreteDesignDataSet {
    
    
    public partial class MELDEVO_OutputFootingDataSet : global::System.Data.DataSet {
        
        public partial class tblReinforcementRegulationsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAs1MaxNull() {
                return this.IsNull(this.tabletblReinforcementRegulations.As1MaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAs1MaxNull() {
                this[this.tabletblReinforcementRegulations.As1MaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAs2MinNull() {
                return this.IsNull(this.tabletblReinforcementRegulations.As2MinColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAs2MinNull() {
                this[this.tabletblReinforcementRegulations.As2MinColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAs2MaxNull() {
                return this.IsNull(this.tabletblReinforcementRegulations.As2MaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAs2MaxNull() {
                this[this.tabletblReinforcementRegulations.As2MaxColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblVertices1ARow : global::System.Data.DataRow {
            
            private tblVertices1ADataTable tabletblVertices1A;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblVertices1ARow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblVertices1A = ((tblVertices1ADataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblVertices1A.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblVertices1A\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVertices1A.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FootingId {
                get {
                    try {
                        return ((string)(this[this.tabletblVertices1A.FootingIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FootingId\' in table \'tblVertices1A\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVertices1A.FootingIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double y {
                get {
                    try {
                        return ((double)(this[this.tabletblVertices1A.yColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y\' in table \'tblVertices1A\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVertices1A.yColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double z {
                get {
                    try {
                        return ((double)(this[this.tabletblVertices1A.zColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'z\' in table \'tblVertices1A\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVertices1A.zColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblFootingResultsRow tblFootingResultsRow {
                get {
                    return ((tblFootingResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblFootingResults_tblVertices1A"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblFootingResults_tblVertices1A"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tabletblVertices1A.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblVertices1A.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFootingIdNull() {
                return this.IsNull(this.tabletblVertices1A.FootingIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFootingIdNull() {
                this[this.tabletblVertices1A.FootingIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyNull() {
                return this.IsNull(this.tabletblVertices1A.yColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyNull() {
                this[this.tabletblVertices1A.yColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszNull() {
                return this.IsNull(this.tabletblVertices1A.zColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzNull() {
                this[this.tabletblVertices1A.zColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblVertices1BRow : global::System.Data.DataRow {
            
            private tblVertices1BDataTable tabletblVertices1B;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblVertices1BRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblVertices1B = ((tblVertices1BDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblVertices1B.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblVertices1B\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVertices1B.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FootingId {
                get {
                    try {
                        return ((string)(this[this.tabletblVertices1B.FootingIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FootingId\' in table \'tblVertices1B\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVertices1B.FootingIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double y {
                get {
                    try {
                        return ((double)(this[this.tabletblVertices1B.yColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y\' in table \'tblVertices1B\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVertices1B.yColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double z {
                get {
                    try {
                        return ((double)(this[this.tabletblVertices1B.zColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'z\' in table \'tblVertices1B\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVertices1B.zColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblFootingResultsRow tblFootingResultsRow {
                get {
                    return ((tblFootingResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblFootingResults_tblVertices1B"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblFootingResults_tblVertices1B"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tabletblVertices1B.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblVertices1B.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFootingIdNull() {
                return this.IsNull(this.tabletblVertices1B.FootingIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFootingIdNull() {
                this[this.tabletblVertices1B.FootingIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyNull() {
                return this.IsNull(this.tabletblVertices1B.yColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyNull() {
                this[this.tabletblVertices1B.yColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszNull() {
                return this.IsNull(this.tabletblVertices1B.zColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzNull() {
                this[this.tabletblVertices1B.zColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblVertices2ARow : global::System.Data.DataRow {
            
            private tblVertices2ADataTable tabletblVertices2A;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblVertices2ARow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblVertices2A = ((tblVertices2ADataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblVertices2A.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblVertices2A\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVertices2A.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FootingId {
                get {
                    try {
                        return ((string)(this[this.tabletblVertices2A.FootingIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FootingId\' in table \'tblVertices2A\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVertices2A.FootingIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double y {
                get {
                    try {
                        return ((double)(this[this.tabletblVertices2A.yColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y\' in table \'tblVertices2A\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVertices2A.yColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double z {
                get {
                    try {
                        return ((double)(this[this.tabletblVertices2A.zColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'z\' in table \'tblVertices2A\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVertices2A.zColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblFootingResultsRow tblFootingResultsRow {
                get {
                    return ((tblFootingResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblFootingResults_tblVertices2A"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblFootingResults_tblVertices2A"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tabletblVertices2A.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblVertices2A.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFootingIdNull() {
                return this.IsNull(this.tabletblVertices2A.FootingIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFootingIdNull() {
                this[this.tabletblVertices2A.FootingIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyNull() {
                return this.IsNull(this.tabletblVertices2A.yColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyNull() {
                this[this.tabletblVertices2A.yColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszNull() {
                return this.IsNull(this.tabletblVertices2A.zColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzNull() {
                this[this.tabletblVertices2A.zColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblVertices2BRow : global::System.Data.DataRow {
            
            private tblVertices2BDataTable tabletblVertices2B;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblVertices2BRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblVertices2B = ((tblVertices2BDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblVertices2B.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblVertices2B\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVertices2B.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FootingId {
                get {
                    try {
                        return ((string)(this[this.tabletblVertices2B.FootingIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FootingId\' in table \'tblVertices2B\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVertices2B.FootingIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double y {
                get {
                    try {
                        return ((double)(this[this.tabletblVertices2B.yColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y\' in table \'tblVertices2B\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVertices2B.yColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double z {
                get {
                    try {
                        return ((double)(this[this.tabletblVertices2B.zColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'z\' in table \'tblVertices2B\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVertices2B.zColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblFootingResultsRow tblFootingResultsRow {
                get {
                    return ((tblFootingResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblFootingResults_tblVertices2B"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblFootingResults_tblVertices2B"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tabletblVertices2B.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblVertices2B.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFootingIdNull() {
                return this.IsNull(this.tabletblVertices2B.FootingIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFootingIdNull() {
                this[this.tabletblVertices2B.FootingIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyNull() {
                return this.IsNull(this.tabletblVertices2B.yColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyNull() {
                this[this.tabletblVertices2B.yColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszNull() {
                return this.IsNull(this.tabletblVertices2B.zColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzNull() {
                this[this.tabletblVertices2B.zColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblBars2ARow : global::System.Data.DataRow {
            
            private tblBars2ADataTable tabletblBars2A;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBars2ARow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblBars2A = ((tblBars2ADataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblBars2A.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblBars2A\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBars2A.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LoadId {
                get {
                    try {
                        return ((string)(this[this.tabletblBars2A.LoadIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LoadId\' in table \'tblBars2A\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBars2A.LoadIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double y {
                get {
                    try {
                        return ((double)(this[this.tabletblBars2A.yColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y\' in table \'tblBars2A\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBars2A.yColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double z {
                get {
                    try {
                        return ((double)(this[this.tabletblBars2A.zColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'z\' in table \'tblBars2A\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBars2A.zColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double area {
                get {
                    try {
                        return ((double)(this[this.tabletblBars2A.areaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'area\' in table \'tblBars2A\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBars2A.areaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diam {
                get {
                    try {
                        return ((double)(this[this.tabletblBars2A.diamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diam\' in table \'tblBars2A\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBars2A.diamColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblBars2A"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblBars2A"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tabletblBars2A.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblBars2A.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLoadIdNull() {
                return this.IsNull(this.tabletblBars2A.LoadIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLoadIdNull() {
                this[this.tabletblBars2A.LoadIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyNull() {
                return this.IsNull(this.tabletblBars2A.yColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyNull() {
                this[this.tabletblBars2A.yColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszNull() {
                return this.IsNull(this.tabletblBars2A.zColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzNull() {
                this[this.tabletblBars2A.zColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsareaNull() {
                return this.IsNull(this.tabletblBars2A.areaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetareaNull() {
                this[this.tabletblBars2A.areaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamNull() {
                return this.IsNull(this.tabletblBars2A.diamColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamNull() {
                this[this.tabletblBars2A.diamColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblBars2BRow : global::System.Data.DataRow {
            
            private tblBars2BDataTable tabletblBars2B;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBars2BRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblBars2B = ((tblBars2BDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblBars2B.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblBars2B\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBars2B.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LoadId {
                get {
                    try {
                        return ((string)(this[this.tabletblBars2B.LoadIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LoadId\' in table \'tblBars2B\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBars2B.LoadIdColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
