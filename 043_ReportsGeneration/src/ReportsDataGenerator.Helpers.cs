/*
 * Builds the data-set rows for the report: a sorted list of support levels, short code strings for
 * frame type and zone, and the row ids of load combinations in the combination tables of dataSet.
 * Combinations are matched to rows by their load factors, each formatted to two decimals with a
 * dot separator and then passed as a DataTable.Select filter. AddCombinInstant writes those
 * combination rows and counts them in the shared MxtCombins field, which supplies each new row's
 * id and default name. The id lookups only find rows already in the tables, such as the ones
 * AddCombinInstant adds. CreateDetailedTables then writes one displacement, force and reaction row
 * per member and combination, keyed by the combination name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ReportsData;
using BuildingApp;
using BuildingKernel;
using BuildingStruct;
using BuildingMath;
using ReportsGeneration;
using BuildingShell;
using BuildingShell.RunAnalysis;
using BuildingShell.RunAnalysis.Analysis;
using AnalysisManagement;
using AnalysisManagementKernel;
using BasicOperations;
using EC4CompositeProc;
using BasicEnums;
using StandAloneMemberDesign;
using Quake = BuildingApp.Quake;
using Point2D = BasicOperations.Point2D;
using MeshedModel = BuildingApp.BuildingStruct.MeshedModel;
using Point = BuildingGeometry.Point;

namespace ReportsGeneration
{
    public partial class ReportsDataGenerator
    {
        #region Private Methodes
        /// <summary>
        /// Collects the distinct levels of all supports and base elements of the active building,
        /// sorts them in ascending order and joins them with ", ". For example, levels 3, 0 and 3
        /// give "0, 3", and a building with neither gives "".
        /// </summary>
        string _generate_supports_legend(Informer informer)
        {
            string lgnd = "";

            // Build the list of supports' levels
            List<double> all_supps_levels = new List<double>();

            // Contains compares doubles exactly, so two levels that differ only by rounding noise
            // are both listed.
            foreach (Support supp in m_con.ActiveBuilding.Supports.GetChildren())
            {
                double level = informer.GetLevelOf(supp);
                if (!all_supps_levels.Contains(level)) all_supps_levels.Add(level);
            }

            foreach (BaseElement be in m_con.ActiveBuilding.BaseElements.GetChildren())
            {
                // Base elements are cast to ModelComponent for GetLevelOf and go into the same
                // list as the supports, so a level shared by both kinds appears once.
                double level = informer.GetLevelOf((ModelComponent)be);
                if (!all_supps_levels.Contains(level)) all_supps_levels.Add(level);
            }
            all_supps_levels.Sort();

            // Every level except the last is written with a trailing separator, and the last one
            // is added on its own below, so the text never ends with ", ".
            for (int i = 0; i <= all_supps_levels.Count - 2; i++)
            {
                lgnd += all_supps_levels[i].ToString();
                lgnd += ", ";
            }
            // This guard is needed because Count - 1 would be -1 for an empty list.
            if (all_supps_levels.Count > 0)
            {
                string surplug = all_supps_levels[all_supps_levels.Count - 1].ToString();
                lgnd += surplug;
            }

            return lgnd;
        }

        /// <summary>
        /// Maps Type1 to "1" and Type2 to "2"; any other frame type gives "".
        /// </summary>
        String _gen_frame(Quake.QUAKE_FRAMETYPE f)
        {
            if (f == Quake.QUAKE_FRAMETYPE.Type1) return "1";
            if (f == Quake.QUAKE_FRAMETYPE.Type2) return "2";
            return "";
        }

        /// <summary>
        /// The zone codes are not consecutive: ZONE_1 maps to "1", ZONE_3 to "3" and ZONE_4 to
        /// "4". Zones with no mapping give "".
        /// </summary>
        String _gen_zone(ZONE z)
        {
            if (z == ZONE.ZONE_1) return "1";
            if (z == ZONE.ZONE_3) return "3";
            if (z == ZONE.ZONE_4) return "4";
            return "";
        }

        /// <summary>
        /// Finds the id of the construction-stage slab combination whose construction and
        /// self-weight factors match those of the result's combination. It uses the SLS table for
        /// SLS results and the ULS table for every other limit state.
        /// </summary>
        String Get_Constr_Slab_CombinID(EC4_ResultBase res)
        {
            double Qser = 0;
            double SW = 0;

            // A missing combination gives "", while a failed lookup below gives null, so callers
            // can tell the two cases apart.
            if (res.Combination == null) return "";

            // If two loading cases have the same type, the later one overwrites the earlier
            // factor.
            foreach (EC4_LoadingCase key in res.Combination.LoadingCase_dictionary.Keys)
            {
                if (key.LcType == EC4_LOAD_TYPE.CONSTRUCTION) Qser = res.Combination.LoadingCase_dictionary[key];
                else if (key.LcType == EC4_LOAD_TYPE.SELFWEIGHT) SW = res.Combination.LoadingCase_dictionary[key];
            }

            DataTable dtb;
            if (res.Combination.LimitState != EC4_LIMIT_STATE.SLS)
                dtb = dataSet.tblCombinationULS_Constr_Slab;
            else
                dtb = dataSet.tblCombinationSLS_Constr_Slab;
            // Both factors use the current culture's default text, so a culture with a decimal
            // comma writes 1.5 as "1,5". The Replace turns this into "1.5", which the DataTable
            // filter syntax needs.
            string valSelect = "(Qser=" + Qser + ") and (SW=" + Convert.ToString(SW) + ")";
            valSelect = valSelect.Replace(',', '.');
            DataRow[] rws = dtb.Select(valSelect);

            // Exactly one row must match; finding no rows or several rows is reported as an error
            // and gives null.
            if (rws.Length != 1)
            {
                MessageBroadcaster.AddMessage("No combin found for " + valSelect, MESSAGE_TYPE.ERROR);
                return null;
            }

            return rws[0]["id"].ToString();
        }

        /// <summary>
        /// Finds the construction-stage beam combination id by splitting self-weight into a
        /// concrete part and a steel part, depending on IsConcreteSelfWeight. Load cases of any
        /// other type are ignored.
        /// </summary>
        String Get_Constr_Beam_CombinID(EC4_ResultBase res)
        {
            if (res.Combination == null) return "";

            double SW = 0;
            double SWSteel = 0;

            foreach (EC4_LoadingCase key in res.Combination.LoadingCase_dictionary.Keys)
            {
                if (key.LcType == EC4_LOAD_TYPE.SELFWEIGHT)
                {
                    if (key.IsConcreteSelfWeight) SW = res.Combination.LoadingCase_dictionary[key];
                    else SWSteel = res.Combination.LoadingCase_dictionary[key];
                }
            }

            DataRow[] rws = null;
            DataTable dtb = null;
            string cndtn = null;

            // SLS rows are matched only on the steel self-weight factor, stored in column SW,
            // while ULS rows are matched on both factors.
            if (res.Combination.LimitState == EC4_LIMIT_STATE.SLS)
            {
                dtb = dataSet.tblCombinationSLS_Constr_Beam;
                // "F" writes a fixed-point number with two decimals, so a factor of 1 becomes
                // "1.00" and a factor of 1.35 becomes "1.35".
                cndtn = "SW=" + SWSteel.ToString("F");
            }
            else
            {
                dtb = dataSet.tblCombinationULS_Constr_Beam;
                cndtn = "SWConcrete=" + SW.ToString("F") + " and " + "SWSteel=" + SWSteel.ToString("F");
            }
            cndtn = cndtn.Replace(',', '.');
            rws = dtb.Select(cndtn);

            if (rws.Length != 1)
            {
                MessageBroadcaster.AddMessage("No combin found for " + cndtn, MESSAGE_TYPE.ERROR);
                return null;
            }

            return rws[0]["id"].ToString();
        }

        /// <summary>
        /// Finds the id of the composite combination from the self-weight, live, snow, temperature
        /// and, for non-SLS results only, earthquake factors.
        /// </summary>
        String Get_Mixte_CombinID(EC4_ResultBase res)
        {
            if (res.Combination == null) return "";

            double Q = 0;
            double G1 = 0;
            double G2 = 0;
            double S = 0;
            double T = 0;
            double E = 0;

            foreach (EC4_LoadingCase key in res.Combination.LoadingCase_dictionary.Keys)
            {
                // Slab-reinforcement cases are skipped before any check, so they neither set a
                // factor nor log a message.
                if (key.LcType == EC4_LOAD_TYPE.SLABREINF) continue;
                double value = res.Combination.LoadingCase_dictionary[key];
                switch (key.LcType)
                {
                    case EC4_LOAD_TYPE.SELFWEIGHT:
                        // Self-weight applied before concrete application is stored as SW (G1);
                        // self-weight applied at any other phase is stored as G (G2).
                        if (key.Phase == EC4_LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION) G1 = value;
                        else G2 = value;
                        break;
                    case EC4_LOAD_TYPE.LIVE:
                        Q = value;
                        break;
                    case EC4_LOAD_TYPE.SNOW:
                        S = value;
                        break;
                    case EC4_LOAD_TYPE.TEMPERATURE:
                        T = value;
                        break;
                    case EC4_LOAD_TYPE.EARTHQUAKE:
                        E = value;
                        break;
                    default:
                        // An unknown type is logged and its factor dropped, but the loop goes on
                        // and the lookup still runs.
                        MessageBroadcaster.AddMessage("Wrong mixte load-type " + key.LcType.ToString(), MESSAGE_TYPE.ERROR);
                        break;
                }
                // Every non-self-weight case is expected in the after-concrete phase; a case in
                // another phase is logged but its factor is still used.
                if (key.Phase != EC4_LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION &&
                    key.LcType != EC4_LOAD_TYPE.SELFWEIGHT)
                    MessageBroadcaster.AddMessage("Keys.Phase != AFTER_CONCRETE_APPLICATION", MESSAGE_TYPE.ERROR);
            }

            DataTable dtb;
            if (res.Combination.LimitState != EC4_LIMIT_STATE.SLS)
                dtb = dataSet.tblCombinationULS_Mixte;
            else
                dtb = dataSet.tblCombinationSLS_Mixte;
            
            string valSelect = "(SW=" + G1.ToString("F") + ") and (G=" + G2.ToString("F") + ") and (Q=" + Q.ToString("F") + ") and (S=" + S.ToString("F") +
                ") and (T=" + T.ToString("F") + ")";
            // Only the ULS table is filtered on the earthquake column; the SLS filter leaves it
            // out.
            if (res.Combination.LimitState != EC4_LIMIT_STATE.SLS)
                valSelect += " and (E=" + E.ToString("F") + ")";
            valSelect = valSelect.Replace(',', '.');
            DataRow[] rws = dtb.Select(valSelect);

            if (rws.Length != 1)
            {
                MessageBroadcaster.AddMessage("No combin found for " + valSelect, MESSAGE_TYPE.ERROR);
                return null;
            }

            return rws[0]["id"].ToString();
        }

        /// <summary>
        /// Finds the row id of an instant-analysis combination: ULS and SLS combinations are
        /// matched by factors, ULA combinations by name in the ULS table.
        /// </summary>
        String Get_Instant_CombinID(Instant_Combination Cmb)
        {
            if (Cmb == null) return "";

            double Q = 0;
            // G1 is never set in this method, so the filter always asks for SW=0.00;
            // AddCombinInstant likewise leaves SW at 0.
            double G1 = 0;
            double G2 = 0;
            double S = 0;
            double T = 0;
            double Wind_x = 0;
            double Wind_y = 0;
            double E = 0;

            double value;
            foreach (Instant_LoadingCase key in Cmb.LoadingCase_dictionary.Keys)
            {                
                    value = Cmb.LoadingCase_dictionary[key];
                    switch (key.LcType)
                    {
                        case INSTANT_LOAD_TYPE.G :
                            G2 = value;
                            break;
                        case INSTANT_LOAD_TYPE.Q :
                            Q = value;
                            break;
                        case INSTANT_LOAD_TYPE.Sn :
                            S = value;
                            break;
                        case INSTANT_LOAD_TYPE.T :
                            T = value;
                            break;
                        case INSTANT_LOAD_TYPE.Wx :
                            Wind_x=value;
                            break;
                        case INSTANT_LOAD_TYPE.Wy :
                            Wind_y = value;
                            break;
                        case INSTANT_LOAD_TYPE.E :
                            E = value;
                            break;
                        default:
                            MessageBroadcaster.AddMessage("Wrong mixte load-type " + key.LcType.ToString(), MESSAGE_TYPE.ERROR);
                            break;
                    }
            }

            string valSelect = "";
            DataTable dtb;

            // Any state that is neither ULA nor ULS, including SLS, is looked up in the SLS table
            // without the E condition.
            if (Cmb.LimitState != INSTANT_LIMIT_STATE.ULA)
            {
                valSelect+= "(SW=" + G1.ToString("F") + ") and (G=" + G2.ToString("F") + ") and (Q=" + Q.ToString("F") + ") and (S=" + S.ToString("F") +
                    ") and (Wx=" + Wind_x.ToString("F") + ") and (Wy=" + Wind_y.ToString("F") + ") and (T=" + T.ToString("F") + ")";
                if (Cmb.LimitState == INSTANT_LIMIT_STATE.ULS)
                {
                    valSelect += " and (E=" + E.ToString("F") + ")";
                    dtb = dataSet.tblCombinationULS_Mixte;
                }
                else dtb = dataSet.tblCombinationSLS_Mixte;
                valSelect = valSelect.Replace(',', '.');
            }
            else 
            {
                dtb = dataSet.tblCombinationULS_Mixte;
                // The name is trimmed in the same way AddCombinInstant stores ULA names, and each
                // single quote is doubled so the name stays one string literal in the filter
                // expression.
                valSelect = "Name='" + Cmb.Name.TrimEnd().Replace("'", "''") + "'";
            }

            DataRow[] rws = dtb.Select(valSelect);
            // Unlike the EC4 lookups, this one takes the first of several matches and returns ""
            // without any message when nothing matches.
            if (rws.Length > 0)
                return rws[0]["id"].ToString();
            return "";
        }
        
        /// <summary>
        /// Returns the signed value with the largest magnitude among the mesh results, or 0 when
        /// there are none. For example, Y values 3, -5 and 4 give -5.
        /// </summary>
        double GetMaxResult(InstantResultsFacade fac, MeshedModel model, string LdcOrCmbName, RESULT_TYPE res_type)
        {
            IList<Point2D.Point2D> pts = fac.GetMeshedModelResults(model, LdcOrCmbName, res_type);
            if (pts.Count == 0) return 0;
            double max = Math.Abs(pts[0].Y);
            double ret = pts[0].Y;

            for (int i = 1; i < pts.Count; i++)
            {
                double val = Math.Abs(pts[i].Y);
                // The strict comparison keeps the earliest point when two magnitudes are equal.
                if (max < val)
                {
                    max = val;
                    ret = pts[i].Y;
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns Y at the first point whose X equals X exactly; if no point matches, or there are
        /// no results, it returns 0, which looks the same as a real zero result.
        /// </summary>
        double GetResultAtX(InstantResultsFacade fac, MeshedModel model, string LdcOrCmbName, RESULT_TYPE res_type, double X)
        {
            IList<Point2D.Point2D> pts = fac.GetMeshedModelResults(model, LdcOrCmbName, res_type);
            if (pts.Count == 0) return 0;
            for (int i = 0; i < pts.Count; i++)
                if (pts[i].X == X) return pts[i].Y;
            return 0;
        }

        /// <summary>
        /// Returns four values: the signed first and last results along the mesh, then the smallest
        /// and largest magnitudes. With no results all four stay 0.
        /// </summary>
        double[] GetExtremeResults(InstantResultsFacade fac, MeshedModel model, string LdcOrCmbName, RESULT_TYPE res_type)
        {
            double[] res = new double[4];
            IList<Point2D.Point2D> pts = fac.GetMeshedModelResults(model, LdcOrCmbName, res_type);
            if (pts.Count == 0) return res;

            double min = Math.Abs(pts[0].Y);
            double max = Math.Abs(pts[0].Y);
            for (int i = 1; i < pts.Count; i++)
            {
                double val = Math.Abs(pts[i].Y);
                if (min > val) min = val;
                if (max < val) max = val;
            }
            // For example, Y values -4, 2 and -1 give [-4, -1, 1, 4].
            res[0] = pts[0].Y;
            res[1] = pts[pts.Count - 1].Y;
            res[2] = min;
            res[3] = max;
            return res;
        }
        
        /// <summary>
        /// Adds one row per run combination of the given state to the SLS or ULS composite table.
        /// It numbers each new row with the shared MxtCombins counter, so the ids keep rising
        /// across calls and across both tables.
        /// </summary>
        void AddCombinInstant(InstantResultsFacade fac, INSTANT_LIMIT_STATE state)
        {
            IList<Instant_Combination> col = fac.GetRunCombinationList(state);

            for (int j = 0; j < col.Count; j++)
            {
                double Q = 0;
                double G1 = 0;
                double G2 = 0;
                double S = 0;
                double T = 0;
                double Wind_x = 0;
                double Wind_y = 0;
                double E = 0;
                double value;

                foreach (Instant_LoadingCase key in col[j].LoadingCase_dictionary.Keys)
                {
                    value = col[j].LoadingCase_dictionary[key];
                    // Factors are rounded to two decimals, so the stored values match the
                    // two-decimal text used in the filters.
                    value = Math.Round(value, 2);
                    switch (key.LcType)
                    {
                        case INSTANT_LOAD_TYPE.G:
                            G2 = value;
                            break;
                        case INSTANT_LOAD_TYPE.Q:
                            Q = value;
                            break;
                        case INSTANT_LOAD_TYPE.Sn:
                            S = value;
                            break;
                        case INSTANT_LOAD_TYPE.T:
                            T = value;
                            break;
                        case INSTANT_LOAD_TYPE.Wx:
                            Wind_x = value;
                            break;
                        case INSTANT_LOAD_TYPE.Wy:
                            Wind_y = value;
                            break;
                        case INSTANT_LOAD_TYPE.E:
                            E = value;
                            break;
                        default:
                            MessageBroadcaster.AddMessage("Wrong mixte load-type " + key.LcType.ToString(), MESSAGE_TYPE.ERROR);
                            break;
                    }
                }

                string valSelect = "";
                // ULA combinations skip the duplicate check and are always added.
                if (state != INSTANT_LIMIT_STATE.ULA)
                {
                    valSelect += "(SW=" + G1.ToString("F") + ") and (G=" + G2.ToString("F") + ") and (Q=" + Q.ToString("F") + ") and (S=" + S.ToString("F") +
                        ") and (Wx=" + Wind_x.ToString("F") + ") and (Wy=" + Wind_y.ToString("F") + ") and (T=" + T.ToString("F") + ")";
                    DataTable dtb;
                    if (state == INSTANT_LIMIT_STATE.ULS)
                    {
                        valSelect += " and (E=" + E.ToString("F") + ")";
                        dtb = dataSet.tblCombinationULS_Mixte;
                    }
                    else dtb = dataSet.tblCombinationSLS_Mixte;
                    valSelect = valSelect.Replace(',', '.');
                    DataRow[] rws = dtb.Select(valSelect);
                    // A combination whose factors already match a row is skipped, except while the
                    // counter is still 0, so the first combination is always added.
                    if (MxtCombins > 0 && rws.Length > 0) continue;
                }

                MxtCombins++;
                if (state == INSTANT_LIMIT_STATE.SLS)
                {
                    ReportsDataSet.tblCombinationSLS_MixteRow rw = (ReportsDataSet.tblCombinationSLS_MixteRow)dataSet.tblCombinationSLS_Mixte.NewRow();
                    string n = "INST_SLS_";
                    rw.name = n + MxtCombins.ToString();
                    rw.id = MxtCombins.ToString();
                    rw.buildingId = "1";
                    rw.Q = Q;
                    rw.G = G2;
                    rw.S = S;
                    rw.T = T;
                    rw.SW = G1;
                    rw.Wx = Wind_x;
                    rw.Wy = Wind_y;
                    // hasWind is always false, and hasSW is false as well because G1 stays 0.
                    rw.hasWind = false;
                    rw.hasSW = (G1 == 0 ? false : true);
                    dataSet.tblCombinationSLS_Mixte.Rows.Add(rw);
                }
                else
                {
                    ReportsDataSet.tblCombinationULS_MixteRow rw = (ReportsDataSet.tblCombinationULS_MixteRow)dataSet.tblCombinationULS_Mixte.NewRow();
                    // ULA rows keep the combination's trimmed name, which Get_Instant_CombinID
                    // later searches for; other ULS rows are named by their counter value.
                    rw.name = (state == INSTANT_LIMIT_STATE.ULA ? col[j].Name.TrimEnd() : "INST_ULS_" + MxtCombins.ToString());
                    rw.id = MxtCombins.ToString();
                    rw.buildingId = "1";
                    rw.Q = Q;
                    rw.G = G2;
                    rw.S = S;
                    rw.T = T;
                    // ULA rows always get an earthquake factor of 1.0, whatever the combination
                    // holds.
                    if (state == INSTANT_LIMIT_STATE.ULA)
                        rw.E = 1.0;
                    else rw.E = E;
                    rw.SW = G1;
                    rw.Wx = Wind_x;
                    rw.Wy = Wind_y;
                    rw.hasWind = false;
                    rw.hasSW = (G1 == 0 ? false : true);
                    dataSet.tblCombinationULS_Mixte.Rows.Add(rw);
                }
            }
        }

        /// <summary>
        /// For every run combination, writes one displacement row and one force row per column, and
        /// one reaction row per support and base element.
        /// </summary>
        void CreateDetailedTables(InstantResultsFacade fac)
        {
            List<Instant_Combination> lst;

            IList<Instant_Combination> ulsCmbs = fac.GetRunCombinationList(INSTANT_LIMIT_STATE.ULS);
            IList<Instant_Combination> firCmbs = fac.GetRunCombinationList(INSTANT_LIMIT_STATE.ULA);
            IList<Instant_Combination> slsCmbs = fac.GetRunCombinationList(INSTANT_LIMIT_STATE.SLS);

            // Rows are written for all SLS combinations first, then ULS, then ULA.
            lst = new List<Instant_Combination>();
            lst.AddRange(slsCmbs);
            lst.AddRange(ulsCmbs);
            lst.AddRange(firCmbs);

            int ncols = m_bld.Columns.NumberOfChildren;
            int nsup = m_bld.Supports.NumberOfChildren;
            int nbe = m_bld.BaseElements.NumberOfChildren;

            foreach (Instant_Combination cmb in lst)
            {
                string cmb_name = cmb.Name;

                for (int i = 0; i < ncols; i++)
                {
                    Column col = (Column)m_bld.Columns[i];
                    // The first and last nodes of the column's mesh give its start (s) and end (e)
                    // values.
                    string beam_id = (((Point)col.MeshedData.NodeList[0])).Id.ToString();
                    string beam_end_id = (((Point)col.MeshedData.NodeList[col.MeshedData.NodeList.Count - 1])).Id.ToString();
                    ReportsDataSet.tblBmDisplacementsRow r_dis = (ReportsDataSet.tblBmDisplacementsRow)dataSet.tblBmDisplacements.NewRow();
                    r_dis.BeamId = Convert.ToString(i + 1);
                    // CombinId holds the combination name, not an id from the combination tables.
                    r_dis.CombinId = cmb_name;
                    r_dis.sDx = fac.GetResult(beam_id, cmb_name, RESULT_TYPE.Dx);
                    r_dis.eDx = fac.GetResult(beam_end_id, cmb_name, RESULT_TYPE.Dx);
                    r_dis.sDy = fac.GetResult(beam_id, cmb_name, RESULT_TYPE.Dy);
                    r_dis.eDy = fac.GetResult(beam_end_id, cmb_name, RESULT_TYPE.Dy);
                    r_dis.sDz = fac.GetResult(beam_id, cmb_name, RESULT_TYPE.Dz);
                    r_dis.eDz = fac.GetResult(beam_end_id, cmb_name, RESULT_TYPE.Dz);
                    r_dis.sRx = fac.GetResult(beam_id, cmb_name, RESULT_TYPE.Rx);
                    r_dis.eRx = fac.GetResult(beam_end_id, cmb_name, RESULT_TYPE.Rx);
                    r_dis.sRy = fac.GetResult(beam_id, cmb_name, RESULT_TYPE.Ry);
                    r_dis.eRy = fac.GetResult(beam_end_id, cmb_name, RESULT_TYPE.Ry);
                    r_dis.sRz = fac.GetResult(beam_id, cmb_name, RESULT_TYPE.Rz);
                    r_dis.eRz = fac.GetResult(beam_end_id, cmb_name, RESULT_TYPE.Rz);
                    dataSet.tblBmDisplacements.Rows.Add(r_dis);

                    ReportsDataSet.tblBmForcesDtlRow r_frc = (ReportsDataSet.tblBmForcesDtlRow)dataSet.tblBmForcesDtl.NewRow();
                    r_frc.BeamId = Convert.ToString(i + 1);
                    r_frc.CombinId = cmb_name;
                    // Start and end forces are signed, taken from the first and last mesh points.
                    double[] extrem = GetExtremeResults(fac, (col).MeshedData, cmb_name, RESULT_TYPE.Fx);
                    r_frc.sFx = extrem[0];
                    r_frc.eFx = extrem[1];
                    // Max and Min hold magnitudes (absolute values), not signed extremes.
                    r_frc.FxMax = extrem[3];
                    r_frc.FxMin = extrem[2];
                    extrem = GetExtremeResults(fac, (col).MeshedData, cmb_name, RESULT_TYPE.Fy);
                    r_frc.sFy = extrem[0];
                    r_frc.eFy = extrem[1];
                    r_frc.FyMax = extrem[3];
                    r_frc.FyMin = extrem[2];
                    extrem = GetExtremeResults(fac, (col).MeshedData, cmb_name, RESULT_TYPE.Fz);
                    r_frc.sFz = extrem[0];
                    r_frc.eFz = extrem[1];
                    r_frc.FzMax = extrem[3];
                    r_frc.FzMin = extrem[2];
                    extrem = GetExtremeResults(fac, (col).MeshedData, cmb_name, RESULT_TYPE.Mx);
                    r_frc.sMx = extrem[0];
                    r_frc.eMx = extrem[1];
                    r_frc.MxMax = extrem[3];
                    r_frc.MxMin = extrem[2];
                    extrem = GetExtremeResults(fac, (col).MeshedData, cmb_name, RESULT_TYPE.My);
                    r_frc.sMy = extrem[0];
                    r_frc.eMy = extrem[1];
                    r_frc.MyMax = extrem[3];
                    r_frc.MyMin = extrem[2];
                    extrem = GetExtremeResults(fac, (col).MeshedData, cmb_name, RESULT_TYPE.Mz);
                    r_frc.sMz = extrem[0];
                    r_frc.eMz = extrem[1];
                    r_frc.MzMax = extrem[3];
                    r_frc.MzMin = extrem[2];
                    dataSet.tblBmForcesDtl.Rows.Add(r_frc);
                }

                // Supports
                for (int i = 0; i < nsup; i++)
                {
                    Support supp = (Support)m_bld.Supports[i];
                    // Reactions are read at the first node of the support's mesh.
                    string id = Convert.ToString(((Point)supp.MeshedData.NodeList[0]).Id);

                    ReportsDataSet.tblSuppReactionsDtlRow row = (ReportsDataSet.tblSuppReactionsDtlRow)dataSet.tblSuppReactionsDtl.NewRow();
                    row.SuppId = Convert.ToString(i + 1);
                    row.CombinId = cmb_name;
                    row.Fx = fac.GetResult(id, cmb_name, RESULT_TYPE.RFx);
                    row.Fy = fac.GetResult(id, cmb_name, RESULT_TYPE.RFy);
                    row.Fz = fac.GetResult(id, cmb_name, RESULT_TYPE.RFz);
                    row.Mx = fac.GetResult(id, cmb_name, RESULT_TYPE.RMx);
                    row.My = fac.GetResult(id, cmb_name, RESULT_TYPE.RMy);
                    row.Mz = fac.GetResult(id, cmb_name, RESULT_TYPE.RMz);
                    dataSet.tblSuppReactionsDtl.Rows.Add(row);
                }
                for (int i = 0; i < nbe; i++)
                {
                    BaseElement supp = (BaseElement)m_bld.BaseElements[i];
                    string id = Convert.ToString(((Point)supp.MeshedData.NodeList[0]).Id);

                    ReportsDataSet.tblSuppReactionsDtlRow row = (ReportsDataSet.tblSuppReactionsDtlRow)dataSet.tblSuppReactionsDtl.NewRow();
                    // Base elements are numbered after the supports, from nsup + 1 to nsup + nbe,
                    // so SuppId stays unique in the shared table.
                    row.SuppId = Convert.ToString(nsup + i + 1);
                    row.CombinId = cmb_name;
                    row.Fx = fac.GetResult(id, cmb_name, RESULT_TYPE.RFx);
                    row.Fy = fac.GetResult(id, cmb_name, RESULT_TYPE.RFy);
                    row.Fz = fac.GetResult(id, cmb_name, RESULT_TYPE.RFz);
                    row.Mx = fac.GetResult(id, cmb_name, RESULT_TYPE.RMx);
                    row.My = fac.GetResult(id, cmb_name, RESULT_TYPE.RMy);
                    row.Mz = fac.GetResult(id, cmb_name, RESULT_TYPE.RMz);
                    dataSet.tblSuppReactionsDtl.Rows.Add(row);
                }

            }
        }

        #endregion
    }
}
