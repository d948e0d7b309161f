/*
 * Fills the report dataset's result tables from the latest instant analysis run, but only when the
 * InstantResultsFacade reports those results as current. After adding the combination entries, it
 * writes peak displacements per column and beam and building-wide extreme support reactions. It
 * then writes extreme internal forces per steel or wall section, plus one member design row per
 * checked steel column, beam or bracing, followed by storey sway data, diaphragm displacements per
 * level and eigen mode data. Each result row gets a string id from a running counter. Element rows
 * in tblColumn, tblBeam, tblBracing, tblWall, tblSupport and tblLevel are linked to results either
 * by an id field on the element row or by a separate link row holding ElemId and ResultId. Element
 * rows are found by name through DataTable.Select. The element, section and level tables are only
 * read and updated here, so links and per-section rows appear only for rows that already exist.
 */
using System;
using System.Collections.Generic;
using System.Data;
#region using for building
using BasicOperations;
using BuildingApp.BuildingStruct.Creature.Linear;
using BuildingBasicStructuralElements;
using BuildingGeometry;
using BuildingMath;
using BuildingKernel;
using BuildingStruct;
using AnalysisManagement;
using InstantMemberDesign;
using StandAloneMemberDesign;
using ReportsData;
using AnalysisManagementKernel;
using BuildingShell.RunAnalysis.Analysis;
using BuildingShell.RunAnalysis.MD;
using StandAlone = BuildingShell.RunAnalysis.MD.StandAlone;
using tblMaxDisplacementsResultsRow = ReportsData.ReportsDataSet.tblMaxDisplacementsResultsRow;
using tblReactionsResultsRow = ReportsData.ReportsDataSet.tblReactionsResultsRow;
using tblMemeberDesignResultsRow = ReportsData.ReportsDataSet.tblMemeberDesignResultsRow;
using tblForcesResultsRow = ReportsData.ReportsDataSet.tblForcesResultsRow;


#endregion

namespace ReportsGeneration
{
    /// <summary>
    /// Generates datasets for report generation
    /// </summary>
	public partial class ReportsDataGenerator
	{
        #region for creation of datatable informations about instant results

