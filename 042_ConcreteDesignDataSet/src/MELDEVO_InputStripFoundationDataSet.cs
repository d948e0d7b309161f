#pragma warning disable 1591

namespace ConcreteDesignDataSet {
    
    
    public partial class MELDEVO_InputStripFoundationDataSet : global::System.Data.DataSet
    {


        public partial class tblMaterialConcreteRow : global::System.Data.DataRow
        {
            /// <summary>
            /// Navigates the tblStripFoundation_tblMaterialConcrete relation, found by name in this
            /// table's ParentRelations. Reading returns the strip foundation row whose key matches
            /// this row, or null when none matches. Assigning makes the given row the parent
            /// through SetParentRow; assigning null sets this row's child key columns to DBNull,
            /// which leaves it with no parent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public tblStripFoundationRow tblStripFoundationRow
            {
                get
                {
                    // The reference cast lets a null result from GetParentRow pass through
                    // unchanged, so a row with no parent yields null rather than an exception.
                    tblStripFoundationRow rV = ((tblStripFoundationRow)(this.GetParentRow(this.Table.ParentRelations[@"tblStripFoundation_tblMaterialConcrete"])));
                    return rV;
                }
                set
                {
                    // The relation name here must be the one under which the relation was added to
                    // the DataSet; the getter above uses the same literal, so both must change
                    // together.
                    this.SetParentRow(value, this.Table.ParentRelations[@"tblStripFoundation_tblMaterialConcrete"]);
                }
            }

            /// <summary>
            /// True when the fck column holds DBNull, which is what SetfckNull stores. Testing this
            /// first avoids the StrongTypingException that the guarded typed getters in this file
            /// raise when they meet DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfckNull()
            {
                // DataRow.IsNull reads the current value of the column passed in; the column
                // object comes from the typed table cached on the row, so no lookup by name
                // happens.
                bool rV = this.IsNull(this.tabletblMaterialConcrete.fckColumn);
                return rV;
            }
            
