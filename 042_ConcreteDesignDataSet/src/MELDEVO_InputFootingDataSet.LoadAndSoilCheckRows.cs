/*
 * Typed row classes for several tables of the footing input data set, plus an event-argument type
 * for geometry row changes. Each row class casts its owning table once in its constructor and
 * keeps that typed table, then reads and writes cells through the table's column objects, so
 * callers use named, typed properties instead of indexers and casts. Nullable columns share one
 * pattern: the getter unboxes the stored object and turns an InvalidCastException into a
 * StrongTypingException that names the column and table, while paired Is...Null and Set...Null
 * methods test for and store DBNull. Load rows and soil-check rows reach their parent footing row
 * through data relations looked up by name.
 */
namespace ConcreteDesignDataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_InputFootingDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public class tblLoadRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table, typed so that every property and null helper of this row can reach the
            /// column objects directly; it is set once in the constructor and never reassigned.
            /// </summary>
            private tblLoadDataTable tabletblLoad;
            
            /// <summary>
            /// The constructor is internal and needs a DataRowBuilder, which only the owning
            /// DataTable can supply, so load rows come from the table rather than from callers. The
            /// cast of Table succeeds only when the row belongs to a tblLoadDataTable; any other
            /// table type would throw InvalidCastException here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblLoadRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblLoad = ((tblLoadDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unlike the other columns, id has no try block and no null helpers, so a DBNull cell
            /// fails the string cast and surfaces as a plain InvalidCastException rather than
            /// StrongTypingException. The setter passes the value to the DataRow indexer, which
            /// applies the column's own type and constraint rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblLoad.idColumn]));
                }
                set {
                    this[this.tabletblLoad.idColumn] = value;
                }
            }
            
            /// <summary>
            /// A DBNull cell makes the unboxing cast to double throw InvalidCastException, which is
            /// rethrown as StrongTypingException with the original kept as inner exception, so
            /// check IsRxcNull first when the cell may be empty. The setter takes a double and so
            /// can't clear the cell; SetRxcNull does that.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rxc {
                get {
                    try {
                        return ((double)(this[this.tabletblLoad.RxcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rxc\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.RxcColumn] = value;
                }
            }
            
            /// <summary>
            /// Same read and write pattern as Rxc, applied to the Ryc column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ryc {
                get {
                    try {
                        return ((double)(this[this.tabletblLoad.RycColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ryc\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.RycColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern as Rxc, applied to the Rzc column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rzc {
                get {
                    try {
                        return ((double)(this[this.tabletblLoad.RzcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rzc\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.RzcColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern as Rxc, applied to the Mxc column; the three M columns mirror the three
            /// R columns one for one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mxc {
                get {
                    try {
                        return ((double)(this[this.tabletblLoad.MxcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mxc\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.MxcColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern as Rxc, applied to the Myc column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Myc {
                get {
                    try {
                        return ((double)(this[this.tabletblLoad.MycColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Myc\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.MycColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern as Rxc, applied to the Mzc column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mzc {
                get {
                    try {
                        return ((double)(this[this.tabletblLoad.MzcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mzc\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.MzcColumn] = value;
                }
            }
            
            /// <summary>
            /// Boolean flags follow the same pattern. A DBNull cell does not read as false; it
            /// throws StrongTypingException, so code that wants a default must test
            /// IsCheckBalanceNull first and choose the fallback itself.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CheckBalance {
                get {
                    try {
                        return ((bool)(this[this.tabletblLoad.CheckBalanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CheckBalance\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.CheckBalanceColumn] = value;
                }
            }
            
            /// <summary>
            /// Same flag pattern as CheckBalance, applied to the CheckSliding column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CheckSliding {
                get {
                    try {
                        return ((bool)(this[this.tabletblLoad.CheckSlidingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CheckSliding\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.CheckSlidingColumn] = value;
                }
            }
            
            /// <summary>
            /// Same flag pattern as CheckBalance, applied to the CheckSoilFooting column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CheckSoilFooting {
                get {
                    try {
                        return ((bool)(this[this.tabletblLoad.CheckSoilFootingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CheckSoilFooting\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.CheckSoilFootingColumn] = value;
                }
            }
            
            /// <summary>
            /// Same flag pattern as CheckBalance, applied to the Design column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Design {
                get {
                    try {
                        return ((bool)(this[this.tabletblLoad.DesignColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Design\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.DesignColumn] = value;
                }
            }
            
            /// <summary>
            /// Same flag pattern as CheckBalance; the property name keeps the column's spelling,
            /// and the generated null helpers below carry the doubled Is prefix that results.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSismicLoad {
                get {
                    try {
                        return ((bool)(this[this.tabletblLoad.IsSismicLoadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsSismicLoad\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.IsSismicLoadColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike id, footingId sits in a try block and has null helpers, so an empty value
            /// here is reported as StrongTypingException and can be tested with IsfootingIdNull
            /// beforehand.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string footingId {
                get {
                    try {
                        return ((string)(this[this.tabletblLoad.footingIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'footingId\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.footingIdColumn] = value;
                }
            }
            
            /// <summary>
            /// The relation is found by the name tblFooting_tblLoad on each access, and that name
            /// is resolved only at run time, so it must match the relation's name in the data set
            /// schema exactly. GetParentRow returns null when no footing row matches this row's
            /// child key values, and the cast holds only while the relation's parent table is the
            /// typed footing table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblFootingRow tblFootingRow {
                get {
                    return ((tblFootingRow)(this.GetParentRow(this.Table.ParentRelations["tblFooting_tblLoad"])));
                }
                // SetParentRow copies the parent's key values into this row's child key columns,
                // which is what links the two rows; the parent must belong to the relation's
                // parent table or the call throws.
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblFooting_tblLoad"]);
                }
            }
            
            /// <summary>
            /// DataRow.IsNull returns true when the cell holds DBNull; this is the guard to call
            /// before reading Rxc.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRxcNull() {
                return this.IsNull(this.tabletblLoad.RxcColumn);
            }
            
            /// <summary>
            /// Stores Convert.DBNull, the same object as DBNull.Value, after which IsRxcNull
            /// returns true and a read of Rxc throws StrongTypingException. If the column does not
            /// allow DBNull, the indexer throws instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRxcNull() {
                this[this.tabletblLoad.RxcColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Ryc, used in the same way as IsRxcNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRycNull() {
                return this.IsNull(this.tabletblLoad.RycColumn);
            }
            
            /// <summary>
            /// Clears Ryc to DBNull, with the same effect on reads as SetRxcNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRycNull() {
                this[this.tabletblLoad.RycColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Rzc, used in the same way as IsRxcNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRzcNull() {
                return this.IsNull(this.tabletblLoad.RzcColumn);
            }
            
            /// <summary>
            /// Clears Rzc to DBNull, with the same effect on reads as SetRxcNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRzcNull() {
                this[this.tabletblLoad.RzcColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The moment columns get the same test and clear pair as the force columns above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMxcNull() {
                return this.IsNull(this.tabletblLoad.MxcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMxcNull() {
                this[this.tabletblLoad.MxcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMycNull() {
                return this.IsNull(this.tabletblLoad.MycColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMycNull() {
                this[this.tabletblLoad.MycColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMzcNull() {
                return this.IsNull(this.tabletblLoad.MzcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMzcNull() {
                this[this.tabletblLoad.MzcColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The flag columns get the same test and clear pair; after SetCheckBalanceNull, a read
            /// of CheckBalance throws rather than returning false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCheckBalanceNull() {
                return this.IsNull(this.tabletblLoad.CheckBalanceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCheckBalanceNull() {
                this[this.tabletblLoad.CheckBalanceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCheckSlidingNull() {
                return this.IsNull(this.tabletblLoad.CheckSlidingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCheckSlidingNull() {
                this[this.tabletblLoad.CheckSlidingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCheckSoilFootingNull() {
                return this.IsNull(this.tabletblLoad.CheckSoilFootingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCheckSoilFootingNull() {
                this[this.tabletblLoad.CheckSoilFootingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDesignNull() {
                return this.IsNull(this.tabletblLoad.DesignColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDesignNull() {
                this[this.tabletblLoad.DesignColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The doubled prefix comes from prepending Is to the column name IsSismicLoad; the
            /// helper itself works like every other null test here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsSismicLoadNull() {
                return this.IsNull(this.tabletblLoad.IsSismicLoadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsSismicLoadNull() {
                this[this.tabletblLoad.IsSismicLoadColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// footingId is the only string column in this row with null helpers; id has none, so
            /// only footingId can be tested and cleared this way.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfootingIdNull() {
                return this.IsNull(this.tabletblLoad.footingIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfootingIdNull() {
                this[this.tabletblLoad.footingIdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public class tblOutputRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed owning table of this output row, cast once in the constructor and used by
            /// every accessor below.
            /// </summary>
            private tblOutputDataTable tabletblOutput;
            
            /// <summary>
            /// Internal constructor, like the other rows: it is reached only through the owning
            /// table, and the cast fails if the row belongs to any other table type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblOutputRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblOutput = ((tblOutputDataTable)(this.Table));
            }
            
            /// <summary>
            /// This row holds a single column. A DBNull directory is reported as
            /// StrongTypingException, so callers that may see an empty row should test
            /// IsdirectoryNull before reading it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string directory {
                get {
                    try {
                        return ((string)(this[this.tabletblOutput.directoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'directory\' in table \'tblOutput\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOutput.directoryColumn] = value;
                }
            }
            
            /// <summary>
            /// True when directory holds DBNull, which is the case in which reading directory would
            /// throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdirectoryNull() {
                return this.IsNull(this.tabletblOutput.directoryColumn);
            }
            
            /// <summary>
            /// Clears directory to DBNull; assigning a null string through the setter goes to the
            /// indexer instead and is handled by the column's own rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdirectoryNull() {
                this[this.tabletblOutput.directoryColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public class tblCheckSoilFootingDataRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed owning table for the soil-check settings row, cached so that each accessor can
            /// reach its columns directly.
            /// </summary>
            private tblCheckSoilFootingDataDataTable tabletblCheckSoilFootingData;
            
            /// <summary>
            /// The cast here requires the row to be created by a tblCheckSoilFootingDataDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblCheckSoilFootingDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblCheckSoilFootingData = ((tblCheckSoilFootingDataDataTable)(this.Table));
            }
            
            /// <summary>
            /// As in tblLoadRow, id has no try block or null helpers, so a DBNull id fails as
            /// InvalidCastException from the string cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblCheckSoilFootingData.idColumn]));
                }
                set {
                    this[this.tabletblCheckSoilFootingData.idColumn] = value;
                }
            }
            
            /// <summary>
            /// Integer mode columns unbox to int, so a DBNull cell becomes StrongTypingException.
            /// The message is built from two concatenated literals but reads the same as the
            /// single-literal ones. The setter accepts any int; no range of mode values is enforced
            /// in this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ModeStressDistribution {
                get {
                    try {
                        return ((int)(this[this.tabletblCheckSoilFootingData.ModeStressDistributionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModeStressDistribution\' in table \'tblCheckSoilFootingData\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblCheckSoilFootingData.ModeStressDistributionColumn] = value;
                }
            }
            
            /// <summary>
            /// Same int pattern as ModeStressDistribution, applied to the ModeSoilFootingCheck
            /// column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ModeSoilFootingCheck {
                get {
                    try {
                        return ((int)(this[this.tabletblCheckSoilFootingData.ModeSoilFootingCheckColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModeSoilFootingCheck\' in table \'tblCheckSoilFootingData\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblCheckSoilFootingData.ModeSoilFootingCheckColumn] = value;
                }
            }
            
            /// <summary>
            /// Same int pattern as ModeStressDistribution, applied to the ModeCalculateRNd column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ModeCalculateRNd {
                get {
                    try {
                        return ((int)(this[this.tabletblCheckSoilFootingData.ModeCalculateRNdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModeCalculateRNd\' in table \'tblCheckSoilFootingData\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblCheckSoilFootingData.ModeCalculateRNdColumn] = value;
                }
            }
            
            /// <summary>
            /// Same int pattern as ModeStressDistribution, applied to the ModeEAKCheck column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ModeEAKCheck {
                get {
                    try {
                        return ((int)(this[this.tabletblCheckSoilFootingData.ModeEAKCheckColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModeEAKCheck\' in table \'tblCheckSoilFootingData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckSoilFootingData.ModeEAKCheckColumn] = value;
                }
            }
            
            /// <summary>
            /// Boolean flag with the same behaviour as the load flags: a DBNull cell throws instead
            /// of reading as false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bCalculateSoilWaterPressure {
                get {
                    try {
                        return ((bool)(this[this.tabletblCheckSoilFootingData.bCalculateSoilWaterPressureColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bCalculateSoilWaterPressure\' in table \'tblCheckSoilFootingData" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckSoilFootingData.bCalculateSoilWaterPressureColumn] = value;
                }
            }
            
            /// <summary>
            /// Stored as int and unboxed on read; any int is accepted by the setter, with no zone
            /// range checked here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int seismicZone {
                get {
                    try {
                        return ((int)(this[this.tabletblCheckSoilFootingData.seismicZoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'seismicZone\' in table \'tblCheckSoilFootingData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckSoilFootingData.seismicZoneColumn] = value;
                }
            }
            
            /// <summary>
            /// Same int pattern, applied to the buildingImportanceCategory column; the category
            /// value is passed through without any validation in this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int buildingImportanceCategory {
                get {
                    try {
                        return ((int)(this[this.tabletblCheckSoilFootingData.buildingImportanceCategoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'buildingImportanceCategory\' in table \'tblCheckSoilFooting" +
                                "Data\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCheckSoilFootingData.buildingImportanceCategoryColumn] = value;
                }
            }
            
            /// <summary>
            /// Works like tblLoadRow.tblFootingRow but through the relation named
            /// tblFooting_tblCheckSoilFootingData, so a footing row is reached from its load rows
            /// and from its soil-check rows by two separate relations. It returns null when no
            /// parent matches this row's key values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblFootingRow tblFootingRow {
                get {
                    return ((tblFootingRow)(this.GetParentRow(this.Table.ParentRelations["tblFooting_tblCheckSoilFootingData"])));
                }
                // Links this settings row to a footing row by copying the parent's key values into
                // the child key columns of that relation.
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblFooting_tblCheckSoilFootingData"]);
                }
            }
            
            /// <summary>
            /// True when ModeStressDistribution holds DBNull; test this before reading any mode
            /// column that may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModeStressDistributionNull() {
                return this.IsNull(this.tabletblCheckSoilFootingData.ModeStressDistributionColumn);
            }
            
            /// <summary>
            /// Clears the mode to DBNull; a later read of ModeStressDistribution then throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModeStressDistributionNull() {
                this[this.tabletblCheckSoilFootingData.ModeStressDistributionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The remaining columns each get the same test and clear pair as
            /// ModeStressDistribution.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModeSoilFootingCheckNull() {
                return this.IsNull(this.tabletblCheckSoilFootingData.ModeSoilFootingCheckColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModeSoilFootingCheckNull() {
                this[this.tabletblCheckSoilFootingData.ModeSoilFootingCheckColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModeCalculateRNdNull() {
                return this.IsNull(this.tabletblCheckSoilFootingData.ModeCalculateRNdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModeCalculateRNdNull() {
                this[this.tabletblCheckSoilFootingData.ModeCalculateRNdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModeEAKCheckNull() {
                return this.IsNull(this.tabletblCheckSoilFootingData.ModeEAKCheckColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModeEAKCheckNull() {
                this[this.tabletblCheckSoilFootingData.ModeEAKCheckColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for the soil water pressure flag; a read of that flag throws whenever this
            /// returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbCalculateSoilWaterPressureNull() {
                return this.IsNull(this.tabletblCheckSoilFootingData.bCalculateSoilWaterPressureColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbCalculateSoilWaterPressureNull() {
                this[this.tabletblCheckSoilFootingData.bCalculateSoilWaterPressureColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The zone and category helpers work the same way, letting a row record that no value
            /// was given instead of storing a placeholder int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsseismicZoneNull() {
                return this.IsNull(this.tabletblCheckSoilFootingData.seismicZoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetseismicZoneNull() {
                this[this.tabletblCheckSoilFootingData.seismicZoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbuildingImportanceCategoryNull() {
                return this.IsNull(this.tabletblCheckSoilFootingData.buildingImportanceCategoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbuildingImportanceCategoryNull() {
                this[this.tabletblCheckSoilFootingData.buildingImportanceCategoryColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public class tblBarDiametersRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed owning table for bar diameter rows, cached for the diam and id accessors.
            /// </summary>
            private tblBarDiametersDataTable tabletblBarDiameters;
            
            /// <summary>
            /// The cast succeeds only when the row is created by a tblBarDiametersDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBarDiametersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblBarDiameters = ((tblBarDiametersDataTable)(this.Table));
            }
            
            /// <summary>
            /// Same unguarded string id as the other rows: a DBNull value surfaces as
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblBarDiameters.idColumn]));
                }
                set {
                    this[this.tabletblBarDiameters.idColumn] = value;
                }
            }
            
            /// <summary>
            /// The diameter unboxes to double; a DBNull cell becomes StrongTypingException, and any
            /// double, including zero or a negative value, is accepted by the setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double diam {
                get {
                    try {
                        return ((double)(this[this.tabletblBarDiameters.diamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'diam\' in table \'tblBarDiameters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBarDiameters.diamColumn] = value;
                }
            }
            
            /// <summary>
            /// True when diam holds DBNull, the one case in which reading diam throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiamNull() {
                return this.IsNull(this.tabletblBarDiameters.diamColumn);
            }
            
            /// <summary>
            /// Clears diam to DBNull, which the column must allow or the indexer throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiamNull() {
                this[this.tabletblBarDiameters.diamColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public class tblDesignCodeRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed owning table for the design code row, cached for the Type accessor.
            /// </summary>
            private tblDesignCodeDataTable tabletblDesignCode;
            
            /// <summary>
            /// The cast succeeds only when the row is created by a tblDesignCodeDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblDesignCodeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblDesignCode = ((tblDesignCodeDataTable)(this.Table));
            }
            
            /// <summary>
            /// Type is unboxed as int, and a DBNull cell becomes StrongTypingException. The setter
            /// stores any int, so mapping values to design codes is left to the callers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    try {
                        return ((int)(this[this.tabletblDesignCode.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'tblDesignCode\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDesignCode.TypeColumn] = value;
                }
            }
            
            /// <summary>
            /// True when Type holds DBNull; check this before reading Type on a row whose code may
            /// not have been set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tabletblDesignCode.TypeColumn);
            }
            
            /// <summary>
            /// Clears Type to DBNull, after which a read of Type throws until a value is stored
            /// again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tabletblDesignCode.TypeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblGeometryRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row this event describes, fixed at construction and exposed read-only through
            /// Row.
            /// </summary>
            private tblGeometryRow eventRow;

            /// <summary>
            /// What was done to the row, such as add, change or delete, as a standard DataRowAction
            /// value.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Both values are stored as given; a null row is not rejected here and is returned as
            /// is by Row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblGeometryRowChangeEvent(tblGeometryRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Typed view of the affected row, so handlers need no cast from DataRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblGeometryRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Returns the action passed to the constructor; handlers use it to tell additions,
            /// changes and deletions apart.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
