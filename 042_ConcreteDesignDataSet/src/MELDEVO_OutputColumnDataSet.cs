/*
 * Defines a typed ADO.NET DataSet for column result data. Its InitClass creates fourteen tables,
 * adds them to the set, and links them with thirteen named DataRelations. tblColumnResults is the
 * parent of tblLoadResults and of tblSectionRectResults, and tblLoadResults is the parent of the
 * other eleven tables. The nested tblSectionRectResultsDataTable builds its columns in InitClass,
 * rebinds its column fields by name in InitVars, and passes row events on as typed events.
 * GetTypedDataSetSchema supplies the XML schema and adds it to a schema set only when no matching
 * copy is there. Warning 1591 is switched off here and restored at the end.
 */
#pragma warning disable 1591

namespace ConcreteDesignDataSet {
    
    
    public partial class MELDEVO_OutputColumnDataSet : global::System.Data.DataSet {
        
        /// <summary>
        /// Builds the set's whole schema in one pass. Every table has to be in base.Tables before a
        /// relation uses its columns, because DataRelationCollection.Add rejects a relation whose
        /// tables belong to another DataSet or to none.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // This array gets its single slot just before the first relation is built. Every other
            // key array is allocated here with one slot, because each relation links exactly one
            // parent column to one child column.
            global::System.Data.DataColumn[] columnResultsKeyColumns = null;
            global::System.Data.DataColumn[] loadResultsForeignColumns = new global::System.Data.DataColumn[1];
            global::System.Data.DataColumn[] loadKeyForBending = new global::System.Data.DataColumn[1];
            global::System.Data.DataColumn[] bendingForeignColumns = new global::System.Data.DataColumn[1];
            global::System.Data.DataColumn[] loadKeyForBendingDetail = new global::System.Data.DataColumn[1];
            global::System.Data.DataColumn[] bendingDetailForeignColumns = new global::System.Data.DataColumn[1];
            global::System.Data.DataColumn[] loadKeyForBendingVertices = new global::System.Data.DataColumn[1];
            global::System.Data.DataColumn[] bendingVerticesForeignColumns = new global::System.Data.DataColumn[1];
            global::System.Data.DataColumn[] loadKeyForBendingBars = new global::System.Data.DataColumn[1];
            global::System.Data.DataColumn[] bendingBarsForeignColumns = new global::System.Data.DataColumn[1];
            global::System.Data.DataColumn[] loadKeyForReinforcement = new global::System.Data.DataColumn[1];
            global::System.Data.DataColumn[] reinforcementForeignColumns = new global::System.Data.DataColumn[1];
            global::System.Data.DataColumn[] loadKeyForShear = new global::System.Data.DataColumn[1];
            global::System.Data.DataColumn[] shearForeignColumns = new global::System.Data.DataColumn[1];
            global::System.Data.DataColumn[] loadKeyForShearY = new global::System.Data.DataColumn[1];
            global::System.Data.DataColumn[] shearYDetailForeignColumns = new global::System.Data.DataColumn[1];
            global::System.Data.DataColumn[] loadKeyForShearZ = new global::System.Data.DataColumn[1];
            global::System.Data.DataColumn[] shearZDetailForeignColumns = new global::System.Data.DataColumn[1];
            global::System.Data.DataColumn[] loadKeyForShearReinforcement = new global::System.Data.DataColumn[1];
            global::System.Data.DataColumn[] shearReinforcementForeignColumns = new global::System.Data.DataColumn[1];
            global::System.Data.DataColumn[] loadKeyForStirrups = new global::System.Data.DataColumn[1];
            global::System.Data.DataColumn[] stirrupsForeignColumns = new global::System.Data.DataColumn[1];
            global::System.Data.DataColumn[] loadKeyForTightening = new global::System.Data.DataColumn[1];
            global::System.Data.DataColumn[] tighteningForeignColumns = new global::System.Data.DataColumn[1];
            global::System.Data.DataColumn[] columnResultsSectionColumns = new global::System.Data.DataColumn[1];
            global::System.Data.DataColumn[] sectionRectKeyColumns = new global::System.Data.DataColumn[1];
            // DataSetName and Namespace name the root element and the target namespace used when
            // the set is written as XML. GetTypedDataSetSchema looks up existing schemas by this
            // namespace.
            this.DataSetName = "MELDEVO_OutputColumnDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/MELDEVO_OutputColumnDataSet.xsd";
            // With EnforceConstraints on, column rules such as the non-null id of
            // tblSectionRectResults are checked as rows are edited. The relations below add no key
            // constraints of their own, so only the rules set on the columns apply.
            this.EnforceConstraints = true;
            // IncludeSchema keeps the full table and column schema in the serialized form, so a
            // reader can rebuild the tables from the stream.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Each typed table creates its columns in its own constructor. That is why the columns
            // already exist when the relations below refer to them. The order of these Add calls
            // is the order of base.Tables.
            this.tabletblSectionRectResults = new tblSectionRectResultsDataTable();
            base.Tables.Add(this.tabletblSectionRectResults);
            this.tabletblColumnResults = new tblColumnResultsDataTable();
            base.Tables.Add(this.tabletblColumnResults);
            this.tabletblLoadResults = new tblLoadResultsDataTable();
            base.Tables.Add(this.tabletblLoadResults);
            this.tabletblReinforcementRegulations = new tblReinforcementRegulationsDataTable();
            base.Tables.Add(this.tabletblReinforcementRegulations);
            this.tabletblBendingResults = new tblBendingResultsDataTable();
            base.Tables.Add(this.tabletblBendingResults);
            this.tabletblBendingDetailResults = new tblBendingDetailResultsDataTable();
            base.Tables.Add(this.tabletblBendingDetailResults);
            this.tabletblBendingVerticesResults = new tblBendingVerticesResultsDataTable();
            base.Tables.Add(this.tabletblBendingVerticesResults);
            this.tabletblBendingBarsResults = new tblBendingBarsResultsDataTable();
            base.Tables.Add(this.tabletblBendingBarsResults);
            this.tabletblShearResults = new tblShearResultsDataTable();
            base.Tables.Add(this.tabletblShearResults);
            this.tabletblShearYDetailResults = new tblShearYDetailResultsDataTable();
            base.Tables.Add(this.tabletblShearYDetailResults);
            this.tabletblStirrups = new tblStirrupsDataTable();
            base.Tables.Add(this.tabletblStirrups);
            this.tabletblShearReinforcementResults = new tblShearReinforcementResultsDataTable();
            base.Tables.Add(this.tabletblShearReinforcementResults);
            this.tabletblTighteningResults = new tblTighteningResultsDataTable();
            base.Tables.Add(this.tabletblTighteningResults);
            this.tabletblShearZDetailResults = new tblShearZDetailResultsDataTable();
            base.Tables.Add(this.tabletblShearZDetailResults);
            columnResultsKeyColumns = new global::System.Data.DataColumn[1];
            columnResultsKeyColumns[0] = this.tabletblColumnResults.idColumn;
            loadResultsForeignColumns[0] = this.tabletblLoadResults.ColumnIdColumn;
            // The final false is createConstraints. No UniqueConstraint is put on
            // tblColumnResults.id and no ForeignKeyConstraint on tblLoadResults.ColumnId, so a
            // load row may carry a ColumnId that no column row has. The relation only gives parent
            // and child navigation. For example, GetChildRows on a column row returns each load
            // row whose ColumnId equals that row's id.
            this.relationtblColumnResults_tblLoadResults = new global::System.Data.DataRelation("tblColumnResults_tblLoadResults", columnResultsKeyColumns, loadResultsForeignColumns, false);
            this.Relations.Add(this.relationtblColumnResults_tblLoadResults);
            // The next eleven relations share one shape. tblLoadResults.id is the parent key, and
            // the child key is the child table's own id column rather than a separate reference
            // column. A detail row is linked to a load row exactly when the two id values are
            // equal.
            loadKeyForBending[0] = this.tabletblLoadResults.idColumn;
            bendingForeignColumns[0] = this.tabletblBendingResults.idColumn;
            this.relationtblLoadResults_tblBendingResults = new global::System.Data.DataRelation("tblLoadResults_tblBendingResults", loadKeyForBending, bendingForeignColumns, false);
            this.Relations.Add(this.relationtblLoadResults_tblBendingResults);
            loadKeyForBendingDetail[0] = this.tabletblLoadResults.idColumn;
            bendingDetailForeignColumns[0] = this.tabletblBendingDetailResults.idColumn;
            this.relationtblLoadResults_tblBendingDetailResults = new global::System.Data.DataRelation("tblLoadResults_tblBendingDetailResults", loadKeyForBendingDetail, bendingDetailForeignColumns, false);
            this.Relations.Add(this.relationtblLoadResults_tblBendingDetailResults);
            loadKeyForBendingVertices[0] = this.tabletblLoadResults.idColumn;
            bendingVerticesForeignColumns[0] = this.tabletblBendingVerticesResults.idColumn;
            this.relationtblLoadResults_tblBendingVerticesResults = new global::System.Data.DataRelation("tblLoadResults_tblBendingVerticesResults", loadKeyForBendingVertices, bendingVerticesForeignColumns, false);
            this.Relations.Add(this.relationtblLoadResults_tblBendingVerticesResults);
            loadKeyForBendingBars[0] = this.tabletblLoadResults.idColumn;
            bendingBarsForeignColumns[0] = this.tabletblBendingBarsResults.idColumn;
            this.relationtblLoadResults_tblBendingBarsResults = new global::System.Data.DataRelation("tblLoadResults_tblBendingBarsResults", loadKeyForBendingBars, bendingBarsForeignColumns, false);
            this.Relations.Add(this.relationtblLoadResults_tblBendingBarsResults);
            loadKeyForReinforcement[0] = this.tabletblLoadResults.idColumn;
            reinforcementForeignColumns[0] = this.tabletblReinforcementRegulations.idColumn;
            this.relationtblLoadResults_tblReinforcementRegulations = new global::System.Data.DataRelation("tblLoadResults_tblReinforcementRegulations", loadKeyForReinforcement, reinforcementForeignColumns, false);
            this.Relations.Add(this.relationtblLoadResults_tblReinforcementRegulations);
            loadKeyForShear[0] = this.tabletblLoadResults.idColumn;
            shearForeignColumns[0] = this.tabletblShearResults.idColumn;
            this.relationtblLoadResults_tblShearResults = new global::System.Data.DataRelation("tblLoadResults_tblShearResults", loadKeyForShear, shearForeignColumns, false);
            this.Relations.Add(this.relationtblLoadResults_tblShearResults);
            loadKeyForShearY[0] = this.tabletblLoadResults.idColumn;
            shearYDetailForeignColumns[0] = this.tabletblShearYDetailResults.idColumn;
            this.relationtblLoadResults_tblShearYDetailResults = new global::System.Data.DataRelation("tblLoadResults_tblShearYDetailResults", loadKeyForShearY, shearYDetailForeignColumns, false);
            this.Relations.Add(this.relationtblLoadResults_tblShearYDetailResults);
            loadKeyForShearZ[0] = this.tabletblLoadResults.idColumn;
            shearZDetailForeignColumns[0] = this.tabletblShearZDetailResults.idColumn;
            this.relationtblLoadResults_tblShearZDetailResults = new global::System.Data.DataRelation("tblLoadResults_tblShearZDetailResults", loadKeyForShearZ, shearZDetailForeignColumns, false);
            this.Relations.Add(this.relationtblLoadResults_tblShearZDetailResults);
            loadKeyForShearReinforcement[0] = this.tabletblLoadResults.idColumn;
            shearReinforcementForeignColumns[0] = this.tabletblShearReinforcementResults.idColumn;
            this.relationtblLoadResults_tblShearReinforcementResults = new global::System.Data.DataRelation("tblLoadResults_tblShearReinforcementResults", loadKeyForShearReinforcement, shearReinforcementForeignColumns, false);
            this.Relations.Add(this.relationtblLoadResults_tblShearReinforcementResults);
            loadKeyForStirrups[0] = this.tabletblLoadResults.idColumn;
            stirrupsForeignColumns[0] = this.tabletblStirrups.idColumn;
            this.relationtblLoadResults_tblStirrups = new global::System.Data.DataRelation("tblLoadResults_tblStirrups", loadKeyForStirrups, stirrupsForeignColumns, false);
            this.Relations.Add(this.relationtblLoadResults_tblStirrups);
            loadKeyForTightening[0] = this.tabletblLoadResults.idColumn;
            tighteningForeignColumns[0] = this.tabletblTighteningResults.idColumn;
            this.relationtblLoadResults_tblTighteningResults = new global::System.Data.DataRelation("tblLoadResults_tblTighteningResults", loadKeyForTightening, tighteningForeignColumns, false);
            this.Relations.Add(this.relationtblLoadResults_tblTighteningResults);
            // Here tblColumnResults is the parent through its sectionRectId column, and
            // tblSectionRectResults is the child through its id. For example, a column row whose
            // sectionRectId is "S1" has as children every section row whose id is "S1". This
            // relation also creates no constraints.
            columnResultsSectionColumns[0] = this.tabletblColumnResults.sectionRectIdColumn;
            sectionRectKeyColumns[0] = this.tabletblSectionRectResults.idColumn;
            this.relationtblColumnResults_tblSectionRectResults = new global::System.Data.DataRelation("tblColumnResults_tblSectionRectResults", columnResultsSectionColumns, sectionRectKeyColumns, false);
            this.Relations.Add(this.relationtblColumnResults_tblSectionRectResults);
        }
        
