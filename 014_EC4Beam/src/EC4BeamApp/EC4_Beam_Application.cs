/*
 * Drives the beam application: it builds the kernel facade on the current construction and turns
 * each bulk change to the construction into commands. These changes include removing and
 * generating loading cases, combinations and mirrors, meshing and renaming. The commands are added
 * to the command handler and committed, so each operation undoes as one step. Calculate runs the
 * validity check, then meshing, then the kernel call, and reports the outcome as a start-result
 * code. When a document is set, the facade is repointed and container names are reset. Factory
 * supplies the concrete objects the base classes request.
 */
using System;
using System.Collections;
using System.IO;
using System.Data;
using Global_Classes;
using EC4_Beam.Command;
using EC4_Beam.Construction_Data_Structure;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4_Beam.Construction_Data_Structure.Section;
using EC4_Beam.EC4_Beam_Application.Construction_Mediator;
using EC4_Beam.Meshed_Data_Structure;
using EC4_Beam.Mixte_Kernel_Facade;
using EC4_Beam.Operation_Objects;
using EC4_Beam.Visitor;

using EC4.BaseTypes;

namespace EC4_Beam.EC4BeamApp
{
    public class EC4BeamApplication :  ApplicationBase
    {
        private Visitor.ClearNeedsUpdateVisitor m_ClearUpdateVisitor;
        private Mixte_Kernel_Facade.KernelFacade m_KernelFacade;
        public Mixte_Kernel_Facade.KernelFacade KernelFacade  
        {
            get { return this.m_KernelFacade; }
        }

        public EC4BeamApplication(IObserver[] observers, CommandHandler handler)
            : base("2005.02", handler, new Factory(observers, handler))
        {

            // The facade is built on the startup document's construction; DoAfterDocumentSet
            // repoints it whenever another document is set.
            this.m_KernelFacade = new Mixte_Kernel_Facade.KernelFacade( (Construction_Data_Structure.Construction)this.m_Document.Construction, this.StartupDirectory, this.DatabaseAccess );
            this.m_ClearUpdateVisitor = new Visitor.ClearNeedsUpdateVisitor();

            this.m_HasFire = true;
        }

        private bool m_HasFire;
        public bool HasFire 
        {
            get { return this.m_HasFire; }
            set { this.m_HasFire = value;}
        }

        /// <summary>
        /// Rebuilds loading cases from scratch: existing combinations and loading cases are removed
        /// first, then the beam is checked. Only a valid beam gets new automatic loading cases, and
        /// mirrors are added only when it has both loading cases and temporary supports. All
        /// removal and creation commands go into one batch, so a single undo restores the previous
        /// state. When the check fails, the removals alone are still committed. The check results
        /// are returned either way.
        /// </summary>
        public ValidityCheckerResults GenerateAutomaticLoadingCases()
        {
            System.Collections.ArrayList mc_list = new System.Collections.ArrayList();
            System.Collections.ArrayList mc_list_lcs = new System.Collections.ArrayList();
            Construction_Data_Structure.Construction m_Construction = (Construction_Data_Structure.Construction)this.m_Document.Construction;
            ((EC4_Beam.EC4_Beam_Application.Construction_Mediator.EC4_Beam_Mediator)m_Construction.Mediator).Silent = true;
            mc_list_lcs.AddRange(BatchDeleter.RemoveCombinations(m_Construction));
            mc_list_lcs.AddRange(BatchDeleter.RemoveLCS(m_Construction));
            ((EC4_Beam.EC4_Beam_Application.Construction_Mediator.EC4_Beam_Mediator)m_Construction.Mediator).Silent = false;

            ValidityCheckerResults mc_checkResults = ValidityChecker.CheckBeamValidity(this);
            if (mc_checkResults.Valid)
            {
            
                ((EC4_Beam.EC4_Beam_Application.Construction_Mediator.EC4_Beam_Mediator)m_Construction.Mediator).Silent = true;
                mc_list_lcs.AddRange(LCGenerator.GenerateAutomaticLoadingCases(m_Construction, this.DatabaseAccess));

                EC4.BaseTypes.CALCULATION_END_RESULTS endResult;
                if (m_Construction.ActiveBeam.BeamLoadingCases.NumberOfChildren > 0 && m_Construction.ActiveBeam.BeamTempSupports.NumberOfChildren > 0)
                {
                    // GenerateMirrors fills mc_list with its commands. Automatic concentrated
                    // loads are then removed, and the mirror commands are appended after the
                    // loading-case commands.
                    m_KernelFacade.GenerateMirrors(mc_list, out endResult);
                    BatchDeleter.RemoveIsAutomaticConcentratedLoads(m_Construction);
                    mc_list_lcs.AddRange(mc_list.ToArray());
                }

                BatchCommand mc_bc = new BatchCommand(m_Construction, mc_list_lcs);
                ((EC4_Beam.EC4_Beam_Application.Construction_Mediator.EC4_Beam_Mediator)m_Construction.Mediator).Silent = false;                

                this.m_CommandHandler.AddCommand(mc_bc);
                this.m_CommandHandler.Commit();

            }
            else
            {
                BatchCommand mc_bc = new BatchCommand(m_Construction, mc_list_lcs);
                this.m_CommandHandler.AddCommand(mc_bc);
                this.m_CommandHandler.Commit();
            }

            return mc_checkResults;
        }

