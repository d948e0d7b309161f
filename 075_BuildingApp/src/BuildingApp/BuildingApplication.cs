/*
 * Extends the application base for building models: the constructor wires the command handler, a
 * BuildingDocument and a calculation facade, and the class offers the operations callers use to
 * add section types and materials, create, open and save documents, and clear design data. Every
 * Add method ends in Add_a_SectionType or Add_a_Material, which either go through the inherited
 * undoable add or put the object straight into Document.Construction. NewDocument relies on the
 * base to create the document first, then seeds it with a fixed set of renamed materials before
 * observers are notified. Loading goes through a custom binder and then DoAfterDocumentSet, which
 * applies version compatibility and post-load actions before publishing.
 */
using System;
using System.Runtime.Serialization;
using BuildingKernel;
using BuildingApp;
using BuildingApp.Calcul;
using BuildingStruct;
using BuildingApp.BuildingStruct;

namespace BuildingApp
{
    public class BuildingApplication : ApplicationBase
    {
        /// <summary>
        /// Created once in the constructor and never replaced here, so CalculationFacade returns
        /// the same instance for the application's lifetime.
        /// </summary>
        private CalculationFacade m_CalculationFacade;
        /// <summary>
        /// Backs HasFire; the constructor starts it at true, and afterwards only the public setter
        /// changes it.
        /// </summary>
        private bool m_HasFire;
        /// <summary>
        /// Returns the inherited field set in the constructor, the same handler that was given to
        /// the base and to both factories.
        /// </summary>
        public CommandHandler CommandHandler
        {
            get { return m_CommandHandler; }
        }
        public CalculationFacade CalculationFacade
        {
            get { return m_CalculationFacade; }
        }
        public bool HasFire
        {
            get { return this.m_HasFire; }
            set { this.m_HasFire = value; }
        }
        /// <summary>
        /// Two separate Factory instances are built from the same observers and handler: one goes
        /// to the base class and one to the new BuildingDocument, so the document does not hold the
        /// object behind the inherited Factory property used by the Add methods.
        /// </summary>
        public BuildingApplication(string version, IObserver[] observers, CommandHandler commHandler)
            : base(version,commHandler, new Factory(observers,commHandler))
        {
            m_CommandHandler = commHandler;
            m_Document = new BuildingDocument(new Factory(observers,commHandler));
            m_CalculationFacade = new CalculationFacade();
            // The working file name and path start as empty strings, not null.
            WorkingFileName = "";
            WorkingFilePath = "";

            HasFire = true;
        }

        public int DoJob1()
        {
            return 9;
        }

        private void ApplyClearUpdate()
        {
        }
        public override void DeleteSelected(bool redraw)
        {
            if (Document.Construction.Selected != null)
            {
                System.Type c1 = Document.Construction.Selected.GetType();
                System.Type c2 = typeof(global::BuildingStruct.Building);
            }
            // Deletion itself is left entirely to the base, with the caller's redraw flag passed
            // through.
            base.DeleteSelected(redraw);
        }
        public override void Undo()
        {
            base.Undo();
        }
        public override void Redo()
        {
            base.Redo();
        }

