/*
 * Checks punching shear under concentrated loads for the active slab's MIXED-phase ULS
 * combinations. The constructor builds the combination list and the names of loading cases that
 * carry concentrated loads, once. Check_Loads then works per combination: it gathers the loads
 * lying away from supports in each case with a non-zero factor, scales them, merges loads whose
 * widened extents overlap, and passes each result to the Slab_Punching_Shear processor. Only
 * failing checks, and passing checks that reported an error, are kept. get_ResultsByCombination
 * turns the names on those results into a succeeded/failed table.
 */
using System;
using System.Collections;
using System.Data;

using Global_Classes;
using EC3.BaseTypes;
using EC4.Tools.Tool_Slab_Punching_Shear.Objects_Tool_Slab_Punching_Shear;
using EC4.Tools.Tool_Slab_Punching_Shear;
using EC4.BaseTypes;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using EC4_Slab.Construction_Data_Structure.Section;

namespace EC4_Slab.Operation_Objects
{
    /// <summary>
    /// Relies on r_Construction and RM from Check_Orchestrator_Base.
    /// </summary>
    public class Punching_Shear_Check : Check_Orchestrator_Base
    {
        /// <summary>
        /// Count of the filtered ULSCombos, kept in step with the removals in the constructor.
        /// </summary>
        int noOfULSCombinations;
        Global_Classes.Composite ULSCombos;

        int noOfLCs;
        /// <summary>
        /// Names, not indexes, of the loading cases with concentrated loads; the later lookups
        /// match cases by name.
        /// </summary>
        string[] LCsWithCLs;
        int noOfLCsWithCLs;

        /// <summary>
        /// Taken from ActiveSubRoot and used only for its Length when clamping load extents; all
        /// other reads go through r_Construction.ActiveSlab.
        /// </summary>
        EC4_Slab.Construction_Data_Structure.Composite_Children.Slab activeSlab;

        /// <summary>
        /// Contructor
        /// </summary>
        public Punching_Shear_Check(EC4_Slab.EC4SlabApp.EC4SlabApplication app)
            : base(app)
        {
            // Filtering works on the object Clone() returns, not on ActiveSlab.ULSCombinations
            // itself.
            ULSCombos = (Global_Classes.Composite)r_Construction.ActiveSlab.ULSCombinations.Clone();

            noOfULSCombinations = ULSCombos.NumberOfChildren;
            for (int i = 0; i < noOfULSCombinations; i++)
            {
                if (((Combination)ULSCombos[i]).Phase != CONSTRUCTION_PHASE.MIXED)
                {
                    ULSCombos.Remove(ULSCombos[i]);
                    noOfULSCombinations--;
                    // After a removal the next item shifts into slot i, so i steps back to test it
                    // again. For example, with [construction, mixed], slot 0 is removed and the
                    // mixed combination, now at slot 0, is checked next.
                    i--;
                }
            }
            noOfLCs = r_Construction.ActiveSlab.LoadingCases.NumberOfChildren;
            // Needs noOfLCs, which the line above sets.
            LCsWithCLs = get_LCsWithConsentratedLoads();
            noOfLCsWithCLs = LCsWithCLs.Length;
            activeSlab = (EC4_Slab.Construction_Data_Structure.Composite_Children.Slab)app.Document.Construction.ActiveSubRoot;
        }

        /// <summary>
        /// This function returns all Loading Cases that have Concentrated Loads applied
        /// </summary>
        /// <returns>Array containing the names of Loading Cases that have Concentrated Loads applied</returns>
        private string[] get_LCsWithConsentratedLoads()
        {
            ArrayList temp = new ArrayList();
            for (int i = 0; i < noOfLCs; i++)
            {
                LoadingCase LC = (LoadingCase)r_Construction.ActiveSlab.LoadingCases[i];
                int noOfCLs = LC.Concentrated.NumberOfChildren;
                if (noOfCLs > 0)
                {
                    temp.Add(((LoadingCase)r_Construction.ActiveSlab.LoadingCases[i]).Name);
                }
            }
            // Names follow LoadingCases order; the array is empty when no case has concentrated
            // loads.
            return temp.ToArray(typeof(string)) as string[];
        }

