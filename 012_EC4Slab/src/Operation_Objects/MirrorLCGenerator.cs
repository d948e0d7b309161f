/*
 * Turns temporary support reactions into loads. For each loading case applied before concreting
 * with type G or Q, it looks up each temporary support's reaction in LCreactions and can add it as
 * a concentrated load to that case. For G cases it can also create a mirror case, applied after
 * concreting, that carries the reaction with reversed sign. Cases and loads are added through
 * AddCommandBase commands executed at once, with the target loading case selected before each add.
 * The returned list holds only the mirror case and mirror load commands, and listeners are
 * notified once at the end.
 */
using System.Collections;
using System.Data;
using System.Windows.Forms;
using EC4;
using EC4.BaseTypes;
using Global_Classes;
using EC4_Slab.Meshed_Data_Structure;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.EC4SlabApp;
using EC4.Tools;

namespace EC4_Slab.Operation_Objects
{
    /// <summary>
    /// Collection of static methods to generate mirrored loading cases
    /// </summary>
    public   class MirrorLCGenerator
        {
        /// <summary>
        /// Generates the mirrored loading cases and adds the reaction loads of the temporary supports.
        /// </summary>
        /// <param name="createReactionInSource">Should there be a concentrated load of the same
        /// size as the reaction add to the loading case</param>
        /// <param name="createMirrors">Should there be mirror load cases generated on the other side of
        /// the supports</param>
        /// <returns>arraylist items are addcomands that should be added to a multiple command</returns>
        public    static ArrayList GenerateMirrorLCS(EC4_Slab.Construction_Data_Structure.Construction inConstruction,bool createReactionInSource,bool createMirrors,Global_Classes.REACTIONS_REC[,]LCreactions, Member[] members)
            {
            EC4.BaseTypes.Resourcer r_res = inConstruction.Mediator.Resources; 
            // Row index into LCreactions: it counts only qualifying loading cases in their list
            // order, so row n belongs to the n-th qualifying case.
            int loadsFound = 0;
            ArrayList result = new ArrayList();
            Global_Classes.AddCommandBase command=null;
            LoadingCase mirrLc=null;
            TemporarySupport supportParent = null;
            EC4_Slab.Construction_Data_Structure.Leaf_Children.ConcentratedLoad newLoad = null;

            EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase loadcase = null;
            for (int i = 0; i < inConstruction.ActiveSlab.LoadingCases.NumberOfChildren; i++)
                {
                loadcase = (EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)inConstruction.ActiveSlab.LoadingCases[i];
                // The double negation reduces to: applied before concrete and of type G or Q; any
                // other case is skipped and does not advance loadsFound.
                if (! (loadcase.LoadApplicationPhase != EC4.BaseTypes.LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION || (loadcase.LoadType != EC4.BaseTypes.LOAD_TYPE.G && loadcase.LoadType != EC4.BaseTypes.LOAD_TYPE.Q)))
                    {
                    // Only permanent (G) cases get a mirror case, which keeps the source name plus
                    // the localized mirror suffix and the source position.
                    if (createMirrors && loadcase.LoadType == EC4.BaseTypes.LOAD_TYPE.G)
                        {
                        mirrLc = new EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase(loadcase.Name + " " + r_res.GetString("NAME_MIRROR"), loadcase.Position, inConstruction.Mediator);
                        command = new Global_Classes.AddCommandBase(inConstruction, mirrLc, false);
                        command.Execute();
                        result.Add(command);
                        mirrLc.LoadApplicationPhase = EC4.BaseTypes.LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION;
                        mirrLc.LoadType = EC4.BaseTypes.LOAD_TYPE.G; 
                        mirrLc.IsMirror = true;
                        }
                    int cntTmpSupp = 0;
                    bool found;
                    double reaction;
                    for (int k = 0; k < inConstruction.ActiveSlab.TempSupports.NumberOfChildren; k++)
                        {
                        supportParent = (TemporarySupport)inConstruction.ActiveSlab.TempSupports[k];
                        cntTmpSupp = 0;
                        found = false;
                        // cntTmpSupp counts supported start nodes up to and including the one
                        // carrying this support's name, giving its 1-based column among supported
                        // nodes in member order. Example: supports on the start nodes of members
                        // 0, 2 and 4, with this support on member 4, give 3 and column 2.
                        for (int j = 0; j < members.Length; j++)
                            {
                            if (members[j].StartNode.HasSupport)
                                {
                                cntTmpSupp++;
                                if (members[j].StartNode.Support_Name == supportParent.Name)
                                    {
                                    found = true;
                                    break;
                                    }
                                }
                            }
                        // The last member's end node is the only end node examined; if it carries
                        // the support, it is counted after all supported start nodes.
                        if (members[members.Length - 1].EndNode.HasSupport && !found && members[members.Length - 1].EndNode.Support_Name == supportParent.Name)
                            cntTmpSupp++;


                        // REAC[1] of the reaction record is the value used for both the source and
                        // the mirror load.
                        reaction = LCreactions[loadsFound, cntTmpSupp - 1].REAC[1];

                        if (createMirrors && loadcase.LoadType == EC4.BaseTypes.LOAD_TYPE.G)
                            {
                            // The add command receives only the construction and the load, so the
                            // loading case is selected just before the add to receive it.
                            inConstruction.Select(mirrLc, false);
                            // The mirror load is the reaction with its sign reversed, placed at
                            // the support position.
                            ConcentratedLoad newCLoad = new ConcentratedLoad(supportParent.Name + " " + r_res.GetString("NAME_LOAD"), supportParent.Position, -reaction, 0, 0, inConstruction.Mediator);
                            newCLoad.Is_Mirror = true;
                            newLoad = newCLoad;
                            command = new Global_Classes.AddCommandBase(inConstruction, newLoad, false);
                            command.Execute();
                            result.Add(command);
                            }
                        if (createReactionInSource)
                            {
                            inConstruction.Select(loadcase, false);
                            newLoad = new EC4_Slab.Construction_Data_Structure.Leaf_Children.ConcentratedLoad(supportParent.Name + " " + r_res.GetString("NAME_LOAD"),
                                supportParent.Position, reaction, 0, 0, inConstruction.Mediator);
                            // Marked automatic and as an action; this command is executed but not
                            // added to result.
                            newLoad.IsAutomatic = true;
                            newLoad.Is_Action = true;
                            command = new Global_Classes.AddCommandBase(inConstruction, newLoad, false);
                            command.Execute();
                            }
                        }

                    loadsFound++;
                    }
                }
            // One notification after all adds, then the current selection is reapplied with the
            // second flag set to true.
            inConstruction.Mediator.NotifyAdd();
            inConstruction.Select(inConstruction.Selected, true);
            return result;
            }
        }
}