        #region Section Type Management
        /// <summary>
        /// Each parameterless overload in this region passes false, so sections added through it
        /// take the direct, non-undoable path.
        /// </summary>
        public SectionTypeBase AddBeamSectionType()
        {
            return AddBeamSectionType(false);
        }
        /// <summary>
        /// Takes the factory's default beam section and hands it to Add_a_SectionType, where
        /// undoable chooses between the undo-aware add and a direct add.
        /// </summary>
        public SectionTypeBase AddBeamSectionType(bool undoable)
        {
            SectionTypeBase sType = global::BuildingStruct.Section.Factory.SectionTypeFactory.GetDefaultBeamSection();
            return Add_a_SectionType(sType, undoable);
        }
        public SectionTypeBase AddBaseSectionType()
        {
            return AddBaseSectionType(false);
        }
        public SectionTypeBase AddBaseSectionType(bool undoable)
        {
            SectionTypeBase sType = global::BuildingStruct.Section.Factory.SectionTypeFactory.GetDefaultBaseSection();
            return Add_a_SectionType(sType, undoable);
        }
        public SectionTypeBase AddCompositeBeamSectionType()
        {
            return AddCompositeBeamSectionType(false);
        }
        public SectionTypeBase AddCompositeBeamSectionType(bool undoable)
        {
            SectionTypeBase sType = global::BuildingStruct.Section.Factory.SectionTypeFactory.GetDefaultCompositeBeamSection();
            return Add_a_SectionType(sType, undoable);
        }
        public SectionTypeBase AddBracingSectionType()
        {
            return AddBracingSectionType(false);
        }
        public SectionTypeBase AddBracingSectionType(bool undoable)
        {
            SectionTypeBase sType = global::BuildingStruct.Section.Factory.SectionTypeFactory.GetDefaultBracingSection();
            return Add_a_SectionType(sType, undoable);
        }
        public SectionTypeBase AddPlateSectionType()
        {
            return AddPlateSectionType(false);
        }
        public SectionTypeBase AddPlateSectionType(bool undoable)
        {
            SectionTypeBase sType = global::BuildingStruct.Section.Factory.SectionTypeFactory.GetDefaultPlateSection();
            return Add_a_SectionType(sType, undoable);
        }
        /// <summary>
        /// The concrete variants pass the requested ConcreteSectionType to the factory so the
        /// default section matches it; otherwise they follow the same add path as the steel ones.
        /// </summary>
        public SectionTypeBase AddConcreteBeamSectionType(BasicOperations.ConcreteSectionType type)
        {
            return AddConcreteBeamSectionType(type, false);
        }
        public SectionTypeBase AddConcreteBeamSectionType(BasicOperations.ConcreteSectionType type, bool undoable)
        {
            SectionTypeBase sType = global::BuildingStruct.Section.Factory.SectionTypeFactory.GetDefaultConcreteBeamSectionType(type);
            return Add_a_SectionType(sType, undoable);
        }
        public SectionTypeBase AddConcreteColumnSectionType(BasicOperations.ConcreteSectionType type)
        {
            return AddConcreteColumnSectionType(type, false);
        }
        public SectionTypeBase AddConcreteColumnSectionType(BasicOperations.ConcreteSectionType type, bool undoable)
        {
            SectionTypeBase sType = global::BuildingStruct.Section.Factory.SectionTypeFactory.GetDefaultConcreteColumnSectionType(type);
            return Add_a_SectionType(sType, undoable);
        }
        public SectionTypeBase AddConcreteStripFoundationSectionType(BasicOperations.ConcreteSectionType type)
        {
            return AddConcreteStripFoundationSectionType(type, false);
        }
        public SectionTypeBase AddConcreteStripFoundationSectionType(BasicOperations.ConcreteSectionType type, bool undoable)
        {
            SectionTypeBase sType = global::BuildingStruct.Section.Factory.SectionTypeFactory.GetDefaultConcreteStripFoundationSectionType(type);
            return Add_a_SectionType(sType, undoable);
        }
        public SectionTypeBase AddCompositeSlabSectionType()
        {
            return AddCompositeSlabSectionType(false);
        }
        public SectionTypeBase AddCompositeSlabSectionType(bool undoable)
        {
            SectionTypeBase sType = global::BuildingStruct.Section.Factory.SectionTypeFactory.GetDefaultCompositeSlabSection();
            return Add_a_SectionType(sType, undoable);
        }
        public SectionTypeBase AddShearWallSectionType()
        {
            return AddShearWallSectionType(false);
        }
        public SectionTypeBase AddShearWallSectionType(bool undoable)
        {
            SectionTypeBase sType = global::BuildingStruct.Section.Factory.SectionTypeFactory.GetDefaultShearWallSection();
            return Add_a_SectionType(sType, undoable);
        }
        public SectionTypeBase AddColumnSectionType()
        {
            return AddColumnSectionType(false);
        }
        public SectionTypeBase AddColumnSectionType(bool undoable)
        {
            SectionTypeBase sType = global::BuildingStruct.Section.Factory.SectionTypeFactory.GetDefaultColumnSection();
            return Add_a_SectionType(sType, undoable);
        }
        /// <summary>
        /// This is the shared tail of every AddXxxSectionType method. The section gets the
        /// construction's next free section name as its ID, which overwrites any ID the factory
        /// gave it, and it also gets this application's Factory and CommandHandler before it is
        /// added. It returns the section when the add reports success and null when it reports
        /// failure, so callers must check for null.
        /// </summary>
        private SectionTypeBase Add_a_SectionType(SectionTypeBase sType, bool undoable)
        {
            // The cast assumes the document's construction is a Construction; any other
            // implementation throws InvalidCastException here, and the same holds for every
            // material Add method.
            string name = ((Construction)Document.Construction).GetNextAvailableSectionName();
            sType.ID = name;
            sType.Factory = Factory;
            sType.CommandHandler = CommandHandler;
            bool isAdded;
            // True routes through the inherited AddSectionType; false adds straight to
            // Document.Construction.
            if (undoable)
            {
                isAdded = AddSectionType(sType);
            }
            else
            {
                isAdded = Document.Construction.AddSectionType(sType);
            }
            if (isAdded == true)
                return sType;
            else
                return null;
        }
        #endregion