        /// <summary>
        /// This function returns the indexes of the loads from aparticular Loading Case sorted increasingly, that
        /// are not close to a support
        /// </summary>
        /// <returns>Array with the loads indexes</returns>
        private int[] get_LoadsInLC_AwayFromSupports(string LCName)
        {
            ArrayList temp = new ArrayList();
            for (int i = 0; i < noOfLCs; i++)
            {
                if (((LoadingCase)r_Construction.ActiveSlab.LoadingCases[i]).Name == LCName)
                {
                    LoadingCase selectedLC = (LoadingCase)r_Construction.ActiveSlab.LoadingCases[i];

                    int NoOfSuports = r_Construction.ActiveSlab.Supports.NumberOfChildren;
                    int NoOfSectionRegions = r_Construction.ActiveSlab.SectionRegions.NumberOfChildren;

                    int noOfCLs = selectedLC.Concentrated.NumberOfChildren;
                    for (int j = 0; j < noOfCLs; j++)
                    {
                        ConcentratedLoad CL = (ConcentratedLoad)((LoadingCase)r_Construction.ActiveSlab.LoadingCases[i]).Concentrated[j];
                        double CL_Position_X = CL.Position.X;
                        double b_con_long = CL.b_con_long;

                        SectionType ISection = null;
                        for (int k = 0; k < NoOfSectionRegions; k++)
                        {
                            // Region bounds are inclusive and the loop does not stop at a match,
                            // so a load exactly on a shared boundary takes the later region's
                            // section. A load outside every region leaves ISection null, and
                            // reading hc1_p from it throws.
                            double SRstart = ((SectionRegion)r_Construction.ActiveSlab.SectionRegions[k]).Position.X;
                            double SRend = SRstart + ((SectionRegion)r_Construction.ActiveSlab.SectionRegions[k]).Length;
                            if ((CL_Position_X >= SRstart) && (CL_Position_X <= SRend))
                            {
                                string val = ((SectionRegion)r_Construction.ActiveSlab.SectionRegions[k]).Section_ID;
                                ISection = (SectionType)r_Construction.Sections[val];
                            }
                        }

                        // hc1_p widens the proximity window by the concrete height above the
                        // sheet.
                        double hc1_p = ISection.ConcreteHeight - ISection.ISheet_H;
                        bool supportProx = false;
                        for (int k = 0; k < NoOfSuports; k++)
                        {
                            double supportPos = ((Support)r_Construction.ActiveSlab.Supports[k]).Position.X;
                            double distBetweenSupps = b_con_long / 2;
                            // A support strictly inside (X - b_con_long/2 - hc1_p, X +
                            // b_con_long/2 + hc1_p) excludes the load. For example, X 2.0,
                            // b_con_long 0.2 and hc1_p 0.06 give (1.84, 2.16): a support at 2.1
                            // excludes the load, but one at exactly 2.16 does not.
                            if ((supportPos > CL_Position_X - distBetweenSupps - hc1_p) && (supportPos < CL_Position_X + distBetweenSupps + hc1_p))
                            {
                                supportProx = true;
                                // Setting k past the last support ends the loop at the first
                                // support found in the window.
                                k = NoOfSuports;
                            }
                        }
                        // Mirror loads are left out as well. The indexes j are added in ascending
                        // order and point into the case's Concentrated list.
                        if (supportProx == false && CL.Is_Mirror == false)
                        {
                            // Add index of concentrated load
                            temp.Add(j);
                        }
                    }
                }
            }
            return temp.ToArray(typeof(int)) as int[];
        }

