namespace Global_Classes.Database_Access.Objects {
    public partial class SteelDataSet : global::System.Data.DataSet {
        public delegate void FlangesBolts_HEARowChangeEventHandler(object sender, FlangesBolts_HEARowChangeEvent e);
        public delegate void FlangesBolts_HEBRowChangeEventHandler(object sender, FlangesBolts_HEBRowChangeEvent e);
        public delegate void FlangesBolts_HEMRowChangeEventHandler(object sender, FlangesBolts_HEMRowChangeEvent e);
        public delegate void FlangesBolts_IPERowChangeEventHandler(object sender, FlangesBolts_IPERowChangeEvent e);
        public delegate void Sections_CHSRowChangeEventHandler(object sender, Sections_CHSRowChangeEvent e);
        public delegate void Sections_HEARowChangeEventHandler(object sender, Sections_HEARowChangeEvent e);
        public delegate void Sections_HEA_ARowChangeEventHandler(object sender, Sections_HEA_ARowChangeEvent e);
        public delegate void Sections_HEBRowChangeEventHandler(object sender, Sections_HEBRowChangeEvent e);
        public delegate void Sections_HEMRowChangeEventHandler(object sender, Sections_HEMRowChangeEvent e);
        public delegate void Sections_IPERowChangeEventHandler(object sender, Sections_IPERowChangeEvent e);
        public delegate void Sections_IPE_ARowChangeEventHandler(object sender, Sections_IPE_ARowChangeEvent e);
        public delegate void Sections_IPE_RRowChangeEventHandler(object sender, Sections_IPE_RRowChangeEvent e);
        public delegate void Sections_RHSRowChangeEventHandler(object sender, Sections_RHSRowChangeEvent e);
        public delegate void Sections_SHSRowChangeEventHandler(object sender, Sections_SHSRowChangeEvent e);
        public delegate void Sections_TypesRowChangeEventHandler(object sender, Sections_TypesRowChangeEvent e);
        public delegate void Sections_UBRowChangeEventHandler(object sender, Sections_UBRowChangeEvent e);
        public delegate void SteelGradesRowChangeEventHandler(object sender, SteelGradesRowChangeEvent e);
        
        public partial class FlangesBolts_IPEDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.FlangesBolts_IPERowChanged != null)) {
                    this.FlangesBolts_IPERowChanged(this, new FlangesBolts_IPERowChangeEvent(((FlangesBolts_IPERow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.FlangesBolts_IPERowChanging != null)) {
                    this.FlangesBolts_IPERowChanging(this, new FlangesBolts_IPERowChangeEvent(((FlangesBolts_IPERow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.FlangesBolts_IPERowDeleted != null)) {
                    this.FlangesBolts_IPERowDeleted(this, new FlangesBolts_IPERowChangeEvent(((FlangesBolts_IPERow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.FlangesBolts_IPERowDeleting != null)) {
                    this.FlangesBolts_IPERowDeleting(this, new FlangesBolts_IPERowChangeEvent(((FlangesBolts_IPERow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveFlangesBolts_IPERow(FlangesBolts_IPERow row) {
                this.Rows.Remove(row);
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class FlangesBolts_IPERow : global::System.Data.DataRow {
            
            private FlangesBolts_IPEDataTable tableFlangesBolts_IPE;
            
            internal FlangesBolts_IPERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFlangesBolts_IPE = ((FlangesBolts_IPEDataTable)(this.Table));
            }
            
            public string guid {
                get {
                    try {
                        return ((string)(this[this.tableFlangesBolts_IPE.guidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFlangesBolts_IPE.guidColumn] = value;
                }
            }
            
            public string symbol {
                get {
                    try {
                        return ((string)(this[this.tableFlangesBolts_IPE.symbolColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFlangesBolts_IPE.symbolColumn] = value;
                }
            }
            
            public string name {
                get {
                    try {
                        return ((string)(this[this.tableFlangesBolts_IPE.nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFlangesBolts_IPE.nameColumn] = value;
                }
            }
            
            public double d0 {
                get {
                    try {
                        return ((double)(this[this.tableFlangesBolts_IPE.d0Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFlangesBolts_IPE.d0Column] = value;
                }
            }
            
            public double w1 {
                get {
                    try {
                        return ((double)(this[this.tableFlangesBolts_IPE.w1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFlangesBolts_IPE.w1Column] = value;
                }
            }
            
            public double w2 {
                get {
                    try {
                        return ((double)(this[this.tableFlangesBolts_IPE.w2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFlangesBolts_IPE.w2Column] = value;
                }
            }
            
            public double w3 {
                get {
                    try {
                        return ((double)(this[this.tableFlangesBolts_IPE.w3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFlangesBolts_IPE.w3Column] = value;
                }
            }
            
            public bool IsguidNull() {
                return this.IsNull(this.tableFlangesBolts_IPE.guidColumn);
            }
            
            public void SetguidNull() {
                this[this.tableFlangesBolts_IPE.guidColumn] = global::System.Convert.DBNull;
            }
            
            public bool IssymbolNull() {
                return this.IsNull(this.tableFlangesBolts_IPE.symbolColumn);
            }
            
            public void SetsymbolNull() {
                this[this.tableFlangesBolts_IPE.symbolColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsnameNull() {
                return this.IsNull(this.tableFlangesBolts_IPE.nameColumn);
            }
            
            public void SetnameNull() {
                this[this.tableFlangesBolts_IPE.nameColumn] = global::System.Convert.DBNull;
            }
            
            public bool Isd0Null() {
                return this.IsNull(this.tableFlangesBolts_IPE.d0Column);
            }
            
            public void Setd0Null() {
                this[this.tableFlangesBolts_IPE.d0Column] = global::System.Convert.DBNull;
            }
            
            public bool Isw1Null() {
                return this.IsNull(this.tableFlangesBolts_IPE.w1Column);
            }
            
            public void Setw1Null() {
                this[this.tableFlangesBolts_IPE.w1Column] = global::System.Convert.DBNull;
            }
            
            public bool Isw2Null() {
                return this.IsNull(this.tableFlangesBolts_IPE.w2Column);
            }
            
            public void Setw2Null() {
                this[this.tableFlangesBolts_IPE.w2Column] = global::System.Convert.DBNull;
            }
            
            public bool Isw3Null() {
                return this.IsNull(this.tableFlangesBolts_IPE.w3Column);
            }
            
            public void Setw3Null() {
                this[this.tableFlangesBolts_IPE.w3Column] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class FlangesBolts_IPERowChangeEvent : global::System.EventArgs {
            
            private FlangesBolts_IPERow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public FlangesBolts_IPERowChangeEvent(FlangesBolts_IPERow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public FlangesBolts_IPERow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
