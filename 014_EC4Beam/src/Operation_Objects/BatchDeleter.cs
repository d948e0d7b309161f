/*
 * Deletes groups of beam components in bulk: every loading case, automatic concentrated loads,
 * mirror loading cases, or all SLS and ULS combinations. Each component is selected on the
 * construction, then a DeleteCommand is built and executed at once, and every method returns the
 * executed commands in an ArrayList. Every delete shrinks the collection being walked, so each
 * loop either rereads index 0 or steps its index back after a removal.
 */
using System;
using System.Collections.Generic;
using EC4_Beam.Construction_Data_Structure;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using EC4_Beam.Command;


namespace EC4_Beam.Operation_Objects
{
    public class BatchDeleter: OperationBase
    {
        public BatchDeleter()
        {
        }

        #region BatchDelete Methods

        /// <summary>
        /// The step i--, i++ leaves i at 0, so every pass deletes the current first loading case;
        /// the loop ends only when NumberOfChildren reaches zero, so it depends on each executed
        /// command removing that case.
        /// </summary>
        static public System.Collections.ArrayList RemoveLCS(Construction inC)
        {
            System.Collections.ArrayList deleteCommands = new System.Collections.ArrayList();
            for (int i = 0; i < inC.ActiveBeam.BeamLoadingCases.NumberOfChildren; i--, i++ )
            {
                Global_Classes.Component comp = inC.ActiveBeam.BeamLoadingCases[i];
                // DeleteCommand is handed only the construction, so the selection made just before
                // it is built is what names the target; keep Select ahead of the constructor.
                inC.Select(comp, false);
                DeleteCommand dCommand = new DeleteCommand(inC, false);
                deleteCommands.Add(dCommand);
                dCommand.Execute();
            }
            // Reversing puts the last executed delete first in the returned list.
            deleteCommands.Reverse();
            return deleteCommands;
        }

        static public System.Collections.ArrayList RemoveIsAutomaticConcentratedLoads(Construction inC)
        {
            System.Collections.ArrayList deleteCommands = new System.Collections.ArrayList();
            LoadingCase LOC = null;
            
            for (int i = 0; i < inC.ActiveBeam.BeamLoadingCases.NumberOfChildren; i++)
            {
                LOC = (LoadingCase)inC.ActiveBeam.BeamLoadingCases[i];
                
                for (int k = 0; k < LOC.Concentrated.NumberOfChildren; k++)
                {
                    if (((ConcentratedLoad)LOC.Concentrated[k]).IsAutomatic == true)
                    {
                        Global_Classes.Component comp = LOC.Concentrated[k];
                        inC.Select(comp, false);
                        DeleteCommand dCommand = new DeleteCommand(inC, false);
                        dCommand.Execute();
                        deleteCommands.Add(dCommand);
                        // After a removal the next load slides into index k, so stepping back
                        // keeps it from being skipped: with A and B automatic and C not, A is
                        // deleted at 0, B moves to 0 and is deleted, then C is checked at 0 and
                        // kept.
                        k--;
                    }
                }
            }

            // This list is returned in execution order, not reversed.
            return deleteCommands;

        }


        static public System.Collections.ArrayList RemoveMirrorLCS(Construction inC)
        {
            System.Collections.ArrayList deleteCommands = new System.Collections.ArrayList();
            for (int i = 0; i < inC.ActiveBeam.BeamLoadingCases.NumberOfChildren; i++)
            {
                if (((LoadingCase)inC.ActiveBeam.BeamLoadingCases[i]).IsMirror == true)
                {
                    Global_Classes.Component comp = inC.ActiveBeam.BeamLoadingCases[i];
                    inC.Select(comp, false);
                    DeleteCommand dCommand = new DeleteCommand(inC, false);
                    deleteCommands.Add(dCommand);
                    dCommand.Execute();
                    // Same step-back as for loads: the case after a removed mirror case now sits
                    // at index i.
                    i--;
                }
            }
            deleteCommands.Reverse();
            return deleteCommands;
        }

        static public System.Collections.ArrayList RemoveCombinations(Construction inC)
        {
            System.Collections.ArrayList deleteServiceCombinations = new System.Collections.ArrayList();
            System.Collections.ArrayList deleteULSCombinations = new System.Collections.ArrayList();

            Global_Classes.Component comp = null;

            // j starts at the SLS count and i stays 0, so the body runs once per combination
            // present at the start, each time deleting index 0; with three combinations j goes 3,
            // 2, 1.
            for (int j = inC.ActiveBeam.BeamSLSCombinations.NumberOfChildren, i = 0; i < j; i--, j--, i++)
            {
                comp = inC.ActiveBeam.BeamSLSCombinations[0];
                inC.Select(comp, false);
                DeleteCommand dCommand = new DeleteCommand(inC, false);
                    dCommand.Execute();
                    deleteServiceCombinations.Add(dCommand);
            }

            deleteServiceCombinations.Reverse();

            for (int j = inC.ActiveBeam.BeamULSCombinations.NumberOfChildren, i = 0; i < j; i--, j--, i++)
            {
                comp = inC.ActiveBeam.BeamULSCombinations[0];
                inC.Select(comp, false);
                DeleteCommand dCommand = new DeleteCommand(inC, false);
                    dCommand.Execute();
                    deleteULSCombinations.Add(dCommand);
                }

            deleteULSCombinations.Reverse();

            System.Collections.ArrayList hold = new System.Collections.ArrayList();

            // The result holds the SLS deletes, last first, followed by the ULS deletes, last
            // first.
            hold.AddRange(deleteServiceCombinations);
            hold.AddRange(deleteULSCombinations);
            return hold;
        }

        #endregion
    }
}