        /// <summary>
        /// fills tables tblMaxDisplacementsResults, tblForcesResults, tblReactionsResults, tblReactionsResults, tblSuppReactions, tblColForces, tblBmForces
        /// </summary>
        private void CreateInstantResults()
        {
            // resFacade is the one source of every instant result read below. It is also handed to
            // the linked design facades and to the appendix tables, so all of them read the same
            // run.
            InstantResultsFacade resFacade = new InstantResultsFacade(m_con.InstantSuccessfullyRun);
            // The sway facade is built from the results facade's adapter before the currency
            // check. Its storey list is read only near the end, in the permutability section.
            AnalysisManagement.SwayCheckFacade swayFacade = new SwayCheckFacade(resFacade.Adapter);


            // When the run is not current the method returns before writing anything. No result
            // table, combination entry, eigen mode row or appendix table is touched in that case.
            if (!resFacade.Results_are_current) return;
            
            // Runs once for each of the three limit states, SLS, ULS and ULA, before any result
            // row is built. Most later rows refer to a combination through the id that
            // Get_Instant_CombinID returns for it.
            AddCombinInstant(resFacade, INSTANT_LIMIT_STATE.SLS);
            AddCombinInstant(resFacade, INSTANT_LIMIT_STATE.ULS);
            AddCombinInstant(resFacade, INSTANT_LIMIT_STATE.ULA);

            #region for maximum values
            // These hold the magnitudes of the current member's peak Dx, Dy and Dz. They are
            // reused by both the column loop and the beam loop.
            double max_res_x;
            double max_res_y;
            double max_res_z;
            // One member design model and one stand-alone calculation handler are created here and
            // shared by every design facade built in the column, beam and bracing loops.
            MemeberDesignModel mdModel = new MemeberDesignModel(m_con);
            IStandAloneMDCalculationHandler stdCheck = new StandAlone.StandAloneMemberDesignCalculationHandler(m_con,m_requestManager);
            // Posts an information message before the long export starts, using the localized
            // resource string.
            MessageBroadcaster.AddMessage(m_rm_software.GetResourceString("IDS_REP_EXPOTING_RES"), MESSAGE_TYPE.INFORMATION);

            #region columns results
            // displId numbers the tblMaxDisplacementsResults rows. Because the column loop and the
            // beam loop share it, ids run "1", "2", "3" across both loops. A member that is
            // skipped takes no id, so the sequence has no gaps.
            int displId = 0;
            // nrCols is read once here and reused by the column force loop further down.
            int nrCols = m_bld.Columns.NumberOfChildren;
            for (int i = 0; i < nrCols; i++)
            {
                Column colFinal = (Column)m_bld.Columns[i];
                // Three peak results are read for the column's meshed data over all results
                // (RES_ALL), one for each translation direction. Unlike beams, columns are not
                // screened for empty meshed data first.
                Instant_Result resMaxDispl = resFacade.GetMaxResult(colFinal.MeshedData, RESULT_TYPE.Dx, RES_FILTER.RES_ALL);
                Instant_Result resMaxDispl_y = resFacade.GetMaxResult(colFinal.MeshedData, RESULT_TYPE.Dy, RES_FILTER.RES_ALL);
                Instant_Result resMaxDispl_z = resFacade.GetMaxResult(colFinal.MeshedData, RESULT_TYPE.Dz, RES_FILTER.RES_ALL);

               
                // Only magnitudes take part in the choice below. The value stored in the row is
                // the signed Result of the winning direction.
                max_res_x = System.Math.Abs(resMaxDispl.Result);
                max_res_y = System.Math.Abs(resMaxDispl_y.Result);
                max_res_z = System.Math.Abs(resMaxDispl_z.Result);

                Instant_Result max_interm;

                // The largest magnitude wins, and ties go to x before y before z. Example: |Dx| =
                // 2, |Dy| = 5, |Dz| = 5 gives y, because x fails and y is at least as large as
                // both. Example: Dx = -7, Dy = 3 gives x, and the row stores -7.
                if (max_res_x >= max_res_y && max_res_x >= max_res_z)
                    max_interm = resMaxDispl;
                else if (max_res_y >= max_res_x && max_res_y >= max_res_z)
                    max_interm = resMaxDispl_y;
                else
                    max_interm = resMaxDispl_z;

                // The combination id is taken from the governing result only. The other two
                // directions' combinations are not recorded.
                string combID = Get_Instant_CombinID(max_interm.Combination);

                // An empty id means the governing combination could not be matched. Such a column
                // gets no displacement row, takes no id, and its tblColumn row keeps its previous
                // link.
                if (combID == "") continue;
                tblMaxDisplacementsResultsRow row = (tblMaxDisplacementsResultsRow)dataSet.tblMaxDisplacementsResults.NewRow();
                // The counter is pre-incremented, so the first row gets "1".
                row.id = (++displId).ToString();
                row.value = max_interm.Result;

                // SLS combinations go into combinationSLS_id. ULS and ULA both go into
                // combinationULS_id, and the other column of the pair stays unset.
                if (max_interm.Combination.LimitState == INSTANT_LIMIT_STATE.SLS)
                    row.combinationSLS_id = combID;
                else
                    row.combinationULS_id = combID;

                dataSet.tblMaxDisplacementsResults.Rows.Add(row);

                
                // The column name is quoted for the filter expression, so a name containing an
                // apostrophe does not break Select. Only the first matching tblColumn row is
                // linked.
                ReportsData.ReportsDataSet.tblColumnRow[] selectedRow = (ReportsData.ReportsDataSet.tblColumnRow[])DataSet.tblColumn.Select("Name='" + EscapeFilterValue(colFinal.Name) + "'");
                if (selectedRow != null && selectedRow.Length > 0)
                {
                    // The element row points to the displacement row by its string id.
                    // AcceptChanges then marks the edited row Unchanged while keeping the new
                    // value.
                    selectedRow[0].max_displacements_resultsId = row.id;
                    selectedRow[0].AcceptChanges();
                }
            }
            #endregion
            #region beam results
            // nrBeams is read once here and reused by the beam force loop further down.
            int nrBeams = m_bld.Beams.NumberOfChildren;
            for (int i = 0; i < nrBeams; i++)
            {
                Beam beamFinal = (Beam)m_bld.Beams[i];
                // A beam with no meshed data is skipped before any result is read, so it gets no
                // displacement row and consumes no id.
                if(beamFinal.MeshedData.Count==0)
                    continue;
                // The direction choice, sign handling and tie order are the same as for columns.
                Instant_Result resMaxDispl = resFacade.GetMaxResult(beamFinal.MeshedData, RESULT_TYPE.Dx, RES_FILTER.RES_ALL);
                Instant_Result resMaxDispl_y = resFacade.GetMaxResult(beamFinal.MeshedData, RESULT_TYPE.Dy, RES_FILTER.RES_ALL);
                Instant_Result resMaxDispl_z = resFacade.GetMaxResult(beamFinal.MeshedData, RESULT_TYPE.Dz, RES_FILTER.RES_ALL);


                max_res_x = System.Math.Abs(resMaxDispl.Result);
                max_res_y = System.Math.Abs(resMaxDispl_y.Result);
                max_res_z = System.Math.Abs(resMaxDispl_z.Result);

                Instant_Result max_interm;

                if (max_res_x >= max_res_y && max_res_x >= max_res_z)
                    max_interm = resMaxDispl;
                else if (max_res_y >= max_res_x && max_res_y >= max_res_z)
                    max_interm = resMaxDispl_y;
                else
                    max_interm = resMaxDispl_z;

                // An empty combination id skips the beam, exactly as for columns.
                string combID = Get_Instant_CombinID(max_interm.Combination);
                if (combID == "") continue;
                tblMaxDisplacementsResultsRow row = (tblMaxDisplacementsResultsRow)dataSet.tblMaxDisplacementsResults.NewRow();
                row.id = (++displId).ToString();
                row.value = max_interm.Result;
                // SLS goes to combinationSLS_id. Every other limit state goes to
                // combinationULS_id.
                if (max_interm.Combination.LimitState == INSTANT_LIMIT_STATE.SLS)
                    row.combinationSLS_id = combID;
                else
                    row.combinationULS_id = combID;

                dataSet.tblMaxDisplacementsResults.Rows.Add(row);

                // The beam's tblBeam row is linked to the new displacement row by name, using only
                // the first match.
                ReportsData.ReportsDataSet.tblBeamRow[] selectedRow = (ReportsData.ReportsDataSet.tblBeamRow[])DataSet.tblBeam.Select("Name='" + EscapeFilterValue(beamFinal.Name) + "'");
                if (selectedRow != null && selectedRow.Length > 0)
                {
                    selectedRow[0].max_displacements_resultsId = row.id;
                    selectedRow[0].AcceptChanges();
                }
            }
            #endregion


            #region reactions results
            //searching for the minimum and maximum values in supports and all of footings
            Instant_Result[] maxVals = new Instant_Result[6];
            // These arrays run parallel and are indexed by reaction component. For each component
            // they hold the winning result and its value, plus either the winning support or the
            // winning base element. The flag array tells which of the two arrays holds the winner.
            double[] maxValsVals = new double[6];
            Support[] maxValsSupport = new Support[6];
            BaseElement[] maxValsBase = new BaseElement[6];
            bool[] maxValIsSup = new bool[6];

            // The minimum arrays mirror the maximum arrays and are filled by the same passes.
            Instant_Result[] minVals = new Instant_Result[6];
            double[] minValsVals = new double[6];
            Support[] minValsSupport = new Support[6];
            BaseElement[] minValsBase = new BaseElement[6];
            bool[] minValIsSup = new bool[6];

            // minRes is the first of six consecutive RESULT_TYPE values read per element. The
            // row-filling code below treats index 0 to 5 as RFx, RFy, RFz, RMx, RMy, RMz.
            int minRes = 6;

            int numSupps = m_bld.Supports.NumberOfChildren;
            // Supports are scanned first. The first support seeds every component, and a later
            // support replaces the winner only when its value is strictly greater, or strictly
            // smaller for minima. Ties therefore stay with the earlier support.
            for (int i = 0; i < numSupps; i++)
            {
                Support supp = (Support)m_bld.Supports[i];

                for (int j = 0; j < 6; j++)
                {
                    // The support's peak for component j is read without a filter argument, unlike
                    // the displacement reads above.
                    Instant_Result crtRes = resFacade.GetMaxResult(supp.MeshedData, (RESULT_TYPE)(minRes + j));
                    double crtVal = crtRes.Result;

                    // Example: support peaks for one component of 120, 150 and 150 leave support 1
                    // as the winner with 150, because the third value is not strictly greater.
                    if (i == 0 || crtVal > maxValsVals[j])
                    {
                        maxValIsSup[j] = true;
                        maxValsVals[j] = crtVal;
                        maxVals[j] = crtRes;
                        maxValsSupport[j] = supp;
                    }
                }

                for (int j = 0; j < 6; j++)
                {
                    // The minimum pass reads the support's lowest value for each component and
                    // keeps the smallest across supports.
                    Instant_Result crtRes = resFacade.GetMinResult(supp.MeshedData, (RESULT_TYPE)(minRes + j));
                    double crtVal = crtRes.Result;

                    // The first support seeds the minimum, and later supports replace it only when
                    // strictly smaller.
                    if (i == 0 || crtVal < minValsVals[j])
                    {
                        minValIsSup[j] = true;
                        minValsVals[j] = crtVal;
                        minVals[j] = crtRes;
                        minValsSupport[j] = supp;
                    }
                }
            }
            //search also in base elements
            bool foundVal = (numSupps == 0) ? false : true;
            // Base elements compete against the support winners. The first base element seeds the
            // arrays only when there are no supports. Otherwise it must strictly beat the support
            // value to win.
            int numBases = m_bld.BaseElements.NumberOfChildren;
            for (int i = 0; i < numBases; i++)
            {
                BaseElement bs = (BaseElement)m_bld.BaseElements[i];

                for (int j = 0; j < 6; j++)
                {
                    // Each base element is read for the same six components and through the same
                    // facade as the supports.
                    Instant_Result crtRes = resFacade.GetMaxResult(bs.MeshedData, (RESULT_TYPE)(minRes + j));
                    double crtVal = crtRes.Result;

                    // Example: support winner 150 and base element peak 180 make the base element
                    // the winner. The flag turns false, so the row code reads maxValsBase instead
                    // of maxValsSupport.
                    if ((i == 0 && foundVal == false) || crtVal > maxValsVals[j])
                    {
                        // The flag is set on every replacement, so it always names the array that
                        // holds the current winner for this component.
                        maxValIsSup[j] = false;
                        maxValsVals[j] = crtVal;
                        maxVals[j] = crtRes;
                        maxValsBase[j] = bs;
                    }
                }

                for (int j = 0; j < 6; j++)
                {
                    // The base element minimum pass mirrors the maximum pass, with a
                    // strictly-smaller test.
                    Instant_Result crtRes = resFacade.GetMinResult(bs.MeshedData, (RESULT_TYPE)(minRes + j));
                    double crtVal = crtRes.Result;

                    if ((i == 0 && foundVal == false) || crtVal < minValsVals[j])
                    {
                        minValIsSup[j] = false;
                        minValsVals[j] = crtVal;
                        minVals[j] = crtRes;
                        minValsBase[j] = bs;
                    }
                }
            }

            // reactId numbers tblReactionsResults rows. When there are neither supports nor base
            // elements, no reaction row is written, and the empty arrays are never read.
            int reactId = 0;
            if (numSupps > 0 || numBases > 0)
            for (int i = 0; i < 6; i++)//for min and max
            {
                // For each component i, a row for the maximum is written first. The row for the
                // minimum follows inside the link branch.
                tblReactionsResultsRow reacRow = (tblReactionsResultsRow)dataSet.tblReactionsResults.NewRow();
                reacRow.id = (++reactId).ToString();

                // The combination id of the winning result is stored, and may be empty. The
                // combinationMaxId column holds the governing combination whether the row
                // describes a maximum or a minimum.
                reacRow.combinationMaxId = Get_Instant_CombinID(maxVals[i].Combination);
                if (reacRow.combinationMaxId == "")
                    reacRow.combinationMaxId = "";
                // True only for SLS. ULS and ULA winners both store false.
                reacRow.is_combinationMax_sls = maxVals[i].Combination.LimitState == INSTANT_LIMIT_STATE.SLS;


                BuildingApp.BuildingStruct.MeshedModel meshMod = null;
                string name = "";

                // The flag picks the array that holds the winning element. The mesh and the name
                // taken here are used both for the companion values and for the tblSupport lookup.
                if (maxValIsSup[i])
                {
                    meshMod = maxValsSupport[i].MeshedData;
                    name = maxValsSupport[i].Name;
                }
                else
                {
                    meshMod = maxValsBase[i].MeshedData;
                    name = maxValsBase[i].Name;
                }

                
                // The governing component takes the winner's own value. The other five are read by
                // GetMaxResult for the same element and combination name. So every value in the
                // row belongs to one element under one combination. Example for i = 2: Fz_max is
                // the winning value, and Fx_max, Fy_max, Mx_max, My_max and Mz_max are read for
                // that element at that combination.
                reacRow.Fx_max = 
                    (i == 0) ? 
                    maxVals[i].Result :
                    GetMaxResult(resFacade, meshMod, maxVals[i].Combination.Name, RESULT_TYPE.RFx); 
                reacRow.Fy_max = 
                    (i == 1) ? 
                    maxVals[i].Result :
                    GetMaxResult(resFacade, meshMod, maxVals[i].Combination.Name, RESULT_TYPE.RFy);
                reacRow.Fz_max =  
                    (i == 2) ? 
                    maxVals[i].Result :
                    GetMaxResult(resFacade, meshMod, maxVals[i].Combination.Name, RESULT_TYPE.RFz);
                reacRow.Mx_max =
                    (i == 3) ? 
                    maxVals[i].Result :
                    GetMaxResult(resFacade, meshMod, maxVals[i].Combination.Name, RESULT_TYPE.RMx);
                reacRow.My_max = 
                    (i == 4) ? 
                    maxVals[i].Result :
                    GetMaxResult(resFacade, meshMod, maxVals[i].Combination.Name, RESULT_TYPE.RMy);
                reacRow.Mz_max =
                    (i == 5) ? 
                    maxVals[i].Result :
                    GetMaxResult(resFacade, meshMod, maxVals[i].Combination.Name, RESULT_TYPE.RMz);

                // The maximum row is added before its link, so its id already exists when the link
                // row refers to it.
                dataSet.tblReactionsResults.Rows.Add(reacRow);
                
                // The winner's name is looked up in tblSupport even when the winner is a base
                // element.
                ReportsData.ReportsDataSet.tblSupportRow[] selectedRow = 
                    (ReportsData.ReportsDataSet.tblSupportRow[])DataSet.tblSupport.Select("Name='" + EscapeFilterValue(name) + "'");


                // The minimum row and both link rows are written only inside this branch. When the
                // maximum winner has no tblSupport row, the component gets a maximum row but no
                // minimum row.
                if (selectedRow != null && selectedRow.Length > 0)
                {
                    ReportsData.ReportsDataSet.tblSuppReactionsRow suppRow = (ReportsData.ReportsDataSet.tblSuppReactionsRow)
                        dataSet.tblSuppReactions.NewRow();
                    // The link row joins the support's report id to the reaction row id. This is
                    // how reaction rows are tied to supports, instead of through a field on the
                    // support row.
                    suppRow.ElemId = selectedRow[0].id;
                    suppRow.ResultId = reacRow.id;
                    dataSet.tblSuppReactions.Rows.Add(suppRow);

                    // The variable is reused for the minimum row, which takes the next id. With
                    // links found for every component, ids alternate: "1" max and "2" min for
                    // component 0, "3" and "4" for component 1, and so on.
                    reacRow = (tblReactionsResultsRow)dataSet.tblReactionsResults.NewRow();
                    reacRow.id = (++reactId).ToString();

                    reacRow.combinationMaxId = Get_Instant_CombinID(minVals[i].Combination);
                    // As for the maximum row, the flag marks whether the minimum's combination is
                    // SLS.
                    reacRow.is_combinationMax_sls = minVals[i].Combination.LimitState == INSTANT_LIMIT_STATE.SLS;


                    // The minimum winner may be a different element from the maximum winner, so
                    // its mesh and name are taken afresh.
                    if (minValIsSup[i])
                    {
                        meshMod = minValsSupport[i].MeshedData;
                        name = minValsSupport[i].Name;
                    }
                    else
                    {
                        meshMod = minValsBase[i].MeshedData;
                        name = minValsBase[i].Name;
                    }

                    // The columns keep their _max names but hold the minimum set here. The
                    // governing component is the winning minimum, and the other five are read for
                    // that element at that combination.
                    reacRow.Fx_max =
                        (i == 0) ?
                        minVals[i].Result :
                        GetMaxResult(resFacade, meshMod, minVals[i].Combination.Name, RESULT_TYPE.RFx);
                    reacRow.Fy_max =
                        (i == 1) ?
                        minVals[i].Result :
                        GetMaxResult(resFacade, meshMod, minVals[i].Combination.Name, RESULT_TYPE.RFy);
                    reacRow.Fz_max =
                        (i == 2) ?
                        minVals[i].Result :
                        GetMaxResult(resFacade, meshMod, minVals[i].Combination.Name, RESULT_TYPE.RFz);
                    reacRow.Mx_max =
                        (i == 3) ?
                        minVals[i].Result :
                        GetMaxResult(resFacade, meshMod, minVals[i].Combination.Name, RESULT_TYPE.RMx);
                    reacRow.My_max =
                        (i == 4) ?
                        minVals[i].Result :
                        GetMaxResult(resFacade, meshMod, minVals[i].Combination.Name, RESULT_TYPE.RMy);
                    reacRow.Mz_max =
                        (i == 5) ?
                        minVals[i].Result :
                        GetMaxResult(resFacade, meshMod, minVals[i].Combination.Name, RESULT_TYPE.RMz);

                    // The minimum row is added before its own link row.
                    dataSet.tblReactionsResults.Rows.Add(reacRow);

                    // A separate lookup is needed because the minimum winner can be another
                    // support or a base element. If it has no tblSupport row, the minimum row
                    // stays unlinked.
                    selectedRow = (ReportsData.ReportsDataSet.tblSupportRow[])DataSet.tblSupport.Select("Name='" + EscapeFilterValue(name) + "'");

                    if (selectedRow != null && selectedRow.Length > 0)
                    {
                        suppRow = (ReportsData.ReportsDataSet.tblSuppReactionsRow)
                            dataSet.tblSuppReactions.NewRow();
                        suppRow.ElemId = selectedRow[0].id;
                        suppRow.ResultId = reacRow.id;
                        dataSet.tblSuppReactions.Rows.Add(suppRow);
                    }
                }
            }
            #endregion

            #endregion


            #region for min and max

            #region for columns
            // forcesId numbers tblForcesResults rows across columns, beams, bracings and walls, so
            // force ids are unique across the whole table. multId does the same for member design
            // rows of columns, beams and bracings.
            int forcesId = 0;
            int multId = 0;

            // Force extremes are gathered per steel section, not per member. Only section rows
            // with MemberType 1 are handled in this loop.
            foreach(ReportsData.ReportsDataSet.tblSteelSectionsRow sectionRow in dataSet.tblSteelSections.Rows)
            {
                // Section rows of other member types are left to the beam and bracing loops below.
                if (sectionRow.MemberType != 1)
                    continue;
                // The arrays are recreated for each section, so extremes never carry over from one
                // section to the next.
                Instant_Result[] extComblMax = new Instant_Result[6];
                double[] extBestMax = new double[6];
                Column[] extColMax = new Column[6];

                Instant_Result[] extComblMin = new Instant_Result[6];
                double[] extBestMin = new double[6];
                Column[] extColMin = new Column[6];
                // Index i stands for RESULT_TYPE.Fx + i. The row code below treats 0 to 5 as Fx,
                // Fy, Fz, Mx, My, Mz.
                int startMaxRes = (int)RESULT_TYPE.Fx;
                // maxMemberResult is a running comparison value. The design rows written below
                // hold each member's own result, not this value.
                MD_Result maxMemberResult = new MD_Result();
                // checkMaxMd counts the columns of this section that supplied force results. While
                // it is 0, the first such column seeds every component.
                int checkMaxMd = 0;
                for (int ii = 0; ii < nrCols; ii++)
                {
                    Column col = (Column)m_bld.Columns[ii];

                    // Only columns whose Section_ID equals the section row's Id take part.
                    if (col.Section_ID != sectionRow.Id)
                        continue;
                    
                    // An unmeshed column takes part in neither the force extremes nor the design
                    // rows.
                    if(col.MeshedData.Count==0)
                        continue;

                    for (int i = 0; i < 6; i++)
                    {
                        // For each component, the column's peak over its mesh is read, and the
                        // column with the strictly greatest value across the section wins.
                        Instant_Result colRes = resFacade.GetMaxResult(col.MeshedData, (RESULT_TYPE)(startMaxRes + i));

                        double crtVal = colRes.Result;

                        // Example: Fx peaks of 10, 30 and 25 in three columns of a section leave
                        // the second column holding Fx with 30.
                        if (checkMaxMd == 0 || crtVal > extBestMax[i])
                        {
                            extBestMax[i] = crtVal;
                            extComblMax[i] = colRes;
                            extColMax[i] = col;
                        }
                    }

                    for (int i = 0; i < 6; i++)
                    {
                        // The minimum pass keeps the column with the strictly smallest value per
                        // component.
                        Instant_Result colRes = resFacade.GetMinResult(col.MeshedData, (RESULT_TYPE)(startMaxRes + i));

                        double crtVal = colRes.Result;

                        if (checkMaxMd == 0 || crtVal < extBestMin[i])
                        {
                            extBestMin[i] = crtVal;
                            extComblMin[i] = colRes;
                            extColMin[i] = col;
                        }
                    }
                    // The count rises before the steel test, so meshed columns that are not steel
                    // still count toward the section's force rows.
                    checkMaxMd++;
                    // Only SteelColumn instances get a member design row. The forces of other
                    // columns are already recorded above.
                    if (!(col is SteelColumn))
                        continue;
                    // A linked design facade is built for each steel column from the column, the
                    // shared design model and the same results facade.
                    var mdModelResFacade = new BuildingShell.RunAnalysis.MD.Linked.InstantMDResFacade(col, mdModel, resFacade);
                    // When the design results are not current, the column gets no design row and
                    // its memberDesign_results_id is left unchanged.
                    if (mdModelResFacade.ResultsAreCurrent)
                    {
                        MD_Result crtMemRes = mdModelResFacade.GetCheckResult();
                        // maxMemberResult is a running maximum over the section, seeded when ii is
                        // 0. Each column's design row holds its own check result.
                        if (ii == 0 || crtMemRes > maxMemberResult)
                        {
                            maxMemberResult = crtMemRes;
                        }
                        // insert row for Max_MD_Result
                        tblMemeberDesignResultsRow mdRow = (tblMemeberDesignResultsRow)dataSet.tblMemeberDesignResults.NewRow();
                        // Design ids come from multId, which columns, beams and bracings share.
                        mdRow.id = (++multId).ToString();
                        // MemberType 1 marks this as a column design row.
                        mdRow.MemberType = (Byte)1;
                        // The combination is stored by name, directly from the design result,
                        // rather than through Get_Instant_CombinID.
                        mdRow.combinationULS_id = crtMemRes.Combination.Name;
                        mdRow.class_rank = (short)crtMemRes.Section_class;
                        // The section criterion is the largest of five section check ratios.
                        // Example: tension 0.2, bending-compression 0.7, shear y 0.1, shear z 0.3
                        // and N-M-V 0.65 give 0.7.
                        mdRow.section_check_criterion = System.Math.Max(
                            crtMemRes.Section_check_tension,
                            System.Math.Max(
                                crtMemRes.Section_check_bending_compression,
                                System.Math.Max(
                                            crtMemRes.Section_check_shear_y,
                                            System.Math.Max(
                                                crtMemRes.Section_check_shear_z,
                                                crtMemRes.Section_check_N_M_V)
                                                )
                                        )
                            );
                        mdRow.bending_tension_criterion = crtMemRes.Section_check_bending_compression;
                        // The two lateral-torsional buckling ratios are copied as they are.
                        mdRow.LTB_bending_tension_criterion = crtMemRes.Ltb_check_bending_tension;
                        mdRow.LTB_Bending_compression_criterion = crtMemRes.Ltb_check_bending_compression;
                        mdRow.ShearY = crtMemRes.Section_check_shear_y;
                        mdRow.ShearZ = crtMemRes.Section_check_shear_z;
                        // The design forces and moments come from the same design result as the
                        // ratios.
                        mdRow.Mysd = crtMemRes.Mysd;
                        mdRow.Mzsd = crtMemRes.Mzsd;
                        mdRow.Nsd = crtMemRes.Nsd;
                        mdRow.Vysd = crtMemRes.Vysd;
                        mdRow.Vzsd = crtMemRes.Vzsd;
                        dataSet.tblMemeberDesignResults.Rows.Add(mdRow);
                        // connect mdRow to the current column
                        var selectedRow = (ReportsData.ReportsDataSet.tblColumnRow[])DataSet.tblColumn.Select("Name='" + EscapeFilterValue(col.Name) + "'");
                        // The column's tblColumn row points to its own design row. Each steel
                        // column is linked to the row built for it.
                        if (selectedRow != null && selectedRow.Length > 0)
                        {
                            selectedRow[0].memberDesign_results_id = mdRow.id;
                            selectedRow[0].AcceptChanges();
                        }
                    }
                }// next column

                // A section with no meshed column gets no force rows. This also keeps the arrays
                // from being read while they are still empty.
                if (checkMaxMd > 0)// if is caclcualted then insert in reports database
                {
                    for (int i = 0; i < 6; i++)
                    {
			            
                        // For each component, a maximum force row is written first. The minimum
                        // follows inside the link branch.
                        tblForcesResultsRow forceRow = (tblForcesResultsRow)dataSet.tblForcesResults.NewRow();
                        forceRow.id = (++forcesId).ToString();

                        forceRow.combinationMaxId = Get_Instant_CombinID(extComblMax[i].Combination);
                        // The governing combination id is stored, even when it is empty.
                        if (forceRow.combinationMaxId == "")
                            forceRow.combinationMaxId = "";
                        forceRow.is_combinationMax_sls = extComblMax[i].Combination.LimitState == INSTANT_LIMIT_STATE.SLS;
                        // The governing component takes the winner's value. The others are read by
                        // GetResultAtX on the winning column's mesh, for the same combination, at
                        // the result's Position. Example for i = 4: My_max is the peak, and Fx_max
                        // and the rest are the values at that point under that combination.
                        forceRow.Fx_max = (i == 0) ? extComblMax[i].Result :
                            GetResultAtX(resFacade, extColMax[i].MeshedData, extComblMax[i].Combination.Name, RESULT_TYPE.Fx, extComblMax[i].Position);
                        forceRow.Fy_max = (i == 1) ? extComblMax[i].Result :
                            GetResultAtX(resFacade, extColMax[i].MeshedData, extComblMax[i].Combination.Name, RESULT_TYPE.Fy, extComblMax[i].Position);
                        forceRow.Fz_max = (i == 2) ? extComblMax[i].Result :
                            GetResultAtX(resFacade, extColMax[i].MeshedData, extComblMax[i].Combination.Name, RESULT_TYPE.Fz, extComblMax[i].Position);
                        forceRow.Mx_max = (i == 3) ? extComblMax[i].Result :
                            GetResultAtX(resFacade, extColMax[i].MeshedData, extComblMax[i].Combination.Name, RESULT_TYPE.Mx, extComblMax[i].Position);
                        forceRow.My_max = (i == 4) ? extComblMax[i].Result :
                            GetResultAtX(resFacade, extColMax[i].MeshedData, extComblMax[i].Combination.Name, RESULT_TYPE.My, extComblMax[i].Position);
                        forceRow.Mz_max = (i == 5) ? extComblMax[i].Result :
                            GetResultAtX(resFacade, extColMax[i].MeshedData, extComblMax[i].Combination.Name, RESULT_TYPE.Mz, extComblMax[i].Position);
                        dataSet.tblForcesResults.Rows.Add(forceRow);

                        // The maximum winner's tblColumn row is joined to the force row through a
                        // tblColForces link row.
                        ReportsData.ReportsDataSet.tblColumnRow[] selectedRow = (ReportsData.ReportsDataSet.tblColumnRow[])DataSet.tblColumn.Select("Name='" + EscapeFilterValue(extColMax[i].Name) + "'");
                        // The minimum row is written only when the maximum winner was found in
                        // tblColumn. Otherwise the component has a maximum row and no minimum row.
                        if (selectedRow != null && selectedRow.Length > 0)
                        {
                            ReportsData.ReportsDataSet.tblColForcesRow frcRow = (ReportsData.ReportsDataSet.tblColForcesRow)
                                dataSet.tblColForces.NewRow();
                            frcRow.ElemId = selectedRow[0].id;
                            frcRow.ResultId = forceRow.id;
                            dataSet.tblColForces.Rows.Add(frcRow);

                            // insert min max forces
                            forceRow = (tblForcesResultsRow)dataSet.tblForcesResults.NewRow();
                            // The minimum row takes the next id, and its _max-named columns hold
                            // the minimum set.
                            forceRow.id = (++forcesId).ToString();

                            forceRow.combinationMaxId = Get_Instant_CombinID(extComblMin[i].Combination);
                            forceRow.is_combinationMax_sls = extComblMin[i].Combination.LimitState == INSTANT_LIMIT_STATE.SLS;
                            // The governing minimum value is paired with the other five values,
                            // read at the same position and combination on the minimum winner's
                            // mesh.
                            forceRow.Fx_max = (i == 0) ? extComblMin[i].Result :
                                GetResultAtX(resFacade, extColMin[i].MeshedData, extComblMin[i].Combination.Name, RESULT_TYPE.Fx, extComblMin[i].Position);
                            forceRow.Fy_max = (i == 1) ? extComblMin[i].Result :
                                GetResultAtX(resFacade, extColMin[i].MeshedData, extComblMin[i].Combination.Name, RESULT_TYPE.Fy, extComblMin[i].Position);
                            forceRow.Fz_max = (i == 2) ? extComblMin[i].Result :
                                GetResultAtX(resFacade, extColMin[i].MeshedData, extComblMin[i].Combination.Name, RESULT_TYPE.Fz, extComblMin[i].Position);
                            forceRow.Mx_max = (i == 3) ? extComblMin[i].Result :
                                GetResultAtX(resFacade, extColMin[i].MeshedData, extComblMin[i].Combination.Name, RESULT_TYPE.Mx, extComblMin[i].Position);
                            forceRow.My_max = (i == 4) ? extComblMin[i].Result :
                                GetResultAtX(resFacade, extColMin[i].MeshedData, extComblMin[i].Combination.Name, RESULT_TYPE.My, extComblMin[i].Position);
                            forceRow.Mz_max = (i == 5) ? extComblMin[i].Result :
                                GetResultAtX(resFacade, extColMin[i].MeshedData, extComblMin[i].Combination.Name, RESULT_TYPE.Mz, extComblMin[i].Position);
                            dataSet.tblForcesResults.Rows.Add(forceRow);

                            // The minimum winner may be a different column, so it is looked up
                            // separately before its link row is added.
                            selectedRow = (ReportsData.ReportsDataSet.tblColumnRow[])DataSet.tblColumn.Select("Name='" + EscapeFilterValue(extColMin[i].Name) + "'");

                            if (selectedRow != null && selectedRow.Length > 0)
                            {
                                frcRow = (ReportsData.ReportsDataSet.tblColForcesRow)
                                    dataSet.tblColForces.NewRow();
                                frcRow.ElemId = selectedRow[0].id;
                                frcRow.ResultId = forceRow.id;
                                dataSet.tblColForces.Rows.Add(frcRow);
                            }
                        }
                    }
                }
            }
            #endregion

            #region for beams 
            // Beam force extremes are gathered per section row with MemberType 2 or 4.
            foreach(ReportsData.ReportsDataSet.tblSteelSectionsRow sectionRow in dataSet.tblSteelSections.Rows)
            {
                if (sectionRow.MemberType != 2 && sectionRow.MemberType != 4)
                    continue;

                Instant_Result[] extComblMax = new Instant_Result[6];
                double[] extBestMax = new double[6];
                // Despite their names, extColMax and extColMin hold beams here.
                Beam[] extColMax = new Beam[6];

                Instant_Result[] extComblMin = new Instant_Result[6];
                double[] extBestMin = new double[6];
                Beam[] extColMin = new Beam[6];
                int startMaxRes = (int)RESULT_TYPE.Fx;
                MD_Result maxMemberResult = new MD_Result();
                // checkMaxMd counts only meshed beams. It seeds the extremes and gates the force
                // rows of this section.
                int checkMaxMd = 0;

                for (int ii = 0; ii < nrBeams; ii++)
                {
                    Beam beam = (Beam)m_bld.Beams[ii];
                    // Only beams of this section take part, both in the force extremes and in the
                    // design rows.
                    if (beam.Section_ID != sectionRow.Id)
                        continue;

                    // Only meshed beams feed the force extremes. A beam without mesh still reaches
                    // the design step below.
                    if (beam.MeshedData.Count != 0)
                    {
                        for (int i = 0; i < 6; i++)
                        {
                            // Each component's peak over the beam's mesh is read, and the strictly
                            // greatest across the section's beams wins.
                            Instant_Result beamRes = resFacade.GetMaxResult(beam.MeshedData, (RESULT_TYPE)(startMaxRes + i));
                            double crtVal = beamRes.Result;

                            if (checkMaxMd == 0 || crtVal > extBestMax[i])
                            {
                                extBestMax[i] = crtVal;
                                extComblMax[i] = beamRes;
                                extColMax[i] = beam;
                            }
                        }

                        for (int i = 0; i < 6; i++)
                        {
                            // The minimum pass keeps the beam with the strictly smallest value per
                            // component.
                            Instant_Result beamRes = resFacade.GetMinResult(beam.MeshedData, (RESULT_TYPE)(startMaxRes + i));
                            double crtVal = beamRes.Result;

                            if (checkMaxMd == 0 || crtVal < extBestMin[i])
                            {
                                extBestMin[i] = crtVal;
                                extComblMin[i] = beamRes;
                                extColMin[i] = beam;
                            }
                        }

                        checkMaxMd++;
                    }
                    // Design rows are written for steel and composite beams, whether or not the
                    // beam has meshed data.
                    if (beam is SteelBeam || beam is CompositeBeam)
                    {
                        // ZONE beams use the linked instant design facade. All other steel or
                        // composite beams use the stand-alone check.
                        // The beam's own check result, which its design row holds.
                        MD_Result memberResult;
                        // The branch is decided by BeamType PRIMARY. Every other beam type takes
                        // the stand-alone path.
                        if (beam.BeamType == BasicEnums.BEAM_TYPE.PRIMARY)
                        {
                            var mdModelResFacade = new BuildingShell.RunAnalysis.MD.Linked.InstantMDResFacade(beam, mdModel, resFacade);
                            // When linked results are not current, the beam is left without a
                            // design row. Its force results were already gathered above, so they
                            // are not affected.
                            if (!mdModelResFacade.ResultsAreCurrent)
                                continue;
                            // The linked result is used as it is, with no conversion.
                            MD_Result crtMemRes = mdModelResFacade.GetCheckResult();
                            memberResult = crtMemRes;
                            if (ii == 0 || crtMemRes > maxMemberResult)
                            {
                                maxMemberResult = crtMemRes;
                            }
                        }
                        else
                        {
                            // The stand-alone facade is built from the beam and the handler shared
                            // by all beams.
                            StandAlone.StandAloneMDResFacade stdModelResFacade = new StandAlone.StandAloneMDResFacade(beam, stdCheck);
                            // As on the linked path, results that are not current leave the beam
                            // without a design row.
                            if (!stdModelResFacade.ResultsAreCurrent)
                                continue;
                            STD_MD_Result crtMemRes = stdModelResFacade.GetCheckResult();
                            
                            // An Instant_Combination is rebuilt from the stand-alone combination's
                            // name and its limit state cast to INSTANT_LIMIT_STATE, so that
                            // MD_Result can carry it.
                            var max_comb = new Instant_Combination(crtMemRes.Combination.Name, (INSTANT_LIMIT_STATE)crtMemRes.Combination.LimitState);

                            // The stand-alone result is repacked into an MD_Result, so the
                            // row-filling code below reads the same type on both paths. The last
                            // two arguments are passed as 0.
                            memberResult = new MD_Result(crtMemRes.MemberId,max_comb,crtMemRes.Section_class,
                                crtMemRes.Section_check_tension,
                                crtMemRes.Section_check_bending_compression,
                                crtMemRes.Section_check_N_M_V,
                                crtMemRes.Section_check_shear_y,
                                crtMemRes.Section_check_shear_z,
                                crtMemRes.Member_check_result,
                                crtMemRes.Ltb_check_bending_compression,
                                crtMemRes.Ltb_check_bending_tension,
                                crtMemRes.N,
                                crtMemRes.Q,
                                crtMemRes.Q,
                                0,0);
                            if (ii == 0 || _greaterThan(crtMemRes, maxMemberResult))
                            {
                                maxMemberResult = memberResult;
                            }
                        }

                        // insert row for Max_MD_Result
                        tblMemeberDesignResultsRow mdRow = (tblMemeberDesignResultsRow)dataSet.tblMemeberDesignResults.NewRow();
                        mdRow.id = (++multId).ToString();
                        // MemberType 2 is written for every beam design row, including beams from
                        // sections whose MemberType is 4.
                        mdRow.MemberType = (Byte)2;
                        // combinationULS_id defaults to empty because the result may hold no
                        // combination.
                        mdRow.combinationULS_id = "";
                        // The combination name is copied only when the result carries a
                        // combination.
                        if (memberResult.Combination != null)
                            mdRow.combinationULS_id = memberResult.Combination.Name;
                        // The section class is narrowed to short for the class_rank column.
                        mdRow.class_rank = (short)memberResult.Section_class;
                        // The five section ratios are reduced to their largest value, as for
                        // columns.
                        mdRow.section_check_criterion = System.Math.Max(
                            memberResult.Section_check_tension,
                            System.Math.Max(
                                memberResult.Section_check_bending_compression,
                                System.Math.Max(
                                            memberResult.Section_check_shear_y,
                                            System.Math.Max(
                                                memberResult.Section_check_shear_z,
                                                memberResult.Section_check_N_M_V)
                            )
                        )
                    );
                        mdRow.bending_tension_criterion = memberResult.Section_check_bending_compression;
                        mdRow.LTB_bending_tension_criterion = memberResult.Ltb_check_bending_tension;
                        mdRow.LTB_Bending_compression_criterion = memberResult.Ltb_check_bending_compression;
                        mdRow.ShearY = memberResult.Section_check_shear_y;
                        mdRow.ShearZ = memberResult.Section_check_shear_z;
                        // The design forces are copied from memberResult, which is either the
                        // linked result or the repacked stand-alone result.
                        mdRow.Mysd = memberResult.Mysd;
                        mdRow.Mzsd = memberResult.Mzsd;
                        mdRow.Nsd = memberResult.Nsd;
                        mdRow.Vysd = memberResult.Vysd;
                        mdRow.Vzsd = memberResult.Vzsd;
                        dataSet.tblMemeberDesignResults.Rows.Add(mdRow);
                        // connect mdRow to the current beam
                        var selectedRow = (ReportsData.ReportsDataSet.tblBeamRow[])DataSet.tblBeam.Select("Name='" + EscapeFilterValue(beam.Name) + "'");
                        // The beam's tblBeam row points to its own design row.
                        if (selectedRow != null && selectedRow.Length > 0)
                        {
                            selectedRow[0].memberDesign_results_id = mdRow.id;
                            selectedRow[0].AcceptChanges();
                        }
                    }// END if beam is SteelBeam or CompositeBeam
                }// next beam

                // The force rows are written only if at least one meshed beam of this section
                // supplied results.
                if (checkMaxMd > 0)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        // For each component, a maximum row is written, with the other five values
                        // read at the winner's position under the same combination.
                        tblForcesResultsRow forceRow = (tblForcesResultsRow)dataSet.tblForcesResults.NewRow();
                        forceRow.id = (++forcesId).ToString();

                        forceRow.combinationMaxId = Get_Instant_CombinID(extComblMax[i].Combination);
                        if (forceRow.combinationMaxId == "")
                            forceRow.combinationMaxId = "";
                        forceRow.is_combinationMax_sls = extComblMax[i].Combination.LimitState == INSTANT_LIMIT_STATE.SLS;
                        // The governing value comes from the winner. The remaining values come
                        // from GetResultAtX on the winning beam's mesh.
                        forceRow.Fx_max = (i == 0) ? extComblMax[i].Result :
                            GetResultAtX(resFacade, extColMax[i].MeshedData, extComblMax[i].Combination.Name, RESULT_TYPE.Fx, extComblMax[i].Position);
                        forceRow.Fy_max = (i == 1) ? extComblMax[i].Result :
                            GetResultAtX(resFacade, extColMax[i].MeshedData, extComblMax[i].Combination.Name, RESULT_TYPE.Fy, extComblMax[i].Position);
                        forceRow.Fz_max = (i == 2) ? extComblMax[i].Result :
                            GetResultAtX(resFacade, extColMax[i].MeshedData, extComblMax[i].Combination.Name, RESULT_TYPE.Fz, extComblMax[i].Position);
                        forceRow.Mx_max = (i == 3) ? extComblMax[i].Result :
                            GetResultAtX(resFacade, extColMax[i].MeshedData, extComblMax[i].Combination.Name, RESULT_TYPE.Mx, extComblMax[i].Position);
                        forceRow.My_max = (i == 4) ? extComblMax[i].Result :
                            GetResultAtX(resFacade, extColMax[i].MeshedData, extComblMax[i].Combination.Name, RESULT_TYPE.My, extComblMax[i].Position);
                        forceRow.Mz_max = (i == 5) ? extComblMax[i].Result :
                            GetResultAtX(resFacade, extColMax[i].MeshedData, extComblMax[i].Combination.Name, RESULT_TYPE.Mz, extComblMax[i].Position);
                        
                        dataSet.tblForcesResults.Rows.Add(forceRow);

                        // The maximum winner is looked up in tblBeam and joined through
                        // tblBmForces.
                        var selectedRow = (ReportsData.ReportsDataSet.tblBeamRow[])DataSet.tblBeam.Select("Name='" + EscapeFilterValue(extColMax[i].Name) + "'");
                        if (selectedRow != null && selectedRow.Length > 0)
                        {
                            ReportsData.ReportsDataSet.tblBmForcesRow frcRow = (ReportsData.ReportsDataSet.tblBmForcesRow)
                                dataSet.tblBmForces.NewRow();
                            frcRow.ElemId = selectedRow[0].id;
                            frcRow.ResultId = forceRow.id;
                            dataSet.tblBmForces.Rows.Add(frcRow);

                            // insert min max forces
                            forceRow = (tblForcesResultsRow)dataSet.tblForcesResults.NewRow();
                            // The minimum row takes the next shared force id.
                            forceRow.id = (++forcesId).ToString();

                            forceRow.combinationMaxId = Get_Instant_CombinID(extComblMin[i].Combination);
                            forceRow.is_combinationMax_sls = extComblMin[i].Combination.LimitState == INSTANT_LIMIT_STATE.SLS;
                            // The same pairing is used for the minimum: its own value for
                            // component i and the values at its position for the rest.
                            forceRow.Fx_max = (i == 0) ? extComblMin[i].Result :
                                GetResultAtX(resFacade, extColMin[i].MeshedData, extComblMin[i].Combination.Name, RESULT_TYPE.Fx, extComblMin[i].Position);
                            forceRow.Fy_max = (i == 1) ? extComblMin[i].Result :
                                GetResultAtX(resFacade, extColMin[i].MeshedData, extComblMin[i].Combination.Name, RESULT_TYPE.Fy, extComblMin[i].Position);
                            forceRow.Fz_max = (i == 2) ? extComblMin[i].Result :
                                GetResultAtX(resFacade, extColMin[i].MeshedData, extComblMin[i].Combination.Name, RESULT_TYPE.Fz, extComblMin[i].Position);
                            forceRow.Mx_max = (i == 3) ? extComblMin[i].Result :
                                GetResultAtX(resFacade, extColMin[i].MeshedData, extComblMin[i].Combination.Name, RESULT_TYPE.Mx, extComblMin[i].Position);
                            forceRow.My_max = (i == 4) ? extComblMin[i].Result :
                                GetResultAtX(resFacade, extColMin[i].MeshedData, extComblMin[i].Combination.Name, RESULT_TYPE.My, extComblMin[i].Position);
                            forceRow.Mz_max = (i == 5) ? extComblMin[i].Result :
                                GetResultAtX(resFacade, extColMin[i].MeshedData, extComblMin[i].Combination.Name, RESULT_TYPE.Mz, extComblMin[i].Position);
                            dataSet.tblForcesResults.Rows.Add(forceRow);

                            // A separate lookup is made because the minimum may come from another
                            // beam of the section.
                            selectedRow = (ReportsData.ReportsDataSet.tblBeamRow[])DataSet.tblBeam.Select("Name='" + EscapeFilterValue(extColMin[i].Name) + "'");

                            if (selectedRow != null && selectedRow.Length > 0)
                            {
                                frcRow = (ReportsData.ReportsDataSet.tblBmForcesRow)
                                    dataSet.tblBmForces.NewRow();
                                frcRow.ElemId = selectedRow[0].id;
                                frcRow.ResultId = forceRow.id;
                                dataSet.tblBmForces.Rows.Add(frcRow);
                            }
                        }
                    }
                }// END if checkMaxMd is >0
            }
            #endregion