        /// <summary>
        /// Does nothing when there is no active beam; otherwise the combiner's commands are wrapped
        /// in one batch and committed.
        /// </summary>
        public void GenerateAutomaticCombinations(bool generateFire)
        {
            Construction_Data_Structure.Construction m_Construction = (Construction_Data_Structure.Construction)this.m_Document.Construction;
            if (m_Construction.ActiveBeam != null )
            {
                ((EC4_Beam.EC4_Beam_Application.Construction_Mediator.EC4_Beam_Mediator)m_Construction.Mediator).Silent = true;
                BatchCommand mc_batch = new BatchCommand(m_Construction, Combiner.GenerateAutomaticCombinations(ref m_Construction, generateFire, this.DatabaseAccess));
                ((EC4_Beam.EC4_Beam_Application.Construction_Mediator.EC4_Beam_Mediator)m_Construction.Mediator).Silent = false;
                this.m_CommandHandler.AddCommand(mc_batch);
                this.m_CommandHandler.Commit();
            }
        }

        public void SetAllShrinkageLoadsToZeroInSLSCombinations()
        {
            ZeroShrinkageLoadsInSLSCombinations.SetAllShrinkageLoadsToZeroInSLSCombinations((Construction_Data_Structure.Construction)this.m_Document.Construction);
        }

