/*
 * Fills the report data set with load-combination tables and load rows for a building model. The
 * three combination builders walk the building's slabs and beams, read EC4 combinations from each
 * element's result facade, turn every combination into a few named load factors, and add a row
 * only when no existing row has the same factors. Slab and beam construction-stage combinations go
 * to separate Constr tables, and composite-stage ones from both element kinds go to one Mixte
 * table. The load helpers copy distributed and concentrated loads into their tables, linked to a
 * case index. The small mappers turn enums and levels into report strings. Row numbering uses
 * local counters or the member counters MxtCombins, DistrId, ConcFId and ConcMId, and InitStrings
 * must run before StringFromType.
 */
using System;
using System.Collections.Generic;
using ReportsData;
using BuildingApp;
using BasicOperations;
using BuildingStruct;
using System.Data;
using BuildingApp.BuildingStruct.Creature.Loadings;
using BasicEnums;
using StandAloneMemberDesign;
using InstantMemberDesign;
using BuildingKernel;
using BuildingShell.Run;
using BuildingShell.Elements;
using BuildingShell.RunAnalysis.Run.CompSlab;
using BuildingShell.RunAnalysis.Run.CompBeam;
using EC4CompositeProc;

namespace ReportsGeneration
{
    public partial class ReportsDataGenerator
    {
        /// <summary>
        /// True when the stand-alone result's maximum ratio exceeds the current maximum, letting
        /// the caller keep the governing result.
        /// </summary>
        private bool _greaterThan(STD_MD_Result MD_Res, MD_Result MD_Res_max)
        {
            // The comparison is strict, so a result whose ratio equals the current maximum returns
            // false. The two ratios come from differently cased methods on two different result
            // types.
            return MD_Res.maxRatio() > MD_Res_max.MaxRatio();
        }

