/*
 * Turns slab area loads into line loads on beams, and the end reactions of secondary beams into
 * point loads on the elements that carry them. Every new load is built through the application's
 * loading-case operations. GenerateSecondary must run before GeneratePrimary, because it leaves in
 * m_arPossibilities the deliverer lists that GeneratePrimary reads. Each pass resets m_names first
 * and flushes m_unassigned after its beams. Each slab strip becomes one distributed load per
 * nonzero local direction.
 */
using System;
using System.Collections.Generic;
using BasicOperations;
using BuildingApp;
using BuildingApp.BuildingStruct.Creature.Loadings;
using BuildingGeometry;
using BuildingKernel;
using BuildingMath;
using BuildingShell.Classes;
using BuildingShell.Classes.Elements;
using BuildingShell.Selection;
using BuildingStruct;
using CCS_Math = Global_Classes.CCS_Math;
using COMPARISON = Global_Classes.COMPARISON;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;
using Tool_EdgeReactionCalculation;
using Vector3D = BuildingMath.Math.Vector3D;

namespace BuildingShell.RunAnalysis.LoadGeneration
{
    /// <summary>
    /// Generates the automatic loading cases of the active building in two passes, and deletes
    /// the automatic or the user loading cases. Every change goes through the command handler and
    /// the caller commits it as one undo step.
    /// The secondary pass replaces the old automatic cases and puts the slab loads on the secondary
    /// beams; it also proposes, for each secondary beam, the elements that take its end reactions
    /// (ArPossibilities, which the user may edit). The primary pass puts the slab loads on every
    /// other beam and hands the end reactions of each secondary beam, case by case, to those
    /// elements as point forces, each in its share.
    /// </summary>
    public class LoadingCaseGenerator
    {
        private BuildingApplication m_app;
        private Construction m_con;
        private Resourcer m_res;
        /// <summary>
        /// Reset from the construction at the start of each pass; it names every new distributed
        /// and concentrated load.
        /// </summary>
        private LoadName_Generator m_names = new LoadName_Generator();
        /// <summary>
        /// Collects the strips with nothing across them during a pass; DoWork and then Clear run
        /// once the pass's beams are done.
        /// </summary>
        private UnassignedLoadsManager m_unassigned;
        /// <summary>
        /// Filled by GenerateSecondary and read by GeneratePrimary; the setter lets an edited list
        /// be used instead.
        /// </summary>
        private IList<SecondaryBeamReactionsDeliverers> m_arPossibilities = new List<SecondaryBeamReactionsDeliverers>();

        public LoadingCaseGenerator(BuildingApplication app, IRequestManager rm)
        {
            m_app = app;
            m_con = app.Document.Construction as Construction;
            m_res = m_con.Mediator.ResourcesAccess;
            m_unassigned = new UnassignedLoadsManager(app, m_names);
        }

        public IList<SecondaryBeamReactionsDeliverers> ArPossibilities
        {
            get { return m_arPossibilities; }
            set { m_arPossibilities = value; }
        }

        public void DeleteAutomaticLoadingCases()
        {
            RemoveAutoLoadsVisitor visitor = new RemoveAutoLoadsVisitor(m_con, true);
            // The visitor walks the whole tree from Root and gathers commands, which _execute then
            // runs and records.
            m_con.Root.Accept(visitor);
            _execute(visitor.CommandArray);
        }

        /// <summary>
        /// Also sets the extra slab loads to zero.
        /// </summary>
        public void DeleteUserLoadingCases()
        {
            RemoveUserLoadsVisitor visitor = new RemoveUserLoadsVisitor(m_con, true);
            m_con.Root.Accept(visitor);
            _execute(visitor.CommandArray);
        }

        private void _execute(System.Collections.ArrayList commands)
        {
            // Each command is executed before it is handed to the command handler, in the order
            // the visitor gathered them.
            foreach (CommandBase command in commands)
            {
                command.Execute();
                m_app.CommandHandler.AddCommand(command);
            }
        }

        public void GenerateSecondary()
        {
            // The old automatic cases are removed first, so repeating the pass does not add loads
            // on top of the previous ones.
            DeleteAutomaticLoadingCases();
            m_names.Init(m_con);

            LoadCaseReactions_Collector collector = new LoadCaseReactions_Collector(m_con);
            collector.Init();
            foreach (Beam beam in _beams(true))
            {
                _slabLoads(beam);
                // The collector records, for each secondary beam, the elements found to take its
                // end reactions.
                collector.addToPossibilityArray(beam);
            }
            // Strips with nothing across them are shared out only after every beam of the pass has
            // been processed; Clear empties the manager so the next pass starts without them.
            m_unassigned.DoWork();
            m_unassigned.Clear();
            // This replaces the list, so edits made to an earlier one through the setter are lost.
            m_arPossibilities = collector.ArPossibilities;
        }