        #region Material Management
        /// <summary>
        /// This is the material counterpart of Add_a_SectionType, except that the name is chosen by
        /// the caller before the material is built. It only picks the undo path and turns a failed
        /// add into a null result.
        /// </summary>
        private MaterialBase Add_a_Material(MaterialBase mat, bool undoable)
        {
            bool isAdded; ;
            if (undoable)
            {
                isAdded = AddMaterial(mat);
            }
            else
            {
                isAdded = Document.Construction.AddMaterial(mat);
            }
            if (isAdded == true)
                return mat;
            else
                return null;
        }

        public MaterialBase AddMaterialSteel()
        {
            return AddMaterialSteel(false);
        }
        /// <summary>
        /// The next free material name is taken first and passed to the factory method together
        /// with this application's handler and Factory, so the material is created already named.
        /// </summary>
        public MaterialBase AddMaterialSteel(bool undoable)
        {
            string name = ((Construction)Document.Construction).GetNextAvailableMaterialName();
            MaterialBase mat = global::BuildingStruct.Material.Material.GetNewMat_Steel(name, CommandHandler, Factory);
            return Add_a_Material(mat, undoable);
        }
        public MaterialBase AddMaterialStud()
        {
            return AddMaterialStud(false);
        }
        public MaterialBase AddMaterialStud(bool undoable)
        {
            string name = ((Construction)Document.Construction).GetNextAvailableMaterialName();
            MaterialBase mat = global::BuildingStruct.Material.Material.GetNewMat_SteelStud(name, CommandHandler, Factory);
            return Add_a_Material(mat, undoable);
        }
        public MaterialBase AddMaterialSteelSheet()
        {
            return AddMaterialSteelSheet(false);
        }
        public MaterialBase AddMaterialSteelSheet(bool undoable)
        {
            string name = ((Construction)Document.Construction).GetNextAvailableMaterialName();
            MaterialBase mat = global::BuildingStruct.Material.Material.GetNewMat_SteelSheet(name, CommandHandler, Factory);
            return Add_a_Material(mat, undoable);
        }
        public MaterialBase AddMaterialReinforcement()
        {
            return AddMaterialReinforcement(false);
        }
        public MaterialBase AddMaterialReinforcement(bool undoable)
        {
            string name = ((Construction)Document.Construction).GetNextAvailableMaterialName();
            MaterialBase mat = global::BuildingStruct.Material.Material.GetNewMat_SteelReinf(name, CommandHandler, Factory);
            return Add_a_Material(mat, undoable);
        }

        /// <summary>
        /// Unlike the other material kinds, soil has no parameterless overload, so callers must
        /// state undoable. The material comes from MaterialSoil in this application's namespace
        /// rather than from the shared Material class.
        /// </summary>
        public MaterialBase AddMaterialSoil(bool undoable)
        {
            string name = ((Construction)Document.Construction).GetNextAvailableMaterialName();
            MaterialBase mat = BuildingApp.BuildingStruct.MaterialSoil.GetNewMat_Soil(name, CommandHandler, Factory);
            return Add_a_Material(mat, undoable);
        }

        public MaterialBase AddMaterialUser()
        {
            return AddMaterialUser(false);
        }
        public MaterialBase AddMaterialUser(bool undoable)
        {
            string name = ((Construction)Document.Construction).GetNextAvailableMaterialName();
            MaterialBase mat = global::BuildingStruct.Material.Material.GetNewMat_User(name, CommandHandler, Factory);
            return Add_a_Material(mat, undoable);
        }
        public MaterialBase AddMaterialConcrete()
        {
            return AddMaterialConcrete(false);
        }

        public MaterialBase AddMaterialConcrete(bool undoable)
        {
            string name = ((Construction)Document.Construction).GetNextAvailableMaterialName();
            MaterialBase mat = global::BuildingStruct.Material.Material.GetNewMat_Concrete(name, CommandHandler, Factory);
            return Add_a_Material(mat, undoable);
        }
        #endregion