        /// <summary>
        /// Each of the fourteen ShouldSerialize methods returns false. By the System.ComponentModel
        /// naming convention, that tells designer serialization not to persist the matching table
        /// property. The tables come from InitClass instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblSectionRectResults() {
            bool result = false;
            return result;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblColumnResults() {
            bool result = false;
            return result;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblLoadResults() {
            bool result = false;
            return result;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblReinforcementRegulations() {
            bool result = false;
            return result;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblBendingResults() {
            bool result = false;
            return result;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblBendingDetailResults() {
            bool result = false;
            return result;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblBendingVerticesResults() {
            bool result = false;
            return result;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblBendingBarsResults() {
            bool result = false;
            return result;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblShearResults() {
            bool result = false;
            return result;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblShearYDetailResults() {
            bool result = false;
            return result;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblStirrups() {
            bool result = false;
            return result;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblShearReinforcementResults() {
            bool result = false;
            return result;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblTighteningResults() {
            bool result = false;
            return result;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblShearZDetailResults() {
            bool result = false;
            return result;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Returns a complex type whose content is a single xs:any limited to this DataSet's
        /// namespace. It also makes sure xs holds the set's schema. A new instance is created only
        /// to supply that namespace and schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            global::System.Xml.Schema.XmlSchemaComplexType type = null;
            global::System.Xml.Schema.XmlSchemaSequence sequence = null;
            global::System.Xml.Schema.XmlSchemaAny any = null;
            global::System.Xml.Schema.XmlSchema dsSchema = null;
            global::System.IO.MemoryStream ownSchemaStream = null;
            global::System.IO.MemoryStream otherSchemaStream = null;
            global::System.Xml.Schema.XmlSchema schema = null;
            global::System.Collections.IEnumerator schemas = null;
            MELDEVO_OutputColumnDataSet ds = null;
            ds = new MELDEVO_OutputColumnDataSet();
            type = new global::System.Xml.Schema.XmlSchemaComplexType();
            sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // The TargetNamespace of this schema is the key used to look for copies already in xs.
            dsSchema = ds.GetSchemaSerializable();
            // The byte comparison runs only when xs already holds schemas for this namespace.
            // Otherwise control skips to the final Add.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                ownSchemaStream = new global::System.IO.MemoryStream();
                otherSchemaStream = new global::System.IO.MemoryStream();
                try {
                    schema = null;
                    // The set's own schema is written once. Each candidate from xs is then written
                    // to the second stream and compared against it.
                    dsSchema.Write(ownSchemaStream);
                    schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                    for (; schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // SetLength(0) empties the reused stream before each candidate is written.
                        // Without it, bytes left from a longer earlier schema would pad a shorter
                        // one: writing 700 bytes after a 900-byte schema would leave Length at
                        // 900.
                        otherSchemaStream.SetLength(0);
                        schema.Write(otherSchemaStream);
                        // Both lengths must match before any byte is read. For example, a
                        // 1200-byte own schema and a 1180-byte candidate are skipped at once.
                        if ((ownSchemaStream.Length == otherSchemaStream.Length)) {
                            ownSchemaStream.Position = 0;
                            otherSchemaStream.Position = 0;
                            // Both positions are reset first. The loop has an empty body: each
                            // pass reads one byte from each stream, and it stops either at the end
                            // of ownSchemaStream or right after the first pair of bytes that
                            // differ.
                            for (; ((ownSchemaStream.Position != ownSchemaStream.Length) 
                                        && (ownSchemaStream.ReadByte() == otherSchemaStream.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of ownSchemaStream counts as a match. The type is
                            // returned, the copy already in xs is reused, and dsSchema is not
                            // added.
                            if ((ownSchemaStream.Position == ownSchemaStream.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both streams on every exit, including the early
                    // return from inside the loop.
                    if ((ownSchemaStream != null)) {
                        ownSchemaStream.Close();
                    }
                    if ((otherSchemaStream != null)) {
                        otherSchemaStream.Close();
                    }
                }
            }
            // Reached when xs held no schema for the namespace or no candidate matched. The schema
            // is added, and the same xs:any type is returned in both cases.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class tblSectionRectResultsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// The column fields are set by InitClass when the table is built, and by InitVars
            /// after cloning or deserialization. The public Column properties return them.
            /// </summary>
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnA;
            
            private global::System.Data.DataColumn columnIy;
            
            private global::System.Data.DataColumn columnIz;
            
            private global::System.Data.DataColumn columnIyz;
            
            private global::System.Data.DataColumn columnphi;

            /// <summary>
            /// These four fields back the typed row events. Add and remove replace the delegate
            /// under a lock, and each raise method reads it once.
            /// </summary>
            private tblSectionRectResultsRowChangeEventHandler rowChangingHandler;

            private tblSectionRectResultsRowChangeEventHandler rowChangedHandler;

            private tblSectionRectResultsRowChangeEventHandler rowDeletingHandler;

            private tblSectionRectResultsRowChangeEventHandler rowDeletedHandler;

            /// <summary>
            ///Represents the method that handles the RowChanging events.
            ///</summary>
            public event tblSectionRectResultsRowChangeEventHandler tblSectionRectResultsRowChanging
            {
                // Synchronized on an instance accessor locks the table instance. Two threads
                // subscribing at once therefore cannot overwrite each other's Combine result.
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    // Delegate.Combine returns a new delegate, and combining null with value gives
                    // value. Adding the same handler twice registers it twice, and one Remove
                    // takes off only its last registration.
                    this.rowChangingHandler = ((tblSectionRectResultsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    this.rowChangingHandler = ((tblSectionRectResultsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, value)));
                }
            }
            
            /// <summary>
            /// The field is copied into a local before the null test. A handler removed on another
            /// thread after the test therefore still leaves a non-null delegate to call.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            protected void raise_tblSectionRectResultsRowChanging(object value0, tblSectionRectResultsRowChangeEvent value1) {
                tblSectionRectResultsRowChangeEventHandler handler = null;
                handler = this.rowChangingHandler;
                if ((handler != null))  {
                    handler(value0, value1);
                }
            }

            /// <summary>
            ///Represents the method that handles the RowChanged events.
            ///</summary>
            public event tblSectionRectResultsRowChangeEventHandler tblSectionRectResultsRowChanged
            {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    this.rowChangedHandler = ((tblSectionRectResultsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    this.rowChangedHandler = ((tblSectionRectResultsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, value)));
                }
            }
            
            /// <summary>
            /// Called from OnRowChanged after the base DataTable has raised its untyped RowChanged
            /// event.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            protected void raise_tblSectionRectResultsRowChanged(object value0, tblSectionRectResultsRowChangeEvent value1) {
                tblSectionRectResultsRowChangeEventHandler handler = null;
                handler = this.rowChangedHandler;
                if ((handler != null))  {
                    handler(value0, value1);
                }
            }

            /// <summary>
            ///Represents the method that handles the RowDeleting events.
            ///</summary>
            public event tblSectionRectResultsRowChangeEventHandler tblSectionRectResultsRowDeleting
            {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    this.rowDeletingHandler = ((tblSectionRectResultsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    this.rowDeletingHandler = ((tblSectionRectResultsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
                }
            }
            
            /// <summary>
            /// Called from OnRowDeleting after the base RowDeleting event, with the same row and
            /// action.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            protected void raise_tblSectionRectResultsRowDeleting(object value0, tblSectionRectResultsRowChangeEvent value1) {
                tblSectionRectResultsRowChangeEventHandler handler = null;
                handler = this.rowDeletingHandler;
                if ((handler != null))  {
                    handler(value0, value1);
                }
            }

            /// <summary>
            ///Represents the method that handles the RowDeleted events.
            ///</summary>
            public event tblSectionRectResultsRowChangeEventHandler tblSectionRectResultsRowDeleted
            {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    this.rowDeletedHandler = ((tblSectionRectResultsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    this.rowDeletedHandler = ((tblSectionRectResultsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
                }
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            protected void raise_tblSectionRectResultsRowDeleted(object value0, tblSectionRectResultsRowChangeEvent value1) {
                tblSectionRectResultsRowChangeEventHandler handler = null;
                handler = this.rowDeletedHandler;
                if ((handler != null))  {
                    handler(value0, value1);
                }
            }
            
            /// <summary>
            /// Serialization constructor. The base constructor restores the columns and rows from
            /// info. InitClass does not run on this path, so InitVars binds the column fields to
            /// the restored columns by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblSectionRectResultsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblSectionRectResultsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string names, so "en-US" against "de-DE" copies
                // the table's locale.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                // MinimumCapacity is copied as-is; it only sizes the initial row storage.
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSectionRectResultsDataTable() {
                this.TableName = "tblSectionRectResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AColumn {
                get {
                    return this.columnA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IyColumn {
                get {
                    return this.columnIy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IzColumn {
                get {
                    return this.columnIz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IyzColumn {
                get {
                    return this.columnIyz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn phiColumn {
                get {
                    return this.columnphi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row of this table a
            /// tblSectionRectResultsRow. An index out of range throws from Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSectionRectResultsRow this[int index] {
                get {
                    return ((tblSectionRectResultsRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Builds and adds a row in one call. The values follow the column order fixed by
            /// InitClass: id, A, Iy, Iz, Iyz, phi.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSectionRectResultsRow AddtblSectionRectResultsRow(tblColumnResultsRow parenttblColumnResultsRowBytblColumnResults_tblSectionRectResults, double A, double Iy, double Iz, double Iyz, double phi) {
                tblSectionRectResultsRow rowtblSectionRectResultsRow = ((tblSectionRectResultsRow)(this.NewRow()));
                // The id slot starts null. A null entry in ItemArray leaves that column at the
                // value NewRow gave it, which is the id default set in InitClass.
                object[] columnValuesArray = new object[] {
                        null,
                        A,
                        Iy,
                        Iz,
                        Iyz,
                        phi};
                // With a parent row, id takes the parent's item at index 3, the fourth column of
                // tblColumnResults. The dataset's relation pairs tblColumnResults.sectionRectId
                // with this table's id.
                if ((parenttblColumnResultsRowBytblColumnResults_tblSectionRectResults != null)) {
                    columnValuesArray[0] = parenttblColumnResultsRowBytblColumnResults_tblSectionRectResults[3];
                }
                rowtblSectionRectResultsRow.ItemArray = columnValuesArray;
                // Rows.Add checks the row against the table's rules, such as the non-null id, and
                // throws if any fails. On success the row is attached and returned.
                this.Rows.Add(rowtblSectionRectResultsRow);
                return rowtblSectionRectResultsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblSectionRectResultsRow(tblSectionRectResultsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblSectionRectResultsDataTable cln = ((tblSectionRectResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblSectionRectResultsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnA = base.Columns["A"];
                this.columnIy = base.Columns["Iy"];
                this.columnIz = base.Columns["Iz"];
                this.columnIyz = base.Columns["Iyz"];
                this.columnphi = base.Columns["phi"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnA = new global::System.Data.DataColumn("A", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA);
                this.columnIy = new global::System.Data.DataColumn("Iy", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIy);
                this.columnIz = new global::System.Data.DataColumn("Iz", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIz);
                this.columnIyz = new global::System.Data.DataColumn("Iyz", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIyz);
                this.columnphi = new global::System.Data.DataColumn("phi", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnphi);
                // id is the only column that rejects DBNull, and its default keeps a new row valid
                // without an explicit id.
                this.columnid.AllowDBNull = false;
                this.columnid.Caption = "wallId";
                this.columnid.DefaultValue = "";
                // Each double column defaults to 0, so a row made by NewtblSectionRectResultsRow
                // with no values set holds zero area, zero moments and zero phi.
                this.columnA.DefaultValue = ((double)(0D));
                this.columnIy.DefaultValue = ((double)(0D));
                this.columnIz.DefaultValue = ((double)(0D));
                this.columnIyz.DefaultValue = ((double)(0D));
                this.columnphi.DefaultValue = ((double)(0D));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSectionRectResultsRow NewtblSectionRectResultsRow() {
                return ((tblSectionRectResultsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblSectionRectResultsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblSectionRectResultsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblSectionRectResultsRowChanged(this, new tblSectionRectResultsRowChangeEvent(((tblSectionRectResultsRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblSectionRectResultsRowChanging(this, new tblSectionRectResultsRowChangeEvent(((tblSectionRectResultsRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblSectionRectResultsRowDeleted(this, new tblSectionRectResultsRowChangeEvent(((tblSectionRectResultsRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblSectionRectResultsRowDeleting(this, new tblSectionRectResultsRowChangeEvent(((tblSectionRectResultsRow)(e.Row)), e.Action));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblSectionRectResultsRow(tblSectionRectResultsRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
