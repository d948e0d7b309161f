#pragma warning disable 1591

namespace ConcreteDesignDataSet {
    
    
    public partial class MELDEVO_OutputWallDataSet : global::System.Data.DataSet {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
                        global::System.Data.DataSet ds = null;
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["tblBendingResults"] != null)) {
                    base.Tables.Add(new tblBendingResultsDataTable(ds.Tables["tblBendingResults"]));
                }
                if ((ds.Tables["tblWebShearReinforcementResults"] != null)) {
                    base.Tables.Add(new tblWebShearReinforcementResultsDataTable(ds.Tables["tblWebShearReinforcementResults"]));
                }
                if ((ds.Tables["tblSectionRectResults"] != null)) {
                    base.Tables.Add(new tblSectionRectResultsDataTable(ds.Tables["tblSectionRectResults"]));
                }
                if ((ds.Tables["tblBendingVerticesResults"] != null)) {
                    base.Tables.Add(new tblBendingVerticesResultsDataTable(ds.Tables["tblBendingVerticesResults"]));
                }
                if ((ds.Tables["tblShearResults"] != null)) {
                    base.Tables.Add(new tblShearResultsDataTable(ds.Tables["tblShearResults"]));
                }
                if ((ds.Tables["tblBendingReinforcementResults"] != null)) {
                    base.Tables.Add(new tblBendingReinforcementResultsDataTable(ds.Tables["tblBendingReinforcementResults"]));
                }
                if ((ds.Tables["tblWebReinforcementRegulations"] != null)) {
                    base.Tables.Add(new tblWebReinforcementRegulationsDataTable(ds.Tables["tblWebReinforcementRegulations"]));
                }
                if ((ds.Tables["tblLeftColumnReinforcementRegulations"] != null)) {
                    base.Tables.Add(new tblLeftColumnReinforcementRegulationsDataTable(ds.Tables["tblLeftColumnReinforcementRegulations"]));
                }
                if ((ds.Tables["tblWallResults"] != null)) {
                    base.Tables.Add(new tblWallResultsDataTable(ds.Tables["tblWallResults"]));
                }
                if ((ds.Tables["tblBendingDetailResults"] != null)) {
                    base.Tables.Add(new tblBendingDetailResultsDataTable(ds.Tables["tblBendingDetailResults"]));
                }
                if ((ds.Tables["tblFloorResults"] != null)) {
                    base.Tables.Add(new tblFloorResultsDataTable(ds.Tables["tblFloorResults"]));
                }
                if ((ds.Tables["tblLoadResults"] != null)) {
                    base.Tables.Add(new tblLoadResultsDataTable(ds.Tables["tblLoadResults"]));
                }
                if ((ds.Tables["tblRightColumnReinforcementRegulations"] != null)) {
                    base.Tables.Add(new tblRightColumnReinforcementRegulationsDataTable(ds.Tables["tblRightColumnReinforcementRegulations"]));
                }
                if ((ds.Tables["tblWebBendingBarsResults"] != null)) {
                    base.Tables.Add(new tblWebBendingBarsResultsDataTable(ds.Tables["tblWebBendingBarsResults"]));
                }
                if ((ds.Tables["tblLeftColumnBendingBarsResults"] != null)) {
                    base.Tables.Add(new tblLeftColumnBendingBarsResultsDataTable(ds.Tables["tblLeftColumnBendingBarsResults"]));
                }
                if ((ds.Tables["tblRightColumnBendingBarsResults"] != null)) {
                    base.Tables.Add(new tblRightColumnBendingBarsResultsDataTable(ds.Tables["tblRightColumnBendingBarsResults"]));
                }
                if ((ds.Tables["tblLeftColumnTighteningReinforcementResults"] != null)) {
                    base.Tables.Add(new tblLeftColumnTighteningReinforcementResultsDataTable(ds.Tables["tblLeftColumnTighteningReinforcementResults"]));
                }
                if ((ds.Tables["tblWebStirrups"] != null)) {
                    base.Tables.Add(new tblWebStirrupsDataTable(ds.Tables["tblWebStirrups"]));
                }
                if ((ds.Tables["tblRightColumnTighteningReinforcementResults"] != null)) {
                    base.Tables.Add(new tblRightColumnTighteningReinforcementResultsDataTable(ds.Tables["tblRightColumnTighteningReinforcementResults"]));
                }
                if ((ds.Tables["tblLeftColumnStirrups"] != null)) {
                    base.Tables.Add(new tblLeftColumnStirrupsDataTable(ds.Tables["tblLeftColumnStirrups"]));
                }
                if ((ds.Tables["tblRightColumnStirrups"] != null)) {
                    base.Tables.Add(new tblRightColumnStirrupsDataTable(ds.Tables["tblRightColumnStirrups"]));
                }
                if ((ds.Tables["tblWebShearDetailResults"] != null)) {
                    base.Tables.Add(new tblWebShearDetailResultsDataTable(ds.Tables["tblWebShearDetailResults"]));
                }
                if ((ds.Tables["tblLeftColumnTighteningResults"] != null)) {
                    base.Tables.Add(new tblLeftColumnTighteningResultsDataTable(ds.Tables["tblLeftColumnTighteningResults"]));
                }
                if ((ds.Tables["tblRightColumnTighteningResults"] != null)) {
                    base.Tables.Add(new tblRightColumnTighteningResultsDataTable(ds.Tables["tblRightColumnTighteningResults"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal void InitVars([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool initTable) {
            this.tabletblBendingResults = ((tblBendingResultsDataTable)(base.Tables["tblBendingResults"]));
            if ((initTable == true)) {
                if ((this.tabletblBendingResults != null)) {
                    this.tabletblBendingResults.InitVars();
                }
            }
            this.tabletblWebShearReinforcementResults = ((tblWebShearReinforcementResultsDataTable)(base.Tables["tblWebShearReinforcementResults"]));
            if ((initTable == true)) {
                if ((this.tabletblWebShearReinforcementResults != null)) {
                    this.tabletblWebShearReinforcementResults.InitVars();
                }
            }
            this.tabletblSectionRectResults = ((tblSectionRectResultsDataTable)(base.Tables["tblSectionRectResults"]));
            if ((initTable == true)) {
                if ((this.tabletblSectionRectResults != null)) {
                    this.tabletblSectionRectResults.InitVars();
                }
            }
            this.tabletblBendingVerticesResults = ((tblBendingVerticesResultsDataTable)(base.Tables["tblBendingVerticesResults"]));
            if ((initTable == true)) {
                if ((this.tabletblBendingVerticesResults != null)) {
                    this.tabletblBendingVerticesResults.InitVars();
                }
            }
            this.tabletblShearResults = ((tblShearResultsDataTable)(base.Tables["tblShearResults"]));
            if ((initTable == true)) {
                if ((this.tabletblShearResults != null)) {
                    this.tabletblShearResults.InitVars();
                }
            }
            this.tabletblBendingReinforcementResults = ((tblBendingReinforcementResultsDataTable)(base.Tables["tblBendingReinforcementResults"]));
            if ((initTable == true)) {
                if ((this.tabletblBendingReinforcementResults != null)) {
                    this.tabletblBendingReinforcementResults.InitVars();
                }
            }
            this.tabletblWebReinforcementRegulations = ((tblWebReinforcementRegulationsDataTable)(base.Tables["tblWebReinforcementRegulations"]));
            if ((initTable == true)) {
                if ((this.tabletblWebReinforcementRegulations != null)) {
                    this.tabletblWebReinforcementRegulations.InitVars();
                }
            }
            this.tabletblLeftColumnReinforcementRegulations = ((tblLeftColumnReinforcementRegulationsDataTable)(base.Tables["tblLeftColumnReinforcementRegulations"]));
            if ((initTable == true)) {
                if ((this.tabletblLeftColumnReinforcementRegulations != null)) {
                    this.tabletblLeftColumnReinforcementRegulations.InitVars();
                }
            }
            this.tabletblWallResults = ((tblWallResultsDataTable)(base.Tables["tblWallResults"]));
            if ((initTable == true)) {
                if ((this.tabletblWallResults != null)) {
                    this.tabletblWallResults.InitVars();
                }
            }
            this.tabletblBendingDetailResults = ((tblBendingDetailResultsDataTable)(base.Tables["tblBendingDetailResults"]));
            if ((initTable == true)) {
                if ((this.tabletblBendingDetailResults != null)) {
                    this.tabletblBendingDetailResults.InitVars();
                }
            }
            this.tabletblFloorResults = ((tblFloorResultsDataTable)(base.Tables["tblFloorResults"]));
            if ((initTable == true)) {
                if ((this.tabletblFloorResults != null)) {
                    this.tabletblFloorResults.InitVars();
                }
            }
            this.tabletblLoadResults = ((tblLoadResultsDataTable)(base.Tables["tblLoadResults"]));
            if ((initTable == true)) {
                if ((this.tabletblLoadResults != null)) {
                    this.tabletblLoadResults.InitVars();
                }
            }
            this.tabletblRightColumnReinforcementRegulations = ((tblRightColumnReinforcementRegulationsDataTable)(base.Tables["tblRightColumnReinforcementRegulations"]));
            if ((initTable == true)) {
                if ((this.tabletblRightColumnReinforcementRegulations != null)) {
                    this.tabletblRightColumnReinforcementRegulations.InitVars();
                }
            }
            this.tabletblWebBendingBarsResults = ((tblWebBendingBarsResultsDataTable)(base.Tables["tblWebBendingBarsResults"]));
            if ((initTable == true)) {
                if ((this.tabletblWebBendingBarsResults != null)) {
                    this.tabletblWebBendingBarsResults.InitVars();
                }
            }
            this.tabletblLeftColumnBendingBarsResults = ((tblLeftColumnBendingBarsResultsDataTable)(base.Tables["tblLeftColumnBendingBarsResults"]));
            if ((initTable == true)) {
                if ((this.tabletblLeftColumnBendingBarsResults != null)) {
                    this.tabletblLeftColumnBendingBarsResults.InitVars();
                }
            }
            this.tabletblRightColumnBendingBarsResults = ((tblRightColumnBendingBarsResultsDataTable)(base.Tables["tblRightColumnBendingBarsResults"]));
            if ((initTable == true)) {
                if ((this.tabletblRightColumnBendingBarsResults != null)) {
                    this.tabletblRightColumnBendingBarsResults.InitVars();
                }
            }
            this.tabletblLeftColumnTighteningReinforcementResults = ((tblLeftColumnTighteningReinforcementResultsDataTable)(base.Tables["tblLeftColumnTighteningReinforcementResults"]));
            if ((initTable == true)) {
                if ((this.tabletblLeftColumnTighteningReinforcementResults != null)) {
                    this.tabletblLeftColumnTighteningReinforcementResults.InitVars();
                }
            }
            this.tabletblWebStirrups = ((tblWebStirrupsDataTable)(base.Tables["tblWebStirrups"]));
            if ((initTable == true)) {
                if ((this.tabletblWebStirrups != null)) {
                    this.tabletblWebStirrups.InitVars();
                }
            }
            this.tabletblRightColumnTighteningReinforcementResults = ((tblRightColumnTighteningReinforcementResultsDataTable)(base.Tables["tblRightColumnTighteningReinforcementResults"]));
            if ((initTable == true)) {
                if ((this.tabletblRightColumnTighteningReinforcementResults != null)) {
                    this.tabletblRightColumnTighteningReinforcementResults.InitVars();
                }
            }
            this.tabletblLeftColumnStirrups = ((tblLeftColumnStirrupsDataTable)(base.Tables["tblLeftColumnStirrups"]));
            if ((initTable == true)) {
                if ((this.tabletblLeftColumnStirrups != null)) {
                    this.tabletblLeftColumnStirrups.InitVars();
                }
            }
            this.tabletblRightColumnStirrups = ((tblRightColumnStirrupsDataTable)(base.Tables["tblRightColumnStirrups"]));
            if ((initTable == true)) {
                if ((this.tabletblRightColumnStirrups != null)) {
                    this.tabletblRightColumnStirrups.InitVars();
                }
            }
            this.tabletblWebShearDetailResults = ((tblWebShearDetailResultsDataTable)(base.Tables["tblWebShearDetailResults"]));
            if ((initTable == true)) {
                if ((this.tabletblWebShearDetailResults != null)) {
                    this.tabletblWebShearDetailResults.InitVars();
                }
            }
            this.tabletblLeftColumnTighteningResults = ((tblLeftColumnTighteningResultsDataTable)(base.Tables["tblLeftColumnTighteningResults"]));
            if ((initTable == true)) {
                if ((this.tabletblLeftColumnTighteningResults != null)) {
                    this.tabletblLeftColumnTighteningResults.InitVars();
                }
            }
            this.tabletblRightColumnTighteningResults = ((tblRightColumnTighteningResultsDataTable)(base.Tables["tblRightColumnTighteningResults"]));
            if ((initTable == true)) {
                if ((this.tabletblRightColumnTighteningResults != null)) {
                    this.tabletblRightColumnTighteningResults.InitVars();
                }
            }
            this.relationtblWallResults_tblSectionRectResults = this.Relations["tblWallResults_tblSectionRectResults"];
            this.relationtblFloorResults_tblWebReinforcementRegulations = this.Relations["tblFloorResults_tblWebReinforcementRegulations"];
            this.relationtblWallResults_tblFloorResults = this.Relations["tblWallResults_tblFloorResults"];
            this.relationtblFloorResults_tblLoadResults = this.Relations["tblFloorResults_tblLoadResults"];
            this.relationtblLoadResults_tblWebStirrups = this.Relations["tblLoadResults_tblWebStirrups"];
            this.relationtblLoadResults_tblShearResults = this.Relations["tblLoadResults_tblShearResults"];
            this.relationtblLoadResults_tblWebShearDetailResults = this.Relations["tblLoadResults_tblWebShearDetailResults"];
            this.relationtblLoadResults_tblWebShearReinforcementResults = this.Relations["tblLoadResults_tblWebShearReinforcementResults"];
            this.relationtblLoadResults_tblBendingResults = this.Relations["tblLoadResults_tblBendingResults"];
            this.relationtblLoadResults_tblBendingDetailResults = this.Relations["tblLoadResults_tblBendingDetailResults"];
            this.relationtblLoadResults_tblBendingReinforcementResults = this.Relations["tblLoadResults_tblBendingReinforcementResults"];
            this.relationtblLoadResults_tblBendingVerticesResults = this.Relations["tblLoadResults_tblBendingVerticesResults"];
            this.relationtblLoadResults_tblWebBendingBarsResults = this.Relations["tblLoadResults_tblWebBendingBarsResults"];
            this.relationtblLoadResults_tblLeftColumnTighteningResults = this.Relations["tblLoadResults_tblLeftColumnTighteningResults"];
            this.relationtblLoadResults_tblRightColumnTighteningResults = this.Relations["tblLoadResults_tblRightColumnTighteningResults"];
            this.relationtblLoadResults_tblLeftColumnTighteningReinforcementResults = this.Relations["tblLoadResults_tblLeftColumnTighteningReinforcementResults"];
            this.relationtblLoadResults_tblRightColumnTighteningReinforcementResults = this.Relations["tblLoadResults_tblRightColumnTighteningReinforcementResults"];
            this.relationtblLoadResults_tblLeftColumnReinforcementRegulations = this.Relations["tblLoadResults_tblLeftColumnReinforcementRegulations"];
            this.relationtblLoadResults_tblRightColumnReinforcementRegulations = this.Relations["tblLoadResults_tblRightColumnReinforcementRegulations"];
            this.relationtblLoadResults_tblLeftColumnStirrups = this.Relations["tblLoadResults_tblLeftColumnStirrups"];
            this.relationtblLoadResults_tblRightColumnStirrups = this.Relations["tblLoadResults_tblRightColumnStirrups"];
            this.relationtblLoadResults_tblLeftColumnBendingBarsResults = this.Relations["tblLoadResults_tblLeftColumnBendingBarsResults"];
            this.relationtblLoadResults_tblRightColumnBendingBarsResults = this.Relations["tblLoadResults_tblRightColumnBendingBarsResults"];
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }
    }
}

#pragma warning restore 1591
