namespace ConcreteDesignDataSet {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_OutputStripFoundationDataSet : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["tblStripFoundationResults"] != null)) {
                    base.Tables.Add(new tblStripFoundationResultsDataTable(ds.Tables["tblStripFoundationResults"]));
                }
                if ((ds.Tables["tblSectionWeb"] != null)) {
                    base.Tables.Add(new tblSectionWebDataTable(ds.Tables["tblSectionWeb"]));
                }
                if ((ds.Tables["tblLoadPosition"] != null)) {
                    base.Tables.Add(new tblLoadPositionDataTable(ds.Tables["tblLoadPosition"]));
                }
                if ((ds.Tables["tblBendingWebResults"] != null)) {
                    base.Tables.Add(new tblBendingWebResultsDataTable(ds.Tables["tblBendingWebResults"]));
                }
                if ((ds.Tables["tblOneLayerReinforcementRegulations"] != null)) {
                    base.Tables.Add(new tblOneLayerReinforcementRegulationsDataTable(ds.Tables["tblOneLayerReinforcementRegulations"]));
                }
                if ((ds.Tables["tblDesignResults"] != null)) {
                    base.Tables.Add(new tblDesignResultsDataTable(ds.Tables["tblDesignResults"]));
                }
                if ((ds.Tables["tblBendingFlangeResults"] != null)) {
                    base.Tables.Add(new tblBendingFlangeResultsDataTable(ds.Tables["tblBendingFlangeResults"]));
                }
                if ((ds.Tables["tblShearingWebResults"] != null)) {
                    base.Tables.Add(new tblShearingWebResultsDataTable(ds.Tables["tblShearingWebResults"]));
                }
                if ((ds.Tables["tblBendingWebBarsResults"] != null)) {
                    base.Tables.Add(new tblBendingWebBarsResultsDataTable(ds.Tables["tblBendingWebBarsResults"]));
                }
                if ((ds.Tables["tblBendingFlangeBarsResults"] != null)) {
                    base.Tables.Add(new tblBendingFlangeBarsResultsDataTable(ds.Tables["tblBendingFlangeBarsResults"]));
                }
                if ((ds.Tables["tblWebStirrups"] != null)) {
                    base.Tables.Add(new tblWebStirrupsDataTable(ds.Tables["tblWebStirrups"]));
                }
                if ((ds.Tables["tblCheckResults"] != null)) {
                    base.Tables.Add(new tblCheckResultsDataTable(ds.Tables["tblCheckResults"]));
                }
                if ((ds.Tables["tblVericesWebResults"] != null)) {
                    base.Tables.Add(new tblVericesWebResultsDataTable(ds.Tables["tblVericesWebResults"]));
                }
                if ((ds.Tables["tblShearingFlangeResults"] != null)) {
                    base.Tables.Add(new tblShearingFlangeResultsDataTable(ds.Tables["tblShearingFlangeResults"]));
                }
                if ((ds.Tables["tblSectionFlange"] != null)) {
                    base.Tables.Add(new tblSectionFlangeDataTable(ds.Tables["tblSectionFlange"]));
                }
                if ((ds.Tables["tblSectionSoilFooting"] != null)) {
                    base.Tables.Add(new tblSectionSoilFootingDataTable(ds.Tables["tblSectionSoilFooting"]));
                }
                if ((ds.Tables["tblTwoLayersReinforcementRegulations"] != null)) {
                    base.Tables.Add(new tblTwoLayersReinforcementRegulationsDataTable(ds.Tables["tblTwoLayersReinforcementRegulations"]));
                }
                if ((ds.Tables["tblVerticesFlangeResults"] != null)) {
                    base.Tables.Add(new tblVerticesFlangeResultsDataTable(ds.Tables["tblVerticesFlangeResults"]));
                }
                if ((ds.Tables["tblSoilFootingForcesMoments"] != null)) {
                    base.Tables.Add(new tblSoilFootingForcesMomentsDataTable(ds.Tables["tblSoilFootingForcesMoments"]));
                }
                if ((ds.Tables["tblSoilFootingEAKResults"] != null)) {
                    base.Tables.Add(new tblSoilFootingEAKResultsDataTable(ds.Tables["tblSoilFootingEAKResults"]));
                }
                if ((ds.Tables["tblSoilFootingStressMaxResults"] != null)) {
                    base.Tables.Add(new tblSoilFootingStressMaxResultsDataTable(ds.Tables["tblSoilFootingStressMaxResults"]));
                }
                if ((ds.Tables["tblSoilFootingForDesignResults"] != null)) {
                    base.Tables.Add(new tblSoilFootingForDesignResultsDataTable(ds.Tables["tblSoilFootingForDesignResults"]));
                }
                if ((ds.Tables["tblCheckBalanceResults"] != null)) {
                    base.Tables.Add(new tblCheckBalanceResultsDataTable(ds.Tables["tblCheckBalanceResults"]));
                }
                if ((ds.Tables["tblShearingReinforcementResults"] != null)) {
                    base.Tables.Add(new tblShearingReinforcementResultsDataTable(ds.Tables["tblShearingReinforcementResults"]));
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
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tabletblStripFoundationResults = ((tblStripFoundationResultsDataTable)(base.Tables["tblStripFoundationResults"]));
            if ((initTable == true)) {
                if ((this.tabletblStripFoundationResults != null)) {
                    this.tabletblStripFoundationResults.InitVars();
                }
            }
            this.tabletblSectionWeb = ((tblSectionWebDataTable)(base.Tables["tblSectionWeb"]));
            if ((initTable == true)) {
                if ((this.tabletblSectionWeb != null)) {
                    this.tabletblSectionWeb.InitVars();
                }
            }
            this.tabletblLoadPosition = ((tblLoadPositionDataTable)(base.Tables["tblLoadPosition"]));
            if ((initTable == true)) {
                if ((this.tabletblLoadPosition != null)) {
                    this.tabletblLoadPosition.InitVars();
                }
            }
            this.tabletblBendingWebResults = ((tblBendingWebResultsDataTable)(base.Tables["tblBendingWebResults"]));
            if ((initTable == true)) {
                if ((this.tabletblBendingWebResults != null)) {
                    this.tabletblBendingWebResults.InitVars();
                }
            }
            this.tabletblOneLayerReinforcementRegulations = ((tblOneLayerReinforcementRegulationsDataTable)(base.Tables["tblOneLayerReinforcementRegulations"]));
            if ((initTable == true)) {
                if ((this.tabletblOneLayerReinforcementRegulations != null)) {
                    this.tabletblOneLayerReinforcementRegulations.InitVars();
                }
            }
            this.tabletblDesignResults = ((tblDesignResultsDataTable)(base.Tables["tblDesignResults"]));
            if ((initTable == true)) {
                if ((this.tabletblDesignResults != null)) {
                    this.tabletblDesignResults.InitVars();
                }
            }
            this.tabletblBendingFlangeResults = ((tblBendingFlangeResultsDataTable)(base.Tables["tblBendingFlangeResults"]));
            if ((initTable == true)) {
                if ((this.tabletblBendingFlangeResults != null)) {
                    this.tabletblBendingFlangeResults.InitVars();
                }
            }
            this.tabletblShearingWebResults = ((tblShearingWebResultsDataTable)(base.Tables["tblShearingWebResults"]));
            if ((initTable == true)) {
                if ((this.tabletblShearingWebResults != null)) {
                    this.tabletblShearingWebResults.InitVars();
                }
            }
            this.tabletblBendingWebBarsResults = ((tblBendingWebBarsResultsDataTable)(base.Tables["tblBendingWebBarsResults"]));
            if ((initTable == true)) {
                if ((this.tabletblBendingWebBarsResults != null)) {
                    this.tabletblBendingWebBarsResults.InitVars();
                }
            }
            this.tabletblBendingFlangeBarsResults = ((tblBendingFlangeBarsResultsDataTable)(base.Tables["tblBendingFlangeBarsResults"]));
            if ((initTable == true)) {
                if ((this.tabletblBendingFlangeBarsResults != null)) {
                    this.tabletblBendingFlangeBarsResults.InitVars();
                }
            }
            this.tabletblWebStirrups = ((tblWebStirrupsDataTable)(base.Tables["tblWebStirrups"]));
            if ((initTable == true)) {
                if ((this.tabletblWebStirrups != null)) {
                    this.tabletblWebStirrups.InitVars();
                }
            }
            this.tabletblCheckResults = ((tblCheckResultsDataTable)(base.Tables["tblCheckResults"]));
            if ((initTable == true)) {
                if ((this.tabletblCheckResults != null)) {
                    this.tabletblCheckResults.InitVars();
                }
            }
            this.tabletblVericesWebResults = ((tblVericesWebResultsDataTable)(base.Tables["tblVericesWebResults"]));
            if ((initTable == true)) {
                if ((this.tabletblVericesWebResults != null)) {
                    this.tabletblVericesWebResults.InitVars();
                }
            }
            this.tabletblShearingFlangeResults = ((tblShearingFlangeResultsDataTable)(base.Tables["tblShearingFlangeResults"]));
            if ((initTable == true)) {
                if ((this.tabletblShearingFlangeResults != null)) {
                    this.tabletblShearingFlangeResults.InitVars();
                }
            }
            this.tabletblSectionFlange = ((tblSectionFlangeDataTable)(base.Tables["tblSectionFlange"]));
            if ((initTable == true)) {
                if ((this.tabletblSectionFlange != null)) {
                    this.tabletblSectionFlange.InitVars();
                }
            }
            this.tabletblSectionSoilFooting = ((tblSectionSoilFootingDataTable)(base.Tables["tblSectionSoilFooting"]));
            if ((initTable == true)) {
                if ((this.tabletblSectionSoilFooting != null)) {
                    this.tabletblSectionSoilFooting.InitVars();
                }
            }
            this.tabletblTwoLayersReinforcementRegulations = ((tblTwoLayersReinforcementRegulationsDataTable)(base.Tables["tblTwoLayersReinforcementRegulations"]));
            if ((initTable == true)) {
                if ((this.tabletblTwoLayersReinforcementRegulations != null)) {
                    this.tabletblTwoLayersReinforcementRegulations.InitVars();
                }
            }
            this.tabletblVerticesFlangeResults = ((tblVerticesFlangeResultsDataTable)(base.Tables["tblVerticesFlangeResults"]));
            if ((initTable == true)) {
                if ((this.tabletblVerticesFlangeResults != null)) {
                    this.tabletblVerticesFlangeResults.InitVars();
                }
            }
            this.tabletblSoilFootingForcesMoments = ((tblSoilFootingForcesMomentsDataTable)(base.Tables["tblSoilFootingForcesMoments"]));
            if ((initTable == true)) {
                if ((this.tabletblSoilFootingForcesMoments != null)) {
                    this.tabletblSoilFootingForcesMoments.InitVars();
                }
            }
            this.tabletblSoilFootingEAKResults = ((tblSoilFootingEAKResultsDataTable)(base.Tables["tblSoilFootingEAKResults"]));
            if ((initTable == true)) {
                if ((this.tabletblSoilFootingEAKResults != null)) {
                    this.tabletblSoilFootingEAKResults.InitVars();
                }
            }
            this.tabletblSoilFootingStressMaxResults = ((tblSoilFootingStressMaxResultsDataTable)(base.Tables["tblSoilFootingStressMaxResults"]));
            if ((initTable == true)) {
                if ((this.tabletblSoilFootingStressMaxResults != null)) {
                    this.tabletblSoilFootingStressMaxResults.InitVars();
                }
            }
            this.tabletblSoilFootingForDesignResults = ((tblSoilFootingForDesignResultsDataTable)(base.Tables["tblSoilFootingForDesignResults"]));
            if ((initTable == true)) {
                if ((this.tabletblSoilFootingForDesignResults != null)) {
                    this.tabletblSoilFootingForDesignResults.InitVars();
                }
            }
            this.tabletblCheckBalanceResults = ((tblCheckBalanceResultsDataTable)(base.Tables["tblCheckBalanceResults"]));
            if ((initTable == true)) {
                if ((this.tabletblCheckBalanceResults != null)) {
                    this.tabletblCheckBalanceResults.InitVars();
                }
            }
            this.tabletblShearingReinforcementResults = ((tblShearingReinforcementResultsDataTable)(base.Tables["tblShearingReinforcementResults"]));
            if ((initTable == true)) {
                if ((this.tabletblShearingReinforcementResults != null)) {
                    this.tabletblShearingReinforcementResults.InitVars();
                }
            }
            this.relationtblStripFoundationResults_tblSectionFlange = base.Relations["tblStripFoundationResults_tblSectionFlange"];
            this.relationtblStripFoundationResults_tblSectionSoilFooting = base.Relations["tblStripFoundationResults_tblSectionSoilFooting"];
            this.relationtblStripFoundationResults_tblTwoLayersReinforcementRegulations = base.Relations["tblStripFoundationResults_tblTwoLayersReinforcementRegulations"];
            this.relationtblStripFoundationResults_tblSectionWeb = base.Relations["tblStripFoundationResults_tblSectionWeb"];
            this.relationtblStripFoundationResults_tblOneLayerReinforcementRegulations = base.Relations["tblStripFoundationResults_tblOneLayerReinforcementRegulations"];
            this.relationtblLoadPosition_tblCheckResults = base.Relations["tblLoadPosition_tblCheckResults"];
            this.relationtblLoadPosition_tblSoilFootingEAKResults = base.Relations["tblLoadPosition_tblSoilFootingEAKResults"];
            this.relationtblLoadPosition_tblSoilFootingStressMaxResults = base.Relations["tblLoadPosition_tblSoilFootingStressMaxResults"];
            this.relationtblLoadPosition_tblSoilFootingForDesignResults = base.Relations["tblLoadPosition_tblSoilFootingForDesignResults"];
            this.relationtblLoadPosition_tblDesignResults = base.Relations["tblLoadPosition_tblDesignResults"];
            this.relationtblLoadPosition_tblSoilFootingForcesMoments = base.Relations["tblLoadPosition_tblSoilFootingForcesMoments"];
            this.relationtblLoadPosition_tblBendingWebResults = base.Relations["tblLoadPosition_tblBendingWebResults"];
            this.relationtblLoadPosition_tblBendingWebBarsResults = base.Relations["tblLoadPosition_tblBendingWebBarsResults"];
            this.relationtblLoadPosition_tblVericesWebResults = base.Relations["tblLoadPosition_tblVericesWebResults"];
            this.relationtblLoadPosition_tblShearingWebResults = base.Relations["tblLoadPosition_tblShearingWebResults"];
            this.relationtblLoadPosition_tblWebStirrups = base.Relations["tblLoadPosition_tblWebStirrups"];
            this.relationtblLoadPosition_tblBendingFlangeResults = base.Relations["tblLoadPosition_tblBendingFlangeResults"];
            this.relationtblLoadPosition_tblBendingFlangeBarsResults = base.Relations["tblLoadPosition_tblBendingFlangeBarsResults"];
            this.relationtblLoadPosition_tblShearingFlangeResults = base.Relations["tblLoadPosition_tblShearingFlangeResults"];
            this.relationtblLoadPosition_tblVericesFlangeResults = base.Relations["tblLoadPosition_tblVericesFlangeResults"];
            this.relationtblStripFoundationResults_tblLoadPosition = base.Relations["tblStripFoundationResults_tblLoadPosition"];
            this.relationtblLoadPosition_tblCheckBalanceResults = base.Relations["tblLoadPosition_tblCheckBalanceResults"];
            this.relationtblLoadPosition_tblShearingReinforcementResults = base.Relations["tblLoadPosition_tblShearingReinforcementResults"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
    }
}

#pragma warning restore 1591