        /// <summary>
        /// This function returns all Ulti combinations wich have loading cases with Concetrated Loads
        /// </summary>
        /// <returns>Array with the combinations indexes</returns>
        private int[] get_ULSCombinationsWithConsentratedLoads()
        {
            ArrayList temp = new ArrayList();
            for (int i = 0; i < noOfULSCombinations; i++)
            {
                for (int j = 0; j < noOfLCsWithCLs; j++)
                {
                    Combination Comb_i = (Combination)ULSCombos[i];
                    // Rows.Find needs a primary key on CombinationTable; the row found for the
                    // case name holds the factor in column 1.
                    double Factor = (double)Comb_i.CombinationTable.Rows.Find(LCsWithCLs[j])[1];
                    if (Factor != 0)
                    {
                        // An index is added once per case with a non-zero factor, so the same
                        // combination index can appear several times.
                        temp.Add(i);
                    }

                }
            }
            return temp.ToArray(typeof(int)) as int[];
        }

        /// <summary>
        /// This function merges punching loads for a combination
        /// </summary>
        /// <returns>Array with final loads</returns>
        private Final_Load[] get_Merged_Final_Loads(Final_Load[] InitialLoads, int mergeElement)
        {
            // Stops when fewer than two loads remain from mergeElement on. Each call either
            // removes merged loads or moves mergeElement forward by one, so the recursion ends.
            if (mergeElement <= InitialLoads.Length - 2)
            {
                ArrayList merged = new ArrayList();
                int noOfLoads = InitialLoads.Length;

                // Overlap is always tested against main, the load at mergeElement as it was on
                // entry, while the accumulated result is built up in last. The ranges tested are
                // StartPos/EndPos, which is the loaded extent widened by hc1.
                Final_Load main = InitialLoads[mergeElement];
                Final_Load last = main;


                for (int r = mergeElement + 1; r < noOfLoads; r++)
                {
                    int noOfLoadsMerged = ((int[])merged.ToArray(typeof(int))).Length;
                    bool contin = false;
                    for (int m = 0; m < noOfLoadsMerged; m++)
                    {
                        // contin flags a load that is already in merged, which is then skipped.
                        if (merged.Contains(r))
                        {
                            contin = true;
                        }
                    }

                    if (contin == false)
                    {
                        // A load that matches none of the four cases, such as one whose range
                        // starts after main's EndPos, stays as a separate load.
                        Final_Load current = InitialLoads[r];
                        // Case where main starts inside current and ends beyond it: the merged
                        // load begins at the further left of the two starts and ends at the running end.
                        if (main.StartPos >= current.StartPos && main.StartPos <= current.EndPos
                            && main.EndPos >= current.EndPos)
                        {
                            Final_Load combined;
                            combined.StartPos = Math.Min(last.StartPos, current.StartPos);
                            combined.EndPos = last.EndPos;
                            combined.Position_X_start = Math.Min(last.Position_X_start, current.Position_X_start);
                            combined.Position_X_end = last.Position_X_end;
                            // b_con_long is recomputed from the combined loaded extent; for
                            // example, 1.9–2.1 merged with 2.2–2.4 gives 2.4 - 1.9 = 0.5.
                            combined.b_con_long = combined.Position_X_end - combined.Position_X_start;
                            combined.b_con_trans = Math.Min(last.b_con_trans, current.b_con_trans);
                            // P is summed and b_con_trans keeps the smaller width. hc1, b1, b3,
                            // heff, Ap and the two reinforcement areas come from last, so they
                            // remain those of main's section.
                            combined.P = current.P + last.P;
                            combined.hc1 = last.hc1;
                            combined.b1 = last.b1;
                            combined.b3 = last.b3;
                            combined.heff = last.heff;
                            combined.Ap = last.Ap;
                            combined.Ast1 = last.Ast1;
                            combined.Ast2 = last.Ast2;
                            last = combined;

                            merged.Add(r);
                        }
                        else if (main.StartPos >= current.StartPos && main.StartPos <= current.EndPos
                            && main.EndPos <= current.EndPos)
                        {
                            Final_Load combined;
                            combined.StartPos = Math.Min(last.StartPos, current.StartPos);
                            combined.EndPos = Math.Max(last.EndPos, current.EndPos);
                            combined.Position_X_start = Math.Min(last.Position_X_start, current.Position_X_start);
                            combined.Position_X_end = Math.Max(last.Position_X_end, current.Position_X_end);
                            combined.b_con_long = combined.Position_X_end - combined.Position_X_start;
                            combined.b_con_trans = Math.Min(last.b_con_trans, current.b_con_trans);
                            combined.P = current.P + last.P;
                            combined.hc1 = last.hc1;
                            combined.b1 = last.b1;
                            combined.b3 = last.b3;
                            combined.heff = last.heff;
                            combined.Ap = last.Ap;
                            combined.Ast1 = last.Ast1;
                            combined.Ast2 = last.Ast2;
                            last = combined;

                            merged.Add(r);
                        }
                        else if (main.StartPos <= current.StartPos && main.StartPos <= current.EndPos
                            && main.EndPos >= current.StartPos && main.EndPos <= current.EndPos)
                        {
                            Final_Load combined;
                            combined.StartPos = last.StartPos;
                            combined.EndPos = Math.Max(last.EndPos, current.EndPos);
                            combined.Position_X_start = last.Position_X_start;
                            combined.Position_X_end = Math.Max(last.Position_X_end, current.Position_X_end);
                            combined.b_con_long = combined.Position_X_end - combined.Position_X_start;
                            combined.b_con_trans = Math.Min(last.b_con_trans, current.b_con_trans);
                            combined.P = current.P + last.P;
                            combined.hc1 = last.hc1;
                            combined.b1 = last.b1;
                            combined.b3 = last.b3;
                            combined.heff = last.heff;
                            combined.Ap = last.Ap;
                            combined.Ast1 = last.Ast1;
                            combined.Ast2 = last.Ast2;
                            last = combined;

                            merged.Add(r);
                        }

                        else if (main.StartPos <= current.StartPos && main.EndPos >= current.EndPos)
                        {
                            Final_Load combined;
                            combined.StartPos = last.StartPos;
                            combined.EndPos = last.EndPos;
                            combined.Position_X_start = last.Position_X_start;
                            combined.Position_X_end = last.Position_X_end;
                            combined.b_con_long = combined.Position_X_end - combined.Position_X_start;
                            combined.b_con_trans = Math.Min(last.b_con_trans, current.b_con_trans);
                            combined.P = current.P + last.P;
                            combined.hc1 = last.hc1;
                            combined.b1 = last.b1;
                            combined.b3 = last.b3;
                            combined.heff = last.heff;
                            combined.Ap = last.Ap;
                            combined.Ast1 = last.Ast1;
                            combined.Ast2 = last.Ast2;
                            last = combined;

                            merged.Add(r);
                        }
                    }
                }
                // Rebuilds the list in order: the loads before mergeElement unchanged, then the
                // merged load at mergeElement, then the later loads that were not merged.
                ArrayList newLoads = new ArrayList();
                for (int i = 0; i < mergeElement; i++)
                {
                    newLoads.Add(InitialLoads[i]);
                }
                newLoads.Add(last);
                for (int i = mergeElement + 1; i < noOfLoads; i++)
                {
                    if (!merged.Contains(i))
                    {
                        newLoads.Add(InitialLoads[i]);
                    }
                }
                // The next call makes the load after the merged one the new main.
                return get_Merged_Final_Loads(newLoads.ToArray(typeof(Final_Load)) as Final_Load[], mergeElement + 1);
            }
            else
            {
                return InitialLoads;
            }
        }

