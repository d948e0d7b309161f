/*
 * Runs the EC4 design of the composite beams in the active building and reports whether stored
 * results still match the model. PrepareBeamData builds each beam's input. ProposeRunRelations
 * compares those data sets to map each beam onto an earlier identical one. RunForced solves the
 * beams that map to themselves and then links the others to their representatives.
 * ResultsAreCurrent rebuilds a beam's data and compares it with the XML written at run time.
 * GetRunName decides whose files a beam reads, so a linked beam uses its representative's results.
 */
using BasicEnums;
using BasicOperations;
using BuildingApp;
using BuildingApp.BuildingStruct.Creature.RunInfo;
using BuildingGeometry;
using BuildingKernel;
using BuildingMath;
using BuildingShell.Elements;
using BuildingStruct;
using System;
using System.Collections.Generic;
using System.IO;

namespace BuildingShell.Run
{
    /// <summary>
    /// The beam counterpart of EC4CompositeSlabCalculationHandler: builds the EC4 input data set of
    /// each composite beam, links beams with identical input to one run and sends the rest to the
    /// EC4 solver.
    /// </summary>
    public class EC4CompositeBeamCalculationHandler : ICalculationHandler
    {
        private RUN_CHOICES choices;
        private Construction m_con;
        private IRequestManager m_rm;

        public EC4CompositeBeamCalculationHandler(Construction construction, IRequestManager rm)
        {
            m_rm = rm;
            m_con = construction;
            // The configuration is read once here; changes made afterwards reach only a handler
            // built later.
            choices.redistribution = ConfigurationAdapter.CompositeAdapter.Redistribution;
            choices.maxMemberLen   = ConfigurationAdapter.CompositeAdapter.MaxMemberLength;
            choices.minMemberLen   = ConfigurationAdapter.CompositeAdapter.MinMemberLength;
            choices.useShearWork   = ConfigurationAdapter.CompositeAdapter.UseWorkOfShear;
        }

        private IList<CompositeBeam> GetCompositeBeams()
        {
            IList<CompositeBeam> list = new List<CompositeBeam>();
            // Keeps the building's order and skips every beam that is not a CompositeBeam.
            for (int i = 0; i < m_con.ActiveBuilding.Beams.NumberOfChildren; i++)
            {
                CompositeBeam cb = m_con.ActiveBuilding.Beams[i] as CompositeBeam;
                if (cb != null)
                    list.Add(cb);
            }
            return list;
        }

        /// <summary>Every beam runs by itself.</summary>
        public bool Run()
        {
            // With both maps empty every beam runs, and each is marked as forced because no
            // proposal names it.
            return RunForced(new Dictionary<string, string>(), new Dictionary<string, string>());
        }