        #region DocumentEvents
        protected override void DoBeforeDocumentSet()
        {
            base.DoBeforeDocumentSet();
        }
        /// <summary>
        /// The order matters. The base first finishes setting the document, then version
        /// compatibility runs using the file version stored in the document, then general post-load
        /// actions run, and only then is the document prepared for publishing, so publishing sees
        /// the adjusted model.
        /// </summary>
        protected override void DoAfterDocumentSet()
        {
            base.DoAfterDocumentSet();
            VerCompatibility.VerCompatibility.DoForVer(((BuildingDocument)Document).Doc_File_Version, this);
            VerCompatibility.PostLoadActions.Do(this);
            ((BuildingDocument)Document).DoBeforePublish();
        }

        /// <summary>
        /// base.NewDocument must create the document first, because AddMaterials and the selection
        /// below read Document.Construction. Materials are seeded before the root is selected and
        /// Create runs, and observers are notified last through the mediator.
        /// </summary>
        public void NewDocument()
        {
            base.NewDocument();
            AddMaterials();

            Document.Construction.Select(Document.Construction.Root, false);
            Create();

            Document.Construction.Mediator.NotifyOpen();
        }

        /// <summary>
        /// Each of these name properties reads its resource key in the culture the document was
        /// created with, so the seeded names follow that culture rather than the current one.
        /// </summary>
        public string MaterialConcreteCompositeName
        {
            get
            {
                BasicOperations.Resourcer r = Document.Construction.Mediator.ResourcesAccess;
                return r.GetResourceString("IDS_MaterialConcreteComposite",
                    ((BuildingDocument)Document).Document_OnCreate_Culture);
            }
        }

        public string MaterialConcreteConcreteName
        {
            get
            {
                BasicOperations.Resourcer r = Document.Construction.Mediator.ResourcesAccess;
                return r.GetResourceString("IDS_MaterialConcreteConcrete",
                    ((BuildingDocument)Document).Document_OnCreate_Culture);
            }
        }
        public string MaterialConcreteBaseName
        {
            get
            {
                BasicOperations.Resourcer r = Document.Construction.Mediator.ResourcesAccess;
                return r.GetResourceString("IDS_MaterialConcreteBase",
                    ((BuildingDocument)Document).Document_OnCreate_Culture);
            }
        }
        public string MaterialReinforcementsCompositeName
        {
            get
            {
                BasicOperations.Resourcer r = Document.Construction.Mediator.ResourcesAccess;
                return r.GetResourceString("IDS_MaterialReinforcementsComposite",
                    ((BuildingDocument)Document).Document_OnCreate_Culture);
            }
        }

        public string MaterialReinforcementsBaseName
        {
            get 
            {
                BasicOperations.Resourcer r = Document.Construction.Mediator.ResourcesAccess;
                return r.GetResourceString("IDS_MaterialReinforcementsBase",
                    ((BuildingDocument)Document).Document_OnCreate_Culture);
            }
        }

        public string MaterialReinforcementsWallName
        {
            get
            {
                BasicOperations.Resourcer r = Document.Construction.Mediator.ResourcesAccess;
                return r.GetResourceString("IDS_MaterialReinforcementsWall",
                    ((BuildingDocument)Document).Document_OnCreate_Culture);
            }
        }

        public string MaterialReinforcementsCBName
        {
            get
            {
                BasicOperations.Resourcer r = Document.Construction.Mediator.ResourcesAccess;
                return r.GetResourceString("IDS_MaterialReinforcementsCB",
                    ((BuildingDocument)Document).Document_OnCreate_Culture);
            }
        }

        internal string MaterialSoilName
        {
            get
            {
                BasicOperations.Resourcer r = Document.Construction.Mediator.ResourcesAccess;
                return r.GetResourceString("IDS_MaterialSoil",
                    ((BuildingDocument)Document).Document_OnCreate_Culture);
            }
        }