        /// <summary>
        /// Nothing is deleted here. If GenerateSecondary has not run first, the list from the
        /// constructor is empty and no reactions are delivered.
        /// </summary>
        public void GeneratePrimary()
        {
            m_names.Init(m_con);
            foreach (Beam beam in _beams(false))
                _slabLoads(beam);
            m_unassigned.DoWork();
            m_unassigned.Clear();

            // Reactions are taken from the secondary beams' loading cases as they stand, including
            // the automatic cases from the secondary pass.
            foreach (SecondaryBeamReactionsDeliverers deliverers in m_arPossibilities)
                _deliverReactions(deliverers);
        }

        private IList<Beam> _beams(bool secondary)
        {
            IList<Beam> list = new List<Beam>();
            Composite beams = m_con.ActiveBuilding.Beams;
            for (int i = 0; i < beams.NumberOfChildren; i++)
            {
                Beam beam = beams[i] as Beam;
                // Any beam type other than SECONDARY counts as primary; children that are not Beam
                // are skipped.
                if (beam != null && (beam.BeamType == BasicEnums.BEAM_TYPE.SECONDARY) == secondary)
                    list.Add(beam);
            }
            return list;
        }

        #region slab loads
        /// <summary>
        /// For each block of slabs that rests on the beam, each side of the beam takes the slab
        /// strip up to the next beam (half the distance, the rest goes to that beam) or up to the
        /// slab edge (the whole distance). A strip of slab with nothing found across it is kept
        /// for the unassigned loads, which share the slab's load among such strips.
        /// </summary>
        private void _slabLoads(Beam beam)
        {
            MessageBroadcaster.AddMessage(m_res.GetResourceString("IDS_ProcessingElement") + beam.Name, MESSAGE_TYPE.INFORMATION);

            StructuralInfoProvider provider = new StructuralInfoProvider(m_con.ActiveBuilding);
            IList<IList<SlabRegion>> blocks = provider.GetBeamAreas(beam);
            FilterManager filter = new FilterManager(m_con.ActiveBuilding);

            foreach (IList<SlabRegion> regions in blocks)
            {
                // Holds the beams under the areas of all slabs of the block, each listed once.
                IList<ModelComponent> residing = new List<ModelComponent>();
                foreach (string slabName in BeamGeometry2D.SlabRegionToSlabNameList(regions))
                {
                    Slab slab = m_con.Informer.GetConstructionItem(slabName) as Slab;
                    if (slab == null)
                        continue;
                    foreach (ModelComponent item in filter.GetBeamsUnderAreaResidingBeam(slab.Area, beam, typeof(Beam)))
                        if (!residing.Contains(item))
                            residing.Add(item);
                }

                // Each side's intersections are split per slab, and every piece is loaded on its
                // own.
                foreach (SIDE side in new SIDE[] { SIDE.LEFTSIDE, SIDE.RIGHTSIDE })
                {
                    IList<IntersectionInfo> list = BeamGeometry2D.GetIntersectionList(beam, side, regions, residing, m_con.Informer);
                    foreach (Detailed_IntersectionInfo info in BeamGeometry2D.BreakListBySlabs(beam, list, side, m_con.Informer, regions))
                        _stripLoads(beam, info, side);
                }
            }
        }

        private void _stripLoads(Beam beam, Detailed_IntersectionInfo info, SIDE side)
        {
            Slab slab = m_con.Informer.GetConstructionItem(info.slab_name) as Slab;
            if (slab == null)
                return;
            // With no element across, the strip goes to the unassigned loads and gets nothing
            // here.
            if (info.component == null)
            {
                m_unassigned.Backup_info(beam, info);
                return;
            }

            // The strip's width at both of its ends.
            double w1 = Math.Abs(info.distance__1);
            double w2 = Math.Abs(info.distance__2);
            // With a beam across, each beam takes half: 4 m to the next beam gives a 2 m strip,
            // while any other element keeps the full 4 m.
            if (info.component is Beam)
            {
                w1 /= 2;
                w2 /= 2;
            }
            string description = LoadingCase_Operations.makeRegularDescription(m_res, info, side);

            // Concrete self-weight is added only for composite slabs; the permanent, live and snow
            // loads of every slab include its extra values.
            if (slab is CompositeSlab)
                _stripLoad(beam, info, AutoLoadingCaseType.ConcreteSelfWeight,
                    Operation_InternalRegulationLoads.GetSlabConcreteSelfWeight(m_con, slab), w1, w2, description);
            _stripLoad(beam, info, AutoLoadingCaseType.Permanent,
                Operation_InternalRegulationLoads.GetSlabG() + slab.XtraG, w1, w2, description);
            _stripLoad(beam, info, AutoLoadingCaseType.Live,
                Operation_InternalRegulationLoads.GetSlabQ(slab) + slab.XtraQ, w1, w2, description);
            _stripLoad(beam, info, AutoLoadingCaseType.Snow,
                Operation_InternalRegulationLoads.GetSlabSnow(m_con, slab) + slab.XtraSn, w1, w2, description);
        }