            #region for bracings
            // Bracing force extremes are gathered per section row with MemberType 3.
            foreach(ReportsData.ReportsDataSet.tblSteelSectionsRow sectionRow in dataSet.tblSteelSections.Rows)
            {
                if (sectionRow.MemberType != 3)
                    continue;

                Instant_Result[] extComblMax = new Instant_Result[6];
                double[] extBestMax = new double[6];
                // The winners here are individual BracingElement objects, not braces.
                BracingElement[] extColMax = new BracingElement[6];

                Instant_Result[] extComblMin = new Instant_Result[6];
                double[] extBestMin = new double[6];
                BracingElement[] extColMin = new BracingElement[6];


                // The name arrays keep the parent brace's name, because tblBracing rows are found
                // by brace name while the winner is one of the brace's elements.
                string[] names_extColMax = new string[6];
                string[] names_extColMin = new string[6];

                int startMaxRes = (int)RESULT_TYPE.Fx;
                MD_Result maxMemberResult = new MD_Result();
                int checkMaxMd = 0;
                // The brace count is read afresh for each section.
                int nrBraces = m_bld.Bracings.NumberOfChildren;

                for (int ii = 0; ii < nrBraces; ii++)
                {
                    Bracing brace = (Bracing)m_bld.Bracings[ii];
                    // Only braces of this section take part.
                    if (brace.Section_ID != sectionRow.Id)
                        continue;
                    
                    // Elements 0 and 1 of each brace's BracingElements are read, and both compete
                    // for every component.
                    for (int i = 0; i < 6; i++)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            Instant_Result braceRes = resFacade.GetMaxResult(((BracingElement)brace.BracingElements[j]).MeshedData, (RESULT_TYPE)(startMaxRes + i));
                            // A result without a combination is ignored. The first accepted result
                            // seeds a component, which is tested through the null result rather
                            // than checkMaxMd.
                            if (braceRes.Combination != null)
                            {
                                double crtVal = braceRes.Result;

                                // Example: element peaks of 4 and 9 in one brace, then 6 in the
                                // next, leave the first brace's second element holding the
                                // component with 9.
                                if (extComblMax[i] == null || crtVal > extBestMax[i])
                                {
                                    extBestMax[i] = crtVal;
                                    extComblMax[i] = braceRes;
                                    extColMax[i] = (BracingElement)brace.BracingElements[j];
                                    names_extColMax[i] = brace.Name;
                                }
                            }
                        }
                    }

