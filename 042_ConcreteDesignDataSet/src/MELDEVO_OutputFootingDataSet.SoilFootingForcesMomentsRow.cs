using System;
using System.Data;
using System.Xml.Schema;

namespace ConcreteDesignDataSet {
    public partial class MELDEVO_OutputFootingDataSet : DataSet {

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public partial class tblSoilFootingForcesMomentsRow : DataRow {
            
            private tblSoilFootingForcesMomentsDataTable tabletblSoilFootingForcesMoments;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblSoilFootingForcesMomentsRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblSoilFootingForcesMoments = ((tblSoilFootingForcesMomentsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblSoilFootingForcesMoments.idColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'id\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vf1AL {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.Vf1ALColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Vf1AL\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.Vf1ALColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vf1AR {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.Vf1ARColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Vf1AR\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.Vf1ARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vf1BL {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.Vf1BLColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Vf1BL\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.Vf1BLColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vf1BR {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.Vf1BRColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Vf1BR\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.Vf1BRColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vf2AL {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.Vf2ALColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Vf2AL\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.Vf2ALColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vf2AR {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.Vf2ARColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Vf2AR\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.Vf2ARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vf2BL {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.Vf2BLColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Vf2BL\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.Vf2BLColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vf2BR {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.Vf2BRColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Vf2BR\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.Vf2BRColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mf1AL {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.Mf1ALColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Mf1AL\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.Mf1ALColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mf1AR {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.Mf1ARColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Mf1AR\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.Mf1ARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mf1BL {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.Mf1BLColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Mf1BL\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.Mf1BLColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mf1BR {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.Mf1BRColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Mf1BR\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.Mf1BRColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mf2AL {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.Mf2ALColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Mf2AL\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.Mf2ALColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mf2AR {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.Mf2ARColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Mf2AR\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.Mf2ARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mf2BL {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.Mf2BLColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Mf2BL\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.Mf2BLColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mf2BR {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.Mf2BRColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Mf2BR\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.Mf2BRColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double V1A {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.V1AColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'V1A\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.V1AColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double V1B {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.V1BColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'V1B\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.V1BColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double V2A {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.V2AColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'V2A\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.V2AColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double V2B {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.V2BColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'V2B\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.V2BColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double M1A {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.M1AColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'M1A\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.M1AColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double M1B {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.M1BColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'M1B\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.M1BColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double M2A {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.M2AColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'M2A\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.M2AColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double M2B {
                get {
                    try {
                        return ((double)(this[this.tabletblSoilFootingForcesMoments.M2BColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'M2B\' in table \'tblSoilFootingForcesMoments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSoilFootingForcesMoments.M2BColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblSoilFootingForcesMoments"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblSoilFootingForcesMoments"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblSoilFootingForcesMoments.idColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVf1ALNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.Vf1ALColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVf1ALNull() {
                this[this.tabletblSoilFootingForcesMoments.Vf1ALColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVf1ARNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.Vf1ARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVf1ARNull() {
                this[this.tabletblSoilFootingForcesMoments.Vf1ARColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVf1BLNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.Vf1BLColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVf1BLNull() {
                this[this.tabletblSoilFootingForcesMoments.Vf1BLColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVf1BRNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.Vf1BRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVf1BRNull() {
                this[this.tabletblSoilFootingForcesMoments.Vf1BRColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVf2ALNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.Vf2ALColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVf2ALNull() {
                this[this.tabletblSoilFootingForcesMoments.Vf2ALColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVf2ARNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.Vf2ARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVf2ARNull() {
                this[this.tabletblSoilFootingForcesMoments.Vf2ARColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVf2BLNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.Vf2BLColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVf2BLNull() {
                this[this.tabletblSoilFootingForcesMoments.Vf2BLColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVf2BRNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.Vf2BRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVf2BRNull() {
                this[this.tabletblSoilFootingForcesMoments.Vf2BRColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMf1ALNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.Mf1ALColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMf1ALNull() {
                this[this.tabletblSoilFootingForcesMoments.Mf1ALColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMf1ARNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.Mf1ARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMf1ARNull() {
                this[this.tabletblSoilFootingForcesMoments.Mf1ARColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMf1BLNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.Mf1BLColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMf1BLNull() {
                this[this.tabletblSoilFootingForcesMoments.Mf1BLColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMf1BRNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.Mf1BRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMf1BRNull() {
                this[this.tabletblSoilFootingForcesMoments.Mf1BRColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMf2ALNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.Mf2ALColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMf2ALNull() {
                this[this.tabletblSoilFootingForcesMoments.Mf2ALColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMf2ARNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.Mf2ARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMf2ARNull() {
                this[this.tabletblSoilFootingForcesMoments.Mf2ARColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMf2BLNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.Mf2BLColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMf2BLNull() {
                this[this.tabletblSoilFootingForcesMoments.Mf2BLColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMf2BRNull() {
                return this.IsNull(this.tabletblSoilFootingForcesMoments.Mf2BRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMf2BRNull() {
                this[this.tabletblSoilFootingForcesMoments.Mf2BRColumn] = System.Convert.DBNull;
            }
        }
        
        public partial class tblBars2BRow : DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double YCoordinate {
                get {
                    try {
                        return ((double)(this[this.tabletblBars2B.yColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'y\' in table \'tblBars2B\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBars2B.yColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ZCoordinate {
                get {
                    try {
                        return ((double)(this[this.tabletblBars2B.zColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'z\' in table \'tblBars2B\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBars2B.zColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double area {
                get {
                    try {
                        return ((double)(this[this.tabletblBars2B.areaColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'area\' in table \'tblBars2B\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBars2B.areaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diam {
                get {
                    try {
                        return ((double)(this[this.tabletblBars2B.diamColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'diam\' in table \'tblBars2B\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBars2B.diamColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblBars2B"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblBars2B"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tabletblBars2B.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblBars2B.idColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLoadIdNull() {
                return this.IsNull(this.tabletblBars2B.LoadIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLoadIdNull() {
                this[this.tabletblBars2B.LoadIdColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyNull() {
                return this.IsNull(this.tabletblBars2B.yColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyNull() {
                this[this.tabletblBars2B.yColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszNull() {
                return this.IsNull(this.tabletblBars2B.zColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzNull() {
                this[this.tabletblBars2B.zColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsareaNull() {
                return this.IsNull(this.tabletblBars2B.areaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetareaNull() {
                this[this.tabletblBars2B.areaColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamNull() {
                return this.IsNull(this.tabletblBars2B.diamColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamNull() {
                this[this.tabletblBars2B.diamColumn] = System.Convert.DBNull;
            }
        }
    }
}
#pragma warning restore 1591
