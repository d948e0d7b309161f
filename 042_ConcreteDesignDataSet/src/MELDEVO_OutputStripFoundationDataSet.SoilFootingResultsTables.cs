/*
 * Stores soil-footing result rows for a strip-foundation output DataSet in two typed tables. The
 * first holds, per load position, four bool check flags, a stress-distribution mode, load
 * eccentricities, effective sizes, forces and moments, four corner coordinates with their strains
 * and stresses, and neutral-axis data. A row is created through NewRow, which goes through
 * NewRowFromBuilder so it is always the typed row class. The Add method then fills it by column
 * position, links it to a load-position row through its first column, and appends it. Appending,
 * changing or deleting a row fires the overridden OnRow hooks, which forward to the typed events,
 * and GetTypedTableSchema supplies the XML schema, adding the DataSet schema to the schema set
 * unless an equal one is found. The second table has the same columns except lyeff, lzeff and
 * Aeff, and its typed events use synchronized subscription.
 */
namespace ConcreteDesignDataSet {
    public partial class MELDEVO_OutputStripFoundationDataSet : global::System.Data.DataSet {
        public partial class tblSoilFootingStressMaxResultsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Creates a detached typed row, fills all 44 columns in one assignment and appends it
            /// to Rows, returning that same instance so the caller can keep editing it. The values
            /// are matched to columns only by position, so the array below must follow the order in
            /// which InitClass adds the columns: id first, then the 43 parameters in signature
            /// order, ending with NeutralAxisAngle. A parameter moved in the signature without the
            /// same move in InitClass would store its value under a neighbouring column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSoilFootingStressMaxResultsRow AddtblSoilFootingStressMaxResultsRow(tblLoadPositionRow parenttblLoadPositionRowBytblLoadPosition_tblSoilFootingStressMaxResults, bool bVerySmallContactArea, bool bNoAcceptableStrains, bool bFailedEccentricitiesEAKCheck, bool bExceedMaxStress, int ModeStressDistribution, double eyLoad, double ezLoad, double lyeff, double lzeff, double Aeff, double Rxf, double Myf, double Mzf, double Rxf_, double Myf_, double Mzf_, double k, double maxStress, double maxStressOper, double maxStrain, double maxStrainOper, double y1, double z1, double y2, double z2, double y3, double z3, double y4, double z4, double strain1, double strain2, double strain3, double strain4, double stress1, double stress2, double stress3, double stress4, double x, double A, double A_, double yFs, double zFs, double NeutralAxisAngle) {
                // NewRow returns the typed row because NewRowFromBuilder builds it, so this cast
                // cannot fail for rows made by this table; the row is not yet part of Rows.
                tblSoilFootingStressMaxResultsRow rowtblSoilFootingStressMaxResultsRow = ((tblSoilFootingStressMaxResultsRow)(this.NewRow()));
                // Slot 0 belongs to id. A null entry in ItemArray leaves that column at the value
                // the new row already holds, which is the empty-string default set in InitClass,
                // unless a parent row fills it below.
                object[] columnValuesArray = new object[] {
                        null,
                        bVerySmallContactArea,
                        bNoAcceptableStrains,
                        bFailedEccentricitiesEAKCheck,
                        bExceedMaxStress,
                        ModeStressDistribution,
                        eyLoad,
                        ezLoad,
                        lyeff,
                        lzeff,
                        Aeff,
                        Rxf,
                        Myf,
                        Mzf,
                        Rxf_,
                        Myf_,
                        Mzf_,
                        k,
                        maxStress,
                        maxStressOper,
                        maxStrain,
                        maxStrainOper,
                        y1,
                        z1,
                        y2,
                        z2,
                        y3,
                        z3,
                        y4,
                        z4,
                        strain1,
                        strain2,
                        strain3,
                        strain4,
                        stress1,
                        stress2,
                        stress3,
                        stress4,
                        x,
                        A,
                        A_,
                        yFs,
                        zFs,
                        NeutralAxisAngle};
                // With no parent the row keeps id "" and is tied to no load-position row.
                // Otherwise the parent's first column, read by position rather than by name, is
                // copied into id; for example a parent whose column 0 holds "P3" gives a child row
                // with id "P3", which is how the two tables are linked.
                if ((parenttblLoadPositionRowBytblLoadPosition_tblSoilFootingStressMaxResults != null)) {
                    columnValuesArray[0] = parenttblLoadPositionRowBytblLoadPosition_tblSoilFootingStressMaxResults[0];
                }
                // Assigning ItemArray writes every column at once; a value that cannot be
                // converted to its column type makes this assignment throw, so the row is never
                // added.
                rowtblSoilFootingStressMaxResultsRow.ItemArray = columnValuesArray;
                // Adding attaches the row and raises RowChanging and RowChanged, which the
                // overrides below pass on to the typed events. Any constraint defined on the table
                // or DataSet is checked here, and a violation throws and leaves the row out of the
                // table.
                this.Rows.Add(rowtblSoilFootingStressMaxResultsRow);
                return rowtblSoilFootingStressMaxResultsRow;
            }
            