        /// <summary>
        /// Seeds a new document with eleven materials: three concrete (composite, concrete, base),
        /// one soil, one steel, four reinforcement (wall, base, CB, composite), one steel sheet and
        /// one stud. Each is added with undoable false under an automatic name and then renamed to
        /// its resource string, with false as the last argument of RenameMaterial as well.
        /// </summary>
        private void AddMaterials()
        {
            MaterialBase mat = null;
            BasicOperations.Resourcer r = Document.Construction.Mediator.ResourcesAccess;
            string concrete_material_composite_name = MaterialConcreteCompositeName;
            string concrete_material_concrete_name = MaterialConcreteConcreteName;
            string concrete_material_base_name = MaterialConcreteBaseName;
            string reinf_material_shearwall_name = MaterialReinforcementsWallName;
            string reinf_material_base_name = MaterialReinforcementsBaseName;
            string reinf_material_composite_name = MaterialReinforcementsCompositeName;
            string reinf_material_standing_name = MaterialReinforcementsCBName;
            // Unlike the names read through the properties above, these three steel names are
            // fetched without the document's creation culture.
            string steel_material_stud_name = r.GetResourceString("IDS_MaterialStuds");
            string steel_material_sheet_name = r.GetResourceString("IDS_MaterialSheet");
            string steel_material_name = r.GetResourceString("IDS_MaterialSteel");
            string soil_name = MaterialSoilName;

            // If the construction refuses an add, mat is null and is passed to RenameMaterial as
            // is.
            mat = AddMaterialConcrete(false);
            RenameMaterial(mat, concrete_material_composite_name, false);
            mat = AddMaterialSoil(false);
            RenameMaterial(mat, soil_name, false);
            mat = AddMaterialConcrete(false);
            RenameMaterial(mat, concrete_material_concrete_name, false);
            mat = AddMaterialConcrete(false);
            RenameMaterial(mat, concrete_material_base_name, false);
            mat = AddMaterialSteel(false);
            RenameMaterial(mat, steel_material_name, false);
            mat = AddMaterialReinforcement(false);
            RenameMaterial(mat, reinf_material_shearwall_name, false);
            mat = AddMaterialReinforcement(false);
            RenameMaterial(mat, reinf_material_base_name, false);
            mat = AddMaterialReinforcement(false);
            RenameMaterial(mat, reinf_material_standing_name, false);
            mat = AddMaterialReinforcement(false);
            RenameMaterial(mat, reinf_material_composite_name, false);
            mat = AddMaterialSteelSheet(false);
            RenameMaterial(mat, steel_material_sheet_name, false);
            mat = AddMaterialStud(false);
            RenameMaterial(mat, steel_material_stud_name, false);
        }

        /// <summary>
        /// The binder is handed to the base load, so type lookups during deserialization go through
        /// DeserializationBinder; the base's result string is returned unchanged.
        /// </summary>
        public override string OpenDocument(string fullFilePath)
        {
            DeserializationBinder db = new DeserializationBinder();
            string res = base.OpenDocument(fullFilePath, (System.Runtime.Serialization.SerializationBinder)db);
            return res;
        }

        /// <summary>
        /// Returns the base result unchanged; unlike SaveDocument, no silent-visitor passes run
        /// around this save.
        /// </summary>
        public override bool SaveDocumentToNewFile(string fullName, object[] inVStates, string[] inVStateKeys)
        {
            bool res = base.SaveDocumentToNewFile(fullName, inVStates, inVStateKeys);

            return res;
        }

        public override void SetDocument(DocumentBase doc)
        {
            base.SetDocument(doc);
        }

        /// <summary>
        /// Runs a SetSilentBuildingVisitor with silent false over the whole tree from Root before
        /// the base writes the document. It then switches the same visitor to true and runs it
        /// again, so elements are non-silent while they are saved and silent once saving returns;
        /// the base result is returned after the second pass.
        /// </summary>
        public override bool SaveDocument(object[] inVStates, string[] inVStateKeys)
        {
            BuildingApp.Visitor.SetSilentBuildingVisitor sv = new BuildingApp.Visitor.SetSilentBuildingVisitor(false);
            Document.Construction.Root.Accept(sv);
            bool res = base.SaveDocument(inVStates, inVStateKeys);
            sv.Silent = true;
            Document.Construction.Root.Accept(sv);
            return res;
        }
        #endregion DocumentEvents

        #region Obtener datos de diseño
        /// <summary>
        /// Only the active sub-root and whatever its Accept reaches are visited, not necessarily
        /// the whole construction from Root.
        /// </summary>
        public void ResetDesignInfo()
        {
            this.Document.Construction.ActiveSubRoot.Accept(new Visitor.ClearMDDataVisitor());
        }
        #endregion
    }


}
