using System;
using System.Collections;
using System.Data;

using EC3.BaseTypes;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using EC4_Slab.Construction_Data_Structure.Section;
using EC4_Slab.Command;

using Global_Classes;

namespace EC4_Slab.Operation_Objects
{

    /** Class that contains static methods to delete all items inside the construction.
     * <remarks>
     * All elements are static.
     * </remarks>
     */
    public class BatchDeleter
    {


        // These methods can be always called to remove every past check at every stage.
        public static ArrayList RemoveLCS(Construction inC)
        {
            // The returned commands have already been executed. The caller groups them for undo.
            ArrayList theDeleters = new ArrayList(); // This will be passed for inclusion inside GroupCommand

            // The i-- and i++ cancel out, so index 0 is always deleted until the collection is
            // empty.
            for (int i = 0; i < inC.ActiveSlab.LoadingCases.NumberOfChildren; i--, i++) // Simple and effective
            {
                Component theObjectToDelete = inC.ActiveSlab.LoadingCases[i];
                inC.Select(theObjectToDelete, false);
                DeleteCommand theDeleter = new DeleteCommand(inC, false);

                // save it to be used with Group 
                theDeleters.Add(theDeleter);

                theDeleter.Execute();
            }

            // Invert to keep order
            theDeleters.Reverse();
            return theDeleters;
        }

        // This can be used either in Deflection at ULS and SW Loads = SW and Independent except pattern loads
        public static ArrayList RemoveIsAutomaticConcentratedLoads(Construction inC)
        {
            ArrayList theDeleters = new ArrayList();

            LoadingCase theCase = null;
            for (int i = 0; i < inC.ActiveSlab.LoadingCases.NumberOfChildren; i++)
            {
                theCase = (LoadingCase)(inC.ActiveSlab.LoadingCases[i]);

                for (int j = 0; j < theCase.Concentrated.NumberOfChildren; j++)
                {
                    if (((ConcentratedLoad)theCase.Concentrated[j]).IsAutomatic)
                    {
                        Component theObjectToDelete = theCase.Concentrated[j];
                        inC.Select(theObjectToDelete, false);
                        DeleteCommand theDeleter = new DeleteCommand(inC, false);
                        theDeleter.Execute();

                        // save it to be used with Group

                        theDeleters.Add(theDeleter);
                        // The decrement makes the next item, which has shifted into index j, get
                        // checked after the removal.
                        j--;
                    }
                }
            }
            return theDeleters;
        }

        // This can be used either in Deflection at ULS and SW Loads = SW and Independent except pattern loads
        public static ArrayList RemoveMirrorLCS(Construction inC)
        {
            ArrayList theDeleters = new ArrayList();

            for (int i = 0; i < inC.ActiveSlab.LoadingCases.NumberOfChildren; i++)
            {
                if ((((LoadingCase)(inC.ActiveSlab.LoadingCases[i]))).IsMirror)
                {
                    Component theObjectToDelete = inC.ActiveSlab.LoadingCases[i];
                    inC.Select(theObjectToDelete, false);
                    DeleteCommand theDeleter = new DeleteCommand(inC, false);

                    // save it to be used with Group 
                    theDeleters.Add(theDeleter);
                    theDeleter.Execute();
                    // Same adjustment for the case list, which shrinks by one after the delete.
                    i--;
                }
            }

            // Invert to keep order
            theDeleters.Reverse();
            return theDeleters;
        }

        public static ArrayList RemoveCombinations(Construction inC)
        {
            ArrayList theDeleters = new ArrayList();
            ArrayList theSecondDeleters = new ArrayList();
            Component theObjectToDelete = null;

            // First, eliminate SLS per se
            int SLSCombinations_count = inC.ActiveSlab.SLSCombinations.NumberOfChildren;
            // The i-- and i++ cancel out, and the loop ends after the original count of deletions,
            // always taking item 0.
            for (int i = 0; i < SLSCombinations_count; i--, SLSCombinations_count--, i++) // Simple and effective
            {
                // Always the first one, because the count changes
                theObjectToDelete = inC.ActiveSlab.SLSCombinations[0];

                inC.Select(theObjectToDelete, false);
                DeleteCommand theDeleter = new DeleteCommand(inC, false);
                theDeleter.Execute();

                // save it to be used with Group
                theDeleters.Add(theDeleter);
            }
            // Invert to keep order
            theDeleters.Reverse();

            int ULSCombinations_count = inC.ActiveSlab.ULSCombinations.NumberOfChildren;
            for (int i = 0; i < ULSCombinations_count; i--, ULSCombinations_count--, i++)
            {
                // Always the first one, because the count changes
                theObjectToDelete = inC.ActiveSlab.ULSCombinations[0];

                inC.Select(theObjectToDelete, false);
                DeleteCommand theDeleter = new DeleteCommand(inC, false);
                theDeleter.Execute();

                // save it to be used with Group
                theSecondDeleters.Add(theDeleter);
            }

            // Invert to keep order
            theSecondDeleters.Reverse();

            // SLS commands first, then ULS ones
            ArrayList result = new ArrayList();
            // The result is grouped as all SLS commands, then all ULS commands, each group
            // reversed.
            result.AddRange(theDeleters);
            result.AddRange(theSecondDeleters);

            return result;
        }
    }// FINAL DE CLASE
}