        /// <summary>
        /// dict maps a beam name to the beam whose results it takes; a beam missing from dict, or
        /// mapped to itself, is run.
        /// </summary>
        public bool RunForced(IDictionary<string, string> dict, IDictionary<string, string> proposed_dict)
        {
            RunValidityChecker checker = new RunValidityChecker(m_con);
            // Failing checks stop the run before the start message is posted or any file is
            // touched.
            if (checker.PerformErrorChecks() == RUN_CHECK_STATE.Errors)
                return false;
            MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_STARTINGRUN"), MESSAGE_TYPE.INFORMATION);
            Directory.SetCurrentDirectory(DirectoriesManager.Instance.BasicDir);
            // An unsaved job stops here, after the current directory has changed but before any
            // beam runs.
            if (DirectoriesManager.Instance.WorkingFileName == "")
            {
                MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_JOBNOTSAVED"), MESSAGE_TYPE.ERROR);
                return false;
            }
            IList<CompositeBeam> beams = GetCompositeBeams();
            // Beams that run themselves go first, so that related beams find their results.
            foreach (CompositeBeam cb in beams)
            {
                string rel;
                // First pass: beams mapped to another beam are skipped here and linked in the
                // second pass.
                if (dict.TryGetValue(cb.Name, out rel) && rel != cb.Name)
                    continue;
                MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_RUNNING_ITEM") + " : " + cb.Name, MESSAGE_TYPE.INFORMATION);
                if (m_rm != null)
                    m_rm.RequestSelection(cb.Name);
                EC4CompositeProc.BeamProc.dsBeamCollectionEC4 ds = PrepareBeamData(cb);
                if (ds == null)
                {
                    MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_UNABLETORUNELEM") + ":" + cb.Name, MESSAGE_TYPE.WARNING);
                    continue;
                }
                Directory.CreateDirectory(DirectoriesManager.Instance.GetEC4BeamDirectoryName(cb.Name, false));
                // The previous error file is deleted before the solver runs, so the messages
                // broadcast afterwards hold nothing left from an earlier beam.
                File.Delete(DirectoriesManager.Instance.CompositeRunErrorFile);
                // The input is saved before solving; ResultsAreCurrent later compares a freshly
                // built data set with this file.
                ds.WriteXml(DirectoriesManager.Instance.GetEC4BeamXmlFileName(cb.Name, false));
                // A failed solve only warns: its messages are still broadcast and the beam is
                // still marked as run by itself.
                if (!EC4CompositeProc.CompositeProcessor.ProcessBeamCollection(ds, true))
                    MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_UNABLETORUNELEM") + ":" + cb.Name, MESSAGE_TYPE.WARNING);
                CompositeHelper.BroadCastMessages(DirectoriesManager.Instance.CompositeRunErrorFile);
                // Forced when there is no proposal for the beam or the proposal named another
                // beam: proposed {B2 → B1} with B2 run by itself gives true.
                bool forced = !proposed_dict.ContainsKey(cb.Name) || proposed_dict[cb.Name] != cb.Name;
                cb.CompositeBeamRunData.MakeSelf(true, forced);
            }
            foreach (CompositeBeam cb in beams)
            {
                string rel;
                if (!dict.TryGetValue(cb.Name, out rel) || rel == cb.Name)
                    continue;
                string proposed;
                // Forced when the chosen beam differs from the proposed one: dict {B2 → B1} with
                // proposed {B2 → B1} gives false, and proposed {B2 → B3} gives true.
                bool forced = !proposed_dict.TryGetValue(cb.Name, out proposed) || proposed != rel;
                cb.CompositeBeamRunData.MakeRelated(rel, forced);
            }
            MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_CALCULATIONFINISHED"), MESSAGE_TYPE.INFORMATION);
            return true;
        }

        /// <summary>
        /// Each beam is mapped to the first earlier beam whose input data set equals its own, or
        /// to itself. Beams whose data cannot be built are left out.
        /// </summary>
        public IDictionary<string, string> ProposeRunRelations()
        {
            // ds_list and names hold, at the same index, only the beams mapped to themselves, so
            // every beam maps to a representative and never to a linked beam.
            IDictionary<string, string> dict = new Dictionary<string, string>();
            IList<EC4CompositeProc.BeamProc.dsBeamCollectionEC4> ds_list = new List<EC4CompositeProc.BeamProc.dsBeamCollectionEC4>();
            IList<string> names = new List<string>();
            foreach (CompositeBeam cb in GetCompositeBeams())
            {
                EC4CompositeProc.BeamProc.dsBeamCollectionEC4 ds = PrepareBeamData(cb);
                if (ds == null)
                    continue;
                IDsComparer comparer = new DsBeamDataInfoProvider(ds);
                string rel = cb.Name;
                // The earlier representatives are tried in order and the first equal one wins. If
                // B2 equals B1, it maps to B1 and stays out of the list, so B3 is then tried
                // against B1 alone.
                for (int i = 0; i < ds_list.Count; i++)
                {
                    if (comparer.EqualsTo(ds_list[i]))
                    {
                        rel = names[i];
                        break;
                    }
                }
                if (rel == cb.Name)
                {
                    ds_list.Add(ds);
                    names.Add(cb.Name);
                }
                dict[cb.Name] = rel;
            }
            return dict;
        }

        /// <summary>ProposeRunRelations without the user interface's selection requests.</summary>
        public IDictionary<string, string> ProposeRunRelationsX()
        {
            return ProposeRunRelations();
        }

