namespace ConcreteDesignDataSet {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_OutputStripFoundationDataSet : global::System.Data.DataSet {
        public partial class tblLoadPositionRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MELDEVO_OutputStripFoundationDataSet.tblCheckResultsRow[] GettblCheckResultsRows() {
                if ((this.Table.ChildRelations["tblLoadPosition_tblCheckResults"] == null)) {
                    return new tblCheckResultsRow[0];
                }
                else {
                    return ((tblCheckResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadPosition_tblCheckResults"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MELDEVO_OutputStripFoundationDataSet.tblSoilFootingEAKResultsRow[] GettblSoilFootingEAKResultsRows() {
                if ((this.Table.ChildRelations["tblLoadPosition_tblSoilFootingEAKResults"] == null)) {
                    return new tblSoilFootingEAKResultsRow[0];
                }
                else {
                    return ((tblSoilFootingEAKResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadPosition_tblSoilFootingEAKResults"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MELDEVO_OutputStripFoundationDataSet.tblSoilFootingStressMaxResultsRow[] GettblSoilFootingStressMaxResultsRows() {
                if ((this.Table.ChildRelations["tblLoadPosition_tblSoilFootingStressMaxResults"] == null)) {
                    return new tblSoilFootingStressMaxResultsRow[0];
                }
                else {
                    return ((tblSoilFootingStressMaxResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadPosition_tblSoilFootingStressMaxResults"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MELDEVO_OutputStripFoundationDataSet.tblSoilFootingForDesignResultsRow[] GettblSoilFootingForDesignResultsRows() {
                if ((this.Table.ChildRelations["tblLoadPosition_tblSoilFootingForDesignResults"] == null)) {
                    return new tblSoilFootingForDesignResultsRow[0];
                }
                else {
                    return ((tblSoilFootingForDesignResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadPosition_tblSoilFootingForDesignResults"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MELDEVO_OutputStripFoundationDataSet.tblDesignResultsRow[] GettblDesignResultsRows() {
                if ((this.Table.ChildRelations["tblLoadPosition_tblDesignResults"] == null)) {
                    return new tblDesignResultsRow[0];
                }
                else {
                    return ((tblDesignResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadPosition_tblDesignResults"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MELDEVO_OutputStripFoundationDataSet.tblSoilFootingForcesMomentsRow[] GettblSoilFootingForcesMomentsRows() {
                if ((this.Table.ChildRelations["tblLoadPosition_tblSoilFootingForcesMoments"] == null)) {
                    return new tblSoilFootingForcesMomentsRow[0];
                }
                else {
                    return ((tblSoilFootingForcesMomentsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadPosition_tblSoilFootingForcesMoments"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MELDEVO_OutputStripFoundationDataSet.tblBendingWebResultsRow[] GettblBendingWebResultsRows() {
                if ((this.Table.ChildRelations["tblLoadPosition_tblBendingWebResults"] == null)) {
                    return new tblBendingWebResultsRow[0];
                }
                else {
                    return ((tblBendingWebResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadPosition_tblBendingWebResults"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MELDEVO_OutputStripFoundationDataSet.tblBendingWebBarsResultsRow[] GettblBendingWebBarsResultsRows() {
                if ((this.Table.ChildRelations["tblLoadPosition_tblBendingWebBarsResults"] == null)) {
                    return new tblBendingWebBarsResultsRow[0];
                }
                else {
                    return ((tblBendingWebBarsResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadPosition_tblBendingWebBarsResults"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MELDEVO_OutputStripFoundationDataSet.tblVericesWebResultsRow[] GettblVericesWebResultsRows() {
                if ((this.Table.ChildRelations["tblLoadPosition_tblVericesWebResults"] == null)) {
                    return new tblVericesWebResultsRow[0];
                }
                else {
                    return ((tblVericesWebResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadPosition_tblVericesWebResults"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MELDEVO_OutputStripFoundationDataSet.tblShearingWebResultsRow[] GettblShearingWebResultsRows() {
                if ((this.Table.ChildRelations["tblLoadPosition_tblShearingWebResults"] == null)) {
                    return new tblShearingWebResultsRow[0];
                }
                else {
                    return ((tblShearingWebResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadPosition_tblShearingWebResults"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MELDEVO_OutputStripFoundationDataSet.tblWebStirrupsRow[] GettblWebStirrupsRows() {
                if ((this.Table.ChildRelations["tblLoadPosition_tblWebStirrups"] == null)) {
                    return new tblWebStirrupsRow[0];
                }
                else {
                    return ((tblWebStirrupsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadPosition_tblWebStirrups"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MELDEVO_OutputStripFoundationDataSet.tblBendingFlangeResultsRow[] GettblBendingFlangeResultsRows() {
                if ((this.Table.ChildRelations["tblLoadPosition_tblBendingFlangeResults"] == null)) {
                    return new tblBendingFlangeResultsRow[0];
                }
                else {
                    return ((tblBendingFlangeResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadPosition_tblBendingFlangeResults"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MELDEVO_OutputStripFoundationDataSet.tblBendingFlangeBarsResultsRow[] GettblBendingFlangeBarsResultsRows() {
                if ((this.Table.ChildRelations["tblLoadPosition_tblBendingFlangeBarsResults"] == null)) {
                    return new tblBendingFlangeBarsResultsRow[0];
                }
                else {
                    return ((tblBendingFlangeBarsResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadPosition_tblBendingFlangeBarsResults"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MELDEVO_OutputStripFoundationDataSet.tblShearingFlangeResultsRow[] GettblShearingFlangeResultsRows() {
                if ((this.Table.ChildRelations["tblLoadPosition_tblShearingFlangeResults"] == null)) {
                    return new tblShearingFlangeResultsRow[0];
                }
                else {
                    return ((tblShearingFlangeResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadPosition_tblShearingFlangeResults"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MELDEVO_OutputStripFoundationDataSet.tblVerticesFlangeResultsRow[] GettblVerticesFlangeResultsRows() {
                if ((this.Table.ChildRelations["tblLoadPosition_tblVericesFlangeResults"] == null)) {
                    return new tblVerticesFlangeResultsRow[0];
                }
                else {
                    return ((tblVerticesFlangeResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadPosition_tblVericesFlangeResults"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MELDEVO_OutputStripFoundationDataSet.tblCheckBalanceResultsRow[] GettblCheckBalanceResultsRows() {
                if ((this.Table.ChildRelations["tblLoadPosition_tblCheckBalanceResults"] == null)) {
                    return new tblCheckBalanceResultsRow[0];
                }
                else {
                    return ((tblCheckBalanceResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadPosition_tblCheckBalanceResults"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MELDEVO_OutputStripFoundationDataSet.tblShearingReinforcementResultsRow[] GettblShearingReinforcementResultsRows() {
                if ((this.Table.ChildRelations["tblLoadPosition_tblShearingReinforcementResults"] == null)) {
                    return new tblShearingReinforcementResultsRow[0];
                }
                else {
                    return ((tblShearingReinforcementResultsRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoadPosition_tblShearingReinforcementResults"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public partial class tblBendingWebResultsRow : global::System.Data.DataRow {
            
            private tblBendingWebResultsDataTable tabletblBendingWebResults;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBendingWebResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblBendingWebResults = ((tblBendingWebResultsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblBendingWebResults.idColumn]));
                }
                set {
                    this[this.tabletblBendingWebResults.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SteelArea {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingWebResults.AsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'As\' in table \'tblBendingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebResults.AsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumLayers {
                get {
                    try {
                        return ((int)(this[this.tabletblBendingWebResults.NumLayersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumLayers\' in table \'tblBendingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebResults.NumLayersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AxialForce {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingWebResults.NColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N\' in table \'tblBendingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebResults.NColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MomentY {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingWebResults.MyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'My\' in table \'tblBendingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebResults.MyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MomentZ {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingWebResults.MzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mz\' in table \'tblBendingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebResults.MzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AxialForceAlt {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingWebResults.N_Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N_\' in table \'tblBendingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebResults.N_Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MomentYAlt {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingWebResults.My_Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'My_\' in table \'tblBendingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebResults.My_Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MomentZAlt {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingWebResults.Mz_Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mz_\' in table \'tblBendingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebResults.Mz_Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double k {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingWebResults.kColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'k\' in table \'tblBendingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebResults.kColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double x {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingWebResults.xColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'x\' in table \'tblBendingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebResults.xColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double d {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingWebResults.dColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d\' in table \'tblBendingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebResults.dColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double z {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingWebResults.zColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'z\' in table \'tblBendingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebResults.zColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double neutral_axis_angle {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingWebResults.neutral_axis_angleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'neutral_axis_angle\' in table \'tblBendingWebResults\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebResults.neutral_axis_angleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Fc {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingWebResults.FcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fc\' in table \'tblBendingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebResults.FcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Fs1 {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingWebResults.Fs1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fs1\' in table \'tblBendingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebResults.Fs1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Fs2 {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingWebResults.Fs2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fs2\' in table \'tblBendingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebResults.Fs2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double yFc {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingWebResults.yFcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yFc\' in table \'tblBendingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebResults.yFcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double zFc {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingWebResults.zFcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zFc\' in table \'tblBendingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebResults.zFcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double yFs1 {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingWebResults.yFs1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yFs1\' in table \'tblBendingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebResults.yFs1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double zFs1 {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingWebResults.zFs1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zFs1\' in table \'tblBendingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebResults.zFs1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double yFs2 {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingWebResults.yFs2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yFs2\' in table \'tblBendingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebResults.yFs2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double zFs2 {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingWebResults.zFs2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zFs2\' in table \'tblBendingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebResults.zFs2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ec {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingWebResults.ecColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ec\' in table \'tblBendingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebResults.ecColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double es1 {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingWebResults.es1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'es1\' in table \'tblBendingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebResults.es1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double es2 {
                get {
                    try {
                        return ((double)(this[this.tabletblBendingWebResults.es2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'es2\' in table \'tblBendingWebResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBendingWebResults.es2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MELDEVO_OutputStripFoundationDataSet.tblLoadPositionRow tblLoadPositionRow {
                get {
                    return ((tblLoadPositionRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadPosition_tblBendingWebResults"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadPosition_tblBendingWebResults"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsAsNull() {
                return this.IsNull(this.tabletblBendingWebResults.AsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAsNull() {
                this[this.tabletblBendingWebResults.AsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsNumLayersNull() {
                return this.IsNull(this.tabletblBendingWebResults.NumLayersColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumLayersNull() {
                this[this.tabletblBendingWebResults.NumLayersColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsNNull() {
                return this.IsNull(this.tabletblBendingWebResults.NColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNNull() {
                this[this.tabletblBendingWebResults.NColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMyNull() {
                return this.IsNull(this.tabletblBendingWebResults.MyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMyNull() {
                this[this.tabletblBendingWebResults.MyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMzNull() {
                return this.IsNull(this.tabletblBendingWebResults.MzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMzNull() {
                this[this.tabletblBendingWebResults.MzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsN_Null() {
                return this.IsNull(this.tabletblBendingWebResults.N_Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetN_Null() {
                this[this.tabletblBendingWebResults.N_Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMy_Null() {
                return this.IsNull(this.tabletblBendingWebResults.My_Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMy_Null() {
                this[this.tabletblBendingWebResults.My_Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsMz_Null() {
                return this.IsNull(this.tabletblBendingWebResults.Mz_Column);
            }
        }
    }
}
