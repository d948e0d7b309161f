#pragma warning disable 1591

namespace ConcreteDesignDataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_OutputColumnDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblLoadResultsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ry {
                get {
                    try {
                        return ((double)(this[this.tabletblLoadResults.RyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ry\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadResults.RyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rz {
                get {
                    try {
                        return ((double)(this[this.tabletblLoadResults.RzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rz\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadResults.RzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mx {
                get {
                    try {
                        return ((double)(this[this.tabletblLoadResults.MxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mx\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadResults.MxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double My {
                get {
                    try {
                        return ((double)(this[this.tabletblLoadResults.MyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'My\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadResults.MyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mz {
                get {
                    try {
                        return ((double)(this[this.tabletblLoadResults.MzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mz\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadResults.MzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ry_max {
                get {
                    try {
                        return ((double)(this[this.tabletblLoadResults.Ry_maxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ry_max\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadResults.Ry_maxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ry_min {
                get {
                    try {
                        return ((double)(this[this.tabletblLoadResults.Ry_minColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ry_min\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadResults.Ry_minColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rz_max {
                get {
                    try {
                        return ((double)(this[this.tabletblLoadResults.Rz_maxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rz_max\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadResults.Rz_maxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rz_min {
                get {
                    try {
                        return ((double)(this[this.tabletblLoadResults.Rz_minColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rz_min\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadResults.Rz_minColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSismicLoad {
                get {
                    try {
                        return ((bool)(this[this.tabletblLoadResults.IsSismicLoadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsSismicLoad\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadResults.IsSismicLoadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool OperationMode {
                get {
                    try {
                        return ((bool)(this[this.tabletblLoadResults.OperationModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OperationMode\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadResults.OperationModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ColumnId {
                get {
                    try {
                        return ((string)(this[this.tabletblLoadResults.ColumnIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ColumnId\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadResults.ColumnIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCritical {
                get {
                    try {
                        return ((bool)(this[this.tabletblLoadResults.IsCriticalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsCritical\' in table \'tblLoadResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoadResults.IsCriticalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblColumnResultsRow tblColumnResultsRow {
                get {
                    return ((tblColumnResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblColumnResults_tblLoadResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblColumnResults_tblLoadResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tabletblLoadResults.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblLoadResults.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRxNull() {
                return this.IsNull(this.tabletblLoadResults.RxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRxNull() {
                this[this.tabletblLoadResults.RxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRyNull() {
                return this.IsNull(this.tabletblLoadResults.RyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRyNull() {
                this[this.tabletblLoadResults.RyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRzNull() {
                return this.IsNull(this.tabletblLoadResults.RzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRzNull() {
                this[this.tabletblLoadResults.RzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMxNull() {
                return this.IsNull(this.tabletblLoadResults.MxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMxNull() {
                this[this.tabletblLoadResults.MxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMyNull() {
                return this.IsNull(this.tabletblLoadResults.MyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMyNull() {
                this[this.tabletblLoadResults.MyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMzNull() {
                return this.IsNull(this.tabletblLoadResults.MzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMzNull() {
                this[this.tabletblLoadResults.MzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRy_maxNull() {
                return this.IsNull(this.tabletblLoadResults.Ry_maxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRy_maxNull() {
                this[this.tabletblLoadResults.Ry_maxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRy_minNull() {
                return this.IsNull(this.tabletblLoadResults.Ry_minColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRy_minNull() {
                this[this.tabletblLoadResults.Ry_minColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRz_maxNull() {
                return this.IsNull(this.tabletblLoadResults.Rz_maxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRz_maxNull() {
                this[this.tabletblLoadResults.Rz_maxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRz_minNull() {
                return this.IsNull(this.tabletblLoadResults.Rz_minColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRz_minNull() {
                this[this.tabletblLoadResults.Rz_minColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsSismicLoadNull() {
                return this.IsNull(this.tabletblLoadResults.IsSismicLoadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsSismicLoadNull() {
                this[this.tabletblLoadResults.IsSismicLoadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOperationModeNull() {
                return this.IsNull(this.tabletblLoadResults.OperationModeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOperationModeNull() {
                this[this.tabletblLoadResults.OperationModeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColumnIdNull() {
                return this.IsNull(this.tabletblLoadResults.ColumnIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColumnIdNull() {
                this[this.tabletblLoadResults.ColumnIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsCriticalNull() {
                return this.IsNull(this.tabletblLoadResults.IsCriticalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsCriticalNull() {
                this[this.tabletblLoadResults.IsCriticalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBendingResultsRow[] GettblBendingResultsRows() {
                if ((this.Table.ChildRelations["tblLoadResults_tblBendingResults"] == null)) {
                    return new tblBendingResultsRow[0];
                }
                else {
                    return ((tblBendingResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblBendingResults"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBendingDetailResultsRow[] GettblBendingDetailResultsRows() {
                if ((this.Table.ChildRelations["tblLoadResults_tblBendingDetailResults"] == null)) {
                    return new tblBendingDetailResultsRow[0];
                }
                else {
                    return ((tblBendingDetailResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblBendingDetailResults"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBendingVerticesResultsRow[] GettblBendingVerticesResultsRows() {
                if ((this.Table.ChildRelations["tblLoadResults_tblBendingVerticesResults"] == null)) {
                    return new tblBendingVerticesResultsRow[0];
                }
                else {
                    return ((tblBendingVerticesResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblBendingVerticesResults"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBendingBarsResultsRow[] GettblBendingBarsResultsRows() {
                if ((this.Table.ChildRelations["tblLoadResults_tblBendingBarsResults"] == null)) {
                    return new tblBendingBarsResultsRow[0];
                }
                else {
                    return ((tblBendingBarsResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblBendingBarsResults"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblReinforcementRegulationsRow[] GettblReinforcementRegulationsRows() {
                if ((this.Table.ChildRelations["tblLoadResults_tblReinforcementRegulations"] == null)) {
                    return new tblReinforcementRegulationsRow[0];
                }
                else {
                    return ((tblReinforcementRegulationsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblReinforcementRegulations"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblShearResultsRow[] GettblShearResultsRows() {
                if ((this.Table.ChildRelations["tblLoadResults_tblShearResults"] == null)) {
                    return new tblShearResultsRow[0];
                }
                else {
                    return ((tblShearResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblShearResults"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblShearYDetailResultsRow[] GettblShearYDetailResultsRows() {
                if ((this.Table.ChildRelations["tblLoadResults_tblShearYDetailResults"] == null)) {
                    return new tblShearYDetailResultsRow[0];
                }
                else {
                    return ((tblShearYDetailResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblShearYDetailResults"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblShearZDetailResultsRow[] GettblShearZDetailResultsRows() {
                if ((this.Table.ChildRelations["tblLoadResults_tblShearZDetailResults"] == null)) {
                    return new tblShearZDetailResultsRow[0];
                }
                else {
                    return ((tblShearZDetailResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblShearZDetailResults"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblShearReinforcementResultsRow[] GettblShearReinforcementResultsRows() {
                if ((this.Table.ChildRelations["tblLoadResults_tblShearReinforcementResults"] == null)) {
                    return new tblShearReinforcementResultsRow[0];
                }
                else {
                    return ((tblShearReinforcementResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblShearReinforcementResults"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStirrupsRow[] GettblStirrupsRows() {
                if ((this.Table.ChildRelations["tblLoadResults_tblStirrups"] == null)) {
                    return new tblStirrupsRow[0];
                }
                else {
                    return ((tblStirrupsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblStirrups"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTighteningResultsRow[] GettblTighteningResultsRows() {
                if ((this.Table.ChildRelations["tblLoadResults_tblTighteningResults"] == null)) {
                    return new tblTighteningResultsRow[0];
                }
                else {
                    return ((tblTighteningResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadResults_tblTighteningResults"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblReinforcementRegulationsRow : global::System.Data.DataRow {
            
            private tblReinforcementRegulationsDataTable tabletblReinforcementRegulations;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblReinforcementRegulationsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblReinforcementRegulations = ((tblReinforcementRegulationsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblReinforcementRegulations.idColumn]));
                }
                set {
                    this[this.tabletblReinforcementRegulations.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Asmin {
                get {
                    try {
                        return ((double)(this[this.tabletblReinforcementRegulations.AsminColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Asmin\' in table \'tblReinforcementRegulations\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblReinforcementRegulations.AsminColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Asmax {
                get {
                    try {
                        return ((double)(this[this.tabletblReinforcementRegulations.AsmaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Asmax\' in table \'tblReinforcementRegulations\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblReinforcementRegulations.AsmaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMinLong {
                get {
                    try {
                        return ((double)(this[this.tabletblReinforcementRegulations.diamMinLongColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMinLong\' in table \'tblReinforcementRegulations\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblReinforcementRegulations.diamMinLongColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMaxLong {
                get {
                    try {
                        return ((double)(this[this.tabletblReinforcementRegulations.diamMaxLongColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMaxLong\' in table \'tblReinforcementRegulations\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblReinforcementRegulations.diamMaxLongColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMinLong {
                get {
                    try {
                        return ((double)(this[this.tabletblReinforcementRegulations.distMinLongColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMinLong\' in table \'tblReinforcementRegulations\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblReinforcementRegulations.distMinLongColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMaxLong {
                get {
                    try {
                        return ((double)(this[this.tabletblReinforcementRegulations.distMaxLongColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMaxLong\' in table \'tblReinforcementRegulations\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblReinforcementRegulations.distMaxLongColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMinTrans {
                get {
                    try {
                        return ((double)(this[this.tabletblReinforcementRegulations.diamMinTransColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMinTrans\' in table \'tblReinforcementRegulations\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblReinforcementRegulations.diamMinTransColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamMaxTrans {
                get {
                    try {
                        return ((double)(this[this.tabletblReinforcementRegulations.diamMaxTransColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamMaxTrans\' in table \'tblReinforcementRegulations\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblReinforcementRegulations.diamMaxTransColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMinTrans {
                get {
                    try {
                        return ((double)(this[this.tabletblReinforcementRegulations.distMinTransColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMinTrans\' in table \'tblReinforcementRegulations\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblReinforcementRegulations.distMinTransColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double distMaxTrans {
                get {
                    try {
                        return ((double)(this[this.tabletblReinforcementRegulations.distMaxTransColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'distMaxTrans\' in table \'tblReinforcementRegulations\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblReinforcementRegulations.distMaxTransColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblReinforcementRegulations"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblReinforcementRegulations"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAsminNull() {
                return this.IsNull(this.tabletblReinforcementRegulations.AsminColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsminNull() {
                this[this.tabletblReinforcementRegulations.AsminColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAsmaxNull() {
                return this.IsNull(this.tabletblReinforcementRegulations.AsmaxColumn);
            }
        }
    }
}

#pragma warning restore 1591