        /// <summary>
        /// The area load over the strip becomes a line load from x1 to x2, of intensity load·w1 at
        /// x1 and load·w2 at x2, along the slab's vertical taken to the beam's axes.
        /// </summary>
        private void _stripLoad(Beam beam, Detailed_IntersectionInfo info, AutoLoadingCaseType type,
            double load, double w1, double w2, string description)
        {
            // A zero load creates no load and no loading case.
            if (load == 0.0)
                return;
            double bm_len = beam._Length(Geometry._Decimals_Len_High_Tolerance);
            // The strip is put in order and clipped to the beam: x1 = 7 and x2 = -1 on a 6 m beam
            // give 0 to 6.
            double x1 = Math.Max(0.0, Math.Min(info.x1, info.x2));
            double x2 = Math.Min(bm_len, Math.Max(info.x1, info.x2));
            // A strip lying wholly off the beam, or of no length, is dropped.
            if (x2 - x1 <= 0.0)
                return;

            // The unit global Y vector, turned into the beam's local axes, gives the share of the
            // load along each local axis.
            Vector3D dir = Line.TransformToLocalCoordinateSystem(new Vector3D(0.0, 1.0, 0.0),
                beam.Line, beam.RotationAngle, Line.XAXISLINE, 0.0, false);
            double[] parts = new double[] { dir.X, dir.Y, dir.Z };
            DIRECTION[] dirs = new DIRECTION[] { DIRECTION.X, DIRECTION.Y, DIRECTION.Z };

            LoadingCase load_case = null;
            for (int i = 0; i < 3; i++)
            {
                // Components equal to zero within tolerance get no load. The loading case is
                // fetched only when the first nonzero component needs it.
                if (CCS_Math.CompareDouble(parts[i], 0.0) == COMPARISON.EQUAL)
                    continue;
                if (load_case == null)
                    load_case = LoadingCase_Operations.getAutomaticLoadingCase(m_app, type, beam);
                DistributedLoad dist_load = (DistributedLoad)StructuralElementsFactory.CreateDistributedLoad(m_con, dirs[i], load_case, m_names.GetDistName());
                LoadingCase_Operations.addComponent(m_app, dist_load, load_case);
                dist_load.Description = description;
                // A share of -1, a load of 5, w1 of 2 and w2 of 3 give heights of -10 and -15.
                dist_load.Height1 = parts[i] * load * w1;
                dist_load.Height2 = parts[i] * load * w2;
                dist_load.Position.X = Math.Round(x1, Geometry._Decimals_Len_Tolerance);
                dist_load.Length = Math.Round(x2 - x1, Geometry._Decimals_Len_Tolerance);
            }
        }
        #endregion

        #region reactions of the secondary beams
        private void _deliverReactions(SecondaryBeamReactionsDeliverers deliverers)
        {
            Beam beam = deliverers.beam;
            // Every linear loading case of the secondary beam yields one pair of end reactions.
            Composite cases = beam.LoadingCases;
            for (int i = 0; i < cases.NumberOfChildren; i++)
            {
                LinearLoadingCase lc = cases[i] as LinearLoadingCase;
                if (lc == null)
                    continue;

                // The start and end sums begin at zero, at the beam's own end nodes.
                EdgeEquivalentForceResult start = new EdgeEquivalentForceResult(0, 0, 0, beam.Line.SNode);
                EdgeEquivalentForceResult end = new EdgeEquivalentForceResult(0, 0, 0, beam.Line.ENode);
                // The concentrated, distributed and temperature loads of the case all add into the
                // same two end forces.
                foreach (Composite loads in new Composite[] { lc.Concentrated, lc.Distributed, lc.Temperature })
                {
                    for (int k = 0; k < loads.NumberOfChildren; k++)
                    {
                        BeamEdgeEquivalentForces r = _reaction(beam.Line, loads[k]);
                        start = start + r.startRes;
                        end = end + r.endRes;
                    }
                }

                // The reactions go into the automatic case of this type on each receiving element.
                AutoLoadingCaseType type = _autoType(lc);
                string description = LoadingCase_Operations.makeReactionDescription(m_res, beam.Name, lc.Name);
                // Start deliverers get the start reaction and end deliverers the end reaction,
                // each at the matching node.
                foreach (ReactionDelivererInfo info in deliverers.list_start)
                    _deliver(beam, info, start, beam.Line.SNode, type, description);
                foreach (ReactionDelivererInfo info in deliverers.list_end)
                    _deliver(beam, info, end, beam.Line.ENode, type, description);
            }
        }

