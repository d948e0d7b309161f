namespace ConcreteDesignDataSet {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_InputColumnDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblMaterialConcreteRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ecy {
                get {
                    global::System.InvalidCastException e = null;
                    try {
                        return ((double)(this[this.tabletblMaterialConcrete.ecyColumn]));
                    }
                    catch (global::System.InvalidCastException e1) {
                        e = e1;
                    }
                    throw new global::System.Data.StrongTypingException("The value for column \'ecy\' in table \'tblMaterialConcrete\' is DBNull.", e);
                }
                set {
                    this[this.tabletblMaterialConcrete.ecyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double gamma_c {
                get {
                    global::System.InvalidCastException e = null;
                    try {
                        return ((double)(this[this.tabletblMaterialConcrete.gamma_cColumn]));
                    }
                    catch (global::System.InvalidCastException e1) {
                        e = e1;
                    }
                    throw new global::System.Data.StrongTypingException("The value for column \'gamma_c\' in table \'tblMaterialConcrete\' is DBNull.", e);
                }
                set {
                    this[this.tabletblMaterialConcrete.gamma_cColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double n {
                get {
                    global::System.InvalidCastException e = null;
                    try {
                        return ((double)(this[this.tabletblMaterialConcrete.nColumn]));
                    }
                    catch (global::System.InvalidCastException e1) {
                        e = e1;
                    }
                    throw new global::System.Data.StrongTypingException("The value for column \'n\' in table \'tblMaterialConcrete\' is DBNull.", e);
                }
                set {
                    this[this.tabletblMaterialConcrete.nColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ac {
                get {
                    global::System.InvalidCastException e = null;
                    try {
                        return ((double)(this[this.tabletblMaterialConcrete.acColumn]));
                    }
                    catch (global::System.InvalidCastException e1) {
                        e = e1;
                    }
                    throw new global::System.Data.StrongTypingException("The value for column \'ac\' in table \'tblMaterialConcrete\' is DBNull.", e);
                }
                set {
                    this[this.tabletblMaterialConcrete.acColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double tRd {
                get {
                    global::System.InvalidCastException e = null;
                    try {
                        return ((double)(this[this.tabletblMaterialConcrete.tRdColumn]));
                    }
                    catch (global::System.InvalidCastException e1) {
                        e = e1;
                    }
                    throw new global::System.Data.StrongTypingException("The value for column \'tRd\' in table \'tblMaterialConcrete\' is DBNull.", e);
                }
                set {
                    this[this.tabletblMaterialConcrete.tRdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblColumnRow tblColumnRow {
                get {
                    return ((tblColumnRow)(this.GetParentRow(this.Table.ParentRelations["tblColumn_tblMaterialConcrete"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblColumn_tblMaterialConcrete"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfckNull() {
                return this.IsNull(this.tabletblMaterialConcrete.fckColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfckNull() {
                this[this.tabletblMaterialConcrete.fckColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsecuNull() {
                return this.IsNull(this.tabletblMaterialConcrete.ecuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetecuNull() {
                this[this.tabletblMaterialConcrete.ecuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsecyNull() {
                return this.IsNull(this.tabletblMaterialConcrete.ecyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetecyNull() {
                this[this.tabletblMaterialConcrete.ecyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isgamma_cNull() {
                return this.IsNull(this.tabletblMaterialConcrete.gamma_cColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setgamma_cNull() {
                this[this.tabletblMaterialConcrete.gamma_cColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnNull() {
                return this.IsNull(this.tabletblMaterialConcrete.nColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnNull() {
                this[this.tabletblMaterialConcrete.nColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsacNull() {
                return this.IsNull(this.tabletblMaterialConcrete.acColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetacNull() {
                this[this.tabletblMaterialConcrete.acColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstRdNull() {
                return this.IsNull(this.tabletblMaterialConcrete.tRdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettRdNull() {
                this[this.tabletblMaterialConcrete.tRdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblReinforcementRow : global::System.Data.DataRow {
            
            private tblReinforcementDataTable tabletblReinforcement;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblReinforcementRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblReinforcement = ((tblReinforcementDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblReinforcement.idColumn]));
                }
                set {
                    this[this.tabletblReinforcement.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int reinforcement_type {
                get {
                    global::System.InvalidCastException e = null;
                    try {
                        return ((int)(this[this.tabletblReinforcement.reinforcement_typeColumn]));
                    }
                    catch (global::System.InvalidCastException e1) {
                        e = e1;
                    }
                    throw new global::System.Data.StrongTypingException("The value for column \'reinforcement_type\' in table \'tblReinforcement\' is DBNull.", e);
                }
                set {
                    this[this.tabletblReinforcement.reinforcement_typeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double lamda {
                get {
                    global::System.InvalidCastException e = null;
                    try {
                        return ((double)(this[this.tabletblReinforcement.lamdaColumn]));
                    }
                    catch (global::System.InvalidCastException e1) {
                        e = e1;
                    }
                    throw new global::System.Data.StrongTypingException("The value for column \'lamda\' in table \'tblReinforcement\' is DBNull.", e);
                }
                set {
                    this[this.tabletblReinforcement.lamdaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double lamda_hor {
                get {
                    global::System.InvalidCastException e = null;
                    try {
                        return ((double)(this[this.tabletblReinforcement.lamda_horColumn]));
                    }
                    catch (global::System.InvalidCastException e1) {
                        e = e1;
                    }
                    throw new global::System.Data.StrongTypingException("The value for column \'lamda_hor\' in table \'tblReinforcement\' is DBNull.", e);
                }
                set {
                    this[this.tabletblReinforcement.lamda_horColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double lamda_ver {
                get {
                    global::System.InvalidCastException e = null;
                    try {
                        return ((double)(this[this.tabletblReinforcement.lamda_verColumn]));
                    }
                    catch (global::System.InvalidCastException e1) {
                        e = e1;
                    }
                    throw new global::System.Data.StrongTypingException("The value for column \'lamda_ver\' in table \'tblReinforcement\' is DBNull.", e);
                }
                set {
                    this[this.tabletblReinforcement.lamda_verColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int selection_type {
                get {
                    global::System.InvalidCastException e = null;
                    try {
                        return ((int)(this[this.tabletblReinforcement.selection_typeColumn]));
                    }
                    catch (global::System.InvalidCastException e1) {
                        e = e1;
                    }
                    throw new global::System.Data.StrongTypingException("The value for column \'selection_type\' in table \'tblReinforcement\' is DBNull.", e);
                }
                set {
                    this[this.tabletblReinforcement.selection_typeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int stirrups_type {
                get {
                    global::System.InvalidCastException e = null;
                    try {
                        return ((int)(this[this.tabletblReinforcement.stirrups_typeColumn]));
                    }
                    catch (global::System.InvalidCastException e1) {
                        e = e1;
                    }
                    throw new global::System.Data.StrongTypingException("The value for column \'stirrups_type\' in table \'tblReinforcement\' is DBNull.", e);
                }
                set {
                    this[this.tabletblReinforcement.stirrups_typeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblColumnRow tblColumnRow {
                get {
                    return ((tblColumnRow)(this.GetParentRow(this.Table.ParentRelations["tblColumn_tblReinforcement"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblColumn_tblReinforcement"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isreinforcement_typeNull() {
                return this.IsNull(this.tabletblReinforcement.reinforcement_typeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setreinforcement_typeNull() {
                this[this.tabletblReinforcement.reinforcement_typeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslamdaNull() {
                return this.IsNull(this.tabletblReinforcement.lamdaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlamdaNull() {
                this[this.tabletblReinforcement.lamdaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Islamda_horNull() {
                return this.IsNull(this.tabletblReinforcement.lamda_horColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setlamda_horNull() {
                this[this.tabletblReinforcement.lamda_horColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Islamda_verNull() {
                return this.IsNull(this.tabletblReinforcement.lamda_verColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setlamda_verNull() {
                this[this.tabletblReinforcement.lamda_verColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isselection_typeNull() {
                return this.IsNull(this.tabletblReinforcement.selection_typeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setselection_typeNull() {
                this[this.tabletblReinforcement.selection_typeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstirrups_typeNull() {
                return this.IsNull(this.tabletblReinforcement.stirrups_typeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstirrups_typeNull() {
                this[this.tabletblReinforcement.stirrups_typeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblBarDiametersRow : global::System.Data.DataRow {
            
            private tblBarDiametersDataTable tabletblBarDiameters;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBarDiametersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblBarDiameters = ((tblBarDiametersDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblBarDiameters.idColumn]));
                }
                set {
                    this[this.tabletblBarDiameters.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diam {
                get {
                    global::System.InvalidCastException e = null;
                    try {
                        return ((double)(this[this.tabletblBarDiameters.diamColumn]));
                    }
                    catch (global::System.InvalidCastException e1) {
                        e = e1;
                    }
                    throw new global::System.Data.StrongTypingException("The value for column \'diam\' in table \'tblBarDiameters\' is DBNull.", e);
                }
                set {
                    this[this.tabletblBarDiameters.diamColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamNull() {
                return this.IsNull(this.tabletblBarDiameters.diamColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamNull() {
                this[this.tabletblBarDiameters.diamColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblDesignCodeRow : global::System.Data.DataRow {
            
            private tblDesignCodeDataTable tabletblDesignCode;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblDesignCodeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblDesignCode = ((tblDesignCodeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    global::System.InvalidCastException e = null;
                    try {
                        return ((int)(this[this.tabletblDesignCode.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e1) {
                        e = e1;
                    }
                    throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'tblDesignCode\' is DBNull.", e);
                }
                set {
                    this[this.tabletblDesignCode.TypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tabletblDesignCode.TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tabletblDesignCode.TypeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblSectionRectRowChangeEvent : global::System.EventArgs {
            
            private tblSectionRectRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSectionRectRowChangeEvent(tblSectionRectRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSectionRectRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblColumnRowChangeEvent : global::System.EventArgs {
            
            private tblColumnRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblColumnRowChangeEvent(tblColumnRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblColumnRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblOutputRowChangeEvent : global::System.EventArgs {
            
            private tblOutputRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblOutputRowChangeEvent(tblOutputRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblOutputRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblLoadRowChangeEvent : global::System.EventArgs {
            
            private tblLoadRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadRowChangeEvent(tblLoadRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblMaterialSteelRowChangeEvent : global::System.EventArgs {
            
            private tblMaterialSteelRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblMaterialSteelRowChangeEvent(tblMaterialSteelRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblMaterialSteelRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblMaterialConcreteRowChangeEvent : global::System.EventArgs {
            
            private tblMaterialConcreteRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblMaterialConcreteRowChangeEvent(tblMaterialConcreteRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblMaterialConcreteRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblReinforcementRowChangeEvent : global::System.EventArgs {
            
            private tblReinforcementRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblReinforcementRowChangeEvent(tblReinforcementRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblReinforcementRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblBarDiametersRowChangeEvent : global::System.EventArgs {
            
            private tblBarDiametersRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBarDiametersRowChangeEvent(tblBarDiametersRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBarDiametersRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblDesignCodeRowChangeEvent : global::System.EventArgs {
            
            private tblDesignCodeRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblDesignCodeRowChangeEvent(tblDesignCodeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblDesignCodeRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void tblBarDiametersRowChangeEventHandler(object sender, tblBarDiametersRowChangeEvent e);
        
        public delegate void tblColumnRowChangeEventHandler(object sender, tblColumnRowChangeEvent e);
        
        public delegate void tblDesignCodeRowChangeEventHandler(object sender, tblDesignCodeRowChangeEvent e);
        
        public delegate void tblLoadRowChangeEventHandler(object sender, tblLoadRowChangeEvent e);
        
        public delegate void tblMaterialConcreteRowChangeEventHandler(object sender, tblMaterialConcreteRowChangeEvent e);
        
        public delegate void tblMaterialSteelRowChangeEventHandler(object sender, tblMaterialSteelRowChangeEvent e);
        
        public delegate void tblOutputRowChangeEventHandler(object sender, tblOutputRowChangeEvent e);
        
        public delegate void tblReinforcementRowChangeEventHandler(object sender, tblReinforcementRowChangeEvent e);
        
        public delegate void tblSectionRectRowChangeEventHandler(object sender, tblSectionRectRowChangeEvent e);
    }
}
#pragma warning restore 1591