        /// <summary>
        /// Builds the construction-stage slab combination table for SLS or ULS, with one row for
        /// each distinct pair of serviceability and self-weight factors. Only slabs whose results
        /// are current contribute rows.
        /// </summary>
        private void CreateCombinTables(bool SLS)
        {
            // The local counter starts at 0, so the first row added in a call gets id 1 and the
            // forced-add branch below fires for the first combination found.
            int combin = 0;
            // The child count is read once, before the loop starts, and children are reached by
            // index.
            for (int i = 0, n = m_bld.Slabs.NumberOfChildren; i < n; i++)
            {
                // A child that is not a Slab becomes null here, and null fails the CompositeSlab
                // test below, so it is skipped without error.
                Slab slab = m_bld.Slabs[i] as Slab;
                if (slab is CompositeSlab)
                {
                    CompositeSlab cslab = slab as CompositeSlab;
                    // A new facade is built for each composite slab, using the slab calculation
                    // handler that this partial class shares with the other builders.
                    BuildingShell.RunAnalysis.Run.CompSlab.CompositeSlabResFacade fac =
                        new BuildingShell.RunAnalysis.Run.CompSlab.CompositeSlabResFacade(cslab, SlCalcHandler);
                    // Slabs whose results are not current add no rows and raise no messages, so a
                    // stale slab is left out without any sign in the report.
                    if (fac.ResultsAreCurrent)
                    {
                        IList<EC4_Combination> Combins;
                        // The SLS flag picks both the set of combinations read here and the table
                        // that receives the rows further down.
                        if (SLS)
                            Combins = fac.GetEC4Combinations_SLS();
                        else
                            Combins = fac.GetEC4Combinations_ULS();
                        for (int c = 0; c < Combins.Count; c++)
                        {
                            // Combinations for the phase after concreting are passed over here;
                            // CreateCombinTablesMixte collects those.
                            if (Combins[c].Phase == EC4_LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
                            {
                                // Both factors default to 0, so a combination with no construction
                                // case is stored as Qser=0 and matched against rows with Qser=0.
                                double G_Qser = 0, SW = 0;
                                // If two keys have the same load type, the later one in dictionary
                                // order overwrites the earlier factor, so only the last value
                                // reaches the row.
                                foreach (EC4_LoadingCase ldc in Combins[c].LoadingCase_dictionary.Keys)
                                {
                                    // A key with a phase other than the combination's still
                                    // produces an error message, and its factor is not used, but
                                    // the combination still yields a row.
                                    if (ldc.Phase != EC4_LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
                                        MessageBroadcaster.AddMessage("Keys.Phase != BEFORE_CONCRETE_APPLICATION", MESSAGE_TYPE.ERROR);
                                    else
                                    {
                                        // COMPOSITE-type cases are skipped here with no message.
                                        if (ldc.LcType != EC4_LOAD_TYPE.COMPOSITE)
                                        {
                                            // Construction-stage slab combinations may contain
                                            // only self-weight and serviceability cases; any other
                                            // type is reported as an error and left out of the
                                            // row.
                                            if (ldc.LcType != EC4_LOAD_TYPE.SELFWEIGHT && ldc.LcType != EC4_LOAD_TYPE.CONSTRUCTION)
                                                MessageBroadcaster.AddMessage("Keys.LcType != (G|Qser)", MESSAGE_TYPE.ERROR);
                                            else
                                            {
                                                // The dictionary value is the factor that the
                                                // combination applies to that loading case.
                                                var value = Combins[c].LoadingCase_dictionary[ldc];
                                                if (ldc.LcType == EC4_LOAD_TYPE.SELFWEIGHT)
                                                    SW = value;
                                                else if (ldc.LcType == EC4_LOAD_TYPE.CONSTRUCTION)
                                                {
                                                    G_Qser = value;
                                                }
                                            }
                                        }
                                    }
                                }

                                // SLS and ULS rows go to different tables, so the duplicate search
                                // below only ever looks inside one of the two.
                                DataTable t;
                                if (SLS == false)
                                    t = dataSet.tblCombinationULS_Constr_Slab;
                                else
                                    t = dataSet.tblCombinationSLS_Constr_Slab;
                                {
                                    // From here on only the local m is used for the search; rows
                                    // are added through the typed table properties instead.
                                    DataTable m = t;
                                    {
                                        {
                                            {
                                                {
                                                    {
                                                        // The filter is built by string concatenation, so a
                                                        // culture using a comma decimal separator would
                                                        // produce "Qser=1,5", which DataTable.Select cannot
                                                        // parse as a number; the Replace below turns it into
                                                        // "Qser=1.5". G_Qser is concatenated directly and SW
                                                        // goes through Convert.ToString, so both use the
                                                        // full current-culture representation rather than a
                                                        // fixed format.
                                                        string sel = "Qser=" + G_Qser + " and SW=" + Convert.ToString(SW);
                                                        sel = sel.Replace(',', '.');
                                                        // Select returns the rows already in the table whose
                                                        // Qser and SW equal both values; an empty array
                                                        // means this pair is new.
                                                        DataRow[] dr = m.Select(sel);
                                                        // A row is added only for the first combination or
                                                        // when no existing row has the same Qser and SW, so
                                                        // repeated construction-stage combinations across
                                                        // slabs collapse into one row. Because combin is
                                                        // shared by all slabs, ids keep counting across the
                                                        // whole building rather than restarting per slab.
                                                        if (combin <= 0 || dr.Length <= 0)
                                                        {
                                                            // Worked case: three slabs whose combinations carry
                                                            // (Qser 1.5, SW 1.35), (1.5, 1.35) and (0, 1.0) give
                                                            // rows with ids 1 and 2, because the second slab's
                                                            // pair matches row 1.
                                                            combin = combin + 1;
                                                            if (SLS == true)
                                                            {
                                                                ReportsDataSet.tblCombinationSLS_Constr_SlabRow r = (ReportsDataSet.tblCombinationSLS_Constr_SlabRow)dataSet.tblCombinationSLS_Constr_Slab.NewRow();
                                                                // The name and id share the counter value, for
                                                                // example CONST_SLS_SLAB_2 with id "2".
                                                                r.name = "CONST_SLS_SLAB_" + combin.ToString();
                                                                r.id = combin.ToString();
                                                                // Every row is tied to building "1", whatever the
                                                                // model holds.
                                                                r.buildingId = "1";
                                                                // The stored values are the raw doubles, not the
                                                                // culture-adjusted strings used in the filter, so a
                                                                // stored row and its filter text can differ in the
                                                                // last digits.
                                                                r.Qser = G_Qser;
                                                                r.SW = SW;
                                                                dataSet.tblCombinationSLS_Constr_Slab.Rows.Add(r);
                                                            }
                                                            else
                                                            {
                                                                ReportsDataSet.tblCombinationULS_Constr_SlabRow r = (ReportsDataSet.tblCombinationULS_Constr_SlabRow)dataSet.tblCombinationULS_Constr_Slab.NewRow();
                                                                // The ULS table has the same columns as the SLS one
                                                                // and differs only in its name prefix.
                                                                r.name = "CONST_ULS_SLAB_" + combin.ToString();
                                                                r.id = combin.ToString();
                                                                r.buildingId = "1";
                                                                r.Qser = G_Qser;
                                                                r.SW = SW;
                                                                dataSet.tblCombinationULS_Constr_Slab.Rows.Add(r);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the construction-stage beam combination table. A beam contributes only if it can
        /// run and its results are current.
        /// </summary>
        private void CreateBeamCombinTables(bool SLS)
        {
            // This counter is local, so each call starts numbering at 1 whatever is already in the
            // target table.
            int combin = 0;
            for (int i = 0, n = m_bld.Beams.NumberOfChildren; i < n; i++)
            {
                // As with slabs, a non-Beam child becomes null and fails the CompositeBeam test,
                // so it is skipped.
                Beam beam = m_bld.Beams[i] as Beam;
                if (beam is CompositeBeam)
                {
                    CompositeBeam cbeam = beam as CompositeBeam;
                    // A manager is built for the beam against m_con only to ask whether the beam
                    // can run. Beams that fail the check are skipped before any facade is made.
                    CompositeBeamManager mg = new CompositeBeamManager(m_con, cbeam);
                    // The true argument is passed as the code stands; only beams for which this
                    // returns true go on to the result check.
                    if (mg.CanRunBeam_WithUserXtras(true))
                    {
                        // The beam facade is built with the beam calculation handler, not the slab
                        // handler used by CreateCombinTables.
                        BuildingShell.RunAnalysis.Run.CompBeam.CompositeBeamResFacade fac = new BuildingShell.RunAnalysis.Run.CompBeam.CompositeBeamResFacade(cbeam, BmCalcHandler);
                        if (fac.ResultsAreCurrent)
                        {
                            // The list comes from the same facade methods as for slabs, with the
                            // flag choosing SLS or ULS.
                            IList<EC4_Combination> Combins;
                            if (SLS)
                                Combins = fac.GetEC4Combinations_SLS();
                            else
                                Combins = fac.GetEC4Combinations_ULS();
                            for (int c = 0; c < Combins.Count; c++)
                            {
                                if (Combins[c].Phase == EC4_LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
                                {
                                    // Both self-weight factors default to 0, so a combination with
                                    // only steel self-weight is stored with SWConcrete=0.
                                    double SWConcrete = 0, SWSteel = 0;
                                    foreach (EC4_LoadingCase ldc in Combins[c].LoadingCase_dictionary.Keys)
                                    {
                                        // A key from another phase is reported and its factor left
                                        // out, but the combination still goes on to the table
                                        // step.
                                        if (ldc.Phase != EC4_LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
                                            MessageBroadcaster.AddMessage("Keys.Phase <> BEFORE_CONCRETE_APPLICATION", MESSAGE_TYPE.ERROR);
                                        else
                                        {
                                            // COMPOSITE cases are ignored silently, as in the slab
                                            // builder.
                                            if (ldc.LcType != EC4_LOAD_TYPE.COMPOSITE)
                                            {
                                                // Unlike slabs, beams accept only SELFWEIGHT here. A
                                                // CONSTRUCTION case in a beam combination is
                                                // reported as an error and its factor is dropped.
                                                if (ldc.LcType != EC4_LOAD_TYPE.SELFWEIGHT)
                                                    MessageBroadcaster.AddMessage("Keys.LcType <> G", MESSAGE_TYPE.ERROR);
                                                else
                                                {
                                                    // Concrete self-weight and steel self-weight share
                                                    // one load type and are told apart only by
                                                    // IsConcreteSelfWeight.
                                                    if (ldc.IsConcreteSelfWeight)
                                                        SWConcrete = Combins[c].LoadingCase_dictionary[ldc];
                                                    else
                                                        SWSteel = Combins[c].LoadingCase_dictionary[ldc];
                                                }
                                            }
                                        }
                                    }

                                    {
                                        {
                                            {
                                                {
                                                    {
                                                        {
                                                            {
                                                                {
                                                                    // SLS and ULS write to separate tables with
                                                                    // different columns, so each branch builds its own
                                                                    // filter and row.
                                                                    if (SLS)
                                                                    {
                                                                        {
                                                                            DataTable m = dataSet.tblCombinationSLS_Constr_Beam;
                                                                            // The SLS filter compares only SW against the steel
                                                                            // self-weight formatted with "F" (two decimals in
                                                                            // most cultures), so SWConcrete plays no part in SLS
                                                                            // deduplication and is never stored in the SLS row.
                                                                            string sel = "SW=" + SWSteel.ToString("F");

                                                                            {
                                                                                sel = sel.Replace(',', '.');
                                                                                // Matching rows mean this steel self-weight factor
                                                                                // already appears in the SLS beam table.
                                                                                DataRow[] dr = m.Select(sel);
                                                                                // Both SLS and ULS beam branches share one combin
                                                                                // counter within a call, but each call handles only
                                                                                // one of them, so ids stay sequential per table.
                                                                                if (combin <= 0 || dr.Length <= 0)
                                                                                {
                                                                                    // Worked case: SLS combinations with steel factors
                                                                                    // 1.0, 1.0 and 1.35 give rows 1 and 2. A steel
                                                                                    // factor of 1.004 would also match row 1, because
                                                                                    // "F" rounds it to 1.00.
                                                                                    combin = combin + 1;
                                                                                    ReportsDataSet.tblCombinationSLS_Constr_BeamRow r =
                                                                                        (ReportsDataSet.tblCombinationSLS_Constr_BeamRow)dataSet.tblCombinationSLS_Constr_Beam.NewRow();
                                                                                    r.name = "CONST_SLS_BEAM_" + combin.ToString();
                                                                                    r.id = combin.ToString();
                                                                                    r.buildingId = "1";
                                                                                    // The stored SW keeps the unrounded steel factor,
                                                                                    // even though matching used the two-decimal form.
                                                                                    r.SW = SWSteel;
                                                                                    dataSet.tblCombinationSLS_Constr_Beam.Rows.Add(r);
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        {
                                                                            DataTable m = dataSet.tblCombinationULS_Constr_Beam;
                                                                            // Values are rounded to two decimals by "F" before
                                                                            // comparison, so two combinations whose factors
                                                                            // differ only past the second decimal are treated as
                                                                            // duplicates, e.g. 1.351 and 1.349 both become
                                                                            // "1.35".
                                                                            string sel = "SWConcrete=" + SWConcrete.ToString("F") + " and SWSteel=" + SWSteel.ToString("F");
                                                                            {
                                                                                sel = sel.Replace(',', '.');
                                                                                // A match needs both formatted factors to agree, so
                                                                                // pairs such as (1.35, 1.0) and (1.0, 1.35) become
                                                                                // separate rows.
                                                                                DataRow[] dr = m.Select(sel);
                                                                                if (combin <= 0 || dr.Length <= 0)
                                                                                {
                                                                                    combin = combin + 1;
                                                                                    ReportsDataSet.tblCombinationULS_Constr_BeamRow r =
                                                                                        (ReportsDataSet.tblCombinationULS_Constr_BeamRow)dataSet.tblCombinationULS_Constr_Beam.NewRow();
                                                                                    // ULS beam names use the CONST_ULS_BEAM_ prefix and
                                                                                    // the same counter value as the id.
                                                                                    r.name = "CONST_ULS_BEAM_" + combin.ToString();
                                                                                    r.id = combin.ToString();
                                                                                    r.buildingId = "1";
                                                                                    // Only the ULS beam table keeps the concrete and
                                                                                    // steel self-weight factors in separate columns.
                                                                                    r.SWConcrete = SWConcrete;
                                                                                    r.SWSteel = SWSteel;
                                                                                    dataSet.tblCombinationULS_Constr_Beam.Rows.Add(r);
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the composite-stage combination table from both slabs and beams into one shared
        /// table, deduplicated on all factor values.
        /// </summary>
        private void CreateCombinTablesMixte(bool SLS)
        {
            // Both variables are assigned at the top of each pass, before the inner loop reads
            // them.
            Composite elements;
            // The handler is held through the interface, so either the slab or the beam handler
            // can be passed to the facade built in that pass.
            ICalculationHandler calcHandler;
            // Pass 0 walks slabs with the slab handler and pass 1 walks beams with the beam
            // handler; the handler chosen in each pass must match the facade type built below.
            for (int ie = 0; ie < 2; ie++)
            {
                if (ie == 1)
                {
                    calcHandler = BmCalcHandler;
                    elements = m_bld.Beams;
                }
                else
                {
                    calcHandler = SlCalcHandler;
                    elements = m_bld.Slabs;
                }

                // The child count is re-read in each pass, because elements points at slabs in the
                // first pass and at beams in the second.
                for (int i = 0, n = elements.NumberOfChildren; i < n; i++)
                {
                    // Children are read as ModelComponent, and the type test below decides which
                    // facade can wrap them.
                    ModelComponent element = elements[i];
                    // Only composite elements produce EC4 combinations; plain slabs and beams are
                    // skipped.
                    if (element is CompositeSlab || element is CompositeBeam)
                    {
                        // Both facade types are used through one interface, so the rest of the
                        // loop does not depend on whether the element is a slab or a beam.
                        ICompositeResFacade fac;
                        // The pass index, not the element's own type, picks the facade. The slab
                        // pass therefore expects only slabs and the beam pass only beams.
                        if (ie != 1)
                            fac = new CompositeSlabResFacade(element as CompositeSlab, calcHandler);
                        else
                            fac = new CompositeBeamResFacade(element as CompositeBeam, calcHandler);
                        // Elements without current results add nothing, just as in the
                        // construction-stage builders.
                        if (fac.ResultsAreCurrent)
                        {
                            IList<EC4_Combination> Combins;
                            if (SLS)
                                Combins = fac.GetEC4Combinations_SLS();
                            else
                                Combins = fac.GetEC4Combinations_ULS();
                            for (int c = 0; c < Combins.Count; c++)
                            {
                                // Only composite-stage combinations are reported here;
                                // construction-stage ones go to the Constr tables built by the
                                // other methods.
                                if (Combins[c].Phase == EC4_LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION)
                                {
                                    // All six factors default to 0, so a factor missing from a
                                    // combination is both stored and matched as 0.
                                    double Q = 0, S = 0, T = 0, G = 0, SW = 0, WW = 0;
                                    // Unlike the construction-stage builders, the factor is
                                    // recorded before the phase is checked, so a key with the
                                    // wrong phase still sets its value and also raises a message.
                                    foreach (EC4_LoadingCase ldc in Combins[c].LoadingCase_dictionary.Keys)
                                    {
                                        {
                                            // COMPOSITE cases carry no factor of their own in
                                            // these tables and are skipped without a message.
                                            if (ldc.LcType != EC4_LOAD_TYPE.COMPOSITE)
                                            {
                                                // The factor is read before the switch, so every
                                                // recognised type below only assigns it.
                                                double value = Combins[c].LoadingCase_dictionary[ldc];
                                                switch (ldc.LcType)
                                                {
                                                    case EC4_LOAD_TYPE.SELFWEIGHT:
                                                        // The same load type is split by phase: its factor
                                                        // counts as SW when applied before concreting and as
                                                        // G after, so one combination can carry both.
                                                        if (ldc.Phase == EC4_LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
                                                            SW = value;
                                                        else
                                                            G = value;
                                                        break;
                                                    // Live load goes to column Q.
                                                    case EC4_LOAD_TYPE.LIVE:
                                                        Q = value;
                                                        break;
                                                    // OTHER_DIRECT loads are stored in column S.
                                                    case EC4_LOAD_TYPE.OTHER_DIRECT:
                                                        S = value;
                                                        break;
                                                    // Temperature loads are stored in column T.
                                                    case EC4_LOAD_TYPE.TEMPERATURE:
                                                        T = value;
                                                        break;
                                                    // The wind factor is held in WW and reaches only the
                                                    // ULS row, through column E.
                                                    case EC4_LOAD_TYPE.WIND:
                                                        WW = value;
                                                        break;
                                                    // An unknown type adds an error message and no
                                                    // factor, and the phase check below still runs for
                                                    // it.
                                                    default:
                                                        MessageBroadcaster.AddMessage("Wrong mixte load-type " + ldc.LcType.ToString(), MESSAGE_TYPE.ERROR);
                                                        break;
                                                }

                                                // Self-weight is exempt from the phase check because
                                                // its construction-phase factor is expected inside
                                                // composite-stage combinations.
                                                if (ldc.Phase != EC4_LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION && ldc.LcType != EC4_LOAD_TYPE.SELFWEIGHT)
                                                    MessageBroadcaster.AddMessage("Keys.Phase != AFTER_CONCRETE_APPLICATION", MESSAGE_TYPE.ERROR);
                                            }
                                        }


                                    }
                                    // Slab and beam combinations share this one table for each
                                    // limit state, so an identical set of factors from a slab and
                                    // from a beam produces a single row.
                                    DataTable t;
                                    if (SLS != true)
                                        t = dataSet.tblCombinationULS_Mixte;
                                    else
                                        t = dataSet.tblCombinationSLS_Mixte;
                                    {
                                        DataTable m = t;
                                        {
                                            {
                                                {
                                                    {
                                                        // Worked case: SW 1, G 1.35, Q 1.5 and zeros
                                                        // elsewhere give "SW=1.00 and G=1.35 and Q=1.50 and
                                                        // S=0.00 and T=0.00" in a culture with a period
                                                        // separator. In a culture with a comma separator the
                                                        // Replace below turns the commas into periods.
                                                        string sel =
                                                            "SW=" + SW.ToString("F") +
                                                            " and G=" + G.ToString("F") +
                                                            " and Q=" + Q.ToString("F") +
                                                            " and S=" + S.ToString("F") +
                                                            " and T=" + T.ToString("F");
                                                        // Only the ULS filter includes the wind factor E,
                                                        // since the SLS table has no E column to match; WW
                                                        // is therefore ignored when deduplicating SLS rows.
                                                        if (SLS == false)
                                                            sel = sel + " and E=" + WW.ToString("F");
                                                        {
                                                            {
                                                                sel = sel.Replace(',', '.');
                                                                // The filter compares all five factors, or six for
                                                                // ULS, so two combinations that differ in any one
                                                                // factor after rounding produce separate rows.
                                                                DataRow[] dr = m.Select(sel);
                                                                // MxtCombins is a member rather than a local, so its
                                                                // numbering continues across slabs and beams and
                                                                // across any earlier calls that did not reset it.
                                                                if (MxtCombins <= 0 || dr.Length <= 0)
                                                                {
                                                                    // Because MxtCombins is only read and incremented
                                                                    // here, a value left from an earlier call makes the
                                                                    // first row of this call use the next number, not 1.
                                                                    MxtCombins = MxtCombins + 1;
                                                                    if (SLS == true)
                                                                    {
                                                                        {
                                                                            ReportsDataSet.tblCombinationSLS_MixteRow r = (ReportsDataSet.tblCombinationSLS_MixteRow)dataSet.tblCombinationSLS_Mixte.NewRow();
                                                                            // SLS and ULS rows share the one counter, so if both
                                                                            // tables are built in turn without a reset, the ULS
                                                                            // names continue from the last SLS number.
                                                                            r.name = "MIXTE_SLS_" + MxtCombins.ToString();
                                                                            r.id = MxtCombins.ToString();
                                                                            r.buildingId = "1";
                                                                            r.Q = Q;
                                                                            r.G = G;
                                                                            r.S = S;
                                                                            r.T = T;
                                                                            r.SW = SW;
                                                                            // Wind is never split into X and Y here; Wx, Wy and
                                                                            // hasWind are always written as zero/false, and the
                                                                            // ULS wind factor lives only in E.
                                                                            r.Wx = 0;
                                                                            r.Wy = 0;
                                                                            r.hasWind = false;
                                                                            // hasSW is true only when a before-concreting
                                                                            // self-weight factor was found, so an exact zero
                                                                            // factor reads as absent.
                                                                            r.hasSW = (SW != 0);
                                                                            dataSet.tblCombinationSLS_Mixte.Rows.Add(r);
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        {
                                                                            // The ULS row has the same columns as the SLS row,
                                                                            // plus E for the wind factor.
                                                                            ReportsDataSet.tblCombinationULS_MixteRow r = (ReportsDataSet.tblCombinationULS_MixteRow)dataSet.tblCombinationULS_Mixte.NewRow();
                                                                            r.name = "MIXTE_ULS_" + MxtCombins.ToString();
                                                                            r.id = MxtCombins.ToString();
                                                                            r.buildingId = "1";
                                                                            r.Q = Q;
                                                                            r.G = G;
                                                                            r.S = S;
                                                                            r.T = T;
                                                                            // E holds the factor taken from the WIND load type.
                                                                            r.E = WW;
                                                                            r.SW = SW;
                                                                            r.Wx = 0;
                                                                            r.Wy = 0;
                                                                            r.hasWind = false;
                                                                            // hasSW uses the same exact-zero test as in the SLS
                                                                            // branch.
                                                                            r.hasSW = (SW != 0);
                                                                            dataSet.tblCombinationULS_Mixte.Rows.Add(r);
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the sum of the start intensities Height1 of all distributed loads when the case
        /// has the requested load type, else 0. Height2 is not used, so a trapezoidal load from 2
        /// to 4 contributes 2, not its average of 3.
        /// </summary>
        private double SumLdcLoads(LinearLoadingCase lc, BasicEnums.LOAD_TYPE l_type)
        {
            // The sum starts at 0, which is also the result for a case with no distributed loads.
            double F = 0;
            // When the case's load type differs from the one requested, the loads are not read at
            // all and 0 is returned.
            if (lc.LoadType == l_type)
            {
                for (int i = 0, n = lc.Distributed.NumberOfChildren; i < n; i++)
                {
                    // Each child is read as DistributedLoad, and only its Height1 is added to the
                    // sum.
                    DistributedLoad load = lc.Distributed[i] as DistributedLoad;
                    F = F + load.Height1;
                }
            }
            return F;
        }

        /// <summary>
        /// Adds one tblDistributed row for each distributed load in the case and links every row to
        /// the caller's case index, LdcIdx, through lcId. The rows hold start and end intensities
        /// and positions.
        /// </summary>
        private void AppendDistributedLoads(LinearLoadingCase lc, int LdcIdx)
        {
            for (int i = 0, n = lc.Distributed.NumberOfChildren; i < n; i++)
            {
                DistributedLoad load = lc.Distributed[i] as DistributedLoad;
                // A new typed row is created from the table's own NewRow, so it has that table's
                // columns before the fields are filled.
                ReportsDataSet.tblDistributedRow ldR = (ReportsDataSet.tblDistributedRow)dataSet.tblDistributed.NewRow();
                // DistrId is a member counter, so distributed load ids are unique across all load
                // cases rather than per case.
                ldR.id = Convert.ToString(DistrId = DistrId + 1);
                // Both end intensities are stored, so a trapezoidal load keeps its shape here,
                // unlike in SumLdcLoads.
                ldR.p1 = load.Height1;
                ldR.p2 = load.Height2;
                // The caller supplies LdcIdx and it is stored as text. The link between a load row
                // and its case therefore rests entirely on the caller's numbering.
                ldR.lcId = Convert.ToString(LdcIdx);
                // Only the X coordinate of the position is used, so the load is treated as lying
                // along one axis.
                ldR.x1 = load.Position.X;
                // The end coordinate is derived from start plus length, e.g. a load at X=1.5 with
                // Length 3 spans 1.5 to 4.5.
                ldR.x2 = load.Position.X + load.Length;
                // Direction goes through LoadDir, so any direction other than X or Y is written as
                // "Z".
                ldR.direction = LoadDir(load.Direction);
                dataSet.tblDistributed.Rows.Add(ldR);
            }
        }

        /// <summary>
        /// Splits the case's concentrated loads between the force table and the moment table. Each
        /// row records the case index, the X position, the intensity and the direction.
        /// </summary>
        private void AppendConcentratedLoads(LinearLoadingCase lc, int LdcIdx)
        {
            for (int i = 0, n = lc.Concentrated.NumberOfChildren; i < n; i++)
            {
                // Anything that is not a ConcentratedForce is treated as a ConcentratedMoment;
                // forces and moments are numbered by separate counters.
                if (lc.Concentrated[i] is ConcentratedForce)
                {
                    ConcentratedForce load = lc.Concentrated[i] as ConcentratedForce;
                    ReportsDataSet.tblConcentratedForceRow ldR = (ReportsDataSet.tblConcentratedForceRow)dataSet.tblConcentratedForce.NewRow();
                    // ConcFId is a member counter, so force ids run on across every case appended,
                    // not per case.
                    ldR.id = Convert.ToString(ConcFId = ConcFId + 1);
                    ldR.lcId = Convert.ToString(LdcIdx);
                    ldR.x1 = load.Position.X;
                    // The force intensity is stored in column p1, matching the naming of the
                    // distributed-load table.
                    ldR.p1 = load.Intensity;

                    // Forces and moments both map their direction through LoadDir.
                    ldR.direction = LoadDir(load.Direction);
                    dataSet.tblConcentratedForce.Rows.Add(ldR);
                }
                else
                {
                    // This branch reads the child as ConcentratedMoment and takes its position,
                    // intensity and direction.
                    ConcentratedMoment load = lc.Concentrated[i] as ConcentratedMoment;
                    ReportsDataSet.tblConcentratedMomentRow ldR = (ReportsDataSet.tblConcentratedMomentRow)dataSet.tblConcentratedMoment.NewRow();
                    // Moments keep their own counter, ConcMId, so a force and a moment in the same
                    // case can have the same id in their separate tables.
                    ldR.id = Convert.ToString(ConcMId = ConcMId + 1);
                    ldR.lcId = Convert.ToString(LdcIdx);
                    ldR.x1 = load.Position.X;
                    // A moment's intensity is stored in column m rather than p1.
                    ldR.m = load.Intensity;
                    ldR.direction = LoadDir(load.Direction);
                    dataSet.tblConcentratedMoment.Rows.Add(ldR);
                }
            }
        }

        /// <summary>
        /// Returns the 1-based position of the first level exactly equal to the given value.
        /// Comparison is exact on doubles, and when no level matches the result is Levels.Count +
        /// 1.
        /// </summary>
        private string GetLevelId(double level)
        {
            // i is declared outside the loop so that its value after the loop, whether or not it
            // stopped early, gives the result.
            int i = 0;
            for (; i < Levels.Count; i++)
            {
                // Worked case: with Levels [0, 3, 6], level 3 stops at i=1 and returns "2". Level
                // 4 finds no match, leaves i=3 and returns "4". A value like 2.9999999 also finds
                // no match.
                if (Levels[i] == level)
                    break;
            }

            // The id is returned as a string, like the ids in the report tables.
            return Convert.ToString(i + 1);
        }

        /// <summary>
        /// Maps a load type to its report abbreviation; any unlisted type is reported as permanent
        /// "G".
        /// </summary>
        private string LoadType(LOAD_TYPE type)
        {
            // Each listed type maps to a string equal to its enum name, so only the unlisted types
            // are affected by the fallback.
            switch (type)
            {
                case LOAD_TYPE.G: return "G";
                case LOAD_TYPE.Q: return "Q";
                case LOAD_TYPE.Wy: return "Wy";
                case LOAD_TYPE.Wx: return "Wx";
                case LOAD_TYPE.Sn: return "Sn";
                case LOAD_TYPE.T: return "T";
                default: return "G";
            }
        }

        /// <summary>
        /// Anything other than X or Y, including unexpected values, is reported as Z.
        /// </summary>
        private string LoadDir(DIRECTION dir)
        {
            // Only X and Y are tested, so every other direction value takes the default.
            switch (dir)
            {
                case DIRECTION.X: return "X";
                case DIRECTION.Y: return "Y";
                default: return "Z";
            }
        }

        /// <summary>
        /// Must run before StringFromType, which returns these fields and would otherwise yield
        /// unset values.
        /// </summary>
        void InitStrings()
        {
            // Each field is loaded from the resource manager using a key identical to the field's
            // own name, so adding a category means adding both the resource entry and a line here.
            NAME_BUILDING_TYPE_A1 = m_rm.GetResourceString("NAME_BUILDING_TYPE_A1");
            NAME_BUILDING_TYPE_A2 = m_rm.GetResourceString("NAME_BUILDING_TYPE_A2");
            NAME_BUILDING_TYPE_A3 = m_rm.GetResourceString("NAME_BUILDING_TYPE_A3");
            NAME_BUILDING_TYPE_B = m_rm.GetResourceString("NAME_BUILDING_TYPE_B");
            NAME_BUILDING_TYPE_C1 = m_rm.GetResourceString("NAME_BUILDING_TYPE_C1");
            NAME_BUILDING_TYPE_C2 = m_rm.GetResourceString("NAME_BUILDING_TYPE_C2");
            NAME_BUILDING_TYPE_C3 = m_rm.GetResourceString("NAME_BUILDING_TYPE_C3");
            NAME_BUILDING_TYPE_C4 = m_rm.GetResourceString("NAME_BUILDING_TYPE_C4");
            NAME_BUILDING_TYPE_C5 = m_rm.GetResourceString("NAME_BUILDING_TYPE_C5");
            NAME_BUILDING_TYPE_D1 = m_rm.GetResourceString("NAME_BUILDING_TYPE_D1");
            NAME_BUILDING_TYPE_D2 = m_rm.GetResourceString("NAME_BUILDING_TYPE_D2");
            NAME_BUILDING_TYPE_E = m_rm.GetResourceString("NAME_BUILDING_TYPE_E");
            NAME_BUILDING_TYPE_F = m_rm.GetResourceString("NAME_BUILDING_TYPE_F");
            NAME_BUILDING_TYPE_G = m_rm.GetResourceString("NAME_BUILDING_TYPE_G");

            // The roof names are loaded here, but StringFromType never returns them.
            NAME_ROOF_TYPE_H = m_rm.GetResourceString("NAME_ROOF_TYPE_H");
            NAME_ROOF_TYPE_I = m_rm.GetResourceString("NAME_ROOF_TYPE_I");
        }

        /// <summary>
        /// Returns the localized floor category name, or an empty string for types not listed,
        /// including the roof types.
        /// </summary>
        string StringFromType(SLAB_TYPE t)
        {
            // The empty default is what any unlisted SLAB_TYPE returns, including the roof types,
            // since the chain has no branch for them.
            string s = "";
            // The tests are exact equality checks tried in order, and the first match decides the
            // name. The names are the fields set by InitStrings, so calling this earlier returns
            // whatever those fields held before.
            if (t == SLAB_TYPE.A1)
                s = NAME_BUILDING_TYPE_A1;
            else if (t == SLAB_TYPE.A2)
                s = NAME_BUILDING_TYPE_A2;
            else if (t == SLAB_TYPE.A3)
                s = NAME_BUILDING_TYPE_A3;
            else if (t == SLAB_TYPE.B)
                s = NAME_BUILDING_TYPE_B;
            else if (t == SLAB_TYPE.C1)
                s = NAME_BUILDING_TYPE_C1;
            else if (t == SLAB_TYPE.C2)
                s = NAME_BUILDING_TYPE_C2;
            else if (t == SLAB_TYPE.C3)
                s = NAME_BUILDING_TYPE_C3;
            else if (t == SLAB_TYPE.C4)
                s = NAME_BUILDING_TYPE_C4;
            else if (t == SLAB_TYPE.C5)
                s = NAME_BUILDING_TYPE_C5;
            else if (t == SLAB_TYPE.D1)
                s = NAME_BUILDING_TYPE_D1;
            else if (t == SLAB_TYPE.D2)
                s = NAME_BUILDING_TYPE_D2;
            else if (t == SLAB_TYPE.E)
                s = NAME_BUILDING_TYPE_E;
            else if (t == SLAB_TYPE.F)
                s = NAME_BUILDING_TYPE_F;
            else if (t == SLAB_TYPE.G)
                s = NAME_BUILDING_TYPE_G;

            // The result is only ever one of the fields loaded by InitStrings or the empty
            // default.
            return s;
        }
    }
}
