namespace ConcreteDesignDataSet {
    public partial class MELDEVO_OutputWallDataSet : global::System.Data.DataSet {
        public partial class tblLeftColumnStirrupsRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblLeftColumnStirrups"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblLeftColumnStirrups"]);
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsidNull() {
                return this.IsNull(this.tabletblLeftColumnStirrups.idColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblLeftColumnStirrups.idColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsloadIdNull() {
                return this.IsNull(this.tabletblLeftColumnStirrups.loadIdColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetloadIdNull() {
                this[this.tabletblLeftColumnStirrups.loadIdColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsyBar1Null() {
                return this.IsNull(this.tabletblLeftColumnStirrups.yBar1Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyBar1Null() {
                this[this.tabletblLeftColumnStirrups.yBar1Column] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszBar1Null() {
                return this.IsNull(this.tabletblLeftColumnStirrups.zBar1Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzBar1Null() {
                this[this.tabletblLeftColumnStirrups.zBar1Column] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsyBar2Null() {
                return this.IsNull(this.tabletblLeftColumnStirrups.yBar2Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyBar2Null() {
                this[this.tabletblLeftColumnStirrups.yBar2Column] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszBar2Null() {
                return this.IsNull(this.tabletblLeftColumnStirrups.zBar2Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzBar2Null() {
                this[this.tabletblLeftColumnStirrups.zBar2Column] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsyBar3Null() {
                return this.IsNull(this.tabletblLeftColumnStirrups.yBar3Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyBar3Null() {
                this[this.tabletblLeftColumnStirrups.yBar3Column] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszBar3Null() {
                return this.IsNull(this.tabletblLeftColumnStirrups.zBar3Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzBar3Null() {
                this[this.tabletblLeftColumnStirrups.zBar3Column] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsyBar4Null() {
                return this.IsNull(this.tabletblLeftColumnStirrups.yBar4Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyBar4Null() {
                this[this.tabletblLeftColumnStirrups.yBar4Column] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszBar4Null() {
                return this.IsNull(this.tabletblLeftColumnStirrups.zBar4Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzBar4Null() {
                this[this.tabletblLeftColumnStirrups.zBar4Column] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamBar1Null() {
                return this.IsNull(this.tabletblLeftColumnStirrups.diamBar1Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamBar1Null() {
                this[this.tabletblLeftColumnStirrups.diamBar1Column] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamBar2Null() {
                return this.IsNull(this.tabletblLeftColumnStirrups.diamBar2Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamBar2Null() {
                this[this.tabletblLeftColumnStirrups.diamBar2Column] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamBar3Null() {
                return this.IsNull(this.tabletblLeftColumnStirrups.diamBar3Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamBar3Null() {
                this[this.tabletblLeftColumnStirrups.diamBar3Column] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamBar4Null() {
                return this.IsNull(this.tabletblLeftColumnStirrups.diamBar4Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamBar4Null() {
                this[this.tabletblLeftColumnStirrups.diamBar4Column] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamStirrupNull() {
                return this.IsNull(this.tabletblLeftColumnStirrups.diamStirrupColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamStirrupNull() {
                this[this.tabletblLeftColumnStirrups.diamStirrupColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IslengthNull() {
                return this.IsNull(this.tabletblLeftColumnStirrups.lengthColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlengthNull() {
                this[this.tabletblLeftColumnStirrups.lengthColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblRightColumnStirrupsRow : global::System.Data.DataRow {
            private tblRightColumnStirrupsDataTable tabletblRightColumnStirrups;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblRightColumnStirrupsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblRightColumnStirrups = ((tblRightColumnStirrupsDataTable)(this.Table));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblRightColumnStirrups.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblRightColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnStirrups.idColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string loadId {
                get {
                    try {
                        return ((string)(this[this.tabletblRightColumnStirrups.loadIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'loadId\' in table \'tblRightColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnStirrups.loadIdColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double yBar1 {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnStirrups.yBar1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yBar1\' in table \'tblRightColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnStirrups.yBar1Column] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double zBar1 {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnStirrups.zBar1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zBar1\' in table \'tblRightColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnStirrups.zBar1Column] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double yBar2 {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnStirrups.yBar2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yBar2\' in table \'tblRightColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnStirrups.yBar2Column] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double zBar2 {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnStirrups.zBar2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zBar2\' in table \'tblRightColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnStirrups.zBar2Column] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double yBar3 {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnStirrups.yBar3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yBar3\' in table \'tblRightColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnStirrups.yBar3Column] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double zBar3 {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnStirrups.zBar3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zBar3\' in table \'tblRightColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnStirrups.zBar3Column] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double yBar4 {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnStirrups.yBar4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'yBar4\' in table \'tblRightColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnStirrups.yBar4Column] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double zBar4 {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnStirrups.zBar4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zBar4\' in table \'tblRightColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnStirrups.zBar4Column] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamBar1 {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnStirrups.diamBar1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamBar1\' in table \'tblRightColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnStirrups.diamBar1Column] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamBar2 {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnStirrups.diamBar2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamBar2\' in table \'tblRightColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnStirrups.diamBar2Column] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamBar3 {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnStirrups.diamBar3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamBar3\' in table \'tblRightColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnStirrups.diamBar3Column] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamBar4 {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnStirrups.diamBar4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamBar4\' in table \'tblRightColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnStirrups.diamBar4Column] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diamStirrup {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnStirrups.diamStirrupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diamStirrup\' in table \'tblRightColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnStirrups.diamStirrupColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double length {
                get {
                    try {
                        return ((double)(this[this.tabletblRightColumnStirrups.lengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'length\' in table \'tblRightColumnStirrups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRightColumnStirrups.lengthColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblRightColumnStirrups"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblRightColumnStirrups"]);
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsidNull() {
                return this.IsNull(this.tabletblRightColumnStirrups.idColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblRightColumnStirrups.idColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsloadIdNull() {
                return this.IsNull(this.tabletblRightColumnStirrups.loadIdColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetloadIdNull() {
                this[this.tabletblRightColumnStirrups.loadIdColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsyBar1Null() {
                return this.IsNull(this.tabletblRightColumnStirrups.yBar1Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyBar1Null() {
                this[this.tabletblRightColumnStirrups.yBar1Column] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszBar1Null() {
                return this.IsNull(this.tabletblRightColumnStirrups.zBar1Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzBar1Null() {
                this[this.tabletblRightColumnStirrups.zBar1Column] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsyBar2Null() {
                return this.IsNull(this.tabletblRightColumnStirrups.yBar2Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyBar2Null() {
                this[this.tabletblRightColumnStirrups.yBar2Column] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszBar2Null() {
                return this.IsNull(this.tabletblRightColumnStirrups.zBar2Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzBar2Null() {
                this[this.tabletblRightColumnStirrups.zBar2Column] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsyBar3Null() {
                return this.IsNull(this.tabletblRightColumnStirrups.yBar3Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyBar3Null() {
                this[this.tabletblRightColumnStirrups.yBar3Column] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszBar3Null() {
                return this.IsNull(this.tabletblRightColumnStirrups.zBar3Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzBar3Null() {
                this[this.tabletblRightColumnStirrups.zBar3Column] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsyBar4Null() {
                return this.IsNull(this.tabletblRightColumnStirrups.yBar4Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyBar4Null() {
                this[this.tabletblRightColumnStirrups.yBar4Column] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IszBar4Null() {
                return this.IsNull(this.tabletblRightColumnStirrups.zBar4Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzBar4Null() {
                this[this.tabletblRightColumnStirrups.zBar4Column] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamBar1Null() {
                return this.IsNull(this.tabletblRightColumnStirrups.diamBar1Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamBar1Null() {
                this[this.tabletblRightColumnStirrups.diamBar1Column] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamBar2Null() {
                return this.IsNull(this.tabletblRightColumnStirrups.diamBar2Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamBar2Null() {
                this[this.tabletblRightColumnStirrups.diamBar2Column] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamBar3Null() {
                return this.IsNull(this.tabletblRightColumnStirrups.diamBar3Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamBar3Null() {
                this[this.tabletblRightColumnStirrups.diamBar3Column] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamBar4Null() {
                return this.IsNull(this.tabletblRightColumnStirrups.diamBar4Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamBar4Null() {
                this[this.tabletblRightColumnStirrups.diamBar4Column] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdiamStirrupNull() {
                return this.IsNull(this.tabletblRightColumnStirrups.diamStirrupColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamStirrupNull() {
                this[this.tabletblRightColumnStirrups.diamStirrupColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IslengthNull() {
                return this.IsNull(this.tabletblRightColumnStirrups.lengthColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlengthNull() {
                this[this.tabletblRightColumnStirrups.lengthColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblWebShearDetailResultsRow : global::System.Data.DataRow {
            private tblWebShearDetailResultsDataTable tabletblWebShearDetailResults;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblWebShearDetailResultsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblWebShearDetailResults = ((tblWebShearDetailResultsDataTable)(this.Table));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblWebShearDetailResults.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblWebShearDetailResults\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWebShearDetailResults.idColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bExceedMax_vd {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblWebShearDetailResults.bExceedMax_vdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bExceedMax_vd\' in table \'tblWebShearDetailResults\' is DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblWebShearDetailResults.bExceedMax_vdColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bExceedVRd2 {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblWebShearDetailResults.bExceedVRd2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bExceedVRd2\' in table \'tblWebShearDetailResults\' is DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblWebShearDetailResults.bExceedVRd2Column] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bExceedMaxReinf {
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get {
                    try {
                        return ((bool)(this[this.tabletblWebShearDetailResults.bExceedMaxReinfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bExceedMaxReinf\' in table \'tblWebShearDetailResults\' is DBNull.", e);
                    }
                }
                [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                set {
                    this[this.tabletblWebShearDetailResults.bExceedMaxReinfColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
