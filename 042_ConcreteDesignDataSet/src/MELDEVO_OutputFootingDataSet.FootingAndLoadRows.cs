namespace ConcreteDesignDataSet {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_OutputFootingDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblFootingResultsRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgeometryIdNull() {
                this[this.tabletblFootingResults.geometryIdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsmaterialSteelIdNull() {
                return this.IsNull(this.tabletblFootingResults.materialSteelIdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaterialSteelIdNull() {
                this[this.tabletblFootingResults.materialSteelIdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsmaterialConcreteIdNull() {
                return this.IsNull(this.tabletblFootingResults.materialConcreteIdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaterialConcreteIdNull() {
                this[this.tabletblFootingResults.materialConcreteIdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdesignDataIdNull() {
                return this.IsNull(this.tabletblFootingResults.designDataIdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdesignDataIdNull() {
                this[this.tabletblFootingResults.designDataIdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IscheckSlidingDataIdNull() {
                return this.IsNull(this.tabletblFootingResults.checkSlidingDataIdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcheckSlidingDataIdNull() {
                this[this.tabletblFootingResults.checkSlidingDataIdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsmaterialSoilIdNull() {
                return this.IsNull(this.tabletblFootingResults.materialSoilIdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaterialSoilIdNull() {
                this[this.tabletblFootingResults.materialSoilIdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IscheckSoilFootingDataIdNull() {
                return this.IsNull(this.tabletblFootingResults.checkSoilFootingDataIdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcheckSoilFootingDataIdNull() {
                this[this.tabletblFootingResults.checkSoilFootingDataIdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblReinforcementRegulationsRow[] GettblReinforcementRegulationsRows() {
                if ((this.Table.ChildRelations["tblFootingResults_tblReinforcementRegulations"] == null)) {
                    return new tblReinforcementRegulationsRow[0];
                }
                else {
                    return ((tblReinforcementRegulationsRow[])(base.GetChildRows(this.Table.ChildRelations["tblFootingResults_tblReinforcementRegulations"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblGeometricRegulationsRow[] GettblGeometricRegulationsRows() {
                if ((this.Table.ChildRelations["tblFootingResults_tblGeometricRegulations"] == null)) {
                    return new tblGeometricRegulationsRow[0];
                }
                else {
                    return ((tblGeometricRegulationsRow[])(base.GetChildRows(this.Table.ChildRelations["tblFootingResults_tblGeometricRegulations"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblVolumesRow[] GettblVolumesRows() {
                if ((this.Table.ChildRelations["tblFootingResults_tblVolumes"] == null)) {
                    return new tblVolumesRow[0];
                }
                else {
                    return ((tblVolumesRow[])(base.GetChildRows(this.Table.ChildRelations["tblFootingResults_tblVolumes"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblVertices2BRow[] GettblVertices2BRows() {
                if ((this.Table.ChildRelations["tblFootingResults_tblVertices2B"] == null)) {
                    return new tblVertices2BRow[0];
                }
                else {
                    return ((tblVertices2BRow[])(base.GetChildRows(this.Table.ChildRelations["tblFootingResults_tblVertices2B"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblVertices2ARow[] GettblVertices2ARows() {
                if ((this.Table.ChildRelations["tblFootingResults_tblVertices2A"] == null)) {
                    return new tblVertices2ARow[0];
                }
                else {
                    return ((tblVertices2ARow[])(base.GetChildRows(this.Table.ChildRelations["tblFootingResults_tblVertices2A"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblVertices1BRow[] GettblVertices1BRows() {
                if ((this.Table.ChildRelations["tblFootingResults_tblVertices1B"] == null)) {
                    return new tblVertices1BRow[0];
                }
                else {
                    return ((tblVertices1BRow[])(base.GetChildRows(this.Table.ChildRelations["tblFootingResults_tblVertices1B"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblVertices1ARow[] GettblVertices1ARows() {
                if ((this.Table.ChildRelations["tblFootingResults_tblVertices1A"] == null)) {
                    return new tblVertices1ARow[0];
                }
                else {
                    return ((tblVertices1ARow[])(base.GetChildRows(this.Table.ChildRelations["tblFootingResults_tblVertices1A"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow[] GettblLoadResultsRows() {
                if ((this.Table.ChildRelations["tblFootingResults_tblLoadResults"] == null)) {
                    return new tblLoadResultsRow[0];
                }
                else {
                    return ((tblLoadResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblFootingResults_tblLoadResults"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblLoadResultsRow : global::System.Data.DataRow {
            
            private tblLoadResultsDataTable tabletblLoadResults;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblLoadResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblLoadResults = ((tblLoadResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblLoadResults.idColumn]));
                }
                set {
                    this[this.tabletblLoadResults.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rxc {
                get {
                    try {
                        return ((double)(this[this.tabletblLoadResults.RxcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rxc\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadResults.RxcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ryc {
                get {
                    try {
                        return ((double)(this[this.tabletblLoadResults.RycColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ryc\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadResults.RycColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rzc {
                get {
                    try {
                        return ((double)(this[this.tabletblLoadResults.RzcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rzc\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadResults.RzcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mxc {
                get {
                    try {
                        return ((double)(this[this.tabletblLoadResults.MxcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mxc\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadResults.MxcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Myc {
                get {
                    try {
                        return ((double)(this[this.tabletblLoadResults.MycColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Myc\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadResults.MycColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mzc {
                get {
                    try {
                        return ((double)(this[this.tabletblLoadResults.MzcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mzc\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadResults.MzcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rxf {
                get {
                    try {
                        return ((double)(this[this.tabletblLoadResults.RxfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rxf\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadResults.RxfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ryf {
                get {
                    try {
                        return ((double)(this[this.tabletblLoadResults.RyfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ryf\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadResults.RyfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rzf {
                get {
                    try {
                        return ((double)(this[this.tabletblLoadResults.RzfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rzf\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadResults.RzfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mxf {
                get {
                    try {
                        return ((double)(this[this.tabletblLoadResults.MxfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mxf\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadResults.MxfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Myf {
                get {
                    try {
                        return ((double)(this[this.tabletblLoadResults.MyfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Myf\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadResults.MyfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mzf {
                get {
                    try {
                        return ((double)(this[this.tabletblLoadResults.MzfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mzf\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadResults.MzfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CheckBalance {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblLoadResults.CheckBalanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CheckBalance\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblLoadResults.CheckBalanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CheckSliding {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblLoadResults.CheckSlidingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CheckSliding\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblLoadResults.CheckSlidingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CheckSoilFooting {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblLoadResults.CheckSoilFootingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CheckSoilFooting\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblLoadResults.CheckSoilFootingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Design {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblLoadResults.DesignColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Design\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblLoadResults.DesignColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSismicLoad {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblLoadResults.IsSismicLoadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsSismicLoad\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblLoadResults.IsSismicLoadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FootingId {
                get {
                    try {
                        return ((string)(this[this.tabletblLoadResults.FootingIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FootingId\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadResults.FootingIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblFootingResultsRow tblFootingResultsRow {
                get {
                    return ((tblFootingResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblFootingResults_tblLoadResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblFootingResults_tblLoadResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsRxcNull() {
                return this.IsNull(this.tabletblLoadResults.RxcColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRxcNull() {
                this[this.tabletblLoadResults.RxcColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsRycNull() {
                return this.IsNull(this.tabletblLoadResults.RycColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRycNull() {
                this[this.tabletblLoadResults.RycColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsRzcNull() {
                return this.IsNull(this.tabletblLoadResults.RzcColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRzcNull() {
                this[this.tabletblLoadResults.RzcColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMxcNull() {
                return this.IsNull(this.tabletblLoadResults.MxcColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMxcNull() {
                this[this.tabletblLoadResults.MxcColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMycNull() {
                return this.IsNull(this.tabletblLoadResults.MycColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMycNull() {
                this[this.tabletblLoadResults.MycColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMzcNull() {
                return this.IsNull(this.tabletblLoadResults.MzcColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMzcNull() {
                this[this.tabletblLoadResults.MzcColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsRxfNull() {
                return this.IsNull(this.tabletblLoadResults.RxfColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRxfNull() {
                this[this.tabletblLoadResults.RxfColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsRyfNull() {
                return this.IsNull(this.tabletblLoadResults.RyfColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRyfNull() {
                this[this.tabletblLoadResults.RyfColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsRzfNull() {
                return this.IsNull(this.tabletblLoadResults.RzfColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRzfNull() {
                this[this.tabletblLoadResults.RzfColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMxfNull() {
                return this.IsNull(this.tabletblLoadResults.MxfColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMxfNull() {
                this[this.tabletblLoadResults.MxfColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMyfNull() {
                return this.IsNull(this.tabletblLoadResults.MyfColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMyfNull() {
                this[this.tabletblLoadResults.MyfColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMzfNull() {
                return this.IsNull(this.tabletblLoadResults.MzfColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMzfNull() {
                this[this.tabletblLoadResults.MzfColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsCheckBalanceNull() {
                return this.IsNull(this.tabletblLoadResults.CheckBalanceColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCheckBalanceNull() {
                this[this.tabletblLoadResults.CheckBalanceColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsCheckSlidingNull() {
                return this.IsNull(this.tabletblLoadResults.CheckSlidingColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCheckSlidingNull() {
                this[this.tabletblLoadResults.CheckSlidingColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsCheckSoilFootingNull() {
                return this.IsNull(this.tabletblLoadResults.CheckSoilFootingColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCheckSoilFootingNull() {
                this[this.tabletblLoadResults.CheckSoilFootingColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsDesignNull() {
                return this.IsNull(this.tabletblLoadResults.DesignColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDesignNull() {
                this[this.tabletblLoadResults.DesignColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsIsSismicLoadNull() {
                return this.IsNull(this.tabletblLoadResults.IsSismicLoadColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsSismicLoadNull() {
                this[this.tabletblLoadResults.IsSismicLoadColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsFootingIdNull() {
                return this.IsNull(this.tabletblLoadResults.FootingIdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFootingIdNull() {
                this[this.tabletblLoadResults.FootingIdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblCheckResultsRow[] GettblCheckResultsRows() {
                if ((this.Table.ChildRelations["tblLoadResults_tblCheckResults"] == null)) {
                    return new tblCheckResultsRow[0];
                }
                else {
                    return ((tblCheckResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblCheckResults"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblCheckSlidingResultsRow[] GettblCheckSlidingResultsRows() {
                if ((this.Table.ChildRelations["tblLoadResults_tblCheckSlidingResults"] == null)) {
                    return new tblCheckSlidingResultsRow[0];
                }
                else {
                    return ((tblCheckSlidingResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblCheckSlidingResults"])));
                }
            }
        }
    }
}

#pragma warning restore 1591