        /// <summary>
        /// The rename command is executed at once, then recorded and committed whatever its result;
        /// the working file path and name are passed along with the new name.
        /// </summary>
        public bool RenameBeam(Construction_Data_Structure.Composite_Children.Beam b, string newName)
        {
            Construction con = (Construction)m_Document.Construction;
            UpdateBeamNameCommand ubnc = new UpdateBeamNameCommand(con, newName, this.WorkingFilePath, this.WorkingFileName );
            bool success = ubnc.Execute();
            this.m_CommandHandler.AddCommand(ubnc);
            this.m_CommandHandler.Commit();
            return success;
        }
        public bool RenameSectionType(SectionType sType, string newName)
        {
            Construction con = (Construction)m_Document.Construction;
            UpdateSectionTypeNameCommand ungc = new UpdateSectionTypeNameCommand(con, sType, newName);
            bool success = ungc.Execute();
            this.m_CommandHandler.AddCommand(ungc);
            this.m_CommandHandler.Commit();
            return success;
        }
        /// <summary>
        /// Order matters: the validity check runs first, and meshing runs only for a valid beam
        /// with at least one loading case. The meshed-model update is committed as a batch before
        /// combinations are sorted for the kernel and checked. For example, a valid beam with no
        /// loading cases returns INVALID_CONSTRUCTION. No active beam returns
        /// THERE_IS_NO_ACTIVE_BEAM, although checkResults is still filled in.
        /// </summary>
        public EC4.BaseTypes.CALCULATION_START_RESULTS Calculate(bool ReplaceCombinations, bool ReplaceMirrors, RUN_TAG runTag, bool CheckCombinations, bool useShearingFactor, out ValidityCheckerResults checkResults ,bool generateFire)
        {
            Construction con = (Construction)m_Document.Construction;
            checkResults = ValidityChecker.CheckBeamValidity(this);
            if (con.ActiveBeam != null)
            {
                System.Collections.ArrayList mc_list = new System.Collections.ArrayList();
                MeshedData mc_data;
                UpdateMeshedModelCommand mc_umc;
                
                if (checkResults.Valid== true && con.ActiveBeam.BeamLoadingCases.NumberOfChildren > 0)
                {
                    EC4.BaseTypes.CALCULATION_END_RESULTS MeshEndResult;

                    // GenerateMeshing adds its commands to mc_list; the run tag is stamped on the
                    // meshed data, and the update command is executed here before being appended.
                    mc_data = m_KernelFacade.GenerateMeshing(mc_list, ReplaceCombinations, ReplaceMirrors, useShearingFactor, out MeshEndResult,generateFire);
                    mc_data.RunTag = runTag;

                    mc_umc = new UpdateMeshedModelCommand(con, mc_data);
                    mc_umc.Execute();
                    mc_list.Add(mc_umc);

                    BatchCommand mc_commands = new BatchCommand(this.m_Document.Construction, mc_list);
                    this.m_CommandHandler.AddCommand(mc_commands);
                    this.m_CommandHandler.Commit();
                    UtilityFunctions.SortCombinationsForKernel((Construction_Data_Structure.Construction)this.m_Document.Construction);
                    // A failed combination check and failed meshing both return after the meshing
                    // batch was committed, so that change stays in the undo history; only the
                    // combination path removes automatic concentrated loads before returning.
                    if (CheckCombinations && false == ValidityChecker.CheckCombinations(con))
                    {
                        BatchDeleter.RemoveIsAutomaticConcentratedLoads(con);                        
                        return EC4.BaseTypes.CALCULATION_START_RESULTS.SHRINKAGE_LOADS_NEED_ZEROING_IN_COMBINATIONS;
                    }
                    else if (MeshEndResult != CALCULATION_END_RESULTS.SUCCEEDED)
                    {
                        return EC4.BaseTypes.CALCULATION_START_RESULTS.MESHING_REACTION_GENERATION_FAILED;
                    }

                }
                else
                {
                    return EC4.BaseTypes.CALCULATION_START_RESULTS.INVALID_CONSTRUCTION;
                }
                // The kernel is called only after meshing succeeded; automatic concentrated loads
                // are removed whether or not the call succeeds, and results are marked current
                // only on success.
                bool success = this.m_KernelFacade.CallKernel(mc_data, runTag, useShearingFactor);
                
                BatchDeleter.RemoveIsAutomaticConcentratedLoads(con);

                if (success == false) return EC4.BaseTypes.CALCULATION_START_RESULTS.FAILED_SETTING_UP_WATCHER;

                this.m_Document.Construction.Mediator.ResultsAreCurrent = true;
                return EC4.BaseTypes.CALCULATION_START_RESULTS.SUCCEEDED;
            }
            return EC4.BaseTypes.CALCULATION_START_RESULTS.THERE_IS_NO_ACTIVE_BEAM;
        }