        /// <summary>
        /// This function gets all the Concentrated Loads for a Loading Case in the future required format
        /// </summary>
        /// <returns>Array that contains the Concentrated Loads for a Loading Case</returns>
        private Final_Load[] get_LC_Final_Loads(string LCName)
        {
            ArrayList temp = new ArrayList();
            int[] LC_Loads_Indexes = get_LoadsInLC_AwayFromSupports(LCName);
            int noOfCLs = LC_Loads_Indexes.Length;

            // Takes the first case with this name. If no case matches,
            // get_LoadsInLC_AwayFromSupports returned no indexes and the loop below does not run,
            // so -1 is never used.
            int selectedLCindex = -1;
            for (int j = 0; j < noOfLCs; j++)
            {
                if (LCName == ((LoadingCase)r_Construction.ActiveSlab.LoadingCases[j]).Name)
                {
                    selectedLCindex = j;
                    j = noOfLCs;
                }
            }

            for (int i = 0; i < noOfCLs; i++)
            {
                // LC_Loads_Indexes point into this case's Concentrated list.
                ConcentratedLoad CL = (ConcentratedLoad)((LoadingCase)r_Construction.ActiveSlab.LoadingCases[selectedLCindex]).Concentrated[LC_Loads_Indexes[i]];
                double CL_Position_X = CL.Position.X;

                SectionType ISection = null;
                int NoOfSectionRegions = r_Construction.ActiveSlab.SectionRegions.NumberOfChildren;
                // Same region search as in get_LoadsInLC_AwayFromSupports: bounds are inclusive
                // and the later region wins on a shared boundary.
                for (int j = 0; j < NoOfSectionRegions; j++)
                {
                    double SRstart = ((SectionRegion)r_Construction.ActiveSlab.SectionRegions[j]).Position.X;
                    double SRend = SRstart + ((SectionRegion)r_Construction.ActiveSlab.SectionRegions[j]).Length;
                    if ((CL_Position_X >= SRstart) && (CL_Position_X <= SRend))
                    {
                        string val = ((SectionRegion)r_Construction.ActiveSlab.SectionRegions[j]).Section_ID;
                        ISection = (SectionType)r_Construction.Sections[val];

                    }
                }


                double tw = ISection.ISheet_tw;

                //Find hc1
                double hc1 = ISection.ConcreteHeight - ISection.ISheet_H;

                //Find b1,b3, heff
                double b1 = ISection.ISheet_bwe;
                double b3 = ISection.ISheet_bwc;
                // heff = hc1 + 0.5 * ISheet_H * (b1 + 2*b3 - tw) / (b1 + b3); for example, hc1
                // 0.06, ISheet_H 0.06, b1 0.1, b3 0.12 and tw 0.001 give about 0.106.
                double heff = hc1 + (0.5 * ISection.ISheet_H * (b1 + 2 * b3 - tw) / (b1 + b3));
                double Ap = ISection.ISheet_Aeff;
                double Ast1 = ISection.ArmatureAt1;
                double Ast2 = ISection.ArmatureAt2;
                // Final_Load is a struct local, so every field is assigned before the load is
                // added.
                Final_Load load;

                load.P = CL.Intensity;

                load.b_con_long = CL.b_con_long;
                load.b_con_trans = CL.b_con_trans;
                // StartPos and EndPos widen the loaded extent by hc1 on each side and are clamped
                // to 0 and the slab length below. Position_X_start and Position_X_end keep the
                // extent unwidened and unclamped.
                load.StartPos = CL.Position.X - CL.b_con_long / 2 - hc1;
                load.EndPos = CL.Position.X + CL.b_con_long / 2 + hc1;
                load.Position_X_start = CL.Position.X - CL.b_con_long / 2;
                load.Position_X_end = CL.Position.X + CL.b_con_long / 2;
                load.hc1 = hc1;
                load.b1 = b1;
                load.b3 = b3;
                load.heff = heff;
                load.Ap = Ap;
                load.Ast1 = Ast1;
                load.Ast2 = Ast2;
                // For example, X 0.05, b_con_long 0.1 and hc1 0.06 give a StartPos of -0.06, which
                // is clamped to 0.
                if (load.StartPos < 0)
                {
                    load.StartPos = 0;
                }
                if (load.EndPos > activeSlab.Length)
                {
                    load.EndPos = activeSlab.Length;
                }
                temp.Add(load);
            }
            return temp.ToArray(typeof(Final_Load)) as Final_Load[];

        }

