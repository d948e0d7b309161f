namespace ConcreteDesignDataSet {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_OutputFootingDataSet : global::System.Data.DataSet {
        public partial class tblLoadResultsRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblCheckBalanceResultsRow[] GettblCheckBalanceResultsRows() {
                if ((this.Table.ChildRelations["tblLoadResults_tblCheckBalanceResults"] == null)) {
                    return new tblCheckBalanceResultsRow[0];
                }
                else {
                    return ((tblCheckBalanceResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblCheckBalanceResults"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSoilFootingEAKResultsRow[] GettblSoilFootingEAKResultsRows() {
                if ((this.Table.ChildRelations["tblLoadResults_tblSoilFootingEAKResults"] == null)) {
                    return new tblSoilFootingEAKResultsRow[0];
                }
                else {
                    return ((tblSoilFootingEAKResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblSoilFootingEAKResults"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSoilFootingStressMaxResultsRow[] GettblSoilFootingStressMaxResultsRows() {
                if ((this.Table.ChildRelations["tblLoadResults_tblSoilFootingStressMaxResults"] == null)) {
                    return new tblSoilFootingStressMaxResultsRow[0];
                }
                else {
                    return ((tblSoilFootingStressMaxResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblSoilFootingStressMaxResults"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSoilFootingForcesMomentsRow[] GettblSoilFootingForcesMomentsRows() {
                if ((this.Table.ChildRelations["tblLoadResults_tblSoilFootingForcesMoments"] == null)) {
                    return new tblSoilFootingForcesMomentsRow[0];
                }
                else {
                    return ((tblSoilFootingForcesMomentsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblSoilFootingForcesMoments"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblDesignResultsRow[] GettblDesignResultsRows() {
                if ((this.Table.ChildRelations["tblLoadResults_tblDesignResults"] == null)) {
                    return new tblDesignResultsRow[0];
                }
                else {
                    return ((tblDesignResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblDesignResults"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSoilFootingForDesignResultsRow[] GettblSoilFootingForDesignResultsRows() {
                if ((this.Table.ChildRelations["tblLoadResults_tblSoilFootingForDesignResults"] == null)) {
                    return new tblSoilFootingForDesignResultsRow[0];
                }
                else {
                    return ((tblSoilFootingForDesignResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblSoilFootingForDesignResults"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBendingReinforcementResultsRow[] GettblBendingReinforcementResultsRows() {
                if ((this.Table.ChildRelations["tblLoadResults_tblBendingReinforcementResults"] == null)) {
                    return new tblBendingReinforcementResultsRow[0];
                }
                else {
                    return ((tblBendingReinforcementResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblBendingReinforcementResults"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblShearingResultsRow[] GettblShearingResultsRows() {
                if ((this.Table.ChildRelations["tblLoadResults_tblShearingResults"] == null)) {
                    return new tblShearingResultsRow[0];
                }
                else {
                    return ((tblShearingResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblShearingResults"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblDrillingResultsRow[] GettblDrillingResultsRows() {
                if ((this.Table.ChildRelations["tblLoadResults_tblDrillingResults"] == null)) {
                    return new tblDrillingResultsRow[0];
                }
                else {
                    return ((tblDrillingResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblDrillingResults"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBars1ARow[] GettblBars1ARows() {
                if ((this.Table.ChildRelations["tblLoadResults_tblBars1A"] == null)) {
                    return new tblBars1ARow[0];
                }
                else {
                    return ((tblBars1ARow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblBars1A"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBars1BRow[] GettblBars1BRows() {
                if ((this.Table.ChildRelations["tblLoadResults_tblBars1B"] == null)) {
                    return new tblBars1BRow[0];
                }
                else {
                    return ((tblBars1BRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblBars1B"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBars2ARow[] GettblBars2ARows() {
                if ((this.Table.ChildRelations["tblLoadResults_tblBars2A"] == null)) {
                    return new tblBars2ARow[0];
                }
                else {
                    return ((tblBars2ARow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblBars2A"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBars2BRow[] GettblBars2BRows() {
                if ((this.Table.ChildRelations["tblLoadResults_tblBars2B"] == null)) {
                    return new tblBars2BRow[0];
                }
                else {
                    return ((tblBars2BRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblBars2B"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblCheckResultsRow : global::System.Data.DataRow {
            
            private tblCheckResultsDataTable tabletblCheckResults;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblCheckResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblCheckResults = ((tblCheckResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblCheckResults.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblCheckResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckResults.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bPassBalance {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblCheckResults.bPassBalanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bPassBalance\' in table \'tblCheckResults\' is DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblCheckResults.bPassBalanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bPassSliding {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblCheckResults.bPassSlidingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bPassSliding\' in table \'tblCheckResults\' is DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblCheckResults.bPassSlidingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bPassSoilFooting {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblCheckResults.bPassSoilFootingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bPassSoilFooting\' in table \'tblCheckResults\' is DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblCheckResults.bPassSoilFootingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bPassDesign {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblCheckResults.bPassDesignColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bPassDesign\' in table \'tblCheckResults\' is DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblCheckResults.bPassDesignColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblCheckResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblCheckResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsidNull() {
                return this.IsNull(this.tabletblCheckResults.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblCheckResults.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbPassBalanceNull() {
                return this.IsNull(this.tabletblCheckResults.bPassBalanceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbPassBalanceNull() {
                this[this.tabletblCheckResults.bPassBalanceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbPassSlidingNull() {
                return this.IsNull(this.tabletblCheckResults.bPassSlidingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbPassSlidingNull() {
                this[this.tabletblCheckResults.bPassSlidingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbPassSoilFootingNull() {
                return this.IsNull(this.tabletblCheckResults.bPassSoilFootingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbPassSoilFootingNull() {
                this[this.tabletblCheckResults.bPassSoilFootingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsbPassDesignNull() {
                return this.IsNull(this.tabletblCheckResults.bPassDesignColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbPassDesignNull() {
                this[this.tabletblCheckResults.bPassDesignColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblCheckSlidingResultsRow : global::System.Data.DataRow {
            
            private tblCheckSlidingResultsDataTable tabletblCheckSlidingResults;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblCheckSlidingResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblCheckSlidingResults = ((tblCheckSlidingResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblCheckSlidingResults.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblCheckSlidingResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckSlidingResults.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vdsy {
                get {
                    try {
                        return ((double)(this[this.tabletblCheckSlidingResults.VdsyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vdsy\' in table \'tblCheckSlidingResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckSlidingResults.VdsyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vdsz {
                get {
                    try {
                        return ((double)(this[this.tabletblCheckSlidingResults.VdszColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vdsz\' in table \'tblCheckSlidingResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckSlidingResults.VdszColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rsd {
                get {
                    try {
                        return ((double)(this[this.tabletblCheckSlidingResults.RsdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rsd\' in table \'tblCheckSlidingResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckSlidingResults.RsdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rpdy {
                get {
                    try {
                        return ((double)(this[this.tabletblCheckSlidingResults.RpdyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rpdy\' in table \'tblCheckSlidingResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckSlidingResults.RpdyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rpdz {
                get {
                    try {
                        return ((double)(this[this.tabletblCheckSlidingResults.RpdzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rpdz\' in table \'tblCheckSlidingResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckSlidingResults.RpdzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblCheckSlidingResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblCheckSlidingResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsidNull() {
                return this.IsNull(this.tabletblCheckSlidingResults.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblCheckSlidingResults.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsVdsyNull() {
                return this.IsNull(this.tabletblCheckSlidingResults.VdsyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVdsyNull() {
                this[this.tabletblCheckSlidingResults.VdsyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsVdszNull() {
                return this.IsNull(this.tabletblCheckSlidingResults.VdszColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVdszNull() {
                this[this.tabletblCheckSlidingResults.VdszColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsRsdNull() {
                return this.IsNull(this.tabletblCheckSlidingResults.RsdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRsdNull() {
                this[this.tabletblCheckSlidingResults.RsdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsRpdyNull() {
                return this.IsNull(this.tabletblCheckSlidingResults.RpdyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRpdyNull() {
                this[this.tabletblCheckSlidingResults.RpdyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsRpdzNull() {
                return this.IsNull(this.tabletblCheckSlidingResults.RpdzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRpdzNull() {
                this[this.tabletblCheckSlidingResults.RpdzColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblCheckBalanceResultsRow : global::System.Data.DataRow {
            
            private tblCheckBalanceResultsDataTable tabletblCheckBalanceResults;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblCheckBalanceResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblCheckBalanceResults = ((tblCheckBalanceResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblCheckBalanceResults.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblCheckBalanceResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckBalanceResults.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bPassEAKCheck {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblCheckBalanceResults.bPassEAKCheckColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bPassEAKCheck\' in table \'tblCheckBalanceResults\' is DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblCheckBalanceResults.bPassEAKCheckColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bPassStabilityCheck {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblCheckBalanceResults.bPassStabilityCheckColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bPassStabilityCheck\' in table \'tblCheckBalanceResults\' is " +
                                "DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblCheckBalanceResults.bPassStabilityCheckColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double eyLoad {
                get {
                    try {
                        return ((double)(this[this.tabletblCheckBalanceResults.eyLoadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'eyLoad\' in table \'tblCheckBalanceResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckBalanceResults.eyLoadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ezLoad {
                get {
                    try {
                        return ((double)(this[this.tabletblCheckBalanceResults.ezLoadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ezLoad\' in table \'tblCheckBalanceResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckBalanceResults.ezLoadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ly {
                get {
                    try {
                        return ((double)(this[this.tabletblCheckBalanceResults.lyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ly\' in table \'tblCheckBalanceResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckBalanceResults.lyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double lz {
                get {
                    try {
                        return ((double)(this[this.tabletblCheckBalanceResults.lzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lz\' in table \'tblCheckBalanceResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckBalanceResults.lzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ecc {
                get {
                    try {
                        return ((double)(this[this.tabletblCheckBalanceResults.EccColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ecc\' in table \'tblCheckBalanceResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckBalanceResults.EccColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double maxEcc {
                get {
                    try {
                        return ((double)(this[this.tabletblCheckBalanceResults.maxEccColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'maxEcc\' in table \'tblCheckBalanceResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckBalanceResults.maxEccColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Myf_ {
                get {
                    try {
                        return ((double)(this[this.tabletblCheckBalanceResults.Myf_Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Myf_\' in table \'tblCheckBalanceResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckBalanceResults.Myf_Column] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