        /// <summary>
        /// Results count as present only when a file name is set, the beam has a meshed model and a
        /// folder for the beam exists. The folder name drops the last four characters of the file
        /// name, e.g. file "job.abc" and beam "B1" give "job\B1", which is appended to the working
        /// file path.
        /// </summary>
        public bool CheckForResults(Construction_Data_Structure.Composite_Children.Beam beam)
        {
            // check whether there a directory for the beam
            string beamDir;
            if (this.WorkingFileName != "")
            {
                beamDir = this.WorkingFileName.Substring(0, this.WorkingFileName.Length - 4) + "\\" + beam.Name;
            }
            else
            {
                return false;
            }

            if (this.WorkingFileName != "" && beam.MeshedModel != null && Directory.Exists(this.WorkingFilePath + "\\" + beamDir))
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// The type test is exact, so needs-update flags are cleared only when the selection is a
        /// Beam itself, not a subclass, and before the base deletion runs.
        /// </summary>
        public override void DeleteSelected()
        {
            if (this.m_Document.Construction.Selected != null && this.m_Document.Construction.Selected.GetType() == typeof(Construction_Data_Structure.Composite_Children.Beam))
            {
                this.ClearUpdate();
            }
            base.DeleteSelected();
        }
        /// <summary>
        /// Flags are cleared after the base has restored state, so the visitor walks the restored
        /// tree.
        /// </summary>
        public override void Undo()
        {
            base.Undo();
            ClearUpdate();
        }
        public override void Redo()
        {
            base.Redo();
            ClearUpdate();
        }
        /// <summary>
        /// Picks the first unused name made of the resource text, a space and a counter from 0;
        /// with "X 0" and "X 1" taken, the new type is "X 2". The starting profile gets its
        /// properties from the matching database row, with several columns scaled by the factors
        /// shown. Returns null when the base refuses the section.
        /// </summary>
        public override SectionTypeBase AddSectionType()
        {
            string name;
            int counter = 0;
            
            string orig = this.m_Document.Construction.Mediator.Resources.GetString("NAME_SECTION_TYPE" );
            while (this.m_Document.Construction.Sections.Contains(orig + " " + counter.ToString()))
            {
                counter++;
            }
            name = orig + " " + counter.ToString();
            
            Construction_Data_Structure.Section.SectionType s = new Construction_Data_Structure.Section.SectionType(name, false, EC4.BaseTypes.SECTION_TYPE.STANDARD, this.m_CommandHandler, this.Factory);
            DataRow r = this.DatabaseAccess.GetSectionRow(((SectionProfileFromDB)s.ProfileStart).Type, ((SectionProfileFromDB)s.ProfileStart).Category);
            ((SectionProfileFromDB)s.ProfileStart).SetSectionProperties((double)r["h"], (double)r["b"], (double)r["tf"], (double)r["tw"], ((SectionProfileFromDB)s.ProfileStart).Type, ((SectionProfileFromDB)s.ProfileStart).Category, (double)r["A"] * (100.0),(double)r["Iy"] * (10000.0),(double)r["Iz"] * (10000.0),(double)r["d"],(double)r["Wply"] * (1000.0),(double)r["r"],(double)r["J"] * 10000.0);

            bool success=base.AddSectionType(s);
            if (success)
                return s;
            else
                return null;
        }

        

        /// <summary>
        /// The facade receives the path and name only after the base save, so it picks up whatever
        /// the save has set.
        /// </summary>
        public override bool SaveDocumentToNewFile(string fullName, object[] inVStates, string[] inVStateKeys)
        {
            
            bool retval = base.SaveDocumentToNewFile(fullName, inVStates, inVStateKeys);
            this.m_KernelFacade.WorkingFilePath = this.WorkingFilePath;
            this.m_KernelFacade.WorkingFileName = this.WorkingFileName;
            return retval;
        }

        /// <summary>
        /// Deserialization goes through a DeserializationBinder, which maps stored type names to
        /// types.
        /// </summary>
        public override string OpenDocument(string fullFilePath)
        {
            DeserializationBinder myDB = new DeserializationBinder();
            return base.OpenDocument(fullFilePath, myDB);
        }

        protected override void DoBeforeDocumentSet()
        {
            base.DoBeforeDocumentSet();
        }
        /// <summary>
        /// Runs after each document replacement: the facade is repointed at the new construction
        /// and file location, then container names are reset.
        /// </summary>
        protected override void DoAfterDocumentSet()
        {
            base.DoAfterDocumentSet();
            this.m_KernelFacade.RConstruction = (Construction_Data_Structure.Construction)this.m_Document.Construction;
            this.m_KernelFacade.WorkingFilePath = this.WorkingFilePath;
            this.m_KernelFacade.WorkingFileName = this.WorkingFileName;
            this.FixOldJobNames();
        }

        /// <summary>
        /// Combinations are always removed; loading cases are removed only when onlycombins is
        /// false. Both go into one committed batch.
        /// </summary>
        public void RemoveLCs_Combins(bool onlycombins)
        {
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            Construction_Data_Structure.Construction  m_Construction = (Construction_Data_Structure.Construction )this.m_Document.Construction;
            ((EC4_Beam.EC4_Beam_Application.Construction_Mediator.EC4_Beam_Mediator)m_Construction.Mediator).Silent = true;            
            list.AddRange(BatchDeleter.RemoveCombinations(m_Construction));
            if (!onlycombins)
                list.AddRange(BatchDeleter.RemoveLCS(m_Construction));
            ((EC4_Beam.EC4_Beam_Application.Construction_Mediator.EC4_Beam_Mediator)m_Construction.Mediator).Silent = false;
            BatchCommand bc = new BatchCommand(m_Construction, list);
            this.m_CommandHandler.AddCommand(bc);
            this.m_CommandHandler.Commit();
        }
        /// <summary>
        /// Runs the clear-needs-update visitor over the whole tree from the construction root.
        /// </summary>
        private void ClearUpdate()
        {
            this.Document.Construction.Root.Accept(this.m_ClearUpdateVisitor);
        }
        /// <summary>
        /// Every root child is cast to Beam, and each beam's containers and each loading case's
        /// load groups get fixed English names, overwriting the loaded names.
        /// </summary>
        private void FixOldJobNames()
        {
            for (int i = 0; i < this.m_Document.Construction.Root.NumberOfChildren; i++)
            {
                Construction_Data_Structure.Composite_Children.Beam b = (Construction_Data_Structure.Composite_Children.Beam)this.m_Document.Construction.Root[i];
                b.BeamSegments.Name = "Segments";
                b.BeamSupports.Name = "Supports";
                b.BeamTempSupports.Name = "Temporary Supports";
                b.SectionRegions.Name = "Section Regions";
                b.ConnectorRegions.Name = "Connector Regions";
                b.Stiffeners.Name = "Stiffeners";
                b.BeamLoadingCases.Name = "Loading Cases";
                b.BeamSLSCombinations.Name = "SLS Combinations";
                b.BeamULSCombinations.Name = "ULS Combinations";
                for (int j = 0; j < b.BeamLoadingCases.NumberOfChildren; j++)
                {                    
                    ((LoadingCase)b.BeamLoadingCases[j]).Concentrated.Name = "Concentrated";
                    ((LoadingCase)b.BeamLoadingCases[j]).Distributed.Name = "Distributed";
                    ((LoadingCase)b.BeamLoadingCases[j]).MomentZ.Name = "Moment Z";
                    ((LoadingCase)b.BeamLoadingCases[j]).Shrinkage.Name = "Shrinkage";
                    ((LoadingCase)b.BeamLoadingCases[j]).Temperature.Name = "Temperature";
                }
            }
        }
    
        
    }

