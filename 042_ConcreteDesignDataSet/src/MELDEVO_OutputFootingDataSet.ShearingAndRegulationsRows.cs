/*
 * Typed row classes expose the columns of three tables in MELDEVO_OutputFootingDataSet as strongly
 * typed properties built on the DataRow indexer. One table holds shearing results with numeric and
 * boolean columns, and two hold regulation values, each with an id string and numeric limits.
 * Every getter casts the stored object to its CLR type, and when that cast fails on DBNull it
 * raises a StrongTypingException, so callers should test the matching IsXNull method before
 * reading. The SetXNull methods write DBNull back into a column. Each row class also reaches its
 * parent row through a DataRelation looked up by name: shearing results link to a load-results
 * row, and both regulation rows link to a footing-results row.
 */
namespace ConcreteDesignDataSet {
    using System;

    public partial class MELDEVO_OutputFootingDataSet : global::System.Data.DataSet {
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[global::System.Reflection.DefaultMember("Item")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblShearingResultsRow : global::System.Data.DataRow {
			
			/// <summary>
			/// Reads and writes the V1A column through the row's typed table reference. A DBNull
			/// value cannot be unboxed to double, so the cast throws InvalidCastException, which
			/// the getter wraps as a StrongTypingException. Reading V1A therefore never returns a
			/// default 0 for a missing value.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double V1A {
                get {
					try {
                        return ((double)(this[this.tabletblShearingResults.V1AColumn]));
                    }
					catch (global::System.InvalidCastException e) {
						// The message names both the column and the table. The original
						// InvalidCastException is kept as the inner exception, so the failing cast
						// can still be found from the outer error.
						throw new global::System.Data.StrongTypingException("The value for column \'V1A\' in table \'tblShearingResults\' is DBNull.", e);
					}
                }
                set {
                    // A double always boxes to a real value, so this setter can never store
                    // DBNull. Use SetV1ANull to clear the column.
                    this[this.tabletblShearingResults.V1AColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern for VRd1A. For example, after SetVRd1ANull, IsVRd1ANull returns true
            /// and reading VRd1A throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double VRd1A {
                get {
					try {
                        return ((double)(this[this.tabletblShearingResults.VRd1AColumn]));
                    }
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'VRd1A\' in table \'tblShearingResults\' is DBNull.", e);
					}
                }
                set {
                    this[this.tabletblShearingResults.VRd1AColumn] = value;
                }
            }
            
            /// <summary>
            /// Boolean flag column. The getter unboxes to bool, so a DBNull flag throws instead of
            /// reading as false. The setter stores whatever the caller passes, and nothing in these
            /// accessors derives the flag from V1B or VRd1B.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bExceedVRd1B {
                get {
					try {
                        return ((bool)(this[this.tabletblShearingResults.bExceedVRd1BColumn]));
                    }
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'bExceedVRd1B\' in table \'tblShearingResults\' is DBNull.", e);
					}
                }
                set {
                    this[this.tabletblShearingResults.bExceedVRd1BColumn] = value;
                }
            }
            
            /// <summary>
            /// Same read/write pattern for V1B. A missing value surfaces as StrongTypingException,
            /// not as 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double V1B {
                get {
					try {
                        return ((double)(this[this.tabletblShearingResults.V1BColumn]));
                    }
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'V1B\' in table \'tblShearingResults\' is DBNull.", e);
					}
                }
                set {
                    this[this.tabletblShearingResults.V1BColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern for VRd1B. The accessors store V1B and VRd1B independently, and no
            /// comparison between them happens here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double VRd1B {
                get {
					try {
                        return ((double)(this[this.tabletblShearingResults.VRd1BColumn]));
                    }
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'VRd1B\' in table \'tblShearingResults\' is DBNull.", e);
					}
                }
                set {
                    this[this.tabletblShearingResults.VRd1BColumn] = value;
                }
            }
            