        /// <summary>
        /// This function gets all the Concentrated Loads for a Combination in the future required format
        /// </summary>
        /// <returns>Array that contains the Concentrated Loads for a Combination</returns>
        private Final_Load[] get_Combination_Loads(int Combination_Index)
        {
            // Adds up the loads of every case with a non-zero factor. P is the intensity
            // multiplied by the factor.
            Final_Load[] arr = new Final_Load[0];
            int tempLength = 0;
            for (int i = 0; i < noOfLCsWithCLs; i++)
            {
                Combination Comb_i = (Combination)ULSCombos[Combination_Index];
                double Factor = (double)Comb_i.CombinationTable.Rows.Find(LCsWithCLs[i])[1];
                if (Factor != 0)
                {
                    Final_Load[] LC_Loads = get_LC_Final_Loads(LCsWithCLs[i]);
                    for (int k = 0; k < LC_Loads.Length; k++)
                    {
                        // Elements of the struct array are scaled in place, so the factored P is
                        // what gets copied into arr.
                        LC_Loads[k].P = LC_Loads[k].P * Factor;
                    }
                    Final_Load[] temp = arr;
                    // The array grows by copying: the earlier cases' loads come first, then this
                    // case's, so the order follows LCsWithCLs and then each case's load order.
                    arr = new Final_Load[LC_Loads.Length + tempLength];
                    tempLength = arr.Length;
                    Array.Copy(temp, arr, temp.Length);
                    Array.Copy(LC_Loads, 0, arr, temp.Length, LC_Loads.Length);
                }
            }
            return arr;
        }