        private BeamEdgeEquivalentForces _reaction(ILine line, ModelComponent load)
        {
            if (load is DistributedLoad)
                return EdgeReactionsCalculator.GetReactionResult(line, load as DistributedLoad);
            if (load is ConcentratedLoadBase)
                return EdgeReactionsCalculator.GetReactionResult(line, load as ConcentratedLoadBase);
            // Anything that is neither distributed nor concentrated is handled as a temperature
            // load.
            return EdgeReactionsCalculator.GetReactionResult(line, load as TemperatureLoad);
        }

        private AutoLoadingCaseType _autoType(LoadingCase lc)
        {
            if (lc is AutomaticLinearLoadingCase)
                return (lc as AutomaticLinearLoadingCase).Auto_type;
            // A user case maps Q to live, Sn to snow and T to temperature; every other load type
            // counts as permanent.
            switch (lc.LoadType)
            {
                case BasicEnums.LOAD_TYPE.Q:
                    return AutoLoadingCaseType.Live;
                case BasicEnums.LOAD_TYPE.Sn:
                    return AutoLoadingCaseType.Snow;
                case BasicEnums.LOAD_TYPE.T:
                    return AutoLoadingCaseType.Temperature;
                default:
                    return AutoLoadingCaseType.Permanent;
            }
        }

        /// <summary>
        /// The element takes its share of the end force, turned from the secondary beam's axes to
        /// its own, at the point of its load line nearest the beam's end.
        /// </summary>
        private void _deliver(Beam beam, ReactionDelivererInfo info, EdgeEquivalentForceResult force,
            IPoint node, AutoLoadingCaseType type, string description)
        {
            ILoadingCaseContainer container = info.element as ILoadingCaseContainer;
            // Elements that cannot hold loading cases, and zero shares, get nothing.
            if (container == null || info.coefficient == 0.0)
                return;

            ILine line = container.LoadApplicationLine;
            // Only linear elements have a rotation; other elements are taken with zero rotation.
            double rotation = (info.element is LinearElement) ? (info.element as LinearElement).RotationAngle : 0.0;
            // The share is applied before the turn: a coefficient of 0.5 and Fz of 20 give a
            // vector of 10 along the beam's Z, which is then expressed in the element's axes.
            Vector3D vec = Line.TransformToLocalCoordinateSystem(
                new Vector3D(info.coefficient * force.Fx, info.coefficient * force.Fy, info.coefficient * force.Fz),
                line, rotation, beam.Line, beam.RotationAngle, false);
            // The force sits where the beam's end node projects onto the element's load line,
            // measured from that line's start node and rounded.
            double position = Math.Round(line.ProjectionOnLine(node).distancePoint(line.SNode), Geometry._Decimals_Len_Tolerance);

            double[] parts = new double[] { vec.X, vec.Y, vec.Z };
            DIRECTION[] dirs = new DIRECTION[] { DIRECTION.X, DIRECTION.Y, DIRECTION.Z };
            LoadingCase load_case = null;
            for (int i = 0; i < 3; i++)
            {
                // Components that compare as zero force are skipped; each of the others becomes a
                // point force of its own.
                if (CCS_Math.CompareDouble(parts[i], 0.0, DERIVATIVE_PHYSICAL_UNITS.UFORCE) == COMPARISON.EQUAL)
                    continue;
                if (load_case == null)
                    load_case = LoadingCase_Operations.getAutomaticLoadingCase(m_app, type, container);
                ConcentratedForce load = (ConcentratedForce)StructuralElementsFactory.CreateConcentratedForce(m_con, dirs[i], load_case, m_names.GetConcName());
                LoadingCase_Operations.addComponent(m_app, load, load_case);
                load.Description = description;
                load.Intensity = parts[i];
                load.Position.X = position;
            }
        }
        #endregion
    }
}
