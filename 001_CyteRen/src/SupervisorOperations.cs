/*
 * Groups the application's yes/no confirmations, its weight and level-area reports, and the
 * element-count limit of restricted editions. Most confirmation helpers return true without asking
 * when there is nothing to overwrite. Otherwise they show a Yes/No message box whose text comes
 * from the resource access, and they return true only for Yes. The report methods run a shell
 * calculation, convert internal values to display units with CCS_Number, round them to the unit's
 * configured decimals and broadcast each line as information. Version compares the number of
 * linear elements against a limit chosen by the static AppVersion field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BuildingStruct;
using BasicOperations;
using BuildingKernel;
using SupervisingController.Utilities;
using PresentationLayer.Presenter.Utils;
using PassiveView.Utilities;
using ApplicationGUI.Factories;
using BuildingApp;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;

namespace CyteRen
{
    static class SupervisorOperations
    {  
        #region fields

        /// <summary>
        /// Starts as the demo edition, so Version applies the demo limit unless another value is
        /// assigned before it is called.
        /// </summary>
        internal static VERSION AppVersion = VERSION.VER_DEMO;
        #endregion

        #region methods
        
        /// <summary>
        /// Returns true straight away when the path holds no earlier runs; otherwise the user must
        /// answer Yes to go on.
        /// </summary>
        internal static bool Proceed_With_Composite_Run(string path, Resourcer rm)
        {

            bool contains = BuildingShell.Operations.Operations.CompositePathContainsRuns(path);
            if (contains == false)
            {
                return true;
            }
            else
            {
                String message = rm.GetResourceString("MSG_EXISTENT_RUN_PROCCEED");
                DialogResult result = MessageBox.Show(message, "", MessageBoxButtons.YesNo);
                return result == DialogResult.Yes ? true : false;
            }
        }

        internal static bool Proceed_With_AutomaticLoads(Construction con, Resourcer rm)
        {
            Building b = con.ActiveBuilding;
            // The shell pre-check comes first and can refuse without any prompt; only a building
            // that passes it and already has automatic loading cases leads to a question.
            bool precheck = new BuildingShell.Run.RunValidityChecker(con).PerformPreAutoLoadsChecks();
            if (!precheck)
                return false;

            bool contains = BuildingShell.Operations.Operations.BuildingHasAutomaticLoadingCases(b);
            if (contains == false)
            {
                return true;
            }
            else
            {
                String message = rm.GetResourceString("MSG_EXISTENT_AUTOLOADS_PROCCEED");
                DialogResult result = MessageBox.Show(message, "", MessageBoxButtons.YesNo);
                return result == DialogResult.Yes ? true : false;
            }
        }
        /// <summary>
        /// ask, if is not empty
        /// </summary>
        /// <param name="construction"></param>
        /// <param name="rm"></param>
        /// <returns></returns>
        internal static bool SaveCurrentJob(Construction construction, Resourcer rm)
        {
            // Only the section count decides emptiness. With zero sections the method returns
            // false without asking, which the caller cannot tell apart from a No answer.
            bool notEmpty = false;
            if (construction.Sections.Count > 0)
            {
                notEmpty = true;
            }

            if (notEmpty == false)
                return false;

            String message = rm.GetResourceString("MSG_ASK_SAVE");
            DialogResult result = MessageBox.Show(message, "", MessageBoxButtons.YesNo);
            return result == DialogResult.Yes ? true : false;
        }

        internal static bool SelectMD_Vs_EC4CompositeResults(Construction construction, Resourcer rm)
        {
            // Yes gives true and No gives false; which result set each answer selects is defined
            // by the MSG_ASK_EC4_OR_MD text and the caller.
            String message = rm.GetResourceString("MSG_ASK_EC4_OR_MD");
            DialogResult result = MessageBox.Show(message, "", MessageBoxButtons.YesNo);
            return result == DialogResult.Yes ? true : false;
        }

        /// <summary>
        /// Asks before renaming only when the component has a self-defined member design that is
        /// already run. Every other case returns true at once, including component types not listed
        /// below.
        /// </summary>
        internal static bool ProccedWithRename(ModelComponent mc, Resourcer rm)
        {
            bool branch = false;
            // Type tests run in order and the first match wins, so a component matching several of
            // these types is handled by the earliest branch.
            if (mc is CompositeBeam)
            {
                CompositeBeam cb = mc as CompositeBeam;
                // Composite beams are checked on both their composite run data and their instant
                // run data, and either one can set the flag.
                if (cb.CompositeBeamRunData.MD_Type == BuildingApp.BuildingStruct.Creature.RunInfo.MD_TYPE.SELF)
                    if(isRun(cb.CompositeBeamRunData.MemberDesign_Info) == true)
                    branch = true;
                if (cb.InstantRunData.MD_Type == BuildingApp.BuildingStruct.Creature.RunInfo.MD_TYPE.SELF)
                    if(isRun(cb.InstantRunData.MemberDesign_Info) == true)
                    branch = true;
            }
            else if (mc is SteelBeam)
            {
                SteelBeam sb = mc as SteelBeam;
                if (sb.InstantRunData.MD_Type == BuildingApp.BuildingStruct.Creature.RunInfo.MD_TYPE.SELF)
                    if(isRun(sb.InstantRunData.MemberDesign_Info) == true)
                    branch = true;
            }
            else if (mc is BuildingApp.BuildingStruct.Creature.Linear.SteelColumn)
            {
                BuildingApp.BuildingStruct.Creature.Linear.SteelColumn sc = mc as BuildingApp.BuildingStruct.Creature.Linear.SteelColumn;
                if (sc.InstantRunData.MD_Type == BuildingApp.BuildingStruct.Creature.RunInfo.MD_TYPE.SELF)
                    if(isRun(sc.InstantRunData.MemberDesign_Info) == true)
                    branch = true;
        	}
            else if (mc is Bracing)
            {
                Bracing b = mc as Bracing;
                if (b.InstantRunData.MD_Type == BuildingApp.BuildingStruct.Creature.RunInfo.MD_TYPE.SELF)
                    if(isRun(b.InstantRunData.MemberDesign_Info) == true)
                    branch = true;
            }
            else if (mc is CompositeSlab)
            {
                CompositeSlab b = mc as CompositeSlab;
                if (b.CompositeSlabRunData.MD_Type == BuildingApp.BuildingStruct.Creature.RunInfo.MD_TYPE.SELF)
                    if(isRun(b.CompositeSlabRunData.MemberDesign_Info) == true)
                    branch = true;
            }
            else if (mc is ShearWall)
            {
                ShearWall b = mc as ShearWall;
                if (b.ShearWallRunData.MD_Type == BuildingApp.BuildingStruct.Creature.RunInfo.MD_TYPE.SELF)
                    if(isRun(b.ShearWallRunData.MemberDesign_Info) == true)
                    branch = true;
            }

            else if (mc is StripFoundation)
            {
                StripFoundation b = mc as StripFoundation;
                if (b.StripRunData.MD_Type == BuildingApp.BuildingStruct.Creature.RunInfo.MD_TYPE.SELF)
                    if(isRun(b.StripRunData.MemberDesign_Info) == true)
                    branch = true;
            }

            else if (mc is BaseElement)
            {
                BaseElement b = mc as BaseElement;
                if (b.BaseRunData.MD_Type == BuildingApp.BuildingStruct.Creature.RunInfo.MD_TYPE.SELF)
                    if(isRun(b.BaseRunData.MemberDesign_Info) == true)
                    branch = true;
            }

            else if (mc is ConcreteColumn)
            {
                ConcreteColumn b = mc as ConcreteColumn;
                if (b.CC_RunData.MD_Type == BuildingApp.BuildingStruct.Creature.RunInfo.MD_TYPE.SELF)
                    if (isRun(b.CC_RunData.MemberDesign_Info) == true)
                        branch = true;
            }


            // The flag only records whether a prompt is needed, so the question is asked once
            // however many run data matched.
            if (branch == true)
            {
                String message = rm.GetResourceString("MSG_ASK_RENAME");
                DialogResult result = MessageBox.Show(message, "", MessageBoxButtons.YesNo);
                return result == DialogResult.Yes ? true : false;
            }
            return true;
        }

        /// <summary>
        /// Returns false for any design info that is not an MD_InfoSelf, including null because the
        /// is test fails on null; otherwise the IsRun flag decides.
        /// </summary>
        private static bool isRun(BuildingApp.BuildingStruct.Creature.RunInfo.MD_InfoBase mD_Info)
        {
            if (!(mD_Info is BuildingApp.BuildingStruct.Creature.RunInfo.MD_InfoSelf))
                return false;
            BuildingApp.BuildingStruct.Creature.RunInfo.MD_InfoSelf check = mD_Info as BuildingApp.BuildingStruct.Creature.RunInfo.MD_InfoSelf;
            return check.IsRun;
        }

        /// <summary>
        /// Broadcasts a heading line, then one line for the steel weight and one for the concrete
        /// weight.
        /// </summary>
        internal static void CalculateWeights(ConstructionBase constructionBase)
        {
            // The decimal count comes from the force unit's format: with a format of 2, an
            // external value of 1234.5678 is shown as 1234.57.
            int decimals = CCS_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.UFORCE);
            
            String message = (constructionBase as BuildingApp.Construction).Mediator.ResourcesAccess.GetResourceString("MSG_BUILDING_WEIGHT_");
            MessageBroadcaster.AddMessage(message, MESSAGE_TYPE.INFORMATION);
            
            BuildingShell.Operations.Operation_WeightCalculation oc = new BuildingShell.Operations.Operation_WeightCalculation(constructionBase as Construction);

            // One CCS_Number is reused, so each InternalValue is converted to display units before
            // the next value overwrites it.
            CCS_Number un = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORCE);
            un.InternalValue = oc.CalculateSteel();
            message = (constructionBase as BuildingApp.Construction).Mediator.ResourcesAccess.GetResourceString("MSG_BUILDING_WEIGHT_STEEL") + Math.Round(un.ExternalValue, decimals);
            MessageBroadcaster.AddMessage(message, MESSAGE_TYPE.INFORMATION);

            un.InternalValue = oc.CalculateConcrete();
            message = (constructionBase as BuildingApp.Construction).Mediator.ResourcesAccess.GetResourceString("MSG_BUILDING_WEIGHT_CONCRETE") + Math.Round(un.ExternalValue, decimals);
            MessageBroadcaster.AddMessage(message, MESSAGE_TYPE.INFORMATION);
        }

        /// <summary>
        /// Prints one line for each key of the dictionary from the level-area calculation. Each key
        /// is shown as a level in length units and its value as an area in surface units.
        /// </summary>
        internal static void CalculateLevelAreas(ConstructionBase constructionBase)
        {
            int decimals = CCS_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.USURFACE);
                       int deci2 = CCS_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            // Two separate CCS_Number objects keep the length and area conversions apart, and each
            // is reused for every level.
            CCS_Number un = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            CCS_Number uc = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.USURFACE);
            

            String message = (constructionBase as BuildingApp.Construction).Mediator.ResourcesAccess.GetResourceString("MSG_BUILDING_LEVELAREA_");
            MessageBroadcaster.AddMessage(message, MESSAGE_TYPE.INFORMATION);

            BuildingShell.Operations.Operation_LevelAreaCalculation oc = new BuildingShell.Operations.Operation_LevelAreaCalculation(constructionBase as Construction);

            Dictionary<double, double> dict = oc.Calcul();

            // When the dictionary is empty, only the heading line is broadcast.
            foreach (double height in dict.Keys)
            {
                un.InternalValue = height;
                uc.InternalValue = dict[height];

                message = (constructionBase as BuildingApp.Construction).Mediator.ResourcesAccess.GetResourceString("IDS_LEVEL") + Math.Round(un.ExternalValue, deci2) 
                                                                                   + " - " 
                                                                                   + (constructionBase as BuildingApp.Construction).Mediator.ResourcesAccess.GetResourceString("IDS_AREA")
                                                                                   + Math.Round(uc.ExternalValue, decimals);
                MessageBroadcaster.AddMessage(message, MESSAGE_TYPE.INFORMATION);
            }
        }

        /// <summary>
        /// Returns false and broadcasts a warning when the linear-element count has reached the
        /// edition limit. Any edition other than demo, lite or medium skips the check and returns
        /// true.
        /// </summary>
        internal static bool Version(BuildingApp.Informer Informer, bool addition_mode)
        {
            int limit = 0;
            String key = "";
            bool unlimited = false;
            if (AppVersion == VERSION.VER_DEMO)
            {
                // Limits are 20, 200 and 500 linear elements for the demo, lite and medium
                // editions. In addition mode each limit is lowered by one and a different message
                // key is used.
                limit = 20;
                key = "IDS_DEMOVER";
                if (addition_mode)
                {
                    key = "IDS_DEMOVER_BEFOREADDITION";
                    // Demo in addition mode gives limit 19, so 19 existing linear elements already
                    // block the addition, while the message shows 20.
                    limit--;
                }
            }
            else if (AppVersion == VERSION.VER_LITE)
            {
                limit = 200;
                key = "IDS_LITEVER";
                if (addition_mode)
                {
                    key = "IDS_LITEVER_BEFOREADDITION";
                    limit--;
                }
            }
            else if (AppVersion == VERSION.VER_MEDIUM)
            {
                limit = 500;
                key = "IDS_MEDIUMVER";
                if (addition_mode)
                {
                    key = "IDS_MEDIUMVER_BEFOREADDITION";
                    limit--;
                }
            }
            else
            {
                unlimited = true;
            }

            if (unlimited == false)
            {
                String message = Informer.Construction.Mediator.ResourcesAccess.GetResourceString(key);
                // Only addition-mode messages get the ### placeholder replaced, using limit + 1,
                // which restores the edition's nominal number.
                if (addition_mode)
                    message = message.Replace("###", (limit + 1).ToString());
                int count = Informer.GetNumberOfElements(typeof(LinearElement));
                // Reaching the limit is enough to refuse, and the count is whatever the informer
                // reports for LinearElement.
                if (count >= limit)
                {
                    MessageBroadcaster.AddMessage(message, MESSAGE_TYPE.WARNING);
                    return false;
                }
            }
            return true;
        }
        #endregion
    }
}
