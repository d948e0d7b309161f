namespace Global_Classes.Database_Access.Objects {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Beam_Editor_Database : global::System.Data.DataSet {
        
        private ConnectorsDataTable tableConnectors;
        
        private MaterialsDataTable tableMaterials;
        
        private SectionSteelGradeDataTable tableSectionSteelGrade;
        
        private MaterialCoefficientsForSteelDataTable tableMaterialCoefficientsForSteel;
        
        private ConcreteReinforcingSteelGradeDataTable tableConcreteReinforcingSteelGrade;
        
        private ConnectorSteelGradeDataTable tableConnectorSteelGrade;
        
        private ConcreteSteelSheetingSteelGradeDataTable tableConcreteSteelSheetingSteelGrade;
        
        private ConcreteStrengthClassDataTable tableConcreteStrengthClass;
        
        private MaterialCoefficientsForConcreteDataTable tableMaterialCoefficientsForConcrete;
        
        private Psi_ValuesDataTable tablePsi_Values;
        
        private Building_Type_LoadsDataTable tableBuilding_Type_Loads;
        
        private Reinforcement_RodsDataTable tableReinforcement_Rods;
        
        private Reinforcement_DatabaseDataTable tableReinforcement_Database;
        
        private Steel_Sheeting_DatabaseDataTable tableSteel_Sheeting_Database;
        
        private Fire_ProtectionDataTable tableFire_Protection;
        
        private global::System.Data.DataRelation relationMaterials_SectionSteelGrade;
        
        private global::System.Data.DataRelation relationMaterials_MaterialCoefficientsForSteel;
        
        private global::System.Data.DataRelation relationMaterials_ConcreteReinforcingSteelGrade;
        
        private global::System.Data.DataRelation relationMaterials_ConnectorSteelGrade;
        
        private global::System.Data.DataRelation relationMaterials_ConcreteSteelSheetingSteelGrade;
        
        private global::System.Data.DataRelation relationMaterials_ConcreteStrengthClass;
        
        private global::System.Data.DataRelation relationMaterials_MaterialCoefficientsForConcrete;

        
        public Beam_Editor_Database() {
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
        }
        
        protected Beam_Editor_Database(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((strSchema != null)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Connectors"] != null)) {
                    base.Tables.Add(new ConnectorsDataTable(ds.Tables["Connectors"]));
                }
                if ((ds.Tables["Materials"] != null)) {
                    base.Tables.Add(new MaterialsDataTable(ds.Tables["Materials"]));
                }
                if ((ds.Tables["SectionSteelGrade"] != null)) {
                    base.Tables.Add(new SectionSteelGradeDataTable(ds.Tables["SectionSteelGrade"]));
                }
                if ((ds.Tables["MaterialCoefficientsForSteel"] != null)) {
                    base.Tables.Add(new MaterialCoefficientsForSteelDataTable(ds.Tables["MaterialCoefficientsForSteel"]));
                }
                if ((ds.Tables["ConcreteReinforcingSteelGrade"] != null)) {
                    base.Tables.Add(new ConcreteReinforcingSteelGradeDataTable(ds.Tables["ConcreteReinforcingSteelGrade"]));
                }
                if ((ds.Tables["ConnectorSteelGrade"] != null)) {
                    base.Tables.Add(new ConnectorSteelGradeDataTable(ds.Tables["ConnectorSteelGrade"]));
                }
                if ((ds.Tables["ConcreteSteelSheetingSteelGrade"] != null)) {
                    base.Tables.Add(new ConcreteSteelSheetingSteelGradeDataTable(ds.Tables["ConcreteSteelSheetingSteelGrade"]));
                }
                if ((ds.Tables["ConcreteStrengthClass"] != null)) {
                    base.Tables.Add(new ConcreteStrengthClassDataTable(ds.Tables["ConcreteStrengthClass"]));
                }
                if ((ds.Tables["MaterialCoefficientsForConcrete"] != null)) {
                    base.Tables.Add(new MaterialCoefficientsForConcreteDataTable(ds.Tables["MaterialCoefficientsForConcrete"]));
                }
                if ((ds.Tables["Psi_Values"] != null)) {
                    base.Tables.Add(new Psi_ValuesDataTable(ds.Tables["Psi_Values"]));
                }
                if ((ds.Tables["Building_Type_Loads"] != null)) {
                    base.Tables.Add(new Building_Type_LoadsDataTable(ds.Tables["Building_Type_Loads"]));
                }
                if ((ds.Tables["Reinforcement_Rods"] != null)) {
                    base.Tables.Add(new Reinforcement_RodsDataTable(ds.Tables["Reinforcement_Rods"]));
                }
                if ((ds.Tables["Reinforcement_Database"] != null)) {
                    base.Tables.Add(new Reinforcement_DatabaseDataTable(ds.Tables["Reinforcement_Database"]));
                }
                if ((ds.Tables["Steel_Sheeting_Database"] != null)) {
                    base.Tables.Add(new Steel_Sheeting_DatabaseDataTable(ds.Tables["Steel_Sheeting_Database"]));
                }
                if ((ds.Tables["Fire_Protection"] != null)) {
                    base.Tables.Add(new Fire_ProtectionDataTable(ds.Tables["Fire_Protection"]));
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
                this.InitClass();
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConnectorsDataTable Connectors {
            get {
                return this.tableConnectors;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MaterialsDataTable Materials {
            get {
                return this.tableMaterials;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SectionSteelGradeDataTable SectionSteelGrade {
            get {
                return this.tableSectionSteelGrade;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MaterialCoefficientsForSteelDataTable MaterialCoefficientsForSteel {
            get {
                return this.tableMaterialCoefficientsForSteel;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConcreteReinforcingSteelGradeDataTable ConcreteReinforcingSteelGrade {
            get {
                return this.tableConcreteReinforcingSteelGrade;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConnectorSteelGradeDataTable ConnectorSteelGrade {
            get {
                return this.tableConnectorSteelGrade;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConcreteSteelSheetingSteelGradeDataTable ConcreteSteelSheetingSteelGrade {
            get {
                return this.tableConcreteSteelSheetingSteelGrade;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConcreteStrengthClassDataTable ConcreteStrengthClass {
            get {
                return this.tableConcreteStrengthClass;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MaterialCoefficientsForConcreteDataTable MaterialCoefficientsForConcrete {
            get {
                return this.tableMaterialCoefficientsForConcrete;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Psi_ValuesDataTable Psi_Values {
            get {
                return this.tablePsi_Values;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Building_Type_LoadsDataTable Building_Type_Loads {
            get {
                return this.tableBuilding_Type_Loads;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Reinforcement_RodsDataTable Reinforcement_Rods {
            get {
                return this.tableReinforcement_Rods;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Reinforcement_DatabaseDataTable Reinforcement_Database {
            get {
                return this.tableReinforcement_Database;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Steel_Sheeting_DatabaseDataTable Steel_Sheeting_Database {
            get {
                return this.tableSteel_Sheeting_Database;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Fire_ProtectionDataTable Fire_Protection {
            get {
                return this.tableFire_Protection;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            Beam_Editor_Database cln = ((Beam_Editor_Database)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.Reset();
            global::System.Data.DataSet ds = new global::System.Data.DataSet();
            ds.ReadXml(reader);
            if ((ds.Tables["Connectors"] != null)) {
                base.Tables.Add(new ConnectorsDataTable(ds.Tables["Connectors"]));
            }
            if ((ds.Tables["Materials"] != null)) {
                base.Tables.Add(new MaterialsDataTable(ds.Tables["Materials"]));
            }
            if ((ds.Tables["SectionSteelGrade"] != null)) {
                base.Tables.Add(new SectionSteelGradeDataTable(ds.Tables["SectionSteelGrade"]));
            }
            if ((ds.Tables["MaterialCoefficientsForSteel"] != null)) {
                base.Tables.Add(new MaterialCoefficientsForSteelDataTable(ds.Tables["MaterialCoefficientsForSteel"]));
            }
            if ((ds.Tables["ConcreteReinforcingSteelGrade"] != null)) {
                base.Tables.Add(new ConcreteReinforcingSteelGradeDataTable(ds.Tables["ConcreteReinforcingSteelGrade"]));
            }
            if ((ds.Tables["ConnectorSteelGrade"] != null)) {
                base.Tables.Add(new ConnectorSteelGradeDataTable(ds.Tables["ConnectorSteelGrade"]));
            }
            if ((ds.Tables["ConcreteSteelSheetingSteelGrade"] != null)) {
                base.Tables.Add(new ConcreteSteelSheetingSteelGradeDataTable(ds.Tables["ConcreteSteelSheetingSteelGrade"]));
            }
            if ((ds.Tables["ConcreteStrengthClass"] != null)) {
                base.Tables.Add(new ConcreteStrengthClassDataTable(ds.Tables["ConcreteStrengthClass"]));
            }
            if ((ds.Tables["MaterialCoefficientsForConcrete"] != null)) {
                base.Tables.Add(new MaterialCoefficientsForConcreteDataTable(ds.Tables["MaterialCoefficientsForConcrete"]));
            }
            if ((ds.Tables["Psi_Values"] != null)) {
                base.Tables.Add(new Psi_ValuesDataTable(ds.Tables["Psi_Values"]));
            }
            if ((ds.Tables["Building_Type_Loads"] != null)) {
                base.Tables.Add(new Building_Type_LoadsDataTable(ds.Tables["Building_Type_Loads"]));
            }
            if ((ds.Tables["Reinforcement_Rods"] != null)) {
                base.Tables.Add(new Reinforcement_RodsDataTable(ds.Tables["Reinforcement_Rods"]));
            }
            if ((ds.Tables["Reinforcement_Database"] != null)) {
                base.Tables.Add(new Reinforcement_DatabaseDataTable(ds.Tables["Reinforcement_Database"]));
            }
            if ((ds.Tables["Steel_Sheeting_Database"] != null)) {
                base.Tables.Add(new Steel_Sheeting_DatabaseDataTable(ds.Tables["Steel_Sheeting_Database"]));
            }
            if ((ds.Tables["Fire_Protection"] != null)) {
                base.Tables.Add(new Fire_ProtectionDataTable(ds.Tables["Fire_Protection"]));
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
        
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        internal void InitVars() {
            this.tableConnectors = ((ConnectorsDataTable)(base.Tables["Connectors"]));
            if ((this.tableConnectors != null)) {
                this.tableConnectors.InitVars();
            }
            this.tableMaterials = ((MaterialsDataTable)(base.Tables["Materials"]));
            if ((this.tableMaterials != null)) {
                this.tableMaterials.InitVars();
            }
            this.tableSectionSteelGrade = ((SectionSteelGradeDataTable)(base.Tables["SectionSteelGrade"]));
            if ((this.tableSectionSteelGrade != null)) {
                this.tableSectionSteelGrade.InitVars();
            }
            this.tableMaterialCoefficientsForSteel = ((MaterialCoefficientsForSteelDataTable)(base.Tables["MaterialCoefficientsForSteel"]));
            if ((this.tableMaterialCoefficientsForSteel != null)) {
                this.tableMaterialCoefficientsForSteel.InitVars();
            }
            this.tableConcreteReinforcingSteelGrade = ((ConcreteReinforcingSteelGradeDataTable)(base.Tables["ConcreteReinforcingSteelGrade"]));
            if ((this.tableConcreteReinforcingSteelGrade != null)) {
                this.tableConcreteReinforcingSteelGrade.InitVars();
            }
            this.tableConnectorSteelGrade = ((ConnectorSteelGradeDataTable)(base.Tables["ConnectorSteelGrade"]));
            if ((this.tableConnectorSteelGrade != null)) {
                this.tableConnectorSteelGrade.InitVars();
            }
            this.tableConcreteSteelSheetingSteelGrade = ((ConcreteSteelSheetingSteelGradeDataTable)(base.Tables["ConcreteSteelSheetingSteelGrade"]));
            if ((this.tableConcreteSteelSheetingSteelGrade != null)) {
                this.tableConcreteSteelSheetingSteelGrade.InitVars();
            }
            this.tableConcreteStrengthClass = ((ConcreteStrengthClassDataTable)(base.Tables["ConcreteStrengthClass"]));
            if ((this.tableConcreteStrengthClass != null)) {
                this.tableConcreteStrengthClass.InitVars();
            }
            this.tableMaterialCoefficientsForConcrete = ((MaterialCoefficientsForConcreteDataTable)(base.Tables["MaterialCoefficientsForConcrete"]));
            if ((this.tableMaterialCoefficientsForConcrete != null)) {
                this.tableMaterialCoefficientsForConcrete.InitVars();
            }
            this.tablePsi_Values = ((Psi_ValuesDataTable)(base.Tables["Psi_Values"]));
            if ((this.tablePsi_Values != null)) {
                this.tablePsi_Values.InitVars();
            }
            this.tableBuilding_Type_Loads = ((Building_Type_LoadsDataTable)(base.Tables["Building_Type_Loads"]));
            if ((this.tableBuilding_Type_Loads != null)) {
                this.tableBuilding_Type_Loads.InitVars();
            }
            this.tableReinforcement_Rods = ((Reinforcement_RodsDataTable)(base.Tables["Reinforcement_Rods"]));
            if ((this.tableReinforcement_Rods != null)) {
                this.tableReinforcement_Rods.InitVars();
            }
            this.tableReinforcement_Database = ((Reinforcement_DatabaseDataTable)(base.Tables["Reinforcement_Database"]));
            if ((this.tableReinforcement_Database != null)) {
                this.tableReinforcement_Database.InitVars();
            }
            this.tableSteel_Sheeting_Database = ((Steel_Sheeting_DatabaseDataTable)(base.Tables["Steel_Sheeting_Database"]));
            if ((this.tableSteel_Sheeting_Database != null)) {
                this.tableSteel_Sheeting_Database.InitVars();
            }
            this.tableFire_Protection = ((Fire_ProtectionDataTable)(base.Tables["Fire_Protection"]));
            if ((this.tableFire_Protection != null)) {
                this.tableFire_Protection.InitVars();
            }
            this.relationMaterials_SectionSteelGrade = this.Relations["Materials_SectionSteelGrade"];
            this.relationMaterials_MaterialCoefficientsForSteel = this.Relations["Materials_MaterialCoefficientsForSteel"];
            this.relationMaterials_ConcreteReinforcingSteelGrade = this.Relations["Materials_ConcreteReinforcingSteelGrade"];
            this.relationMaterials_ConnectorSteelGrade = this.Relations["Materials_ConnectorSteelGrade"];
            this.relationMaterials_ConcreteSteelSheetingSteelGrade = this.Relations["Materials_ConcreteSteelSheetingSteelGrade"];
            this.relationMaterials_ConcreteStrengthClass = this.Relations["Materials_ConcreteStrengthClass"];
            this.relationMaterials_MaterialCoefficientsForConcrete = this.Relations["Materials_MaterialCoefficientsForConcrete"];
        }
    }
}