            /// <summary>
            /// Appends a row the caller built, usually one from
            /// NewtblSoilFootingStressMaxResultsRow that was then filled column by column. The row
            /// must have been created by this table; Rows.Add rejects a row that belongs to another
            /// table or is already in this one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblSoilFootingStressMaxResultsRow(tblSoilFootingStressMaxResultsRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Lets the table itself be used in foreach; items come back typed as object and must
            /// be cast to tblSoilFootingStressMaxResultsRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone copies the structure but not the rows into a fresh instance that it gets
            /// from CreateInstance, so the result is this typed class. Its columns are new objects,
            /// so InitVars must run to point the column fields at them; without it the clone's
            /// fields would stay null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblSoilFootingStressMaxResultsDataTable cln = ((tblSoilFootingStressMaxResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// The DataTable base calls this whenever it needs an empty instance of the same kind,
            /// for example in Clone; returning the typed class keeps the column fields and typed
            /// events on every copy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblSoilFootingStressMaxResultsDataTable();
            }
            
            /// <summary>
            /// Rebinds every column field by looking the column up by name in Columns; it creates
            /// nothing. It is meant for tables whose columns already exist, such as a clone or a
            /// deserialized table. A name here that differs from the one used in InitClass leaves
            /// that field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // The string keys must match the names in InitClass exactly; the column collection
                // lookup returns null for an unknown name instead of throwing.
                this.columnid = base.Columns["id"];
                this.columnbVerySmallContactArea = base.Columns["bVerySmallContactArea"];
                this.columnbNoAcceptableStrains = base.Columns["bNoAcceptableStrains"];
                this.columnbFailedEccentricitiesEAKCheck = base.Columns["bFailedEccentricitiesEAKCheck"];
                this.columnbExceedMaxStress = base.Columns["bExceedMaxStress"];
                this.columnModeStressDistribution = base.Columns["ModeStressDistribution"];
                this.columneyLoad = base.Columns["eyLoad"];
                this.columnezLoad = base.Columns["ezLoad"];
                this.columnlyeff = base.Columns["lyeff"];
                this.columnlzeff = base.Columns["lzeff"];
                this.columnAeff = base.Columns["Aeff"];
                this.columnRxf = base.Columns["Rxf"];
                this.columnMyf = base.Columns["Myf"];
                this.columnMzf = base.Columns["Mzf"];
                this.columnRxf_ = base.Columns["Rxf_"];
                this.columnMyf_ = base.Columns["Myf_"];
                this.columnMzf_ = base.Columns["Mzf_"];
                this.columnk = base.Columns["k"];
                this.columnmaxStress = base.Columns["maxStress"];
                this.columnmaxStressOper = base.Columns["maxStressOper"];
                this.columnmaxStrain = base.Columns["maxStrain"];
                this.columnmaxStrainOper = base.Columns["maxStrainOper"];
                this.columny1 = base.Columns["y1"];
                this.columnz1 = base.Columns["z1"];
                this.columny2 = base.Columns["y2"];
                this.columnz2 = base.Columns["z2"];
                this.columny3 = base.Columns["y3"];
                this.columnz3 = base.Columns["z3"];
                this.columny4 = base.Columns["y4"];
                this.columnz4 = base.Columns["z4"];
                this.columnstrain1 = base.Columns["strain1"];
                this.columnstrain2 = base.Columns["strain2"];
                this.columnstrain3 = base.Columns["strain3"];
                this.columnstrain4 = base.Columns["strain4"];
                this.columnstress1 = base.Columns["stress1"];
                this.columnstress2 = base.Columns["stress2"];
                this.columnstress3 = base.Columns["stress3"];
                this.columnstress4 = base.Columns["stress4"];
                this.columnx = base.Columns["x"];
                this.columnA = base.Columns["A"];
                this.columnA_ = base.Columns["A_"];
                this.columnyFs = base.Columns["yFs"];
                this.columnzFs = base.Columns["zFs"];
                this.columnNeutralAxisAngle = base.Columns["NeutralAxisAngle"];
            }
            
            /// <summary>
            /// Creates the columns for a new table. The order in which they are added sets the
            /// column positions that the ItemArray in the Add method depends on. Every column is
            /// mapped as an element, so each one is written to XML as a child element.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // id is the only string column and carries the link value copied from the
                // load-position row. The four b-prefixed columns are bool, ModeStressDistribution
                // is int, and every other column is double.
                this.columnid = new global::System.Data.DataColumn("id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnbVerySmallContactArea = new global::System.Data.DataColumn("bVerySmallContactArea", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbVerySmallContactArea);
                this.columnbNoAcceptableStrains = new global::System.Data.DataColumn("bNoAcceptableStrains", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbNoAcceptableStrains);
                this.columnbFailedEccentricitiesEAKCheck = new global::System.Data.DataColumn("bFailedEccentricitiesEAKCheck", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbFailedEccentricitiesEAKCheck);
                this.columnbExceedMaxStress = new global::System.Data.DataColumn("bExceedMaxStress", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbExceedMaxStress);
                this.columnModeStressDistribution = new global::System.Data.DataColumn("ModeStressDistribution", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModeStressDistribution);
                this.columneyLoad = new global::System.Data.DataColumn("eyLoad", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneyLoad);
                this.columnezLoad = new global::System.Data.DataColumn("ezLoad", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnezLoad);
                this.columnlyeff = new global::System.Data.DataColumn("lyeff", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlyeff);
                this.columnlzeff = new global::System.Data.DataColumn("lzeff", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlzeff);
                this.columnAeff = new global::System.Data.DataColumn("Aeff", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAeff);
                this.columnRxf = new global::System.Data.DataColumn("Rxf", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRxf);
                this.columnMyf = new global::System.Data.DataColumn("Myf", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyf);
                this.columnMzf = new global::System.Data.DataColumn("Mzf", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMzf);
                this.columnRxf_ = new global::System.Data.DataColumn("Rxf_", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRxf_);
                this.columnMyf_ = new global::System.Data.DataColumn("Myf_", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyf_);
                this.columnMzf_ = new global::System.Data.DataColumn("Mzf_", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMzf_);
                this.columnk = new global::System.Data.DataColumn("k", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnk);
                this.columnmaxStress = new global::System.Data.DataColumn("maxStress", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmaxStress);
                this.columnmaxStressOper = new global::System.Data.DataColumn("maxStressOper", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmaxStressOper);
                this.columnmaxStrain = new global::System.Data.DataColumn("maxStrain", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmaxStrain);
                this.columnmaxStrainOper = new global::System.Data.DataColumn("maxStrainOper", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmaxStrainOper);
                this.columny1 = new global::System.Data.DataColumn("y1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columny1);
                this.columnz1 = new global::System.Data.DataColumn("z1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnz1);
                this.columny2 = new global::System.Data.DataColumn("y2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columny2);
                this.columnz2 = new global::System.Data.DataColumn("z2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnz2);
                this.columny3 = new global::System.Data.DataColumn("y3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columny3);
                this.columnz3 = new global::System.Data.DataColumn("z3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnz3);
                this.columny4 = new global::System.Data.DataColumn("y4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columny4);
                this.columnz4 = new global::System.Data.DataColumn("z4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnz4);
                this.columnstrain1 = new global::System.Data.DataColumn("strain1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstrain1);
                this.columnstrain2 = new global::System.Data.DataColumn("strain2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstrain2);
                this.columnstrain3 = new global::System.Data.DataColumn("strain3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstrain3);
                this.columnstrain4 = new global::System.Data.DataColumn("strain4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstrain4);
                this.columnstress1 = new global::System.Data.DataColumn("stress1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstress1);
                this.columnstress2 = new global::System.Data.DataColumn("stress2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstress2);
                this.columnstress3 = new global::System.Data.DataColumn("stress3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstress3);
                this.columnstress4 = new global::System.Data.DataColumn("stress4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstress4);
                this.columnx = new global::System.Data.DataColumn("x", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx);
                this.columnA = new global::System.Data.DataColumn("A", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA);
                this.columnA_ = new global::System.Data.DataColumn("A_", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA_);
                this.columnyFs = new global::System.Data.DataColumn("yFs", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnyFs);
                this.columnzFs = new global::System.Data.DataColumn("zFs", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzFs);
                this.columnNeutralAxisAngle = new global::System.Data.DataColumn("NeutralAxisAngle", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNeutralAxisAngle);
                // Defaults apply to rows from NewRow: id starts as "", the four flags as false,
                // and eyLoad through Mzf as 0. ModeStressDistribution and every column from Rxf_
                // onward have no default, so a row filled column by column holds DBNull in them
                // until each is set.
                this.columnid.DefaultValue = "";
                this.columnbVerySmallContactArea.DefaultValue = false;
                this.columnbNoAcceptableStrains.DefaultValue = false;
                this.columnbFailedEccentricitiesEAKCheck.DefaultValue = false;
                this.columnbExceedMaxStress.DefaultValue = false;
                this.columneyLoad.DefaultValue = ((double)(0));
                this.columnezLoad.DefaultValue = ((double)(0));
                // The caption differs from the column name only in letter case. Lookups by name,
                // as in InitVars, still use "lyeff"; the caption only changes the label that
                // data-bound displays may show.
                this.columnlyeff.Caption = "lyEff";
                this.columnlyeff.DefaultValue = ((double)(0));
                this.columnlzeff.DefaultValue = ((double)(0));
                this.columnAeff.DefaultValue = ((double)(0));
                this.columnRxf.DefaultValue = ((double)(0));
                this.columnMyf.DefaultValue = ((double)(0));
                this.columnMzf.DefaultValue = ((double)(0));
            }
            
            /// <summary>
            /// Returns a detached row already holding the defaults from InitClass; it stays out of
            /// Rows until it is passed to the single-argument Add overload.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSoilFootingStressMaxResultsRow NewtblSoilFootingStressMaxResultsRow() {
                return ((tblSoilFootingStressMaxResultsRow)(this.NewRow()));
            }
            
            /// <summary>
            /// NewRow builds every row through this override, so each row the table creates is a
            /// tblSoilFootingStressMaxResultsRow; the casts in the Add method, in
            /// NewtblSoilFootingStressMaxResultsRow and in the event overrides all depend on this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblSoilFootingStressMaxResultsRow(builder);
            }
            
            /// <summary>
            /// Tells the DataTable base which row class this table uses.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblSoilFootingStressMaxResultsRow);
            }
            
            /// <summary>
            /// Calls base first, so the untyped RowChanged event fires before the typed one. The
            /// cast of e.Row holds because every row comes from NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblSoilFootingStressMaxResultsRowChanged(this, new tblSoilFootingStressMaxResultsRowChangeEvent(((tblSoilFootingStressMaxResultsRow)(e.Row)), e.Action));
            }
            
            /// <summary>
            /// Fires before a change to a row is committed; an exception thrown by a handler of
            /// either the untyped or the typed event cancels that change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblSoilFootingStressMaxResultsRowChanging(this, new tblSoilFootingStressMaxResultsRowChangeEvent(((tblSoilFootingStressMaxResultsRow)(e.Row)), e.Action));
            }
            
            /// <summary>
            /// By the time this fires the row is in the Deleted state, so handlers must read its
            /// Original version; reading current values throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblSoilFootingStressMaxResultsRowDeleted(this, new tblSoilFootingStressMaxResultsRowChangeEvent(((tblSoilFootingStressMaxResultsRow)(e.Row)), e.Action));
            }
            
            /// <summary>
            /// Fires before the row is marked Deleted, while its current values can still be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblSoilFootingStressMaxResultsRowDeleting(this, new tblSoilFootingStressMaxResultsRowChangeEvent(((tblSoilFootingStressMaxResultsRow)(e.Row)), e.Action));
            }
            
            /// <summary>
            /// Rows.Remove takes the row out at once instead of marking it Deleted, so the removal
            /// does not appear in GetChanges; call Delete on the row when the removal must be kept
            /// as a tracked change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblSoilFootingStressMaxResultsRow(tblSoilFootingStressMaxResultsRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Builds the XML schema type reported for this table during XML serialization. As a
            /// side effect it adds the whole DataSet schema to xs unless xs already holds an equal
            /// one. The same type object is returned on both paths.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                // A new DataSet is created only to read its Namespace and declared schema; it
                // holds no data.
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                MELDEVO_OutputStripFoundationDataSet ds = new MELDEVO_OutputStripFoundationDataSet();
                // The content model is open. Any number of elements from the XML Schema namespace,
                // for an inline schema, come first, and then at least one element from the
                // diffgram namespace. Both are validated laxly, which fits a table written as a
                // schema followed by a diffgram.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The two fixed attributes carry the DataSet namespace and the table class name,
                // so a reader can tell which typed table the content belongs to.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "tblSoilFootingStressMaxResultsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // dsSchema comes from the fresh instance above, so it reflects the declared schema
                // rather than changes made to any DataSet already in use.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // When xs already has schemas for the same target namespace, each one is written
                // out and its bytes compared with dsSchema's bytes; a match returns early so the
                // same schema is not added twice.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // s1 holds dsSchema's serialized form once; s2 is reused for each candidate
                    // schema from xs.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is truncated before every write so it holds only the current
                            // candidate and not the leftovers of a longer earlier one.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Only outputs of equal length are compared. The loop reads both
                            // streams one byte at a time and stops at the first differing pair or
                            // when s1 is used up.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 ends the search: the matching schema is
                                // treated as already present, so dsSchema is not added again.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both streams are closed whether the search returns early, runs to the
                        // end or throws.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when xs had no schema for this target namespace or none compared equal.
                // It adds dsSchema and returns the same type object as the early exit.
                xs.Add(dsSchema);
                return type;
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblSoilFootingForDesignResultsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// Column fields of the design-results table. Its columns match
            /// tblSoilFootingStressMaxResultsDataTable except that lyeff, lzeff and Aeff are
            /// absent. The deserialization constructor fills the fields by calling InitVars.
            /// </summary>
            private global::System.Data.DataColumn columnid;

            private global::System.Data.DataColumn columnbVerySmallContactArea;

            private global::System.Data.DataColumn columnbNoAcceptableStrains;

            private global::System.Data.DataColumn columnbFailedEccentricitiesEAKCheck;

            private global::System.Data.DataColumn columnbExceedMaxStress;

            private global::System.Data.DataColumn columnModeStressDistribution;

            private global::System.Data.DataColumn columneyLoad;

            private global::System.Data.DataColumn columnezLoad;

            private global::System.Data.DataColumn columnRxf;

            private global::System.Data.DataColumn columnMyf;

            private global::System.Data.DataColumn columnMzf;

            private global::System.Data.DataColumn columnRxf_;

            private global::System.Data.DataColumn columnMyf_;

            private global::System.Data.DataColumn columnMzf_;

            private global::System.Data.DataColumn columnk;

            private global::System.Data.DataColumn columnmaxStress;

            private global::System.Data.DataColumn columnmaxStressOper;

            private global::System.Data.DataColumn columnmaxStrain;

            private global::System.Data.DataColumn columnmaxStrainOper;

            private global::System.Data.DataColumn columny1;

            private global::System.Data.DataColumn columnz1;

            private global::System.Data.DataColumn columny2;

            private global::System.Data.DataColumn columnz2;

            private global::System.Data.DataColumn columny3;

            private global::System.Data.DataColumn columnz3;

            private global::System.Data.DataColumn columny4;

            private global::System.Data.DataColumn columnz4;

            private global::System.Data.DataColumn columnstrain1;

            private global::System.Data.DataColumn columnstrain2;

            private global::System.Data.DataColumn columnstrain3;

            private global::System.Data.DataColumn columnstrain4;

            private global::System.Data.DataColumn columnstress1;

            private global::System.Data.DataColumn columnstress2;

            private global::System.Data.DataColumn columnstress3;

            private global::System.Data.DataColumn columnstress4;

            private global::System.Data.DataColumn columnx;

            private global::System.Data.DataColumn columnA;

            private global::System.Data.DataColumn columnA_;

            private global::System.Data.DataColumn columnyFs;

            private global::System.Data.DataColumn columnzFs;
            
            private global::System.Data.DataColumn columnNeutralAxisAngle;

            /// <summary>
            /// Backing delegates for the four typed events. Each one is null while it has no
            /// subscriber, which is why every raise_ method checks for null before calling it.
            /// </summary>
            private tblSoilFootingForDesignResultsRowChangeEventHandler rowChangingHandler;

            private tblSoilFootingForDesignResultsRowChangeEventHandler rowChangedHandler;

            private tblSoilFootingForDesignResultsRowChangeEventHandler rowDeletingHandler;

            private tblSoilFootingForDesignResultsRowChangeEventHandler rowDeletedHandler;
            
            /// <summary>
            /// Deserialization constructor. base restores the columns and rows from info, and
            /// InitVars must then rebind the column fields to the restored columns; otherwise the
            /// fields would stay null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblSoilFootingForDesignResultsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// add and remove are marked Synchronized, so they lock on this table instance, and two
            /// threads subscribing at once cannot lose one another's Delegate.Combine result.
            /// Removing a handler that was never added leaves the list unchanged.
            /// </summary>
            public event tblSoilFootingForDesignResultsRowChangeEventHandler tblSoilFootingForDesignResultsRowChanging {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangingHandler = ((tblSoilFootingForDesignResultsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangingHandler = ((tblSoilFootingForDesignResultsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, value)));
                }
            }

            /// <summary>
            /// Copies the delegate into a local before the null check, so a handler removed on
            /// another thread between the check and the call cannot cause a NullReferenceException.
            /// Handlers run in subscription order, and an exception thrown by one stops the rest.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected void raise_tblSoilFootingForDesignResultsRowChanging(object sender, tblSoilFootingForDesignResultsRowChangeEvent e) {
                tblSoilFootingForDesignResultsRowChangeEventHandler handler = this.rowChangingHandler;
                if ((handler != null)) {
                    handler(sender, e);
                }
            }

            /// <summary>
            /// Uses the same synchronized add and remove as the Changing event; subscribers are
            /// told after a change has been committed.
            /// </summary>
            public event tblSoilFootingForDesignResultsRowChangeEventHandler tblSoilFootingForDesignResultsRowChanged {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangedHandler = ((tblSoilFootingForDesignResultsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangedHandler = ((tblSoilFootingForDesignResultsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, value)));
                }
            }

            /// <summary>
            /// A handler added while this call is running is not invoked for the current event,
            /// because the local copy was taken before the call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected void raise_tblSoilFootingForDesignResultsRowChanged(object sender, tblSoilFootingForDesignResultsRowChangeEvent e) {
                tblSoilFootingForDesignResultsRowChangeEventHandler handler = this.rowChangedHandler;
                if ((handler != null)) {
                    handler(sender, e);
                }
            }

            /// <summary>
            /// Subscribers hear of a deletion before the row is marked Deleted, so its current
            /// values are still readable.
            /// </summary>
            public event tblSoilFootingForDesignResultsRowChangeEventHandler tblSoilFootingForDesignResultsRowDeleting {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletingHandler = ((tblSoilFootingForDesignResultsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletingHandler = ((tblSoilFootingForDesignResultsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
                }
            }

            /// <summary>
            /// Reads the delegate into a local before testing it, as
            /// raise_tblSoilFootingForDesignResultsRowChanging does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected void raise_tblSoilFootingForDesignResultsRowDeleting(object sender, tblSoilFootingForDesignResultsRowChangeEvent e) {
                tblSoilFootingForDesignResultsRowChangeEventHandler handler = this.rowDeletingHandler;
                if ((handler != null)) {
                    handler(sender, e);
                }
            }

            /// <summary>
            /// Subscribers hear of a deletion after the row is in the Deleted state, so only its
            /// Original version can be read.
            /// </summary>
            public event tblSoilFootingForDesignResultsRowChangeEventHandler tblSoilFootingForDesignResultsRowDeleted {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletedHandler = ((tblSoilFootingForDesignResultsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletedHandler = ((tblSoilFootingForDesignResultsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
                }
            }

            /// <summary>
            /// A null handler means nobody is subscribed, and the event is skipped without error.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected void raise_tblSoilFootingForDesignResultsRowDeleted(object sender, tblSoilFootingForDesignResultsRowChangeEvent e) {
                tblSoilFootingForDesignResultsRowChangeEventHandler handler = this.rowDeletedHandler;
                if ((handler != null)) {
                    handler(sender, e);
                }
            }
        }
    }
}