            /// <summary>
            /// Convert.DBNull is the same object as DBNull.Value, so right after this call
            /// IsfckNull returns true. The write goes through the row indexer, so the table raises
            /// its ColumnChanging and ColumnChanged events as for any other assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetfckNull()
            {
                this[this.tabletblMaterialConcrete.fckColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The remaining pairs of this row repeat the fck pattern column by column: the test
            /// goes through DataRow.IsNull, the setter stores Convert.DBNull, and neither touches
            /// any other column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsecuNull()
            {
                bool rV = this.IsNull(this.tabletblMaterialConcrete.ecuColumn);
                return rV;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetecuNull()
            {
                this[this.tabletblMaterialConcrete.ecuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsecyNull()
            {
                bool rV = this.IsNull(this.tabletblMaterialConcrete.ecyColumn);
                return rV;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetecyNull()
            {
                this[this.tabletblMaterialConcrete.ecyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks density_concrete alone; a DBNull here says nothing about fck, ecu or the
            /// other columns, each of which has its own test.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Isdensity_concreteNull()
            {
                bool rV = this.IsNull(this.tabletblMaterialConcrete.density_concreteColumn);
                return rV;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setdensity_concreteNull()
            {
                this[this.tabletblMaterialConcrete.density_concreteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Isgamma_cNull()
            {
                bool rV = this.IsNull(this.tabletblMaterialConcrete.gamma_cColumn);
                return rV;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setgamma_cNull()
            {
                this[this.tabletblMaterialConcrete.gamma_cColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsfctmNull()
            {
                bool rV = this.IsNull(this.tabletblMaterialConcrete.fctmColumn);
                return rV;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetfctmNull()
            {
                this[this.tabletblMaterialConcrete.fctmColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Applies the same DBNull test to the n column, which is named by a single letter and
            /// handled exactly like the other columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsnNull()
            {
                bool rV = this.IsNull(this.tabletblMaterialConcrete.nColumn);
                return rV;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetnNull()
            {
                this[this.tabletblMaterialConcrete.nColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsacNull()
            {
                bool rV = this.IsNull(this.tabletblMaterialConcrete.acColumn);
                return rV;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetacNull()
            {
                this[this.tabletblMaterialConcrete.acColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Last pair of this row; like the others, clearing tRd with SettRdNull can be undone
            /// only by assigning a new value to the column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IstRdNull()
            {
                bool rV = this.IsNull(this.tabletblMaterialConcrete.tRdColumn);
                return rV;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SettRdNull()
            {
                this[this.tabletblMaterialConcrete.tRdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public class tblOutputRow : global::System.Data.DataRow
        {
            /// <summary>
            /// Typed view of this.Table, set once by the constructor; every accessor of the row
            /// takes its DataColumn objects, such as directoryColumn, from here instead of looking
            /// columns up by name.
            /// </summary>
            private tblOutputDataTable tabletblOutput;

            /// <summary>
            /// The constructor is internal and takes a DataRowBuilder, so rows of this type come
            /// from their table rather than from outside code. The cast of this.Table to
            /// tblOutputDataTable succeeds only when the table that built the row is of that type;
            /// any other table type would make it throw InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal tblOutputRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tabletblOutput = ((tblOutputDataTable)(this.Table));
            }

            /// <summary>
            /// String view of the directory column. A DBNull stored there cannot be cast to string,
            /// so reading it throws StrongTypingException; an empty string, by contrast, is a real
            /// value and comes back as is.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string directory
            {
                get
                {
                    try
                    {
                        // The cast is a reference cast, so DBNull.Value, which is not a string,
                        // raises InvalidCastException here and sends control to the catch.
                        string rV = ((string)(this[this.tabletblOutput.directoryColumn]));
                        return rV;
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        // The caught exception is passed on as the inner exception, so the
                        // original cast failure is still visible beneath the column and table
                        // named in the message.
                        throw new global::System.Data.StrongTypingException("The value for column \'directory\' in table \'tblOutput\' is DBNull.", e);
                    }
                }
                set
                {
                    // Writing a string replaces any DBNull set earlier by SetdirectoryNull; after
                    // it, IsdirectoryNull returns false.
                    this[this.tabletblOutput.directoryColumn] = value;
                }
            }

            /// <summary>
            /// Lets callers test the directory column before reading it; when this returns true,
            /// the directory getter would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsdirectoryNull()
            {
                bool rV = this.IsNull(this.tabletblOutput.directoryColumn);
                return rV;
            }
            
            /// <summary>
            /// Clears directory to DBNull; the next read of directory then fails with
            /// StrongTypingException until a new string is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetdirectoryNull()
            {
                this[this.tabletblOutput.directoryColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public class tblStripFoundationRow : global::System.Data.DataRow
        {
            /// <summary>
            /// Typed table reference for this row, filled by the constructor below and used by
            /// every column accessor and relation lookup of the row.
            /// </summary>
            private tblStripFoundationDataTable tabletblStripFoundation;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal tblStripFoundationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                // Same cast as in the other row constructors; it ties the row to
                // tblStripFoundationDataTable for its whole life.
                this.tabletblStripFoundation = ((tblStripFoundationDataTable)(this.Table));
            }

            /// <summary>
            /// Unlike the other string getters of this row, id has no catch: a DBNull in idColumn
            /// surfaces as the raw InvalidCastException from the cast, and this row offers no
            /// IsidNull or SetidNull method.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string id
            {
                get
                {
                    string rV = ((string)(this[this.tabletblStripFoundation.idColumn]));
                    return rV;
                }
                set
                {
                    this[this.tabletblStripFoundation.idColumn] = value;
                }
            }

            /// <summary>
            /// First of six string id properties of this row, from sectionId down to
            /// checkSoilFootingDataId, all built the same way: a cast read whose DBNull failure
            /// becomes a StrongTypingException naming the column, and a plain indexer write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string sectionId
            {
                get
                {
                    try
                    {
                        // Reads the current value of sectionIdColumn; when it holds DBNull the
                        // cast fails and control moves to the catch below.
                        string rV = ((string)(this[this.tabletblStripFoundation.sectionIdColumn]));
                        return rV;
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'sectionId\' in table \'tblStripFoundation\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletblStripFoundation.sectionIdColumn] = value;
                }
            }

            /// <summary>
            /// String value of materialSteelId. Like sectionId, it is read with a DBNull guard, so
            /// IsmaterialSteelIdNull must be checked before reading a row where the value may be
            /// unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string materialSteelId
            {
                get
                {
                    try
                    {
                        string rV = ((string)(this[this.tabletblStripFoundation.materialSteelIdColumn]));
                        return rV;
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'materialSteelId\' in table \'tblStripFoundation\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletblStripFoundation.materialSteelIdColumn] = value;
                }
            }
            
            /// <summary>
            /// The materialConcreteId value is an ordinary string column of this row; following the
            /// concrete row itself goes through GettblMaterialConcreteRows, not through this
            /// property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string materialConcreteId
            {
                get
                {
                    try
                    {
                        string rV = ((string)(this[this.tabletblStripFoundation.materialConcreteIdColumn]));
                        return rV;
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'materialConcreteId\' in table \'tblStripFoundation\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletblStripFoundation.materialConcreteIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads materialSoilId with the same guard; an unset value throws
            /// StrongTypingException naming materialSoilId and tblStripFoundation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string materialSoilId
            {
                get
                {
                    try
                    {
                        string rV = ((string)(this[this.tabletblStripFoundation.materialSoilIdColumn]));
                        return rV;
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'materialSoilId\' in table \'tblStripFoundation\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletblStripFoundation.materialSoilIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads designDataId with the same guard; setting it does not create or change any
            /// tblDesignData row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string designDataId
            {
                get
                {
                    try
                    {
                        string rV = ((string)(this[this.tabletblStripFoundation.designDataIdColumn]));
                        return rV;
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'designDataId\' in table \'tblStripFoundation\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletblStripFoundation.designDataIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads checkSoilFootingDataId; like its siblings, a DBNull value becomes a
            /// StrongTypingException that names this column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string checkSoilFootingDataId
            {
                get
                {
                    try
                    {
                        string rV = ((string)(this[this.tabletblStripFoundation.checkSoilFootingDataIdColumn]));
                        return rV;
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'checkSoilFootingDataId\' in table \'tblStripFoundation\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletblStripFoundation.checkSoilFootingDataIdColumn] = value;
                }
            }
            
            /// <summary>
            /// The Is…Null and Set…Null pairs below cover the six id columns that have guarded
            /// getters; each pair touches only its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IssectionIdNull()
            {
                bool rV = this.IsNull(this.tabletblStripFoundation.sectionIdColumn);
                return rV;
            }
            
            /// <summary>
            /// After SetsectionIdNull, IssectionIdNull returns true and reading sectionId throws
            /// until a new string is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetsectionIdNull()
            {
                this[this.tabletblStripFoundation.sectionIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsmaterialSteelIdNull()
            {
                bool rV = this.IsNull(this.tabletblStripFoundation.materialSteelIdColumn);
                return rV;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetmaterialSteelIdNull()
            {
                this[this.tabletblStripFoundation.materialSteelIdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests materialConcreteId for DBNull; a true result means the materialConcreteId
            /// getter would throw if called.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsmaterialConcreteIdNull()
            {
                bool rV = this.IsNull(this.tabletblStripFoundation.materialConcreteIdColumn);
                return rV;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetmaterialConcreteIdNull()
            {
                this[this.tabletblStripFoundation.materialConcreteIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsmaterialSoilIdNull()
            {
                bool rV = this.IsNull(this.tabletblStripFoundation.materialSoilIdColumn);
                return rV;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetmaterialSoilIdNull()
            {
                this[this.tabletblStripFoundation.materialSoilIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsdesignDataIdNull()
            {
                bool rV = this.IsNull(this.tabletblStripFoundation.designDataIdColumn);
                return rV;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetdesignDataIdNull()
            {
                this[this.tabletblStripFoundation.designDataIdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Last pair of this row; SetcheckSoilFootingDataIdNull changes only this column and no
            /// child rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IscheckSoilFootingDataIdNull()
            {
                bool rV = this.IsNull(this.tabletblStripFoundation.checkSoilFootingDataIdColumn);
                return rV;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetcheckSoilFootingDataIdNull()
            {
                this[this.tabletblStripFoundation.checkSoilFootingDataIdColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Looks up the child relation by name on this table; if the table has no relation of
            /// that name, a new zero-length array is returned, so callers can loop over the result
            /// without a null check. Otherwise GetChildRows returns the matching tblMaterialSteel
            /// rows; for example, two rows that match give a two-element array and none give an
            /// empty one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public tblMaterialSteelRow[] GettblMaterialSteelRows()
            {
                tblMaterialSteelRow[] rV;
                if ((this.Table.ChildRelations[@"tblStripFoundation_tblMaterialSteel"] == null))
                {
                    // An empty array rather than null: code that reads Length or uses foreach
                    // works the same whether the relation is missing or simply has no matching
                    // rows.
                    rV = new tblMaterialSteelRow[0];
                }
                else
                {
                    // The array cast is checked at run time and succeeds only if the array
                    // GetChildRows returns really has tblMaterialSteelRow elements, not merely
                    // DataRow ones.
                    rV = ((tblMaterialSteelRow[])(this.GetChildRows(this.Table.ChildRelations[@"tblStripFoundation_tblMaterialSteel"])));
                }
                return rV;
            }

            /// <summary>
            /// Inverse of tblMaterialConcreteRow.tblStripFoundationRow: both use the relation
            /// tblStripFoundation_tblMaterialConcrete, so each concrete row returned here reports
            /// this row as its parent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public tblMaterialConcreteRow[] GettblMaterialConcreteRows()
            {
                tblMaterialConcreteRow[] rV;
                if ((this.Table.ChildRelations[@"tblStripFoundation_tblMaterialConcrete"] == null))
                {
                    rV = new tblMaterialConcreteRow[0];
                }
                else
                {
                    rV = ((tblMaterialConcreteRow[])(this.GetChildRows(this.Table.ChildRelations[@"tblStripFoundation_tblMaterialConcrete"])));
                }
                return rV;
            }

            /// <summary>
            /// Returns the rows of tblSection that match this row through
            /// tblStripFoundation_tblSection, or an empty array when no relation of that name
            /// exists on the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public tblSectionRow[] GettblSectionRows()
            {
                tblSectionRow[] rV;
                if ((this.Table.ChildRelations[@"tblStripFoundation_tblSection"] == null))
                {
                    rV = new tblSectionRow[0];
                }
                else
                {
                    rV = ((tblSectionRow[])(this.GetChildRows(this.Table.ChildRelations[@"tblStripFoundation_tblSection"])));
                }
                return rV;
            }

            /// <summary>
            /// Inverse of tblDesignDataRow.tblStripFoundationRow through the relation
            /// tblStripFoundation_tblDesignData; a design data row whose key columns were set to
            /// DBNull through that setter no longer appears here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public tblDesignDataRow[] GettblDesignDataRows()
            {
                tblDesignDataRow[] rV;
                if ((this.Table.ChildRelations[@"tblStripFoundation_tblDesignData"] == null))
                {
                    rV = new tblDesignDataRow[0];
                }
                else
                {
                    rV = ((tblDesignDataRow[])(this.GetChildRows(this.Table.ChildRelations[@"tblStripFoundation_tblDesignData"])));
                }
                return rV;
            }
            
            /// <summary>
            /// Returns the tblCheckSoilFootingData children through the relation of that name; the
            /// null test and empty-array fallback match the other Get…Rows methods.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public tblCheckSoilFootingDataRow[] GettblCheckSoilFootingDataRows()
            {
                tblCheckSoilFootingDataRow[] rV;
                if ((this.Table.ChildRelations[@"tblStripFoundation_tblCheckSoilFootingData"] == null))
                {
                    rV = new tblCheckSoilFootingDataRow[0];
                }
                else
                {
                    rV = ((tblCheckSoilFootingDataRow[])(this.GetChildRows(this.Table.ChildRelations[@"tblStripFoundation_tblCheckSoilFootingData"])));
                }
                return rV;
            }
            
            /// <summary>
            /// Returns the tblMaterialSoil children, or a new empty array when the relation is
            /// absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public tblMaterialSoilRow[] GettblMaterialSoilRows()
            {
                tblMaterialSoilRow[] rV;
                if ((this.Table.ChildRelations[@"tblStripFoundation_tblMaterialSoil"] == null))
                {
                    rV = new tblMaterialSoilRow[0];
                }
                else
                {
                    rV = ((tblMaterialSoilRow[])(this.GetChildRows(this.Table.ChildRelations[@"tblStripFoundation_tblMaterialSoil"])));
                }
                return rV;
            }
            
            /// <summary>
            /// Last child lookup of this row, for tblLoadPosition through
            /// tblStripFoundation_tblLoadPosition, with the same empty-array fallback as the
            /// others.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public tblLoadPositionRow[] GettblLoadPositionRows()
            {
                tblLoadPositionRow[] rV;
                if ((this.Table.ChildRelations[@"tblStripFoundation_tblLoadPosition"] == null))
                {
                    rV = new tblLoadPositionRow[0];
                }
                else
                {
                    rV = ((tblLoadPositionRow[])(this.GetChildRows(this.Table.ChildRelations[@"tblStripFoundation_tblLoadPosition"])));
                }
                return rV;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public class tblDesignDataRow : global::System.Data.DataRow
        {
            /// <summary>
            /// Typed table reference for this row; all accessors below read their DataColumn
            /// objects from it.
            /// </summary>
            private tblDesignDataDataTable tabletblDesignData;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal tblDesignDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                // The cast ties this row to tblDesignDataDataTable; a builder from any other table
                // type would make it throw InvalidCastException.
                this.tabletblDesignData = ((tblDesignDataDataTable)(this.Table));
            }

            /// <summary>
            /// As in tblStripFoundationRow, id has no catch, so a DBNull here raises a plain
            /// InvalidCastException instead of a StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string id
            {
                get
                {
                    string rV = ((string)(this[this.tabletblDesignData.idColumn]));
                    return rV;
                }
                set
                {
                    this[this.tabletblDesignData.idColumn] = value;
                }
            }

            /// <summary>
            /// Unboxing DBNull to int throws InvalidCastException, which is caught and rethrown as
            /// StrongTypingException. For example, a newly added row where selectionType was never
            /// assigned holds DBNull unless the column has a default, and reading it throws;
            /// IsselectionTypeNull tells this case apart first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int selectionType
            {
                get
                {
                    try
                    {
                        // The unbox needs the stored object to be a boxed int; the value is
                        // returned as stored, with no range check on it.
                        int rV = ((int)(this[this.tabletblDesignData.selectionTypeColumn]));
                        return rV;
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'selectionType\' in table \'tblDesignData\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletblDesignData.selectionTypeColumn] = value;
                }
            }

            /// <summary>
            /// Reads numFloors as int with the same DBNull guard; a negative or zero value is
            /// returned as stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int numFloors
            {
                get
                {
                    try
                    {
                        int rV = ((int)(this[this.tabletblDesignData.numFloorsColumn]));
                        return rV;
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'numFloors\' in table \'tblDesignData\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletblDesignData.numFloorsColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads environmentType as int; like selectionType, any stored integer comes back as
            /// is, and only DBNull is turned into an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int environmentType
            {
                get
                {
                    try
                    {
                        int rV = ((int)(this[this.tabletblDesignData.environmentTypeColumn]));
                        return rV;
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'environmentType\' in table \'tblDesignData\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletblDesignData.environmentTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads cover as double. If the column holds 0.05, the unbox yields 0.05; if it holds
            /// DBNull, the unbox fails and the caller gets StrongTypingException naming cover and
            /// tblDesignData.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double cover
            {
                get
                {
                    try
                    {
                        double rV = ((double)(this[this.tabletblDesignData.coverColumn]));
                        return rV;
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'cover\' in table \'tblDesignData\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletblDesignData.coverColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads ks as double with the same guard; the value is returned unchanged, with no
            /// unit conversion in this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double ks
            {
                get
                {
                    try
                    {
                        double rV = ((double)(this[this.tabletblDesignData.ksColumn]));
                        return rV;
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ks\' in table \'tblDesignData\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletblDesignData.ksColumn] = value;
                }
            }
            
            /// <summary>
            /// My_G and My_Q are separate columns with separate getters and null tests; nothing in
            /// this row combines them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double My_G
            {
                get
                {
                    try
                    {
                        double rV = ((double)(this[this.tabletblDesignData.My_GColumn]));
                        return rV;
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'My_G\' in table \'tblDesignData\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletblDesignData.My_GColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double My_Q
            {
                get
                {
                    try
                    {
                        double rV = ((double)(this[this.tabletblDesignData.My_QColumn]));
                        return rV;
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'My_Q\' in table \'tblDesignData\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletblDesignData.My_QColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads psi2 as double; like the other doubles, an unset value throws rather than
            /// reading as zero.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double psi2
            {
                get
                {
                    try
                    {
                        double rV = ((double)(this[this.tabletblDesignData.psi2Column]));
                        return rV;
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'psi2\' in table \'tblDesignData\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletblDesignData.psi2Column] = value;
                }
            }
            
            /// <summary>
            /// Unboxing DBNull to bool throws instead of yielding false, so an unset flag is
            /// distinct from false; Ishas_quakeNull is the way to tell them apart.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool has_quake
            {
                get
                {
                    try
                    {
                        bool rV = ((bool)(this[this.tabletblDesignData.has_quakeColumn]));
                        return rV;
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'has_quake\' in table \'tblDesignData\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletblDesignData.has_quakeColumn] = value;
                }
            }

            /// <summary>
            /// Parent navigation through tblStripFoundation_tblDesignData: reading returns the
            /// matching strip foundation row or null, and assigning null sets this row's child key
            /// columns to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public tblStripFoundationRow tblStripFoundationRow
            {
                get
                {
                    // Same relation literal as the setter below and as GettblDesignDataRows on the
                    // parent row; all three must name the same relation.
                    tblStripFoundationRow rV = ((tblStripFoundationRow)(this.GetParentRow(this.Table.ParentRelations["tblStripFoundation_tblDesignData"])));
                    return rV;
                }
                set
                {
                    this.SetParentRow(value, this.Table.ParentRelations["tblStripFoundation_tblDesignData"]);
                }
            }
            
            /// <summary>
            /// The Set…Null methods are the only way through this class to clear a numeric or bool
            /// column, since the int, double and bool setters cannot take null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsselectionTypeNull()
            {
                bool rV = this.IsNull(this.tabletblDesignData.selectionTypeColumn);
                return rV;
            }
            
            /// <summary>
            /// After SetselectionTypeNull, reading selectionType throws StrongTypingException until
            /// an int is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetselectionTypeNull()
            {
                this[this.tabletblDesignData.selectionTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsnumFloorsNull()
            {
                bool rV = this.IsNull(this.tabletblDesignData.numFloorsColumn);
                return rV;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetnumFloorsNull()
            {
                this[this.tabletblDesignData.numFloorsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsenvironmentTypeNull()
            {
                bool rV = this.IsNull(this.tabletblDesignData.environmentTypeColumn);
                return rV;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetenvironmentTypeNull()
            {
                this[this.tabletblDesignData.environmentTypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests cover for DBNull; a stored 0.0 is a value, so this returns false for it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IscoverNull()
            {
                bool rV = this.IsNull(this.tabletblDesignData.coverColumn);
                return rV;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetcoverNull()
            {
                this[this.tabletblDesignData.coverColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests ks for DBNull; as with cover, a stored zero counts as a value, not as null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsksNull()
            {
                bool rV = this.IsNull(this.tabletblDesignData.ksColumn);
                return rV;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetksNull()
            {
                this[this.tabletblDesignData.ksColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// My_G and My_Q each have their own null test; clearing one leaves the other as it
            /// was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsMy_GNull()
            {
                bool rV = this.IsNull(this.tabletblDesignData.My_GColumn);
                return rV;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetMy_GNull()
            {
                this[this.tabletblDesignData.My_GColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsMy_QNull()
            {
                bool rV = this.IsNull(this.tabletblDesignData.My_QColumn);
                return rV;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetMy_QNull()
            {
                this[this.tabletblDesignData.My_QColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Ispsi2Null()
            {
                bool rV = this.IsNull(this.tabletblDesignData.psi2Column);
                return rV;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Setpsi2Null()
            {
                this[this.tabletblDesignData.psi2Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests has_quake for DBNull; a stored false returns false here, since false is a
            /// value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Ishas_quakeNull()
            {
                bool rV = this.IsNull(this.tabletblDesignData.has_quakeColumn);
                return rV;
            }
            
            /// <summary>
            /// After Sethas_quakeNull, the has_quake getter throws rather than returning false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void Sethas_quakeNull()
            {
                this[this.tabletblDesignData.has_quakeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public partial class tblLoadPositionRow : global::System.Data.DataRow
        {
            /// <summary>
            /// Typed table reference for this row, set by the constructor below.
            /// </summary>
            private tblLoadPositionDataTable tabletblLoadPosition;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal tblLoadPositionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                // The cast ties the row to tblLoadPositionDataTable, as in the other row classes.
                this.tabletblLoadPosition = ((tblLoadPositionDataTable)(this.Table));
            }

            /// <summary>
            /// Here id does have a DBNull guard, unlike the id of tblStripFoundationRow and
            /// tblDesignDataRow, so a missing id throws StrongTypingException naming
            /// tblLoadPosition.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string id
            {
                get
                {
                    try
                    {
                        string rV = ((string)(this[this.tabletblLoadPosition.idColumn]));
                        return rV;
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        // The message names column id and table tblLoadPosition, and the cast
                        // failure is kept as the inner exception.
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblLoadPosition\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletblLoadPosition.idColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
