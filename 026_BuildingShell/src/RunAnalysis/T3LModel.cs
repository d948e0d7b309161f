/*
 * Builds the analysis model of the active building in a fresh ConstructionDataSet, and
 * ExportToInstant writes that model as XML to the job's instant data file. Build first gathers the
 * elements, their end points and the storey levels. It then meshes every element into nodes kept
 * in m_nodes, so that elements meeting at a point share one node and one id. Storeys, diaphragms,
 * restraints and load cases are added only after all meshing, since they read the finished meshes
 * and the node list. Node rows are written last, so every node made on the way is included.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BasicEnums;
using BasicOperations;
using BuildingApp;
using BuildingApp.BuildingStruct.Creature.Loadings;
using BuildingBasicStructuralElements;
using BuildingGeometry;
using BuildingKernel;
using BuildingShell.Run;
using BuildingStaticAnalysis;
using BuildingStruct;

namespace BuildingShell.RunAnalysis
{
    /// <summary>
    /// The analysis model of the active building, made by ExportToInstant: the load-bearing
    /// linear elements (columns, beams but the secondary ones, concrete beams, bracings, strip
    /// foundations) are cut into bars at the ends of the others lying on them and, for columns,
    /// at every storey level they cross; a legal shear wall is its equivalent line (a wall bar,
    /// cut the same way) with rigid arms at the top to the points of its top line that other
    /// elements reach. Each element's mesh (MeshedData) gets the nodes and bars it was cut into.
    /// Storeys lie between the successive levels of the column and wall ends, the horizontal
    /// beams and the slabs; a slab makes a diaphragm of the nodes at its level inside it;
    /// supports and base elements restrain their node. The loads of the elements' loading cases are gathered by load type into the
    /// analysis cases G, Q, Wx, Wy, Sn, T. The model is saved as the job's i_data.xml.
    /// </summary>
    public class T3LModel : IInstantCalculationHandler, IT3LConstruction
    {
        /// <summary>
        /// Points closer than this are one node (the tolerance of Line.ContainsPointOpen).
        /// </summary>
        private const double NodeTolerance = 0.01;

        /// <summary>
        /// The construction read by every Build: ActiveBuilding supplies the elements and QuakeInfo
        /// the quake flags.
        /// </summary>
        private Construction m_con;
        /// <summary>
        /// Handed on to the composite beam calculation handler when the first composite beam is
        /// met.
        /// </summary>
        private IRequestManager m_rm;
        /// <summary>
        /// In quick mode a CompositeBeamManager is made for each composite beam, and this flag goes
        /// on to TreatAsSteelBeam.
        /// </summary>
        private bool m_quick;
        /// <summary>
        /// Replaced by a new dataset at each Build, so Model returns the last one built; before any
        /// Build it is an empty dataset.
        /// </summary>
        private ConstructionDataSet m_model = new ConstructionDataSet();
        /// <summary>
        /// Frame bars in creation order, matching one for one the rows added to tblBeam.
        /// </summary>
        private IList<T3LBar> m_bars = new List<T3LBar>();
        /// <summary>
        /// Wall bars and rigid arms in creation order, matching one for one the rows of
        /// tblWallBeam.
        /// </summary>
        private IList<T3LBar> m_wallBars = new List<T3LBar>();
        /// <summary>
        /// Node id mapped to a six-character flag string; a later restraint at the same node
        /// replaces an earlier one.
        /// </summary>
        private IDictionary<string, string> m_restraints = new Dictionary<string, string>();
        /// <summary>
        /// Analysis cases in creation order; Case creates each one the first time it is asked for.
        /// </summary>
        private IList<T3LLoadCase> m_cases = new List<T3LLoadCase>();
        /// <summary>
        /// Every node of the model. A node's Id is its place in this list plus one, so ids run 1,
        /// 2, 3 in order of creation and nodes must only ever be appended.
        /// </summary>
        private List<Node> m_nodes = new List<Node>();
        /// <summary>
        /// Distinct storey levels, gathered unsorted and then sorted ascending, because AddStoreys
        /// pairs neighbouring entries.
        /// </summary>
        private List<double> m_levels = new List<double>();

        /// <summary>
        /// The request manager and the quick flag are used only when composite beams are met in
        /// Build.
        /// </summary>
        public T3LModel(BuildingDocument doc, IRequestManager rm, bool quick)
        {
            m_con = doc.Construction as Construction;
            m_rm = rm;
            m_quick = quick;
        }

        /// <summary>
        /// While WorkingFileName is empty this shows an error message, builds nothing and returns
        /// false. Otherwise it rebuilds the model from scratch and writes it to InstantDataFile; a
        /// failing write throws rather than returning false.
        /// </summary>
        public bool ExportToInstant()
        {
            if (DirectoriesManager.Instance.WorkingFileName == "")
            {
                MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_JOBNOTSAVED"), MESSAGE_TYPE.ERROR);
                return false;
            }
            Build();
            m_model.WriteXml(DirectoriesManager.Instance.InstantDataFile);
            return true;
        }

        public ConstructionDataSet Model { get { return m_model; } }

        /// <summary>
        /// Builds a new list on each call, frame bars first and then wall bars and arms; changing
        /// that list leaves the model untouched.
        /// </summary>
        public IList<T3LBar> Bars
        {
            get
            {
                List<T3LBar> all = new List<T3LBar>(m_bars);
                all.AddRange(m_wallBars);
                return all;
            }
        }

        /// <summary>
        /// The live map filled by Build, keyed by node id, with flags in the order Dx, Dy, Dz, Rx,
        /// Ry, Rz.
        /// </summary>
        public IDictionary<string, string> Restraints { get { return m_restraints; } }

        public IList<T3LLoadCase> LoadCases { get { return m_cases; } }

        /// <summary>
        /// False when the construction has no quake information.
        /// </summary>
        public bool UseAccidentalEccentricity { get { return m_con.QuakeInfo != null && m_con.QuakeInfo.UseAccidentalEccentricity; } }

        private void Build()
        {
            // Everything is reset first, so a second Build gives the same model instead of adding
            // to the first, and node ids start again at 1.
            m_model = new ConstructionDataSet();
            m_bars.Clear();
            m_wallBars.Clear();
            m_restraints.Clear();
            m_cases.Clear();
            m_nodes.Clear();
            m_levels.Clear();

            Building b = m_con.ActiveBuilding;
            List<LinearElement> elements = new List<LinearElement>();
            // Secondary beams are left out altogether: they get no bars, and their ends do not cut
            // other elements.
            foreach (Composite c in new Composite[] { b.Columns, b.Beams, b.ConcreteBeams, b.Bracings, b.StripFoundations })
                foreach (ModelComponent mc in c.GetChildren())
                {
                    Beam beam = mc as Beam;
                    if (mc is LinearElement && (beam == null || beam.BeamType != BEAM_TYPE.SECONDARY))
                        elements.Add((LinearElement)mc);
                }
            List<ShearWall> walls = new List<ShearWall>();
            // Walls without an equivalent line take part in no later step.
            foreach (ModelComponent mc in b.ShearWalls.GetChildren())
                if (mc is ShearWall && (mc as ShearWall).GetEquivalentLine() != null)
                    walls.Add((ShearWall)mc);

            // End points of every element and wall line, repeats included; each line is later cut
            // at those lying inside it.
            List<IPoint> ends = new List<IPoint>();
            foreach (LinearElement e in elements)
            {
                ends.Add(e.Line.SNode);
                ends.Add(e.Line.ENode);
                // Only columns, and beams whose two ends lie within the tolerance of one height,
                // set levels; sloping beams, bracings and strips add none.
                if (e is Column || (e is Beam && Math.Abs(e.Line.SNode.Z - e.Line.ENode.Z) < NodeTolerance))
                {
                    AddLevel(e.Line.SNode.Z);
                    AddLevel(e.Line.ENode.Z);
                }
            }
            // A slab's level is the height of the first vertex of its outline; slabs with no
            // vertices are ignored.
            foreach (ModelComponent mc in b.Slabs.GetChildren())
                if (mc is Slab && (mc as Slab).Area.Polygon.Count > 0)
                    AddLevel((mc as Slab).Area.Polygon[0].Z);
            foreach (ShearWall w in walls)
            {
                NodeLine eq = w.GetEquivalentLine();
                ends.Add(eq.SNode);
                ends.Add(eq.ENode);
                AddLevel(eq.SNode.Z);
                AddLevel(eq.ENode.Z);
            }
            m_levels.Sort();

            // The composite handler is made at most once. In quick mode each manager is made once
            // per element name.
            AnalysisModelHelper helper = new AnalysisModelHelper(m_con);
            EC4CompositeBeamCalculationHandler cbHandler = null;
            Hashtable cbManagers = new Hashtable();
            foreach (LinearElement e in elements)
            {
                // The first matching type decides the kind. A composite beam stays BEAM when
                // TreatAsSteelBeam accepts it as steel, and otherwise becomes COMPOSITE.
                string kind = "BEAM";
                if (e is Column) kind = "COLUMN";
                else if (e is BracingElement) kind = "BRACING";
                else if (e is StripFoundation) kind = "STRIP";
                else if (e is CompositeBeam)
                {
                    if (cbHandler == null)
                        cbHandler = new EC4CompositeBeamCalculationHandler(m_con, m_rm);
                    if (m_quick && !cbManagers.ContainsKey(e.Name))
                        cbManagers[e.Name] = new BuildingShell.Elements.CompositeBeamManager(m_con, (CompositeBeam)e);
                    if (!helper.TreatAsSteelBeam((Beam)e, cbManagers, cbHandler, m_quick))
                        kind = "COMPOSITE";
                }
                // Columns are also cut at the storey levels they cross; beams, bracings and strips
                // are cut only at other elements' ends.
                List<Node> mesh = Mesh(e.Line, ends, e is Column);
                FillMesh(e.MeshedData, mesh, e.Name);
                // n nodes give n - 1 bars. The start constraint goes on the first bar and the end
                // constraint on the last, and a single bar gets both. Example: nodes 4, 7, 9 give
                // bars 4-7 and 7-9.
                for (int i = 0; i < mesh.Count - 1; i++)
                {
                    T3LBar bar = new T3LBar(BarName(e.Name, i, mesh.Count), e.Name, kind, Id(mesh[i]), Id(mesh[i + 1]), e.Section_ID, e.Material_ID, e.RotationAngle);
                    if (i == 0) bar.SFix = Flags(e.GetConstraintOnStartNode());
                    if (i == mesh.Count - 2) bar.EFix = Flags(e.GetConstraintOnEndNode());
                    m_bars.Add(bar);
                    m_model.tblBeam.AddtblBeamRow(bar.SNode, bar.ENode);
                }
            }
            // Walls are meshed after the frame, so their lines reuse nodes the frame elements have
            // already made.
            foreach (ShearWall w in walls)
                AddWall(w, ends);

            // These steps read the finished meshes and m_nodes, so they must follow all meshing.
            AddStoreys(elements, walls);
            AddDiaphragms(b);
            AddRestraints(b);
            AddLoads(elements, walls);
            // Written last so that nodes made for walls and rigid arms are included.
            foreach (Node n in m_nodes)
                m_model.Node.AddNodeRow(Id(n), n.X, n.Y, n.Z);
            m_model.ProjectInformation.AddProjectInformationRow(m_con.QuakeInfo != null && m_con.QuakeInfo.UseQuake);
        }

        private void AddLevel(double z)
        {
            // Keeps the first of any levels closer than NodeTolerance: with 3.000 stored, 3.005 is
            // dropped and 3.02 is added.
            foreach (double l in m_levels)
                if (Math.Abs(l - z) < NodeTolerance)
                    return;
            m_levels.Add(z);
        }

        private static string Id(Node n)
        {
            return n.Id.ToString();
        }

        private static string BarName(string element, int i, int nodes)
        {
            // An element left in one piece keeps its name; B1 cut into three bars gives B1_1, B1_2
            // and B1_3.
            return nodes == 2 ? element : element + "_" + (i + 1);
        }

        private static string Flags(Constraint c)
        {
            // A missing constraint counts as all six held. Example: Dx, Dy, Dz held with rotations
            // free gives 111000.
            if (c == null) return "111111";
            bool[] f = { c.Dx, c.Dy, c.Dz, c.Rx, c.Ry, c.Rz };
            char[] s = new char[6];
            for (int i = 0; i < 6; i++) s[i] = f[i] ? '1' : '0';
            return new string(s);
        }

        /// <summary>
        /// The node at the point, made (with the next number) when there is none yet.
        /// </summary>
        private Node NodeAt(IPoint p)
        {
            // The search is linear over all nodes, so the first node within tolerance wins even
            // when a later one is closer.
            foreach (Node n in m_nodes)
                if (n.distancePoint(p) < NodeTolerance)
                    return n;
            Node nn = new Node(p.X, p.Y, p.Z);
            // Ids are never reused, since nodes are only appended.
            nn.Id = m_nodes.Count + 1;
            m_nodes.Add(nn);
            return nn;
        }

        /// <summary>
        /// Works like NodeAt but never creates a node, so a support or base element away from every
        /// node gets no restraint.
        /// </summary>
        private Node FindNode(IPoint p)
        {
            foreach (Node n in m_nodes)
                if (n.distancePoint(p) < NodeTolerance)
                    return n;
            return null;
        }

        /// <summary>
        /// The nodes of a line from its start to its end: its ends, the given points lying inside
        /// it and, where levels is set, its points at the storey levels it crosses.
        /// </summary>
        private List<Node> Mesh(ILine line, List<IPoint> points, bool levels)
        {
            // The ends go in first. Any given point lying at an end maps to the same node and is
            // dropped as a repeat below.
            List<IPoint> on = new List<IPoint>();
            on.Add(line.SNode);
            on.Add(line.ENode);
            foreach (IPoint p in points)
                if (line.ContainsPointOpen(p))
                    on.Add(p);
            double z1 = line.SNode.Z, z2 = line.ENode.Z;
            // Only a line that rises gets level points, and only at levels more than the tolerance
            // inside its height range. Example: a line from z 0 to z 6 with levels 0, 3 and 6 gets
            // t = (3 - 0) / (6 - 0) = 0.5, which is the point halfway along at z 3.
            if (levels && Math.Abs(z2 - z1) > NodeTolerance)
                foreach (double z in m_levels)
                    if (z > Math.Min(z1, z2) + NodeTolerance && z < Math.Max(z1, z2) - NodeTolerance)
                    {
                        double t = (z - z1) / (z2 - z1);
                        on.Add(new Node(line.SNode.X + t * (line.ENode.X - line.SNode.X), line.SNode.Y + t * (line.ENode.Y - line.SNode.Y), z));
                    }
            IPoint s = line.SNode;
            // Sorting by distance from the start puts the points in order along the line; points
            // at equal distance may come in either order.
            on.Sort(delegate (IPoint a, IPoint c) { return a.distancePoint(s).CompareTo(c.distancePoint(s)); });
            List<Node> res = new List<Node>();
            foreach (IPoint p in on)
            {
                Node n = NodeAt(p);
                // Points within tolerance become one node, so consecutive repeats are dropped. A
                // line shorter than the tolerance ends with a single node and therefore no bars.
                if (res.Count == 0 || res[res.Count - 1] != n)
                    res.Add(n);
            }
            return res;
        }

        private static void FillMesh(BuildingApp.BuildingStruct.MeshedModel meshed, List<Node> nodes, string element)
        {
            // Reset drops the nodes of an earlier Build before the new ones are added in line
            // order.
            meshed.Reset();
            foreach (Node n in nodes)
            {
                // A node shared by several elements gets AddParent once for each element whose
                // mesh holds it.
                n.AddParent(element);
                meshed.Add(n);
            }
            meshed.CreateAutoMembers();
        }

        /// <summary>
        /// The wall bar runs up the wall's equivalent line; its top node is tied by rigid arms to
        /// the points of the top line where other elements end.
        /// </summary>
        private void AddWall(ShearWall w, List<IPoint> ends)
        {
            // Like a column, a wall line is cut both at other elements' ends and at the levels it
            // crosses.
            List<Node> bar = Mesh(w.GetEquivalentLine(), ends, true);
            FillMesh(w.MeshedData, bar, w.Name);
            // One tblWallBar row per wall, followed by its nodes from the start to the end of its
            // line.
            m_model.tblWallBar.AddtblWallBarRow(w.Name);
            foreach (Node n in bar)
                m_model.tblWallBarNode.AddtblWallBarNodeRow(w.Name, Id(n));
            // Each piece becomes a WALLBEAM bar with the wall's section, material and plan angle,
            // named in the same way as frame bars.
            for (int i = 0; i < bar.Count - 1; i++)
                AddWallBeam(new T3LBar(BarName(w.Name, i, bar.Count), w.Name, "WALLBEAM", Id(bar[i]), Id(bar[i + 1]), w.Section_ID, w.Material_ID, w.GetAngleInXY()));
            // The last node of the mesh, at the end of the equivalent line, carries the rigid
            // arms.
            Node top = bar[bar.Count - 1];
            ILine topLine = w.GetTopLine();
            int arm = 0;
            foreach (IPoint p in ends)
            {
                // Only points on the top line get an arm, and a point at the top node itself gets
                // none.
                if (!topLine.ContainsPointClose(p) || top.distancePoint(p) < NodeTolerance)
                    continue;
                Node n = NodeAt(p);
                string id = Id(n);
                // ends can hold a point more than once. An arm to a node this wall already reaches
                // is not added again, and arms are numbered _A1, _A2 in the order found.
                bool known = false;
                foreach (T3LBar tb in m_wallBars)
                    known |= tb.Element == w.Name && tb.ENode == id && tb.Section == "RIGID";
                if (!known)
                    AddWallBeam(new T3LBar(w.Name + "_A" + (++arm), w.Name, "WALLBEAM", Id(top), id, "RIGID", w.Material_ID, w.GetAngleInXY()));
            }
        }

        private void AddWallBeam(T3LBar bar)
        {
            // Adding to both here keeps the list and tblWallBeam in step.
            m_wallBars.Add(bar);
            m_model.tblWallBeam.AddtblWallBeamRow(bar.SNode, bar.ENode);
        }

        /// <summary>
        /// A column or wall is a physical column of every storey its height spans.
        /// </summary>
        private void AddStoreys(List<LinearElement> elements, List<ShearWall> walls)
        {
            // n levels give n - 1 storeys. Levels 0, 3 and 6 give ST1 from 0 to 3 and ST2 from 3
            // to 6; fewer than two levels give none.
            for (int k = 1; k < m_levels.Count; k++)
            {
                double start = m_levels[k - 1], end = m_levels[k];
                ConstructionDataSet.tblStoreyRow storey = m_model.tblStorey.AddtblStoreyRow("ST" + k, start, end);
                foreach (LinearElement e in elements)
                    if (e is Column)
                        AddPhysicalColumn(storey, e.Name, e.MeshedData);
                foreach (ShearWall w in walls)
                    AddPhysicalColumn(storey, w.Name, w.MeshedData);
            }
        }

        /// <summary>
        /// A row is added only when the mesh has a node at both the storey's start level and its
        /// end level, so an element ending inside the storey gets none. When several nodes share a
        /// level, the last one found is used.
        /// </summary>
        private void AddPhysicalColumn(ConstructionDataSet.tblStoreyRow storey, string name, BuildingApp.BuildingStruct.MeshedModel mesh)
        {
            Node s = null, e = null;
            foreach (Node n in mesh.NodeList)
            {
                if (Math.Abs(n.Z - storey.start) < NodeTolerance) s = n;
                if (Math.Abs(n.Z - storey.end) < NodeTolerance) e = n;
            }
            if (s != null && e != null)
                m_model.tblPhysicalColumn.AddtblPhysicalColumnRow(name, storey, Id(s), Id(e));
        }

        private void AddDiaphragms(Building b)
        {
            foreach (ModelComponent mc in b.Slabs.GetChildren())
            {
                Slab slab = mc as Slab;
                // Slabs without vertices are skipped.
                if (slab == null || slab.Area.Polygon.Count == 0)
                    continue;
                double level = slab.Area.Polygon[0].Z;
                List<Node> nodes = new List<Node>();
                // Only nodes at the slab's level that lie within its outline join the diaphragm;
                // fewer than two make no diaphragm.
                foreach (Node n in m_nodes)
                    if (Math.Abs(n.Z - level) < NodeTolerance && slab.Area.containsPointClose(n))
                        nodes.Add(n);
                if (nodes.Count < 2)
                    continue;
                m_model.tblDiaphragm.AddtblDiaphragmRow(slab.Name, level);
                foreach (Node n in nodes)
                    m_model.tblDiaphragmNode.AddtblDiaphragmNodeRow(slab.Name, Id(n));
            }
        }

        private void AddRestraints(Building b)
        {
            // Supports are read first and base elements second, so at a node holding both, the
            // base element's flags are kept.
            foreach (ModelComponent mc in b.Supports.GetChildren())
            {
                Support s = mc as Support;
                Node n = s == null ? null : FindNode(s.SupportedNode);
                if (n != null)
                    m_restraints[Id(n)] = Flags(new Constraint(s.Dx, s.Dy, s.Dz, s.Rx, s.Ry, s.Rz));
            }
            foreach (ModelComponent mc in b.BaseElements.GetChildren())
            {
                BaseElement be = mc as BaseElement;
                Node n = be == null ? null : FindNode(be.Node);
                if (n != null)
                    m_restraints[Id(n)] = be.isFixed() ? "111111" : "111000";
            }
        }

        /// <summary>
        /// The analysis case of a load type, made when first asked for; G is always there, since
        /// the solver adds the bars' self weight to it.
        /// </summary>
        private T3LLoadCase Case(LOAD_TYPE type)
        {
            // The case name is the enum name, which is how a later request for the same type finds
            // this case.
            string name = type.ToString();
            foreach (T3LLoadCase c in m_cases)
                if (c.Name == name)
                    return c;
            // G, and any type not listed below, keeps code 1.
            int code = 1;
            switch (type)
            {
                case LOAD_TYPE.Q: code = 4; break;
                case LOAD_TYPE.Wx: code = 9; break;
                case LOAD_TYPE.Wy: code = 11; break;
                case LOAD_TYPE.Sn: code = 13; break;
                case LOAD_TYPE.T: code = 14; break;
            }
            T3LLoadCase res = new T3LLoadCase(name, code);
            m_cases.Add(res);
            return res;
        }

        private void AddLoads(List<LinearElement> elements, List<ShearWall> walls)
        {
            // G is made first, so it always exists and heads LoadCases even when there are no G
            // loads.
            Case(LOAD_TYPE.G);
            List<ILoadingCaseContainer> owners = new List<ILoadingCaseContainer>();
            foreach (LinearElement e in elements) owners.Add(e);
            foreach (ShearWall w in walls) owners.Add(w);
            // Elements come before walls. Loads are filed under the owner's name, not under the
            // names of the bars it was cut into.
            foreach (ILoadingCaseContainer owner in owners)
                foreach (ModelComponent mc in owner.LoadingCases.GetChildren())
                {
                    LinearLoadingCase lc = mc as LinearLoadingCase;
                    // Loading cases of other kinds are skipped, and so are the children of other
                    // kinds below.
                    if (lc == null)
                        continue;
                    IList<T3LLoad> loads = Case(lc.LoadType).Loads;
                    foreach (ModelComponent l in lc.Concentrated.GetChildren())
                    {
                        ConcentratedLoadBase p = l as ConcentratedLoadBase;
                        if (p != null)
                            loads.Add(new T3LLoad(owner.Name, p is ConcentratedMoment ? 'M' : 'P', p.Direction, p.Intensity, p.Position.X));
                    }
                    foreach (ModelComponent l in lc.Distributed.GetChildren())
                    {
                        DistributedLoad d = l as DistributedLoad;
                        if (d != null)
                            loads.Add(new T3LLoad(owner.Name, 'D', d.Direction, d.Height1, d.Height2, d.Position.X, d.Position.X + d.Length));
                    }
                    foreach (ModelComponent l in lc.Temperature.GetChildren())
                    {
                        TemperatureLoad t = l as TemperatureLoad;
                        if (t != null)
                            loads.Add(new T3LLoad(owner.Name, 'T', DIRECTION.X, t.TemperatureValue, t.Position.X, t.Position.X + t.Length));
                    }
                }
        }
    }
}