        /// <summary>
        /// This function verifies the punching shear for all the critical areas
        /// </summary>
        /// <returns>Array that contains the results for each critical area</returns>
        Punching_Shear_Result[] get_Critical_Areas(int Combination_Index)
        {
            ArrayList temp = new ArrayList();
            Final_Load[] Loads_Without_Merge = get_Combination_Loads(Combination_Index);
            // Merging starts from the first load and only compares each main with the loads after
            // it in the gathered order.
            Final_Load[] Loads = get_Merged_Final_Loads(Loads_Without_Merge, 0);
            int NoOfLoads = Loads.Length;

            for (int i = 0; i < NoOfLoads; i++)
            {
                Slab_Punching_Shear Input = new Slab_Punching_Shear();

                Input.Input[0].A_p = Loads[i].Ap;
                Input.Input[0].A_s_t_1 = Loads[i].Ast1;
                Input.Input[0].A_s_t_2 = Loads[i].Ast2;
                Input.Input[0].b1 = Loads[i].b1;
                Input.Input[0].b3 = Loads[i].b3;
                // Perimeter of the loaded area; for example, b_con_trans 0.1 and b_con_long 0.5
                // give 0.2 + 1.0 = 1.2.
                Input.Input[0].C_load = 2 * Loads[i].b_con_trans + 2 * Loads[i].b_con_long;
                Input.Input[0].f_ctk_005 = r_Construction.ActiveSlab.Materials.ConcreteStrengthClassfctk005;
                Input.Input[0].gamma_c = r_Construction.gamma_c;
                Input.Input[0].h_c1 = Loads[i].hc1;
                Input.Input[0].h_eff = Loads[i].heff;

                Processor_Slab_Punching_Shear Process = new Processor_Slab_Punching_Shear(Input);

                // A processor exception is recorded in Error[0] rather than stopping the remaining
                // loads and combinations; Input then stays the object built above.
                try
                {
                    Process.Process();
                    Input = (Slab_Punching_Shear)Process.GetData();
                }
                catch (Exception exc)
                {
                    Input.Error[0].flag = true;
                    Input.Error[0].ExceptionMessage = exc.Message;
                    Input.Error[0].BaseException = exc.GetBaseException().ToString();
                    Input.Error[0].StackTrace = exc.StackTrace;
                }

                Combination CombinationObject = (Combination)ULSCombos[Combination_Index];
                Punching_Shear_Result results = new Punching_Shear_Result();
                results.Combination_Name = CombinationObject.Name;

                if (Input.Error[0].flag)
                {
                    results.Error_message = Input.Error[0].ExceptionMessage;

                }
                else
                {
                    results.Error_message = "";

                }
                results.Left_Load_Coordinate = Loads[i].StartPos;
                results.Right_Load_Coordinate = Loads[i].EndPos;
                results.P = Loads[i].P;
                results.Vp_Rd = Input.Output[0].V_p_Rd;

                // The check passes when |P| <= |V_p_Rd|. A passing result is kept only if an error
                // message was recorded, so the returned array holds only failed and errored
                // checks.
                if (Math.Abs(results.P) <= Math.Abs(results.Vp_Rd))
                {
                    results.Success = true;

                    if (results.Error_message != "")
                    {
                        temp.Add(results);
                    }
                }
                else
                {
                    results.Success = false;
                    temp.Add(results);
                }
            }
            return temp.ToArray(typeof(Punching_Shear_Result)) as Punching_Shear_Result[];
        }