            /// <summary>
            /// Flag column for bExceedVRd2A. As with the other flags, DBNull is a third state
            /// distinct from true and false, and only IsbExceedVRd2ANull can detect it without an
            /// exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bExceedVRd2A {
                get {
					try {
                        return ((bool)(this[this.tabletblShearingResults.bExceedVRd2AColumn]));
                    }
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'bExceedVRd2A\' in table \'tblShearingResults\' is DBNull.", e);
					}
                }
                set {
                    this[this.tabletblShearingResults.bExceedVRd2AColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern for V2A. Assigning any finite or non-finite double, such as NaN, is
            /// stored as given, because the setter does no range check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double V2A {
                get {
					try {
                        return ((double)(this[this.tabletblShearingResults.V2AColumn]));
                    }
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'V2A\' in table \'tblShearingResults\' is DBNull.", e);
					}
                }
                set {
                    this[this.tabletblShearingResults.V2AColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern for VRd2A. Reading it before a value is assigned throws unless the
            /// column has a non-null default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double VRd2A {
                get {
					try {
                        return ((double)(this[this.tabletblShearingResults.VRd2AColumn]));
                    }
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'VRd2A\' in table \'tblShearingResults\' is DBNull.", e);
					}
                }
                set {
                    this[this.tabletblShearingResults.VRd2AColumn] = value;
                }
            }
            
            /// <summary>
            /// Flag column for bExceedVRd2B. It is unboxed to bool, so DBNull throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bExceedVRd2B {
                get {
					try {
                        return ((bool)(this[this.tabletblShearingResults.bExceedVRd2BColumn]));
                    }
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'bExceedVRd2B\' in table \'tblShearingResults\' is DBNull.", e);
					}
                }
                set {
                    this[this.tabletblShearingResults.bExceedVRd2BColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern for V2B. Clear it with SetV2BNull, because the setter cannot store
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double V2B {
                get {
					try {
                        return ((double)(this[this.tabletblShearingResults.V2BColumn]));
                    }
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'V2B\' in table \'tblShearingResults\' is DBNull.", e);
					}
                }
                set {
                    this[this.tabletblShearingResults.V2BColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern for VRd2B, the last numeric column with a typed property in this row
            /// class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double VRd2B {
                get {
					try {
                        return ((double)(this[this.tabletblShearingResults.VRd2BColumn]));
                    }
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'VRd2B\' in table \'tblShearingResults\' is DBNull.", e);
					}
                }
                set {
                    this[this.tabletblShearingResults.VRd2BColumn] = value;
                }
            }
            
            /// <summary>
            /// Navigates the relation named tblLoadResults_tblShearingResults, fetched from the
            /// table's ParentRelations on every access. GetParentRow returns the load-results row
            /// whose key matches this row's child key columns, or null when none matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadResultsRow tblLoadResultsRow {
                get {
                    return ((tblLoadResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblLoadResults_tblShearingResults"])));
                }
                // SetParentRow copies the parent's key values into this row's child key columns.
                // This changes which parent the getter returns afterwards.
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblLoadResults_tblShearingResults"]);
                }
            }
            
            /// <summary>
            /// Tests the id column for DBNull using DataRow.IsNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tabletblShearingResults.idColumn);
            }
            
            /// <summary>
            /// Convert.DBNull is the same singleton as DBNull.Value. If the id column disallows
            /// nulls, the DataRow indexer raises NoNullAllowedException instead of storing it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblShearingResults.idColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for the bExceedVRd1A flag column. A cleared flag is neither true nor
            /// false, so check this before treating the flag as a bool.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbExceedVRd1ANull() {
                return this.IsNull(this.tabletblShearingResults.bExceedVRd1AColumn);
            }
            
            /// <summary>
            /// Clears the bExceedVRd1A flag by writing DBNull into its column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbExceedVRd1ANull() {
                this[this.tabletblShearingResults.bExceedVRd1AColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Pairs with the V1A getter. For example, after V1A = 12.5 this returns false and V1A
            /// returns 12.5. After SetV1ANull it returns true and reading V1A throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsV1ANull() {
                return this.IsNull(this.tabletblShearingResults.V1AColumn);
            }
            
            /// <summary>
            /// Clears V1A. This is the only accessor here that can put DBNull into that column,
            /// because the typed setter takes a double.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetV1ANull() {
                this[this.tabletblShearingResults.V1AColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for VRd1A. Check it before reading VRd1A to avoid StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVRd1ANull() {
                return this.IsNull(this.tabletblShearingResults.VRd1AColumn);
            }
            
            /// <summary>
            /// Writes DBNull into VRd1A. The column must allow nulls, or the indexer throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVRd1ANull() {
                this[this.tabletblShearingResults.VRd1AColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for the bExceedVRd1B flag. It returns true exactly when reading
            /// bExceedVRd1B would throw because the value is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbExceedVRd1BNull() {
                return this.IsNull(this.tabletblShearingResults.bExceedVRd1BColumn);
            }
            
            /// <summary>
            /// Clears the bExceedVRd1B flag, leaving it distinct from an explicit false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbExceedVRd1BNull() {
                this[this.tabletblShearingResults.bExceedVRd1BColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for V1B, used as a guard before reading V1B.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsV1BNull() {
                return this.IsNull(this.tabletblShearingResults.V1BColumn);
            }
            
            /// <summary>
            /// Writes DBNull into V1B, after which the V1B getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetV1BNull() {
                this[this.tabletblShearingResults.V1BColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for VRd1B.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVRd1BNull() {
                return this.IsNull(this.tabletblShearingResults.VRd1BColumn);
            }
            
            /// <summary>
            /// Writes DBNull into VRd1B.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVRd1BNull() {
                this[this.tabletblShearingResults.VRd1BColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for the bExceedVRd2A flag.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbExceedVRd2ANull() {
                return this.IsNull(this.tabletblShearingResults.bExceedVRd2AColumn);
            }
            
            /// <summary>
            /// Clears the bExceedVRd2A flag to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbExceedVRd2ANull() {
                this[this.tabletblShearingResults.bExceedVRd2AColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for V2A, used as a guard before reading V2A.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsV2ANull() {
                return this.IsNull(this.tabletblShearingResults.V2AColumn);
            }
            
            /// <summary>
            /// Writes DBNull into V2A.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetV2ANull() {
                this[this.tabletblShearingResults.V2AColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for VRd2A.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVRd2ANull() {
                return this.IsNull(this.tabletblShearingResults.VRd2AColumn);
            }
            
            /// <summary>
            /// Writes DBNull into VRd2A.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVRd2ANull() {
                this[this.tabletblShearingResults.VRd2AColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for the bExceedVRd2B flag.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbExceedVRd2BNull() {
                return this.IsNull(this.tabletblShearingResults.bExceedVRd2BColumn);
            }
            
            /// <summary>
            /// Clears the bExceedVRd2B flag to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbExceedVRd2BNull() {
                this[this.tabletblShearingResults.bExceedVRd2BColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for V2B.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsV2BNull() {
                return this.IsNull(this.tabletblShearingResults.V2BColumn);
            }
            
            /// <summary>
            /// Writes DBNull into V2B.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetV2BNull() {
                this[this.tabletblShearingResults.V2BColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for VRd2B.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVRd2BNull() {
                return this.IsNull(this.tabletblShearingResults.VRd2BColumn);
            }
            
            /// <summary>
            /// Writes DBNull into VRd2B, after which the VRd2B getter throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVRd2BNull() {
                this[this.tabletblShearingResults.VRd2BColumn] = global::System.Convert.DBNull;
            }
        }
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[global::System.Reflection.DefaultMember("Item")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblGeometricRegulationsRow : global::System.Data.DataRow {
			
			/// <summary>
			/// Typed table that owns this row. It is cast once in the constructor, so each property
			/// reaches its DataColumn without recasting Table on every access.
			/// </summary>
			private tblGeometricRegulationsDataTable tabletblGeometricRegulations;
			
			/// <summary>
			/// Internal, so it can only be called from this assembly. The DataRowBuilder ties the
			/// new row to its table, and base(rb) must run first because the cast below reads
			/// Table.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblGeometricRegulationsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast throws InvalidCastException if the owning table is not a
                // tblGeometricRegulationsDataTable.
                this.tabletblGeometricRegulations = ((tblGeometricRegulationsDataTable)(this.Table));
            }
            
            /// <summary>
            /// String key column. Casting DBNull to string fails just like the numeric casts do, so
            /// an unset id throws StrongTypingException rather than returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
					try {
                        return ((string)(this[this.tabletblGeometricRegulations.idColumn]));
                    }
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblGeometricRegulations\' is DBNull.", e);
					}
                }
                set {
                    this[this.tabletblGeometricRegulations.idColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes kmax as a double. A DBNull value surfaces as StrongTypingException,
            /// so call IskmaxNull first when the value may be absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double kmax {
                get {
					try {
                        return ((double)(this[this.tabletblGeometricRegulations.kmaxColumn]));
                    }
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'kmax\' in table \'tblGeometricRegulations\' is DBNull.", e);
					}
                }
                set {
                    this[this.tabletblGeometricRegulations.kmaxColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern for lyMin. The setter stores any double as given, with no lower or
            /// upper bound checked here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double lyMin {
                get {
					try {
                        return ((double)(this[this.tabletblGeometricRegulations.lyMinColumn]));
                    }
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'lyMin\' in table \'tblGeometricRegulations\' is DBNull.", e);
					}
                }
                set {
                    this[this.tabletblGeometricRegulations.lyMinColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern for lzMin, stored independently of lyMin.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double lzMin {
                get {
					try {
                        return ((double)(this[this.tabletblGeometricRegulations.lzMinColumn]));
                    }
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'lzMin\' in table \'tblGeometricRegulations\' is DBNull.", e);
					}
                }
                set {
                    this[this.tabletblGeometricRegulations.lzMinColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern for hfMin.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double hfMin {
                get {
					try {
                        return ((double)(this[this.tabletblGeometricRegulations.hfMinColumn]));
                    }
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'hfMin\' in table \'tblGeometricRegulations\' is DBNull.", e);
					}
                }
                set {
                    this[this.tabletblGeometricRegulations.hfMinColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern for hMin. These accessors do not compare it with hfMin, so any pair of
            /// values is accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double hMin {
                get {
					try {
                        return ((double)(this[this.tabletblGeometricRegulations.hMinColumn]));
                    }
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'hMin\' in table \'tblGeometricRegulations\' is DBNull.", e);
					}
                }
                set {
                    this[this.tabletblGeometricRegulations.hMinColumn] = value;
                }
            }
            
            /// <summary>
            /// Navigates the relation named tblFootingResults_tblGeometricRegulations by name on
            /// each access. It returns the matching footing-results row, or null when no parent key
            /// matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblFootingResultsRow tblFootingResultsRow {
                get {
                    return ((tblFootingResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblFootingResults_tblGeometricRegulations"])));
                }
                // Setting the parent rewrites this row's child key columns from the given
                // footing-results row, re-linking it for later reads.
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblFootingResults_tblGeometricRegulations"]);
                }
            }
            
            /// <summary>
            /// Null test for the id column. Use it before reading id, whose getter throws on
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tabletblGeometricRegulations.idColumn);
            }
            
            /// <summary>
            /// Writes DBNull into id. If the column is a key that disallows nulls, the indexer
            /// throws NoNullAllowedException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblGeometricRegulations.idColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for kmax. For example, a new row with no kmax assigned and no default
            /// returns true here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskmaxNull() {
                return this.IsNull(this.tabletblGeometricRegulations.kmaxColumn);
            }
            
            /// <summary>
            /// Writes DBNull into kmax, which is the only way to clear it because the typed setter
            /// takes a double.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkmaxNull() {
                this[this.tabletblGeometricRegulations.kmaxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for lyMin.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslyMinNull() {
                return this.IsNull(this.tabletblGeometricRegulations.lyMinColumn);
            }
            
            /// <summary>
            /// Writes DBNull into lyMin.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlyMinNull() {
                this[this.tabletblGeometricRegulations.lyMinColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for lzMin.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslzMinNull() {
                return this.IsNull(this.tabletblGeometricRegulations.lzMinColumn);
            }
            
            /// <summary>
            /// Writes DBNull into lzMin.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlzMinNull() {
                this[this.tabletblGeometricRegulations.lzMinColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for hfMin.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshfMinNull() {
                return this.IsNull(this.tabletblGeometricRegulations.hfMinColumn);
            }
            
            /// <summary>
            /// Writes DBNull into hfMin.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethfMinNull() {
                this[this.tabletblGeometricRegulations.hfMinColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for hMin.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshMinNull() {
                return this.IsNull(this.tabletblGeometricRegulations.hMinColumn);
            }
            
            /// <summary>
            /// Writes DBNull into hMin, after which reading hMin throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethMinNull() {
                this[this.tabletblGeometricRegulations.hMinColumn] = global::System.Convert.DBNull;
            }
        }
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[global::System.Reflection.DefaultMember("Item")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblReinforcementRegulationsRow : global::System.Data.DataRow {
			
			/// <summary>
			/// Typed table that owns this row, cached by the constructor so the property accessors
			/// below index its column objects directly.
			/// </summary>
			private tblReinforcementRegulationsDataTable tabletblReinforcementRegulations;
			
			/// <summary>
			/// Internal constructor that receives the DataRowBuilder used to attach the row to its
			/// table. The base call has to finish before Table can be cast.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblReinforcementRegulationsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast throws InvalidCastException if the owning table is not a
                // tblReinforcementRegulationsDataTable.
                this.tabletblReinforcementRegulations = ((tblReinforcementRegulationsDataTable)(this.Table));
            }
            
            /// <summary>
            /// String key column. An unset or cleared id throws StrongTypingException on read
            /// instead of returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
					try {
                        return ((string)(this[this.tabletblReinforcementRegulations.idColumn]));
                    }
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblReinforcementRegulations\' is DBNull.", e);
					}
                }
                set {
                    this[this.tabletblReinforcementRegulations.idColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads and writes DiamMin as a double. DBNull makes the getter throw
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DiamMin {
                get {
					try {
                        return ((double)(this[this.tabletblReinforcementRegulations.DiamMinColumn]));
                    }
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'DiamMin\' in table \'tblReinforcementRegulations\' is DBNull.", e);
					}
                }
                set {
                    this[this.tabletblReinforcementRegulations.DiamMinColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern for DiamMax. These accessors do not compare it with DiamMin, so, for
            /// example, DiamMin = 20 and DiamMax = 12 are both stored as given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DiamMax {
                get {
					try {
                        return ((double)(this[this.tabletblReinforcementRegulations.DiamMaxColumn]));
                    }
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'DiamMax\' in table \'tblReinforcementRegulations\' is DBNull.", e);
					}
                }
                set {
                    this[this.tabletblReinforcementRegulations.DiamMaxColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern for DistMin.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DistMin {
                get {
					try {
                        return ((double)(this[this.tabletblReinforcementRegulations.DistMinColumn]));
                    }
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'DistMin\' in table \'tblReinforcementRegulations\' is DBNull.", e);
					}
                }
                set {
                    this[this.tabletblReinforcementRegulations.DistMinColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern for DistMax, stored independently of DistMin, with no ordering check
            /// here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DistMax {
                get {
					try {
                        return ((double)(this[this.tabletblReinforcementRegulations.DistMaxColumn]));
                    }
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'DistMax\' in table \'tblReinforcementRegulations\' is DBNull.", e);
					}
                }
                set {
                    this[this.tabletblReinforcementRegulations.DistMaxColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern for As1Min.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double As1Min {
                get {
					try {
                        return ((double)(this[this.tabletblReinforcementRegulations.As1MinColumn]));
                    }
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'As1Min\' in table \'tblReinforcementRegulations\' is DBNull.", e);
					}
                }
                set {
                    this[this.tabletblReinforcementRegulations.As1MinColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern for As1Max, independent of As1Min.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double As1Max {
                get {
					try {
                        return ((double)(this[this.tabletblReinforcementRegulations.As1MaxColumn]));
                    }
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'As1Max\' in table \'tblReinforcementRegulations\' is DBNull.", e);
					}
                }
                set {
                    this[this.tabletblReinforcementRegulations.As1MaxColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern for As2Min.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double As2Min {
                get {
					try {
                        return ((double)(this[this.tabletblReinforcementRegulations.As2MinColumn]));
                    }
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'As2Min\' in table \'tblReinforcementRegulations\' is DBNull.", e);
					}
                }
                set {
                    this[this.tabletblReinforcementRegulations.As2MinColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern for As2Max. A DBNull value still throws StrongTypingException on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double As2Max {
                get {
					try {
                        return ((double)(this[this.tabletblReinforcementRegulations.As2MaxColumn]));
                    }
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("The value for column \'As2Max\' in table \'tblReinforcementRegulations\' is DBNull.", e);
					}
                }
                set {
                    this[this.tabletblReinforcementRegulations.As2MaxColumn] = value;
                }
            }
            
            /// <summary>
            /// Navigates the relation named tblFootingResults_tblReinforcementRegulations. Together
            /// with the geometric-regulations row, this lets both regulation tables hang off the
            /// same footing-results row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblFootingResultsRow tblFootingResultsRow {
                get {
                    return ((tblFootingResultsRow)(this.GetParentRow(this.Table.ParentRelations["tblFootingResults_tblReinforcementRegulations"])));
                }
                // Setting the parent copies the footing-results row's key values into this row's
                // child key columns.
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblFootingResults_tblReinforcementRegulations"]);
                }
            }
            
            /// <summary>
            /// Null test for id. Use it as a guard before reading id.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tabletblReinforcementRegulations.idColumn);
            }
            
            /// <summary>
            /// Writes DBNull into id. The column must allow nulls, or the indexer throws
            /// NoNullAllowedException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tabletblReinforcementRegulations.idColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for DiamMin.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDiamMinNull() {
                return this.IsNull(this.tabletblReinforcementRegulations.DiamMinColumn);
            }
            
            /// <summary>
            /// Writes DBNull into DiamMin.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDiamMinNull() {
                this[this.tabletblReinforcementRegulations.DiamMinColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for DiamMax.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDiamMaxNull() {
                return this.IsNull(this.tabletblReinforcementRegulations.DiamMaxColumn);
            }
            
            /// <summary>
            /// Writes DBNull into DiamMax.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDiamMaxNull() {
                this[this.tabletblReinforcementRegulations.DiamMaxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for DistMin.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDistMinNull() {
                return this.IsNull(this.tabletblReinforcementRegulations.DistMinColumn);
            }
            
            /// <summary>
            /// Writes DBNull into DistMin.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDistMinNull() {
                this[this.tabletblReinforcementRegulations.DistMinColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for DistMax.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDistMaxNull() {
                return this.IsNull(this.tabletblReinforcementRegulations.DistMaxColumn);
            }
            
            /// <summary>
            /// Writes DBNull into DistMax.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDistMaxNull() {
                this[this.tabletblReinforcementRegulations.DistMaxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for As1Min. It returns true exactly when reading As1Min would throw
            /// because the stored value is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAs1MinNull() {
                return this.IsNull(this.tabletblReinforcementRegulations.As1MinColumn);
            }
            
            /// <summary>
            /// Writes DBNull into As1Min, after which IsAs1MinNull returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAs1MinNull() {
                this[this.tabletblReinforcementRegulations.As1MinColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
