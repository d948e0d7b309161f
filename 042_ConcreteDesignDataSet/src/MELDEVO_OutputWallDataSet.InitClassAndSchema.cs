/*
 * Builds the structure of a strongly typed data set with twenty-four result and regulation tables,
 * and links them with twenty-three navigation relations. Most relations hang off the load table's
 * id, either through a shared id or through a loadId column. The wall, floor and load tables form
 * a chain above them. InitClass must add every table before any relation is created. A static
 * schema method publishes the set's XML schema into an XmlSchemaSet without adding an equal-length
 * copy that matches byte for byte. The nested bending table class keeps its row event
 * subscriptions in private delegate fields guarded by synchronized accessors.
 */
namespace ConcreteDesignDataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_OutputWallDataSet : global::System.Data.DataSet {
        /// <summary>
        /// Fills an empty data set with its tables and relations in a fixed order. First it sets
        /// identity and serialization settings, then it creates each table, stores it in its typed
        /// field and adds it to the collection, and only then builds the relations. The relations
        /// read column objects from those fields, so every table field must be assigned first.
        /// Calling this twice on one instance would try to add tables with names already present.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitClass() {
            // The data set name becomes the root element name when the set is written as XML.
            this.DataSetName = "MELDEVO_OutputWallDataSet";
            // An empty prefix writes elements without a namespace prefix, in the default namespace
            // given on the next line.
            this.Prefix = "";
            // This namespace is also the target namespace of the schema that GetTypedDataSetSchema
            // looks up and adds. It is the namespace of the wildcard element in that schema.
            this.Namespace = "http://tempuri.org/MELDEVO_OutputWallDataSet.xsd";
            // Only constraints defined on the tables themselves are checked. Every relation below
            // is built with createConstraints false, so it adds no unique or foreign-key
            // constraint to enforce.
            this.EnforceConstraints = true;
            // When the data set is serialized, its schema travels with the data, so the receiver
            // can rebuild the tables and relations without the schema in advance.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The order of these Add calls fixes each table's index in the Tables collection and
            // the order in which tables are written to XML. Reordering them changes both.
            this.tabletblBendingResults = new tblBendingResultsDataTable();
            // The typed field and the collection entry refer to the same table object, so rows
            // added through either are seen through both.
            base.Tables.Add(this.tabletblBendingResults);
            this.tabletblWebShearReinforcementResults = new tblWebShearReinforcementResultsDataTable();
            base.Tables.Add(this.tabletblWebShearReinforcementResults);
            this.tabletblSectionRectResults = new tblSectionRectResultsDataTable();
            base.Tables.Add(this.tabletblSectionRectResults);
            this.tabletblBendingVerticesResults = new tblBendingVerticesResultsDataTable();
            base.Tables.Add(this.tabletblBendingVerticesResults);
            this.tabletblShearResults = new tblShearResultsDataTable();
            base.Tables.Add(this.tabletblShearResults);
            this.tabletblBendingReinforcementResults = new tblBendingReinforcementResultsDataTable();
            base.Tables.Add(this.tabletblBendingReinforcementResults);
            this.tabletblWebReinforcementRegulations = new tblWebReinforcementRegulationsDataTable();
            base.Tables.Add(this.tabletblWebReinforcementRegulations);
            this.tabletblLeftColumnReinforcementRegulations = new tblLeftColumnReinforcementRegulationsDataTable();
            base.Tables.Add(this.tabletblLeftColumnReinforcementRegulations);
            this.tabletblWallResults = new tblWallResultsDataTable();
            base.Tables.Add(this.tabletblWallResults);
            this.tabletblBendingDetailResults = new tblBendingDetailResultsDataTable();
            base.Tables.Add(this.tabletblBendingDetailResults);
            this.tabletblFloorResults = new tblFloorResultsDataTable();
            base.Tables.Add(this.tabletblFloorResults);
            this.tabletblLoadResults = new tblLoadResultsDataTable();
            base.Tables.Add(this.tabletblLoadResults);
            this.tabletblRightColumnReinforcementRegulations = new tblRightColumnReinforcementRegulationsDataTable();
            base.Tables.Add(this.tabletblRightColumnReinforcementRegulations);
            this.tabletblWebBendingBarsResults = new tblWebBendingBarsResultsDataTable();
            base.Tables.Add(this.tabletblWebBendingBarsResults);
            this.tabletblLeftColumnBendingBarsResults = new tblLeftColumnBendingBarsResultsDataTable();
            base.Tables.Add(this.tabletblLeftColumnBendingBarsResults);
            this.tabletblRightColumnBendingBarsResults = new tblRightColumnBendingBarsResultsDataTable();
            base.Tables.Add(this.tabletblRightColumnBendingBarsResults);
            this.tabletblLeftColumnTighteningReinforcementResults = new tblLeftColumnTighteningReinforcementResultsDataTable();
            base.Tables.Add(this.tabletblLeftColumnTighteningReinforcementResults);
            this.tabletblWebStirrups = new tblWebStirrupsDataTable();
            base.Tables.Add(this.tabletblWebStirrups);
            this.tabletblRightColumnTighteningReinforcementResults = new tblRightColumnTighteningReinforcementResultsDataTable();
            base.Tables.Add(this.tabletblRightColumnTighteningReinforcementResults);
            this.tabletblLeftColumnStirrups = new tblLeftColumnStirrupsDataTable();
            base.Tables.Add(this.tabletblLeftColumnStirrups);
            this.tabletblRightColumnStirrups = new tblRightColumnStirrupsDataTable();
            base.Tables.Add(this.tabletblRightColumnStirrups);
            this.tabletblWebShearDetailResults = new tblWebShearDetailResultsDataTable();
            base.Tables.Add(this.tabletblWebShearDetailResults);
            this.tabletblLeftColumnTighteningResults = new tblLeftColumnTighteningResultsDataTable();
            base.Tables.Add(this.tabletblLeftColumnTighteningResults);
            this.tabletblRightColumnTighteningResults = new tblRightColumnTighteningResultsDataTable();
            base.Tables.Add(this.tabletblRightColumnTighteningResults);
            // The wall row is the parent here, through its sectionRectId column. A wall whose
            // sectionRectId is 7 has as its child the section row whose id is 7. The false
            // argument means no constraint is created, so a sectionRectId with no matching section
            // row is accepted.
            this.relationtblWallResults_tblSectionRectResults = new global::System.Data.DataRelation("tblWallResults_tblSectionRectResults", new global::System.Data.DataColumn[] {
                        this.tabletblWallResults.sectionRectIdColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblSectionRectResults.idColumn}, false);
            // Relations.Add only accepts relations whose tables are already in this data set's
            // Tables. That is why every table is added above before the first relation.
            this.Relations.Add(this.relationtblWallResults_tblSectionRectResults);
            // Parent and child are matched id to id, so a floor row and its web reinforcement
            // regulations row share the same id value. No separate foreign-key column is used.
            this.relationtblFloorResults_tblWebReinforcementRegulations = new global::System.Data.DataRelation("tblFloorResults_tblWebReinforcementRegulations", new global::System.Data.DataColumn[] {
                        this.tabletblFloorResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblWebReinforcementRegulations.idColumn}, false);
            this.Relations.Add(this.relationtblFloorResults_tblWebReinforcementRegulations);
            // One wall can have many floors: each floor row points to its wall through wallId. The
            // wall, floor and load relations form the chain that all per-load results hang from.
            this.relationtblWallResults_tblFloorResults = new global::System.Data.DataRelation("tblWallResults_tblFloorResults", new global::System.Data.DataColumn[] {
                        this.tabletblWallResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblFloorResults.wallIdColumn}, false);
            this.Relations.Add(this.relationtblWallResults_tblFloorResults);
            // Each load row points to its floor through floorId. The load id then becomes the
            // parent key for every relation that follows.
            this.relationtblFloorResults_tblLoadResults = new global::System.Data.DataRelation("tblFloorResults_tblLoadResults", new global::System.Data.DataColumn[] {
                        this.tabletblFloorResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.floorIdColumn}, false);
            this.Relations.Add(this.relationtblFloorResults_tblLoadResults);
            // Web stirrups refer to their load through a separate loadId column, so one load can
            // have several stirrup rows.
            this.relationtblLoadResults_tblWebStirrups = new global::System.Data.DataRelation("tblLoadResults_tblWebStirrups", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblWebStirrups.loadIdColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblWebStirrups);
            // Unlike the stirrups relation, shear results share the load's id. A load with id 12
            // pairs with the shear row whose id is 12.
            this.relationtblLoadResults_tblShearResults = new global::System.Data.DataRelation("tblLoadResults_tblShearResults", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblShearResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblShearResults);
            this.relationtblLoadResults_tblWebShearDetailResults = new global::System.Data.DataRelation("tblLoadResults_tblWebShearDetailResults", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblWebShearDetailResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblWebShearDetailResults);
            this.relationtblLoadResults_tblWebShearReinforcementResults = new global::System.Data.DataRelation("tblLoadResults_tblWebShearReinforcementResults", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblWebShearReinforcementResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblWebShearReinforcementResults);
            // Bending results, bending details and bending reinforcement are all keyed by the load
            // id itself. One load can therefore reach each of the three through its own relation.
            this.relationtblLoadResults_tblBendingResults = new global::System.Data.DataRelation("tblLoadResults_tblBendingResults", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblBendingResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblBendingResults);
            this.relationtblLoadResults_tblBendingDetailResults = new global::System.Data.DataRelation("tblLoadResults_tblBendingDetailResults", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblBendingDetailResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblBendingDetailResults);
            this.relationtblLoadResults_tblBendingReinforcementResults = new global::System.Data.DataRelation("tblLoadResults_tblBendingReinforcementResults", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblBendingReinforcementResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblBendingReinforcementResults);
            // Vertices and web bending bars use a loadId column instead of a shared id, so these
            // relations can return several child rows per load.
            this.relationtblLoadResults_tblBendingVerticesResults = new global::System.Data.DataRelation("tblLoadResults_tblBendingVerticesResults", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblBendingVerticesResults.loadIdColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblBendingVerticesResults);
            this.relationtblLoadResults_tblWebBendingBarsResults = new global::System.Data.DataRelation("tblLoadResults_tblWebBendingBarsResults", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblWebBendingBarsResults.loadIdColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblWebBendingBarsResults);
            // The left and right column tightening, reinforcement, regulation, stirrup and bending
            // bar tables from here on all share the load's id. They come in left and right pairs
            // over the same parent column.
            this.relationtblLoadResults_tblLeftColumnTighteningResults = new global::System.Data.DataRelation("tblLoadResults_tblLeftColumnTighteningResults", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblLeftColumnTighteningResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblLeftColumnTighteningResults);
            this.relationtblLoadResults_tblRightColumnTighteningResults = new global::System.Data.DataRelation("tblLoadResults_tblRightColumnTighteningResults", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblRightColumnTighteningResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblRightColumnTighteningResults);
            this.relationtblLoadResults_tblLeftColumnTighteningReinforcementResults = new global::System.Data.DataRelation("tblLoadResults_tblLeftColumnTighteningReinforcementResults", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblLeftColumnTighteningReinforcementResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblLeftColumnTighteningReinforcementResults);
            this.relationtblLoadResults_tblRightColumnTighteningReinforcementResults = new global::System.Data.DataRelation("tblLoadResults_tblRightColumnTighteningReinforcementResults", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblRightColumnTighteningReinforcementResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblRightColumnTighteningReinforcementResults);
            this.relationtblLoadResults_tblLeftColumnReinforcementRegulations = new global::System.Data.DataRelation("tblLoadResults_tblLeftColumnReinforcementRegulations", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblLeftColumnReinforcementRegulations.idColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblLeftColumnReinforcementRegulations);
            this.relationtblLoadResults_tblRightColumnReinforcementRegulations = new global::System.Data.DataRelation("tblLoadResults_tblRightColumnReinforcementRegulations", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblRightColumnReinforcementRegulations.idColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblRightColumnReinforcementRegulations);
            this.relationtblLoadResults_tblLeftColumnStirrups = new global::System.Data.DataRelation("tblLoadResults_tblLeftColumnStirrups", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblLeftColumnStirrups.idColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblLeftColumnStirrups);
            this.relationtblLoadResults_tblRightColumnStirrups = new global::System.Data.DataRelation("tblLoadResults_tblRightColumnStirrups", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblRightColumnStirrups.idColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblRightColumnStirrups);
            this.relationtblLoadResults_tblLeftColumnBendingBarsResults = new global::System.Data.DataRelation("tblLoadResults_tblLeftColumnBendingBarsResults", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblLeftColumnBendingBarsResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblLeftColumnBendingBarsResults);
            // This is the last relation. With none of the relations creating constraints, deleting
            // a load row leaves these child rows in place instead of cascading.
            this.relationtblLoadResults_tblRightColumnBendingBarsResults = new global::System.Data.DataRelation("tblLoadResults_tblRightColumnBendingBarsResults", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblRightColumnBendingBarsResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblRightColumnBendingBarsResults);
        }
        
        /// <summary>
        /// By the ShouldSerialize naming pattern, component model serialization finds this private
        /// method through reflection and reads false. It then skips persisting the table property
        /// separately, and the table's content travels with the data set instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblBendingResults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblWebShearReinforcementResults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblSectionRectResults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblBendingVerticesResults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblShearResults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblBendingReinforcementResults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblWebReinforcementRegulations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblLeftColumnReinforcementRegulations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblWallResults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblBendingDetailResults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblFloorResults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblLoadResults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblRightColumnReinforcementRegulations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblWebBendingBarsResults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblLeftColumnBendingBarsResults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblRightColumnBendingBarsResults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblLeftColumnTighteningReinforcementResults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblWebStirrups() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblRightColumnTighteningReinforcementResults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblLeftColumnStirrups() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblRightColumnStirrups() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblWebShearDetailResults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblLeftColumnTighteningResults() {
            return false;
        }
        
        /// <summary>
        /// The method is matched to its property only by name. Renaming a table property without
        /// renaming its ShouldSerialize method silently drops the false result for that property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblRightColumnTighteningResults() {
            return false;
        }
        
        /// <summary>
        /// Reacts to changes in a collection passed in through CollectionChangeEventArgs. The
        /// sender and the changed element are not inspected, only the kind of change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            // Only removals are acted on. Additions and refreshes pass through with no effect.
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                // InitVars is called so the data set's own cached references can be brought back
                // in line with what was removed.
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Returns a complex type made of a single wildcard element in the data set's namespace,
        /// and makes sure the data set's schema is present in the given set. The schema is written
        /// out and compared with every schema already registered under the same target namespace.
        /// If one of equal length compares through to the end of the stream, the method returns
        /// without adding anything. Otherwise the schema is added. The returned type is the same in
        /// both cases.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh instance is created only to supply the namespace and the schema. Its tables
            // hold no data.
            MELDEVO_OutputWallDataSet dataSet = new MELDEVO_OutputWallDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType complexType = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The wildcard element lets the caller's schema accept any element from the data set's
            // namespace, with the details coming from the schema added to the set.
            global::System.Xml.Schema.XmlSchemaAny anyElement = new global::System.Xml.Schema.XmlSchemaAny();
            anyElement.Namespace = dataSet.Namespace;
            sequence.Items.Add(anyElement);
            complexType.Particle = sequence;
            // GetSchemaSerializable produces the schema as an XmlSchema object, which can be
            // written to a stream for the byte comparison below.
            global::System.Xml.Schema.XmlSchema dataSetSchema = dataSet.GetSchemaSerializable();
            // When nothing is yet registered under this target namespace, the comparison is
            // skipped entirely and the schema is simply added at the end.
            if (xs.Contains(dataSetSchema.TargetNamespace)) {
                // One stream holds this data set's schema bytes. The other is reused for each
                // existing schema in turn.
                global::System.IO.MemoryStream ownStream = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream otherStream = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema existingSchema = null;
                    // The own schema is written once, before the loop, and then compared against
                    // each candidate.
                    dataSetSchema.Write(ownStream);
                    // Schemas(targetNamespace) returns only the schemas already in the set for
                    // this namespace, so schemas for other namespaces are never compared.
                    global::System.Collections.IEnumerator schemas = xs.Schemas(dataSetSchema.TargetNamespace).GetEnumerator();
                    while (schemas.MoveNext()) {
                        existingSchema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // Truncating the reused stream before each write stops bytes from a longer
                        // earlier schema from staying at its end.
                        otherStream.SetLength(0);
                        existingSchema.Write(otherStream);
                        // Lengths are checked first, so schemas of different sizes are passed over
                        // without reading any bytes. For example, a 4,000-byte schema is never
                        // compared byte by byte against a 4,010-byte one.
                        if ((ownStream.Length == otherStream.Length)) {
                            // Writing left both streams positioned at their end, so both are
                            // rewound before reading.
                            ownStream.Position = 0;
                            otherStream.Position = 0;
                            // Bytes are read pairwise from both streams while the own stream still
                            // has data. The loop stops at the first unequal pair or at the end of
                            // the stream.
                            while (((ownStream.Position != ownStream.Length) 
                                        && (ownStream.ReadByte() == otherStream.ReadByte()))) {
                            }
                            // Reaching the end of the own stream counts as a match. The schema is
                            // then taken as already registered and the method returns without
                            // adding it.
                            if ((ownStream.Position == ownStream.Length)) {
                                return complexType;
                            }
                        }
                    }
                }
                finally {
                    if ((ownStream != null)) {
                        ownStream.Close();
                    }
                    if ((otherStream != null)) {
                        otherStream.Close();
                    }
                }
            }
            // Reached when no registered schema matched, or when none existed for this namespace.
            // The schema is added to the caller's set.
            xs.Add(dataSetSchema);
            return complexType;
        }
        
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblBendingResultsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Holds the column object for this table's id. The load relation's child side reads it
            /// through the table's idColumn, so a bending result row shares its load's id.
            /// </summary>
            private global::System.Data.DataColumn columnid;
            
            /// <summary>
            /// Holds the column object for this table's second column, named bPass.
            /// </summary>
            private global::System.Data.DataColumn columnbPass;
            
            /// <summary>
            /// Backing delegate for the RowChanging event. It stays null until the first handler
            /// subscribes, and each += combines another handler into it.
            /// </summary>
            private tblBendingResultsRowChangeEventHandler rowChangingHandler;
            
            private tblBendingResultsRowChangeEventHandler rowChangedHandler;
            
            private tblBendingResultsRowChangeEventHandler rowDeletingHandler;
            
            private tblBendingResultsRowChangeEventHandler rowDeletedHandler;
            
            /// <summary>
            /// Adding and removing handlers goes through explicit accessors so the private backing
            /// field can be combined and split under a lock.
            /// </summary>
            public event tblBendingResultsRowChangeEventHandler tblBendingResultsRowChanging {
                // Synchronized on an instance accessor locks on the table object. Concurrent
                // subscribers therefore cannot lose each other's handler in the read-combine-write
                // of the delegate field.
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    // Subscribing the same handler twice adds it twice, so it would then be
                    // invoked twice per event.
                    this.rowChangingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    // Removing takes off the last matching occurrence. Removing a handler that was
                    // never added leaves the field unchanged.
                    this.rowChangingHandler -= value;
                }
            }
            
            /// <summary>
            /// Follows the same locked pattern for the changed event, with its own backing field
            /// kept separate from the changing one.
            /// </summary>
            public event tblBendingResultsRowChangeEventHandler tblBendingResultsRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangedHandler -= value;
                }
            }
            
            /// <summary>
            /// The deleting event has its own delegate field, so subscribers to change events are
            /// not called for deletions through this event.
            /// </summary>
            public event tblBendingResultsRowChangeEventHandler tblBendingResultsRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletingHandler -= value;
                }
            }
            
            /// <summary>
            /// The deleted event is the last of the four. All four accessor pairs lock on the same
            /// table instance, so they also exclude one another.
            /// </summary>
            public event tblBendingResultsRowChangeEventHandler tblBendingResultsRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletedHandler -= value;
                }
            }
        }
    }
}