        /// <summary>
        /// This function performs the check in order to get the results
        /// </summary>
        /// <returns>Array that contains the results</returns>
        public Punching_Shear_Result[] Check_Loads()
        {
            Punching_Shear_Result[] arr = new Punching_Shear_Result[0];
            int tempLength = 0;
            // Results are joined combination by combination in ULSCombos order; an empty array
            // means no load failed or reported an error.
            for (int i = 0; i < noOfULSCombinations; i++)
            {
                Punching_Shear_Result[] PunchingShearResults = get_Critical_Areas(i);
                Punching_Shear_Result[] temp = arr;
                arr = new Punching_Shear_Result[PunchingShearResults.Length + tempLength];
                tempLength = arr.Length;
                Array.Copy(temp, arr, temp.Length);
                Array.Copy(PunchingShearResults, 0, arr, temp.Length, PunchingShearResults.Length);
            }
            return arr;
        }

        /// <summary>
        /// This function returns the results per combination as a dateTable
        /// </summary>
        /// <returns>Data Table that contains the results per combination</returns>
        public System.Data.DataTable get_ResultsByCombination()
        {
            Punching_Shear_Result[] resBypsChecks = Check_Loads();

            System.Data.DataTable dt = new System.Data.DataTable("Results_by_combination");

            dt.Columns.Add("Combination", typeof(String));
            dt.Columns.Add("Result", typeof(String));
            for (int i = 0; i < noOfULSCombinations; i++)
            {
                DataRow dtRow = dt.NewRow();
                dtRow["Combination"] = ULSCombos[i].Name;

                // Each combination defaults to succeeded and is marked failed when any result
                // carries its name. Because results hold only failures and errors, a passing check
                // that recorded an error also shows as failed. Combinations are matched by name.
                dtRow["Result"] = RM.GetString("MSG_SUCCEDED");
                for (int j = 0; j < resBypsChecks.Length; j++)
                {
                    if (resBypsChecks[j].Combination_Name == ULSCombos[i].Name)
                    {
                        dtRow["Result"] = RM.GetString("MSG_FAILED");
                        // Setting j to the length ends the search at the first matching result.
                        j = resBypsChecks.Length;
                    }
                }
                dt.Rows.Add(dtRow);
            }
            return dt;
        }

    }

}
