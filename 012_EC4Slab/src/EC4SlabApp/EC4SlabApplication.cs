/*
 * Runs the slab application's top-level actions on the current document's Construction: renaming,
 * adding section types, clearing or generating loading cases and combinations, and calculating.
 * Each action builds command objects, passes them to the shared CommandHandler and commits, so
 * each action becomes one committed entry. A KernelFacade holds the construction and the working
 * file location. It is created in the constructor and updated whenever a document is set or saved
 * to a new file, so meshing and kernel runs use the current construction and path. Calculate
 * validates the slab, meshes it, records the meshed model and then runs the kernel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Global_Classes;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Construction_Data_Structure.Section;
using System.Runtime.Serialization;
using System.Windows.Forms;
using EC4_Slab.Command;
using EC4_Slab.Meshed_Data_Structure;
using System.IO;
using EC4;
using EC4.BaseTypes;
using EC4_Slab.Mixte_Kernel_Facade;
using EC4_Slab.EC4_Slab_Application.Construction_Mediator;
using EC4_Slab.Operation_Objects;

namespace EC4_Slab.EC4SlabApp
{
    public class EC4SlabApplication : ApplicationBase
    {
        /// <summary>
        /// Shared by Calculate and GenerateAutomaticLoadingCases for meshing, mirror generation and
        /// kernel calls.
        /// </summary>
        private KernelFacade m_KernelFacade;

        public KernelFacade KernelFacade { get{return m_KernelFacade;} }

        public EC4SlabApplication(IObserver[] observers, CommandHandler handler)
            : base("2005.01", handler, new Factory(observers, handler))
        {
            // The handlers are attached to the construction that exists at this point.
            m_Document.Construction.SectionTypeWasAdded += new EventHandler(Construction_SectionTypeWasAdded);
            m_Document.Construction.SectionTypeWasRemoved += new EventHandler(Construction_SectionTypeWasRemoved);

            // The facade starts with the initial construction and the startup directory;
            // DoAfterDocumentSet later points it at the construction of a newly set document.
            m_KernelFacade = new KernelFacade((Construction)m_Document.Construction,
                                              this.StartupDirectory);
        }
        
        public bool RenameSlab(Slab b, String newName)
        {
            Construction construction = (Construction)(m_Document.Construction);

            UpdateSlabNameCommand command = new UpdateSlabNameCommand(construction,
                                                                      newName,
                                                                      WorkingFilePath,
                                                                      WorkingFileName);
            // The command runs before it is registered, and it is added and committed even when
            // Execute returns false; the caller receives only that result.
            bool retVal = command.Execute();
            m_CommandHandler.AddCommand(command);
            m_CommandHandler.Commit();
            return retVal;
        }

        public bool RenameSectionType(SectionType sType, String newName)
        {
            Construction construction = (Construction)(m_Document.Construction);
            UpdateSectionTypeNameCommand command = new UpdateSectionTypeNameCommand(construction, sType, newName);
            bool retVal = command.Execute();
            m_CommandHandler.AddCommand(command);
            m_CommandHandler.Commit();
            return retVal;
        }

        /// <summary>
        /// Do actual calculation (start kernel program).
        /// </summary>
        /// <returns>Success or error occured while calculation</returns>
        public CALCULATION_START_RESULTS Calculate(bool ReplaceCombinations,
                                                 bool ReplaceMirrors,
                                                 RUN_TAG runTag,
                                                 bool CheckCombinations,
                                                 bool useShearingFactor,
                                                 bool generateFire,
                                                 out SlabValidityCheckerResults checkResults,
                                                 bool redraw)
        {
            Construction construction = (Construction)(m_Document.Construction);

            // Validation runs before the active-slab test, so checkResults is always assigned,
            // including when there is no active slab.
            checkResults = ValidityChecker.CheckSlabValidity(this);

            if (construction.ActiveSlab != null)
            {
                ArrayList commands = new ArrayList();
                CALCULATION_END_RESULTS ResultsFromMeshing;
                MeshedData refMeshedModel;

                // A slab must both pass validation and have at least one loading case; otherwise
                // nothing is meshed and INVALID_CONSTRUCTION is returned.
                if (checkResults.Valid &&
                    (construction.ActiveSlab.LoadingCases.NumberOfChildren > 0))
                {
                    // Meshing appends its own commands to the list, and they are later committed
                    // together with the meshed-model update in one batch.
                    refMeshedModel = m_KernelFacade.GenerateMeshing(commands,
                                                                     ReplaceCombinations,
                                                                     ReplaceMirrors,
                                                                     useShearingFactor,
                                                                     out ResultsFromMeshing,
                                                                     generateFire);

                    refMeshedModel.RunTag = runTag;

                    UpdateMeshedModelCommand updateMMCommand = new UpdateMeshedModelCommand(construction, refMeshedModel, redraw);
                    // The meshed model is applied and the batch committed before the meshing
                    // result is checked, so a failed meshing still leaves its model and commands
                    // recorded.
                    updateMMCommand.Execute();

                    commands.Add(updateMMCommand);
                    BatchCommand batchC = new BatchCommand(m_Document.Construction, commands);

                    m_CommandHandler.AddCommand(batchC);
                    m_CommandHandler.Commit();

                    if (ResultsFromMeshing.Equals(CALCULATION_END_RESULTS.SUCCEEDED) == false)
                    {
                        return CALCULATION_START_RESULTS.MESHING_REACTION_GENERATION_FAILED;
                    }
                    
                }
                else
                {
                    return CALCULATION_START_RESULTS.INVALID_CONSTRUCTION;
                }

                // The kernel runs with the same run tag and shearing-factor choice that were used
                // for meshing.
                bool success = m_KernelFacade.CallKernel(refMeshedModel,
                                                            runTag,
                                                            useShearingFactor);

                // Automatic concentrated loads are removed directly rather than through a command,
                // and this happens whether or not the kernel call succeeded.
                BatchDeleter.RemoveIsAutomaticConcentratedLoads(construction);

                if (!success)
                {
                    return CALCULATION_START_RESULTS.FAILED_SETTING_UP_WATCHER;
                }
                else
                {
                    // The results are flagged as current only when the kernel call succeeded.
                    m_Document.Construction.Mediator.ResultsAreCurrent = true;
                    return CALCULATION_START_RESULTS.SUCCEEDED;
                }

            }
            else
            {
                return CALCULATION_START_RESULTS.THERE_IS_NO_ACTIVE_BEAM;
            }
        }

        public bool CheckForResults(Slab slab)
        {
            string slabF;

            // The last four characters of the file name are dropped and the slab name is appended:
            // for "Bridge.slb" and slab "S1" this gives "Bridge\S1", and the method then checks
            // for the folder WorkingFilePath\Bridge\S1.
            if (WorkingFileName != "")
		        slabF = WorkingFileName.Substring(0, (WorkingFileName.Length) - 4) + '\\' + slab.Name;
	        else
		        return false;

            // Results count as present only when the slab has a meshed model and that folder
            // exists.
            if (WorkingFileName != "" &&
                slab.MeshedModel != null &&
                System.IO.Directory.Exists(WorkingFilePath + '\\' + slabF) == true)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public void GenerateAutomaticCombinations(bool generateFire)
        {
            Construction construction = (Construction)(m_Document.Construction);

            if (construction.ActiveSlab != null)
            {
                ((EC4_Slab_Mediator)construction.Mediator).Silent = true;

                // Silent is set for the duration of the generation and cleared afterwards; the
                // generated commands are committed as a single batch.
                BatchCommand batchC = new BatchCommand(construction,
                                                       Combiner.GenerateAutomaticCombinations(ref construction, generateFire));

                ((EC4_Slab_Mediator)construction.Mediator).Silent = false;

                m_CommandHandler.AddCommand(batchC);
                m_CommandHandler.Commit();
            }

        }
        
        public override SectionTypeBase AddSectionType()
        {
            string name;
            Int32 i = 0;
            String initialName = m_Document.Construction.Mediator.Resources.GetString("NAME_SECTION_TYPE");

            // The method looks for the first unused numeric suffix starting at 0: if "N 0" and "N
            // 1" already exist for resource name N, the new type is named "N 2".
            while (m_Document.Construction.Sections.Contains(initialName + " " + i.ToString()))
                i++;

            name = initialName + " " + i.ToString();
            SectionType newSectionType = new SectionType(name,
                                                         m_CommandHandler,
                                                         this.Factory);

            // It returns null when the base class refuses to add the section type.
            bool success = base.AddSectionType(newSectionType);
            if (success)
            return newSectionType;
            else
                return null;
        }

        public override bool SaveDocumentToNewFile(String fullName, object[] inVStates, string[] inVStateKeys)
        {
            bool retVal = base.SaveDocumentToNewFile(fullName,inVStates,inVStateKeys);
            // The facade receives the path and name as they stand after the base save.
            m_KernelFacade.WorkingFilePath = WorkingFilePath;
            m_KernelFacade.WorkingFileName = WorkingFileName;
            return retVal;
        }

        public override String OpenDocument(String fullFilePath)
        {
            DeserializationBinder DBinder = new DeserializationBinder();
            // The binder returns null for every type, which leaves type resolution to the
            // formatter's default behaviour.
            return base.OpenDocument(fullFilePath, DBinder);
        }

        #region Overrride
        
        protected override void DoBeforeDocumentSet()
        {
            base.DoBeforeDocumentSet();
        }

        protected override void DoAfterDocumentSet()
        {
            base.DoAfterDocumentSet();

            // A newly set document brings a new construction, so the facade is pointed at it along
            // with the current working file location.
            m_KernelFacade.RConstruction = (Construction_Data_Structure.Construction)this.m_Document.Construction;
            m_KernelFacade.WorkingFilePath = WorkingFilePath;
            m_KernelFacade.WorkingFileName = WorkingFileName;
        }

        #endregion
        
        public void RemoveLCs_Combins(bool onlycombins)
        {
            ArrayList commands = new ArrayList();
            Construction construction = (Construction)m_Document.Construction;

            ((EC4_Slab_Mediator)(construction.Mediator)).Silent = true;

            // Combinations are always removed; loading cases are removed too unless onlycombins is
            // true. All removals go into one batch.
            commands.AddRange(BatchDeleter.RemoveCombinations(construction));

            if (!onlycombins)
            {
                commands.AddRange(BatchDeleter.RemoveLCS(construction));
            }

            ((EC4_Slab_Mediator)(construction.Mediator)).Silent = false;
            
            BatchCommand batchCommand = new BatchCommand(construction, commands);

            m_CommandHandler.AddCommand(batchCommand);
            m_CommandHandler.Commit();
        }

        public SlabValidityCheckerResults GenerateAutomaticLoadingCases(KernelFacade kernelFacade,
                                                                        bool redraw,
                                                                        ref bool added_extra_load)
        {

            ArrayList commands = new ArrayList();
            // comands collects everything that is committed in the end; commands receives only the
            // mirror-generation output, which is appended to comands afterwards.
            ArrayList comands = new ArrayList();
            Construction construction = (Construction)m_Document.Construction;

            ((EC4_Slab_Mediator)(construction.Mediator)).Silent = true;

            //Remove existing LCS & combinations
            comands.AddRange
                (
                    BatchDeleter.RemoveCombinations(construction)
                );

            // Existing combinations and loading cases are always cleared first, even when the slab
            // then fails validation.
            comands.AddRange
                (
                    BatchDeleter.RemoveLCS(construction)
                );

            if(redraw)
                ((EC4_Slab_Mediator)(construction.Mediator)).Silent = false;
                
            // Validation runs after the clearing, so it checks the slab without its previous
            // loading cases.
            SlabValidityCheckerResults results = ValidityChecker.CheckSlabValidity(this);

            if (results.Valid)
            {
                ((EC4_Slab_Mediator)(construction.Mediator)).Silent = true;

                comands.AddRange
                    (
                                LCGenerator.GenerateAutomaticLoadingCases(construction,
                                                                            ref kernelFacade,
                                                                            redraw,
                                                                            ref added_extra_load)
                    );

                // Mirrors are generated only when the slab has both loading cases and temporary
                // supports.
                if (construction.ActiveSlab.LoadingCases.NumberOfChildren > 0 && construction.ActiveSlab.TempSupports.NumberOfChildren > 0)
                {
                    CALCULATION_END_RESULTS resultsOfMirrorGen;

                    m_KernelFacade.GenerateMirrors(commands, out resultsOfMirrorGen);

                    // Automatic concentrated loads are removed directly, outside the recorded
                    // commands.
                    BatchDeleter.RemoveIsAutomaticConcentratedLoads(construction);

                    comands.AddRange(commands.ToArray());
                }

                if (redraw)
                    ((EC4_Slab_Mediator)(construction.Mediator)).Silent = false;
            }

            // The batch is committed even when validation fails; in that case it holds only the
            // removals, and the returned results tell the caller why nothing was generated.
            BatchCommand batchCommand = new BatchCommand(construction, comands);

            m_CommandHandler.AddCommand(batchCommand);
            m_CommandHandler.Commit();

            return results;
        }

    }

    /// <summary>
    /// Used by OpenDocument when it deserializes a document file.
    /// </summary>
    sealed class DeserializationBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName,
                                        string typeName)
        {
            Type typeToDeserialize = null;

            return typeToDeserialize;
        }
    }
}
