#pragma warning disable 1591

namespace ConcreteDesignDataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_OutputFootingDataSet : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "MELDEVO_OutputFootingDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/MELDEVO_OutputFootingDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabletblFootingResults = new tblFootingResultsDataTable();
            base.Tables.Add(this.tabletblFootingResults);
            this.tabletblLoadResults = new tblLoadResultsDataTable();
            base.Tables.Add(this.tabletblLoadResults);
            this.tabletblCheckResults = new tblCheckResultsDataTable();
            base.Tables.Add(this.tabletblCheckResults);
            this.tabletblCheckSlidingResults = new tblCheckSlidingResultsDataTable();
            base.Tables.Add(this.tabletblCheckSlidingResults);
            this.tabletblCheckBalanceResults = new tblCheckBalanceResultsDataTable();
            base.Tables.Add(this.tabletblCheckBalanceResults);
            this.tabletblDesignResults = new tblDesignResultsDataTable();
            base.Tables.Add(this.tabletblDesignResults);
            this.tabletblBendingReinforcementResults = new tblBendingReinforcementResultsDataTable();
            base.Tables.Add(this.tabletblBendingReinforcementResults);
            this.tabletblDrillingResults = new tblDrillingResultsDataTable();
            base.Tables.Add(this.tabletblDrillingResults);
            this.tabletblBars1A = new tblBars1ADataTable();
            base.Tables.Add(this.tabletblBars1A);
            this.tabletblBars1B = new tblBars1BDataTable();
            base.Tables.Add(this.tabletblBars1B);
            this.tabletblShearingResults = new tblShearingResultsDataTable();
            base.Tables.Add(this.tabletblShearingResults);
            this.tabletblGeometricRegulations = new tblGeometricRegulationsDataTable();
            base.Tables.Add(this.tabletblGeometricRegulations);
            this.tabletblReinforcementRegulations = new tblReinforcementRegulationsDataTable();
            base.Tables.Add(this.tabletblReinforcementRegulations);
            this.tabletblVertices1A = new tblVertices1ADataTable();
            base.Tables.Add(this.tabletblVertices1A);
            this.tabletblVertices1B = new tblVertices1BDataTable();
            base.Tables.Add(this.tabletblVertices1B);
            this.tabletblVertices2A = new tblVertices2ADataTable();
            base.Tables.Add(this.tabletblVertices2A);
            this.tabletblVertices2B = new tblVertices2BDataTable();
            base.Tables.Add(this.tabletblVertices2B);
            this.tabletblBars2A = new tblBars2ADataTable();
            base.Tables.Add(this.tabletblBars2A);
            this.tabletblBars2B = new tblBars2BDataTable();
            base.Tables.Add(this.tabletblBars2B);
            this.tabletblSoilFootingForcesMoments = new tblSoilFootingForcesMomentsDataTable();
            base.Tables.Add(this.tabletblSoilFootingForcesMoments);
            this.tabletblVolumes = new tblVolumesDataTable();
            base.Tables.Add(this.tabletblVolumes);
            this.tabletblSoilFootingEAKResults = new tblSoilFootingEAKResultsDataTable();
            base.Tables.Add(this.tabletblSoilFootingEAKResults);
            this.tabletblSoilFootingStressMaxResults = new tblSoilFootingStressMaxResultsDataTable();
            base.Tables.Add(this.tabletblSoilFootingStressMaxResults);
            this.tabletblSoilFootingForDesignResults = new tblSoilFootingForDesignResultsDataTable();
            base.Tables.Add(this.tabletblSoilFootingForDesignResults);
            this.relationtblFootingResults_tblReinforcementRegulations = new global::System.Data.DataRelation("tblFootingResults_tblReinforcementRegulations", new global::System.Data.DataColumn[] {
                        this.tabletblFootingResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblReinforcementRegulations.idColumn}, false);
            this.Relations.Add(this.relationtblFootingResults_tblReinforcementRegulations);
            this.relationtblFootingResults_tblGeometricRegulations = new global::System.Data.DataRelation("tblFootingResults_tblGeometricRegulations", new global::System.Data.DataColumn[] {
                        this.tabletblFootingResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblGeometricRegulations.idColumn}, false);
            this.Relations.Add(this.relationtblFootingResults_tblGeometricRegulations);
            this.relationtblFootingResults_tblVolumes = new global::System.Data.DataRelation("tblFootingResults_tblVolumes", new global::System.Data.DataColumn[] {
                        this.tabletblFootingResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblVolumes.idColumn}, false);
            this.Relations.Add(this.relationtblFootingResults_tblVolumes);
            this.relationtblFootingResults_tblVertices2B = new global::System.Data.DataRelation("tblFootingResults_tblVertices2B", new global::System.Data.DataColumn[] {
                        this.tabletblFootingResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblVertices2B.FootingIdColumn}, false);
            this.Relations.Add(this.relationtblFootingResults_tblVertices2B);
            this.relationtblFootingResults_tblVertices2A = new global::System.Data.DataRelation("tblFootingResults_tblVertices2A", new global::System.Data.DataColumn[] {
                        this.tabletblFootingResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblVertices2A.FootingIdColumn}, false);
            this.Relations.Add(this.relationtblFootingResults_tblVertices2A);
            this.relationtblFootingResults_tblVertices1B = new global::System.Data.DataRelation("tblFootingResults_tblVertices1B", new global::System.Data.DataColumn[] {
                        this.tabletblFootingResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblVertices1B.FootingIdColumn}, false);
            this.Relations.Add(this.relationtblFootingResults_tblVertices1B);
            this.relationtblFootingResults_tblVertices1A = new global::System.Data.DataRelation("tblFootingResults_tblVertices1A", new global::System.Data.DataColumn[] {
                        this.tabletblFootingResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblVertices1A.FootingIdColumn}, false);
            this.Relations.Add(this.relationtblFootingResults_tblVertices1A);
            this.relationtblFootingResults_tblLoadResults = new global::System.Data.DataRelation("tblFootingResults_tblLoadResults", new global::System.Data.DataColumn[] {
                        this.tabletblFootingResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.FootingIdColumn}, false);
            this.Relations.Add(this.relationtblFootingResults_tblLoadResults);
            this.relationtblLoadResults_tblCheckResults = new global::System.Data.DataRelation("tblLoadResults_tblCheckResults", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblCheckResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblCheckResults);
            this.relationtblLoadResults_tblCheckSlidingResults = new global::System.Data.DataRelation("tblLoadResults_tblCheckSlidingResults", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblCheckSlidingResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblCheckSlidingResults);
            this.relationtblLoadResults_tblCheckBalanceResults = new global::System.Data.DataRelation("tblLoadResults_tblCheckBalanceResults", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblCheckBalanceResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblCheckBalanceResults);
            this.relationtblLoadResults_tblSoilFootingEAKResults = new global::System.Data.DataRelation("tblLoadResults_tblSoilFootingEAKResults", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblSoilFootingEAKResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblSoilFootingEAKResults);
            this.relationtblLoadResults_tblSoilFootingStressMaxResults = new global::System.Data.DataRelation("tblLoadResults_tblSoilFootingStressMaxResults", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblSoilFootingStressMaxResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblSoilFootingStressMaxResults);
            this.relationtblLoadResults_tblSoilFootingForcesMoments = new global::System.Data.DataRelation("tblLoadResults_tblSoilFootingForcesMoments", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblSoilFootingForcesMoments.idColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblSoilFootingForcesMoments);
            this.relationtblLoadResults_tblDesignResults = new global::System.Data.DataRelation("tblLoadResults_tblDesignResults", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblDesignResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblDesignResults);
            this.relationtblLoadResults_tblSoilFootingForDesignResults = new global::System.Data.DataRelation("tblLoadResults_tblSoilFootingForDesignResults", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblSoilFootingForDesignResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblSoilFootingForDesignResults);
            this.relationtblLoadResults_tblBendingReinforcementResults = new global::System.Data.DataRelation("tblLoadResults_tblBendingReinforcementResults", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblBendingReinforcementResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblBendingReinforcementResults);
            this.relationtblLoadResults_tblShearingResults = new global::System.Data.DataRelation("tblLoadResults_tblShearingResults", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblShearingResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblShearingResults);
            this.relationtblLoadResults_tblDrillingResults = new global::System.Data.DataRelation("tblLoadResults_tblDrillingResults", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblDrillingResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblDrillingResults);
            this.relationtblLoadResults_tblBars1A = new global::System.Data.DataRelation("tblLoadResults_tblBars1A", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblBars1A.LoadIdColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblBars1A);
            this.relationtblLoadResults_tblBars1B = new global::System.Data.DataRelation("tblLoadResults_tblBars1B", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblBars1B.LoadIdColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblBars1B);
            this.relationtblLoadResults_tblBars2A = new global::System.Data.DataRelation("tblLoadResults_tblBars2A", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblBars2A.LoadIdColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblBars2A);
            this.relationtblLoadResults_tblBars2B = new global::System.Data.DataRelation("tblLoadResults_tblBars2B", new global::System.Data.DataColumn[] {
                        this.tabletblLoadResults.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblBars2B.LoadIdColumn}, false);
            this.Relations.Add(this.relationtblLoadResults_tblBars2B);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblFootingResults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblLoadResults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblCheckResults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblCheckSlidingResults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblCheckBalanceResults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblDesignResults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblBendingReinforcementResults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblDrillingResults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblBars1A() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblBars1B() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblShearingResults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblGeometricRegulations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblReinforcementRegulations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblVertices1A() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblVertices1B() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblVertices2A() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblVertices2B() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblBars2A() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblBars2B() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblSoilFootingForcesMoments() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblVolumes() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblSoilFootingEAKResults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblSoilFootingStressMaxResults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblSoilFootingForDesignResults() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            MELDEVO_OutputFootingDataSet ds = new MELDEVO_OutputFootingDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream ownSchemaStream = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream otherSchemaStream = new global::System.IO.MemoryStream();
                try {
                    dsSchema.Write(ownSchemaStream);
                    global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                    while (schemas.MoveNext()) {
                        global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        otherSchemaStream.SetLength(0);
                        schema.Write(otherSchemaStream);
                        if ((ownSchemaStream.Length == otherSchemaStream.Length)) {
                            ownSchemaStream.Position = 0;
                            otherSchemaStream.Position = 0;
                            while (((ownSchemaStream.Position != ownSchemaStream.Length) 
                                        && (ownSchemaStream.ReadByte() == otherSchemaStream.ReadByte()))) {
                            }
                            if ((ownSchemaStream.Position == ownSchemaStream.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    if ((ownSchemaStream != null)) {
                        ownSchemaStream.Close();
                    }
                    if ((otherSchemaStream != null)) {
                        otherSchemaStream.Close();
                    }
                }
            }
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class tblFootingResultsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columngeometryId;
            
            private global::System.Data.DataColumn columnmaterialSteelId;
            
            private global::System.Data.DataColumn columnmaterialConcreteId;
            
            private global::System.Data.DataColumn columndesignDataId;
            
            private global::System.Data.DataColumn columncheckSlidingDataId;
            
            private global::System.Data.DataColumn columnmaterialSoilId;
            
            private global::System.Data.DataColumn columncheckSoilFootingDataId;
            
            private tblFootingResultsRowChangeEventHandler rowChangingHandlers;
            
            private tblFootingResultsRowChangeEventHandler rowChangedHandlers;
            
            private tblFootingResultsRowChangeEventHandler rowDeletingHandlers;
            
            private tblFootingResultsRowChangeEventHandler rowDeletedHandlers;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblFootingResultsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public event tblFootingResultsRowChangeEventHandler tblFootingResultsRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangingHandlers += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangingHandlers -= value;
                }
            }
            
            public event tblFootingResultsRowChangeEventHandler tblFootingResultsRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangedHandlers += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangedHandlers -= value;
                }
            }
            
            public event tblFootingResultsRowChangeEventHandler tblFootingResultsRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletingHandlers += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletingHandlers -= value;
                }
            }
            
            public event tblFootingResultsRowChangeEventHandler tblFootingResultsRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletedHandlers += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletedHandlers -= value;
                }
            }
        }
    }
}

#pragma warning restore 1591