        private EC4CompositeProc.BeamProc.dsBeamCollectionEC4 PrepareBeamData(CompositeBeam cb)
        {
            CompositeBeamManager man = new CompositeBeamManager(m_con, cb);
            // A beam the manager cannot run yields null; callers skip it or treat its results as
            // not current.
            if (!man.CanRunBeam_NoUserXtras(true))
                return null;
            EC4CompositeProc.BeamProc.dsBeamCollectionEC4 ds = new EC4CompositeProc.BeamProc.dsBeamCollectionEC4();
            ds.tblGeneralInfo.Rows.Add(DirectoriesManager.Instance.GetEC4BeamFileName(cb.Name, false), cb.Name);
            double be1 = 0, be2 = 0;
            man.GetCompositeBeamEffectiveWidths(ref be1, ref be2);
            // Length and support positions are rounded to the low length tolerance before entering
            // the data set, and that data set is what the equality checks compare.
            double len = Math.Round(cb.Length(), Geometry._Decimals_Len_Low_Tolerance);
            // A beam carries snow only under a roof slab.
            bool isroof = man.HasSnowLoad();
            // The beam position is written as 0 for "edge" and as 1 for anything else.
            ds.tblBeam.Rows.Add(cb.Name, cb.Name, len, be1, be2, choices.minMemberLen, choices.maxMemberLen,
                isroof ? "roof" : "floor", man.GetBeamPosition(be1, be2) == "edge" ? 0 : 1, false,
                choices.useShearWork, choices.redistribution, false, (int)man.GetBuildingType(), man.GetRoofType(), false, true,
                m_con.FireData.Check_fire_beams);
            // Support ids count from 1 in each table; the counter is reset before the temporary
            // supports.
            int id = 0;
            foreach (SupportInfo si in man.SupportsList)
                ds.tblSupports.Rows.Add(++id, Math.Round(cb.Line.SNode.distancePoint(si.point), Geometry._Decimals_Len_Low_Tolerance), si.dy, si.rz, cb.Name);
            id = 0;
            for (int i = 0; i < cb.TemporarySupports.NumberOfChildren; i++)
                ds.tblTempSupports.Rows.Add(++id, Math.Round(((TemporarySupport)cb.TemporarySupports[i]).Position.X, Geometry._Decimals_Len_Low_Tolerance), true, false, cb.Name);
            return ds;
        }

        public bool ResultsAreCurrent(ModelComponent comp, bool silent)
        {
            CompositeBeam cb = comp as CompositeBeam;
            if (!File.Exists(GetOutputFileName(cb)))
            {
                if (!silent)
                    MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_BEAMNOTRUN") + " : " + comp.Name, MESSAGE_TYPE.WARNING);
                return false;
            }
            RunValidityChecker checker = new RunValidityChecker(m_con);
            // A beam that fails the legality check returns false with no message from this method.
            if (!checker.IsCompositeBeamLegal(cb))
                return false;
            bool isCurrent = false;
            EC4CompositeProc.BeamProc.dsBeamCollectionEC4 ds = PrepareBeamData(cb);
            // The stored XML is looked up under the run name, so a linked beam is compared with
            // its representative's input.
            string oldXml = DirectoriesManager.Instance.GetEC4BeamXmlFileName(GetRunName(cb), false);
            if (ds != null && File.Exists(oldXml))
            {
                EC4CompositeProc.BeamProc.dsBeamCollectionEC4 dsOld = new EC4CompositeProc.BeamProc.dsBeamCollectionEC4();
                dsOld.ReadXml(oldXml);
                isCurrent = new DsBeamDataInfoProvider(dsOld).EqualsTo(ds);
            }
            if (!isCurrent && !silent)
                MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_BEAMNOTCURRES") + " : " + comp.Name, MESSAGE_TYPE.WARNING);
            return isCurrent;
        }

        public string GetRunName(ModelComponent comp)
        {
            CompositeBeam cb = comp as CompositeBeam;
            // A linked beam reads the files of the beam it points to, and a beam that has run uses
            // its own name. Any other beam gets an empty name.
            if (cb.CompositeBeamRunData.MD_Type == MD_TYPE.RELATED)
                return cb.CompositeBeamRunData.GetRelativeName();
            else if ((cb.CompositeBeamRunData.MemberDesign_Info as MD_InfoSelf).IsRun)
                return cb.Name;
            return "";
        }

        public string GetResFileName(ModelComponent comp)
        {
            return DirectoriesManager.Instance.GetEC4BeamFileName(GetRunName(comp), false);
        }

        public string GetOutputFileName(ModelComponent comp)
        {
            return DirectoriesManager.Instance.GetEC4BeamOutputFileName(GetRunName(comp));
        }

        /// <summary>
        /// Cracked and uncracked ranges of the beam, in run order. The results reader gives no
        /// ranges, so a beam without current results, or whose results hold none, has none.
        /// </summary>
        public IList<CrackedInfoX> GetCrackedInfo(CompositeBeam beam)
        {
            // Every call returns a new empty list.
            return new List<CrackedInfoX>();
        }
    }
}