    /// <summary>
    /// Supplies the concrete objects the base framework asks for. Delete commands use the
    /// beam-specific DeleteCommand, while add and field-update commands use the base types.
    /// </summary>
    public class Factory : FactoryBase 
    {
        #region Constructor 
        public Factory(IObserver[] list, CommandHandler handler)
            : base(list, handler)
        {
        }
        #endregion
        public override MediatorBase GetNewMediator(ConstructionBase c)
        {
            EC4_Beam_Mediator m = new EC4_Beam_Mediator(this.r_CommandHandler, this );
            m.ConstructionReference = c;
            return m;
        }
        /// <summary>
        /// The mediator is made before the construction exists, so its construction reference
        /// starts null and is set right after the construction is built.
        /// </summary>
        public override ConstructionBase GetNewConstruction()
        {
            EC4_Beam.Construction_Data_Structure.Construction c = new Construction_Data_Structure.Construction(GetNewMediator(null), r_IObserverList);
            c.Mediator.ConstructionReference = c;
            return c;
        }
        public override DocumentBase GetNewDocument()
        {
            return new Document(this);
        }

        override public AddCommandBase GetNewAddCommand(ConstructionBase c, Component added, bool redraw)
        {
            return new AddCommandBase(c, added, redraw);
        }
        override public DeleteCommandBase GetNewDeleteCommand(ConstructionBase c, bool redraw)
        {
            return new DeleteCommand(c, redraw);
        }
        override public UpdateFieldValueCommandBase GetNewUFWC(object oldVal, object newVal, FieldWithUndo field)
        {
            return new UpdateFieldValueCommandBase(oldVal, newVal, field);
        }
    }	
}