                    for (int i = 0; i < 6; i++)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            // The minimum pass reads both elements in the same way and keeps the
                            // strictly smallest accepted value.
                            Instant_Result braceRes = resFacade.GetMinResult(((BracingElement)brace.BracingElements[j]).MeshedData, (RESULT_TYPE)(startMaxRes + i));
                            if (braceRes.Combination != null)
                            {
                                double crtVal = braceRes.Result;

                                if (extComblMin[i] == null || crtVal < extBestMin[i])
                                {
                                    extBestMin[i] = crtVal;
                                    extComblMin[i] = braceRes;
                                    extColMin[i] = (BracingElement)brace.BracingElements[j];
                                    names_extColMin[i] = brace.Name;
                                }
                            }
                        }
                    }
                    // Every brace of the section is counted, even when no result was accepted.
                    // This is why the force loop below also checks each component for null.
                    checkMaxMd++;
                    // Each brace of the section gets a linked design facade, with no type test.
                    var mdModelResFacade = new BuildingShell.RunAnalysis.MD.Linked.InstantMDResFacade(brace, mdModel, resFacade);
                    if (mdModelResFacade.ResultsAreCurrent)
                    {
                        // The brace's own design result goes into its row.
                        MD_Result crtMemRes = mdModelResFacade.GetCheckResult();
                        if (ii == 0 || crtMemRes > maxMemberResult)
                        {
                            maxMemberResult = crtMemRes;
                        }
                        // insert row for Max_MD_Result
                        tblMemeberDesignResultsRow mdRow = (tblMemeberDesignResultsRow)dataSet.tblMemeberDesignResults.NewRow();
                        mdRow.id = (++multId).ToString();
                        // MemberType 3 marks bracing design rows.
                        mdRow.MemberType = (Byte)3;
                        // The combination name is copied directly from the design result.
                        mdRow.combinationULS_id = crtMemRes.Combination.Name;
                        mdRow.class_rank = (short)crtMemRes.Section_class;
                        // The largest of the five section ratios becomes the section criterion, as
                        // for columns and beams.
                        mdRow.section_check_criterion = System.Math.Max(
                            crtMemRes.Section_check_tension,
                            System.Math.Max(
                                crtMemRes.Section_check_bending_compression,
                                System.Math.Max(
                                            crtMemRes.Section_check_shear_y,
                                            System.Math.Max(
                                                crtMemRes.Section_check_shear_z,
                                                crtMemRes.Section_check_N_M_V)
                                                )
                                        )
                            );
                        mdRow.bending_tension_criterion = crtMemRes.Section_check_bending_compression;
                        mdRow.LTB_bending_tension_criterion = crtMemRes.Ltb_check_bending_tension;
                        mdRow.LTB_Bending_compression_criterion = crtMemRes.Ltb_check_bending_compression;
                        mdRow.ShearY = crtMemRes.Section_check_shear_y;
                        mdRow.ShearZ = crtMemRes.Section_check_shear_z;
                        mdRow.Mysd = crtMemRes.Mysd;
                        mdRow.Mzsd = crtMemRes.Mzsd;
                        mdRow.Nsd = crtMemRes.Nsd;
                        mdRow.Vysd = crtMemRes.Vysd;
                        mdRow.Vzsd = crtMemRes.Vzsd;
                        dataSet.tblMemeberDesignResults.Rows.Add(mdRow);
                        // connect mdRow to the current bracing
                        var selectedRow = (ReportsData.ReportsDataSet.tblBracingRow[])DataSet.tblBracing.Select("Name='" + EscapeFilterValue(brace.Name) + "'");
                        if (selectedRow != null && selectedRow.Length > 0)
                        {
                            selectedRow[0].memberDesign_results_id = mdRow.id;
                            selectedRow[0].AcceptChanges();
                        }
                    }
                }// next bracing
                // Rows are written only when the section has at least one brace.
                if (checkMaxMd > 0)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        // A component is written only when both a maximum and a minimum were
                        // found. A skipped component consumes no force id.
                        if (extComblMax[i] == null || extComblMin[i] == null)
                            continue;
                        tblForcesResultsRow forceRow = (tblForcesResultsRow)dataSet.tblForcesResults.NewRow();
                        forceRow.id = (++forcesId).ToString();

                        forceRow.combinationMaxId = Get_Instant_CombinID(extComblMax[i].Combination);
                        if (forceRow.combinationMaxId == "")
                            forceRow.combinationMaxId = "";
                        forceRow.is_combinationMax_sls = extComblMax[i].Combination.LimitState == INSTANT_LIMIT_STATE.SLS;
                        // The governing value comes from the winning element. The other five are
                        // read at its position on that element's mesh under the same combination.
                        forceRow.Fx_max = (i == 0) ? extComblMax[i].Result :
                            GetResultAtX(resFacade, extColMax[i].MeshedData, extComblMax[i].Combination.Name, RESULT_TYPE.Fx, extComblMax[i].Position);
                        forceRow.Fy_max = (i == 1) ? extComblMax[i].Result :
                            GetResultAtX(resFacade, extColMax[i].MeshedData, extComblMax[i].Combination.Name, RESULT_TYPE.Fy, extComblMax[i].Position);
                        forceRow.Fz_max = (i == 2) ? extComblMax[i].Result :
                            GetResultAtX(resFacade, extColMax[i].MeshedData, extComblMax[i].Combination.Name, RESULT_TYPE.Fz, extComblMax[i].Position);
                        forceRow.Mx_max = (i == 3) ? extComblMax[i].Result :
                            GetResultAtX(resFacade, extColMax[i].MeshedData, extComblMax[i].Combination.Name, RESULT_TYPE.Mx, extComblMax[i].Position);
                        forceRow.My_max = (i == 4) ? extComblMax[i].Result :
                            GetResultAtX(resFacade, extColMax[i].MeshedData, extComblMax[i].Combination.Name, RESULT_TYPE.My, extComblMax[i].Position);
                        forceRow.Mz_max = (i == 5) ? extComblMax[i].Result :
                            GetResultAtX(resFacade, extColMax[i].MeshedData, extComblMax[i].Combination.Name, RESULT_TYPE.Mz, extComblMax[i].Position);
                        dataSet.tblForcesResults.Rows.Add(forceRow);

                        // The link uses the parent brace's name, stored when the element won.
                        var selectedRow = (ReportsData.ReportsDataSet.tblBracingRow[])DataSet.tblBracing.Select("Name='" + EscapeFilterValue(names_extColMax[i]) + "'");
                        if (selectedRow != null && selectedRow.Length > 0)
                        {
                            ReportsData.ReportsDataSet.tblBrForcesRow frcRow = (ReportsData.ReportsDataSet.tblBrForcesRow)
                                dataSet.tblBrForces.NewRow();
                            // The link row joins the brace's report id to the force row through
                            // tblBrForces.
                            frcRow.ElemId = selectedRow[0].id;
                            frcRow.ResultId = forceRow.id;
                            dataSet.tblBrForces.Rows.Add(frcRow);

                            // insert min max forces
                            forceRow = (tblForcesResultsRow)dataSet.tblForcesResults.NewRow();
                            // The minimum row follows, with the next id.
                            forceRow.id = (++forcesId).ToString();

                            forceRow.combinationMaxId = Get_Instant_CombinID(extComblMin[i].Combination);
                            forceRow.is_combinationMax_sls = extComblMin[i].Combination.LimitState == INSTANT_LIMIT_STATE.SLS;
                            // The minimum winner's own value fills component i. The others are
                            // read at its position on its mesh.
                            forceRow.Fx_max = (i == 0) ? extComblMin[i].Result :
                                GetResultAtX(resFacade, extColMin[i].MeshedData, extComblMin[i].Combination.Name, RESULT_TYPE.Fx, extComblMin[i].Position);
                            forceRow.Fy_max = (i == 1) ? extComblMin[i].Result :
                                GetResultAtX(resFacade, extColMin[i].MeshedData, extComblMin[i].Combination.Name, RESULT_TYPE.Fy, extComblMin[i].Position);
                            forceRow.Fz_max = (i == 2) ? extComblMin[i].Result :
                                GetResultAtX(resFacade, extColMin[i].MeshedData, extComblMin[i].Combination.Name, RESULT_TYPE.Fz, extComblMin[i].Position);
                            forceRow.Mx_max = (i == 3) ? extComblMin[i].Result :
                                GetResultAtX(resFacade, extColMin[i].MeshedData, extComblMin[i].Combination.Name, RESULT_TYPE.Mx, extComblMin[i].Position);
                            forceRow.My_max = (i == 4) ? extComblMin[i].Result :
                                GetResultAtX(resFacade, extColMin[i].MeshedData, extComblMin[i].Combination.Name, RESULT_TYPE.My, extComblMin[i].Position);
                            forceRow.Mz_max = (i == 5) ? extComblMin[i].Result :
                                GetResultAtX(resFacade, extColMin[i].MeshedData, extComblMin[i].Combination.Name, RESULT_TYPE.Mz, extComblMin[i].Position);
                            dataSet.tblForcesResults.Rows.Add(forceRow);

                            // The minimum winner's parent brace is looked up by its stored name.
                            selectedRow = (ReportsData.ReportsDataSet.tblBracingRow[])DataSet.tblBracing.Select("Name='" + EscapeFilterValue(names_extColMin[i]) + "'");
                            if (selectedRow != null && selectedRow.Length > 0)
                            {
                                frcRow = (ReportsData.ReportsDataSet.tblBrForcesRow)
                                    dataSet.tblBrForces.NewRow();
                                frcRow.ElemId = selectedRow[0].id;
                                frcRow.ResultId = forceRow.id;
                                dataSet.tblBrForces.Rows.Add(frcRow);
                            }
                        }
                    }
                }
            }
            #endregion

            #region for walls
            // Every wall section row is processed, with no member type filter.
            foreach(ReportsData.ReportsDataSet.tblWallSectionsRow sectionRow in dataSet.tblWallSections.Rows)
            {
                Instant_Result[] extComblMax = new Instant_Result[6];
                double[] extBestMax = new double[6];
                ShearWall[] extColMax = new ShearWall[6];
                
                Instant_Result[] extComblMin = new Instant_Result[6];
                double[] extBestMin = new double[6];
                ShearWall[] extColMin = new ShearWall[6];
                
                int startMaxRes = (int)RESULT_TYPE.Fx;
                // The wall count is read afresh for each section.
                int nrWall = m_bld.ShearWalls.NumberOfChildren;
                int checkMaxMd = 0;
                for (int ii = 0; ii < nrWall; ii++)
                {
                    ShearWall wall = (ShearWall)m_bld.ShearWalls[ii];
                    
                    // Only walls of this section take part.
                    if (wall.Section_ID != sectionRow.Id)
                        continue;
                    // Walls without meshed data are skipped before any result is read, and they
                    // are not counted.
                    if (wall.MeshedData.Count == 0)
                        continue;
                    for (int i = 0; i < 6; i++)
                    {
                        // Each component's peak over the wall's mesh is read, and the strictly
                        // greatest across the section's walls wins.
                        Instant_Result wallRes = resFacade.GetMaxResult(wall.MeshedData, (RESULT_TYPE)(startMaxRes + i));
                        double crtVal = wallRes.Result;

                        if (checkMaxMd == 0 || crtVal > extBestMax[i])
                        {
                            extBestMax[i] = crtVal;
                            extComblMax[i] = wallRes;
                            extColMax[i] = wall;
                        }
                    }

                    for (int i = 0; i < 6; i++)
                    {
                        // The minimum pass keeps the wall with the strictly smallest value.
                        Instant_Result wallRes = resFacade.GetMinResult(wall.MeshedData, (RESULT_TYPE)(startMaxRes + i));
                        double crtVal = wallRes.Result;

                        if (checkMaxMd == 0 || crtVal < extBestMin[i])
                        {
                            extBestMin[i] = crtVal;
                            extComblMin[i] = wallRes;
                            extColMin[i] = wall;
                        }
                    }
                    // Only meshed walls reach this count.
                    checkMaxMd++;
                }// next wall

                // Walls get force rows only. No member design row is written for them.
                if (checkMaxMd > 0)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        // For each component, a maximum row is written from the winning wall.
                        tblForcesResultsRow forceRow = (tblForcesResultsRow)dataSet.tblForcesResults.NewRow();
                        forceRow.id = (++forcesId).ToString();

                        forceRow.combinationMaxId = Get_Instant_CombinID(extComblMax[i].Combination);
                        if (forceRow.combinationMaxId == "")
                            forceRow.combinationMaxId = "";
                        forceRow.is_combinationMax_sls = extComblMax[i].Combination.LimitState == INSTANT_LIMIT_STATE.SLS;
                        // The governing value comes from the winner, and the rest come from
                        // GetResultAtX at its position on its mesh.
                        forceRow.Fx_max = (i == 0) ? extComblMax[i].Result :
                            GetResultAtX(resFacade, extColMax[i].MeshedData, extComblMax[i].Combination.Name, RESULT_TYPE.Fx, extComblMax[i].Position);
                        forceRow.Fy_max = (i == 1) ? extComblMax[i].Result :
                            GetResultAtX(resFacade, extColMax[i].MeshedData, extComblMax[i].Combination.Name, RESULT_TYPE.Fy, extComblMax[i].Position);
                        forceRow.Fz_max = (i == 2) ? extComblMax[i].Result :
                            GetResultAtX(resFacade, extColMax[i].MeshedData, extComblMax[i].Combination.Name, RESULT_TYPE.Fz, extComblMax[i].Position);
                        forceRow.Mx_max = (i == 3) ? extComblMax[i].Result :
                            GetResultAtX(resFacade, extColMax[i].MeshedData, extComblMax[i].Combination.Name, RESULT_TYPE.Mx, extComblMax[i].Position);
                        forceRow.My_max = (i == 4) ? extComblMax[i].Result :
                            GetResultAtX(resFacade, extColMax[i].MeshedData, extComblMax[i].Combination.Name, RESULT_TYPE.My, extComblMax[i].Position);
                        forceRow.Mz_max = (i == 5) ? extComblMax[i].Result :
                            GetResultAtX(resFacade, extColMax[i].MeshedData, extComblMax[i].Combination.Name, RESULT_TYPE.Mz, extComblMax[i].Position);
                        dataSet.tblForcesResults.Rows.Add(forceRow);

                        // The maximum winner is linked through tblWallForces when its name is
                        // found in tblWall.
                        ReportsData.ReportsDataSet.tblWallRow[] selectedRow = (ReportsData.ReportsDataSet.tblWallRow[])DataSet.tblWall.Select("Name='" + EscapeFilterValue(extColMax[i].Name) + "'");
                        if (selectedRow != null && selectedRow.Length > 0)
                        {
                            ReportsData.ReportsDataSet.tblWallForcesRow frcRow = (ReportsData.ReportsDataSet.tblWallForcesRow)
                                dataSet.tblWallForces.NewRow();
                            frcRow.ElemId = selectedRow[0].id;
                            frcRow.ResultId = forceRow.id;
                            dataSet.tblWallForces.Rows.Add(frcRow);

                            // insert min max forces
                            forceRow = (tblForcesResultsRow)dataSet.tblForcesResults.NewRow();
                            // The minimum row takes the next shared force id.
                            forceRow.id = (++forcesId).ToString();

                            forceRow.combinationMaxId = Get_Instant_CombinID(extComblMin[i].Combination);
                            forceRow.is_combinationMax_sls = extComblMin[i].Combination.LimitState == INSTANT_LIMIT_STATE.SLS;
                            // The minimum winner's value fills component i. The others are read at
                            // its position.
                            forceRow.Fx_max = (i == 0) ? extComblMin[i].Result :
                                GetResultAtX(resFacade, extColMin[i].MeshedData, extComblMin[i].Combination.Name, RESULT_TYPE.Fx, extComblMin[i].Position);
                            forceRow.Fy_max = (i == 1) ? extComblMin[i].Result :
                                GetResultAtX(resFacade, extColMin[i].MeshedData, extComblMin[i].Combination.Name, RESULT_TYPE.Fy, extComblMin[i].Position);
                            forceRow.Fz_max = (i == 2) ? extComblMin[i].Result :
                                GetResultAtX(resFacade, extColMin[i].MeshedData, extComblMin[i].Combination.Name, RESULT_TYPE.Fz, extComblMin[i].Position);
                            forceRow.Mx_max = (i == 3) ? extComblMin[i].Result :
                                GetResultAtX(resFacade, extColMin[i].MeshedData, extComblMin[i].Combination.Name, RESULT_TYPE.Mx, extComblMin[i].Position);
                            forceRow.My_max = (i == 4) ? extComblMin[i].Result :
                                GetResultAtX(resFacade, extColMin[i].MeshedData, extComblMin[i].Combination.Name, RESULT_TYPE.My, extComblMin[i].Position);
                            forceRow.Mz_max = (i == 5) ? extComblMin[i].Result :
                                GetResultAtX(resFacade, extColMin[i].MeshedData, extComblMin[i].Combination.Name, RESULT_TYPE.Mz, extComblMin[i].Position);
                            dataSet.tblForcesResults.Rows.Add(forceRow);

                            // A separate lookup is made because the minimum may come from a
                            // different wall.
                            selectedRow = (ReportsData.ReportsDataSet.tblWallRow[])DataSet.tblWall.Select("Name='" + EscapeFilterValue(extColMin[i].Name) + "'");

                            if (selectedRow != null && selectedRow.Length > 0)
                            {
                                frcRow = (ReportsData.ReportsDataSet.tblWallForcesRow)
                                    dataSet.tblWallForces.NewRow();
                                frcRow.ElemId = selectedRow[0].id;
                                frcRow.ResultId = forceRow.id;
                                dataSet.tblWallForces.Rows.Add(frcRow);
                            }
                        }
                    }
                }
            }
            
            #endregion

            #endregion
        
            #region permutability results (dataSet.tblPermutabilityResults)

            // One sway row is written for each storey in the sway facade's list.
            foreach (SwayCheck_Storey res_storey in swayFacade.List_storey)
            {
                // Only the storey's FullRes result is exported.
                Instant_PermutabilityResult crt_res = res_storey.FullRes;
                ReportsData.ReportsDataSet.tblPremultabilityResultsRow row = (ReportsData.ReportsDataSet.tblPremultabilityResultsRow)
                    dataSet.tblPremultabilityResults.NewRow();
                // The row id is the storey's own ID, not a counter.
                row.id = res_storey.ID;
                // The direction is stored as the enum's text.
                row.direction = crt_res.Direction.ToString();
                row.Delta = crt_res.Delta;
                row.Theta = crt_res.Theta;
                row.SN = crt_res.Sn;
                row.SV = crt_res.Sv;
                // The storey's start and end elevations bound the row.
                row.z_start = res_storey.Start;
                row.z_end = res_storey.End;
                dataSet.tblPremultabilityResults.Rows.Add(row);
            }
            #endregion

            #region diaphragm displacements results
            // Each level row already in tblLevel is checked for diaphragm deformation.
            foreach(ReportsData.ReportsDataSet.tblLevelRow level_row in dataSet.tblLevel.Rows) 
            {
                // The maximum diaphragm deformation of the level is read in X, Y and Z, each with
                // its own combination id.
                var dx = resFacade.GetMaxDiaphragmDeformation(level_row.level, DIRECTION.X);
                string idx = Get_Instant_CombinID(dx.Combination);
                var dy = resFacade.GetMaxDiaphragmDeformation(level_row.level, DIRECTION.Y);
                string idy = Get_Instant_CombinID(dy.Combination);
                var dz = resFacade.GetMaxDiaphragmDeformation(level_row.level, DIRECTION.Z);
                string idz = Get_Instant_CombinID(dz.Combination);
                // A row is written when at least one direction has a combination id. A direction
                // with an empty id still stores its Result, with an empty combination id beside
                // it.
                if (idx != "" || idy != "" || idz != "")
                {
                    ReportsData.ReportsDataSet.tblDiaphragmDisplacementsResultsRow row = (ReportsData.ReportsDataSet.tblDiaphragmDisplacementsResultsRow)
                        dataSet.tblDiaphragmDisplacementsResults.NewRow();
                    // The result row reuses the level's id, so each level maps to at most one
                    // diaphragm row, and the link back holds the same value.
                    row.id = level_row.id;
                    row.dx = dx.Result;
                    row.dy = dy.Result;
                    row.dz = dz.Result;
                    row.combx_id = idx;
                    row.comby_id = idy;
                    row.combz_id = idz;
                    dataSet.tblDiaphragmDisplacementsResults.Rows.Add(row);
                    //connect to tblLevel
                    level_row.max_displacements_results_id = row.id;
                    // AcceptChanges marks the updated level row Unchanged while keeping the link.
                    level_row.AcceptChanges();
                }
            }
            #endregion


            #region inserts information about numbers of frequency


            ReportsData.ReportsDataSet.tblVibrationInfoRow row_vib;
            // The eigen mode facade reads the data file, the T3L file path, the directory and the
            // file name from the DirectoriesManager singleton, not from resFacade. It is reached
            // only when the instant results were current.
            IEigenModesModel eigenMr = new EigenModesModelFacade(DirectoriesManager.Instance.InstantDataFile, DirectoriesManager.Instance.T3L_FileFullPath, DirectoriesManager.Instance.AJFDir, DirectoriesManager.Instance.T3L_FileName);


            // The eigen data has its own currency check. When it fails, no vibration rows are
            // written.
            if (eigenMr.Results_are_current)
            {
                // Each returned eigen result becomes one vibration row.
                IList<Instant_EigenResult> eigen_list = eigenMr.GetEigenRes();

                foreach (var eigenOne in eigen_list)
                {
                    row_vib = (ReportsData.ReportsDataSet.tblVibrationInfoRow)dataSet.tblVibrationInfo.NewRow();

                    // The row id is the mode number as text.
                    row_vib.id = eigenOne.Eigen_mode.ToString();
                    // Every vibration row is tied to building id "1".
                    row_vib.buildingId = "1";
                    row_vib.F = eigenOne.Eigen_mode;
                    row_vib.T = eigenOne.T;
                    // The mass percentages are stored per direction, including rotation about Z.
                    row_vib.massX = eigenOne.PercentageX;
                    row_vib.massY = eigenOne.PercentageY;
                    row_vib.massZ = eigenOne.PercentageZ;
                    row_vib.massRZ = eigenOne.PercentageRZ;
                    // The image name for the mode comes from DirectoriesManager, by mode number.
                    row_vib.img = DirectoriesManager.Instance.GetReportsImageEigenName(eigenOne.Eigen_mode);

                    dataSet.tblVibrationInfo.Rows.Add(row_vib);
                }
            }
            #endregion
            
            #region for appendix tables
            // The appendix tables are built only when m_Appendices is set, using the same results
            // facade.
            if(m_Appendices)
                CreateDetailedTables(resFacade);
            

            #endregion
        }

        /// <summary>
        /// escapes a value for use inside a quoted DataTable filter expression
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            // Single quotes are doubled so that the value can sit inside a quoted DataTable filter
            // literal. Example: C'1 becomes C''1, giving Name='C''1'. A null value is returned as
            // null, and string concatenation then turns it into an empty literal, Name=''.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
    }
}
