/*
 * Works out which slabs cover which stretches of a beam and on which side, and where other members
 * cross the beam. _getBeamAreas intersects each composite slab or deck in the beam's Z range with
 * the beam line. This gives a start distance from the beam's start node and a covered length.
 * makeCoordinateArray merges all those distances into sorted breakpoints. getBeamAreas groups the
 * regions by slab normal and, for each interval between breakpoints, asks getSlabsAssignment for
 * the left and right slab. The intersection queries reuse the Z range from getBeamBorders to fetch
 * columns, beams, bracings or walls from the filter manager and collect distinct crossing points.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using BuildingKernel;
using BuildingStruct;
using BuildingGeometry;
using static BuildingMath.Geometry;
using BuildingMath.Math;
using BuildingMath.Math.Geometry3D;
using BuildingKernel.Database_Access;

namespace BuildingShell.Classes
{
    /// <summary>
    /// One slab's stretch along the beam: x is the distance from the beam's start node to the
    /// nearer crossing, and length is the distance between the two crossings. onEdge keeps the flag
    /// reported by GetIntersections, and normal is the slab area's normal.
    /// </summary>
    struct prvSlabRegion
    {
        public double x;
        public double length;
        public string name;
        public bool onEdge;
        public Vector3D normal;

        public prvSlabRegion(double x, double length, string cs_region, bool onEdge, Vector3D normal)
        {
            this.x = x;
            this.length = length;
            this.name = cs_region;
            this.onEdge = onEdge;
            this.normal = normal;
        }
    }
    /// <summary>
    /// One interval between consecutive breakpoints, with the slab names found on each side; a name
    /// is meaningful only when its has flag is true.
    /// </summary>
    public struct SlabRegion
    {
        public double x;
        public double length;
        public string slabLeft;
        public string slabRight;
        public bool hasLeft;
        public bool hasRight;
        public Vector3D normal;

        public SlabRegion(double x, double length, bool hasL, string slabL, bool hasR, string slabR, Vector3D normal)
        {
            this.x = x;
            this.length = length;
            this.slabLeft = slabL;
            this.slabRight = slabR;
            this.hasLeft = hasL;
            this.hasRight = hasR;
            this.normal = normal;
        }
    }
    public class StructuralInfoProvider
    {
        #region Class fields

        /// <summary>
        /// Built on the same building as m_Building, so every filter query runs against the model
        /// that calculateSide searches by name.
        /// </summary>
        BuildingShell.Selection.FilterManager filterMan;
        Building m_Building;

        #endregion

        #region Class constructors

        /// <summary>
        /// Each provider is bound to one building for its lifetime.
        /// </summary>
        public StructuralInfoProvider(Building b)
        {
            m_Building = b;
            filterMan = new BuildingShell.Selection.FilterManager(b);
        }

        #endregion

        #region Class methods

        /// <summary>
        /// Returns only the first normal group, meaning the first distinct normal met among the
        /// regions, or an empty list when no slab crosses the beam.
        /// </summary>
        public IList<SlabRegion> GetBeamCompositeAreas(Beam beam)
        {   
            IList<IList<SlabRegion>> areas = getBeamAreas(beam, true, false);
            if (areas.Count > 0)
            {
                return areas[0];
            }
            return new List<SlabRegion>();
        }

        public IList<IList<SlabRegion>> GetBeamAreas(Beam beam)
        {
            return getBeamAreas(beam, true, true);
        }

        public IList<IList<SlabRegion>> GetBeamDeckAreas(Beam beam)
        {
            return getBeamAreas(beam, false, true);
        }

        /// <summary>
        /// Each inner list covers the same breakpoints, because the coordinate array is built from
        /// all regions before grouping. Only the slab assignment differs per normal group.
        /// </summary>
        private IList<IList<SlabRegion>> getBeamAreas(Beam beam, bool composite, bool decks)
        {
            List<prvSlabRegion> s4 = (List<prvSlabRegion>)_getBeamAreas(beam, composite, decks);
            List<double> ar = makeCoordinateArray(s4);
            List<Vector3D> listofNormals = new List<Vector3D>();
            foreach (prvSlabRegion sr in s4)
            {
                // A normal and its negation count as one direction, so slabs whose areas face
                // opposite ways still land in the same group.
                if (!listofNormals.Contains(sr.normal) && !listofNormals.Contains(-1.0 * sr.normal))
                {
                    listofNormals.Add(sr.normal);
                }
            }
            IList<IList<SlabRegion>> ret = new List<IList<SlabRegion>>();
            foreach (Vector3D normal in listofNormals)
            {
                List<prvSlabRegion> s3 = new List<prvSlabRegion>();
                foreach (prvSlabRegion sr2 in s4)
                {
                    if (sr2.normal == normal || sr2.normal == -1.0 * normal)
                    {
                        s3.Add(sr2);
                    }
                }
                // Sorting by start distance makes getSlabsAssignment meet covering regions in
                // order along the beam, so Sr1 is the earliest-starting one.
                s3.Sort(new SectionRegionComparer());
                List<SlabRegion> s2 = new List<SlabRegion>();
                // Example: breakpoints [0, 2, 4, 8] give three regions (0, 2), (2, 2) and (4, 4).
                // With fewer than two breakpoints the group's list stays empty.
                for (int i = 0; i < ar.Count - 1; i++)
                {
                    string sl, sr;
                    bool hasL, hasR;
                    sl = sr = "";
                    hasL = hasR = false;
                    getSlabsAssignment(beam, ar[i], ar[i + 1], s3, ref sl, ref sr, ref hasL, ref hasR);
                    s2.Add(new SlabRegion(ar[i], ar[i + 1] - ar[i], hasL, sl, hasR, sr, normal));
                }
                ret.Add(s2);
            }
            return ret;
        }

        /// <summary>
        /// z1 and z2 are the lower and upper Z of the beam's end nodes, in either order of start
        /// and end; every member query below uses this range.
        /// </summary>
        private void getBeamBorders(LinearElement elem, out double z1, out double z2)
        {
            double sNodez = (elem.Line).SNode.Z;
            double eNodez = (elem.Line).ENode.Z;
            z1 = Math.Min(sNodez, eNodez);
            z2 = Math.Max(sNodez, eNodez);
        }

        private IList<prvSlabRegion> _getBeamAreas(Beam beam, bool composite, bool decks)
        {
            IList<prvSlabRegion> Area = new List<prvSlabRegion>();

            List<ModelComponent> slabList = new List<ModelComponent>();

            IList<ModelComponent> compslabs = null, decksList = null;

            double z1, z2;
            getBeamBorders(beam, out z1, out z2);

            // composite and decks choose which slab kinds are fetched; with both false, slabList
            // is empty and the method returns no regions.
            if (composite)
            {
                compslabs = filterMan.GetCompositeSlabsBetween(z1, z2);
            }
            if (decks)
            {
                decksList = filterMan.GetDecksBetween(z1, z2);
            }
            
            if (compslabs != null) {
                slabList.AddRange(compslabs);
            }
            if (decksList != null) {
                slabList.AddRange(decksList);
            }

            if (slabList.Count == 0) return Area;

            foreach (ModelComponent mc in slabList)
            {
                Boolean flag = false;
                Slab mSlab = mc as Slab;
                IList<IPoint> intersectedList = mSlab.Area.GetIntersections(beam.Line, ref flag);
                // Slabs that meet the beam line in any count other than two points are left out.
                if (intersectedList.Count == 2)
                {
                    // Both vectors run from a crossing back to the start node. The shorter one
                    // gives x, and their difference is the span between the two crossings.
                    // Example: crossings 5 and 2 units from the start on a straight beam give x =
                    // 2 and length = 3.
                    Vector3D v1 = beam.Line.SNode.V - intersectedList[0].V;
                    Vector3D v2 = beam.Line.SNode.V - intersectedList[1].V;
                    double x;
                    if (v1.GetLength() > v2.GetLength())
                    {
                        x = v2.GetLength(); 
                    }
                    else
                    {
                        x = v1.GetLength();
                    }
                    Vector3D vdiff = v1 - v2;
                    double length = vdiff.GetLength();
                    Area.Add(new prvSlabRegion(x, length, mSlab.Name, flag, mSlab.Area.normal));
                }
            }
            return Area;
        }

        /// <summary>
        /// Two values within 0.001 of each other count as the same breakpoint.
        /// </summary>
        private bool ContainsWithTolerance(List<double> ar, double val)
        {
            foreach (double d in ar)
            {
                if (Math.Abs(d - val) < 0.001)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Collects each region's start x and end x + length, dropping near-duplicates, then sorts.
        /// Example: regions (0, 4) and (2, 6) give [0, 2, 4, 8].
        /// </summary>
        private List<double> makeCoordinateArray(IList<prvSlabRegion> srlist)
        {
            List<double> ret = new List<double>();
            for (int i = 0; i < srlist.Count; i++)
            {
                prvSlabRegion srt = srlist[i];
                if (!ContainsWithTolerance(ret, srt.x))
                {
                    ret.Add(srt.x);
                }
                if (!ContainsWithTolerance(ret, (srt.x + srt.length)))
                {
                    ret.Add(srt.x + srt.length);
                }
            }
            ret.Sort();
            return ret;
        }

        /// <summary>
        /// Looks through the sorted regions for at most two that span the whole interval [x1, x2].
        /// An end within 0.0001 counts as matching. When none matches, both flags are false and the
        /// names keep the values passed in.
        /// </summary>
        private void getSlabsAssignment(Beam beam, double x1, double x2, IList<prvSlabRegion> srlist, ref string slabL, ref string slabR, ref bool hasL, ref bool hasR)
        {
            hasL = hasR = false;
            int found = 0;
            prvSlabRegion Sr1, Sr2;
            Sr1 = Sr2 = new prvSlabRegion();

            for (int i = 0; i < srlist.Count; i++)
            {
                prvSlabRegion sr = srlist[i];
                // The four tests accept a region that starts at or before x1 and ends at or after
                // x2, with the 0.0001 tolerance applied to either end or both.
                if ((sr.x <= x1 && (sr.x + sr.length) >= x2) ||
                    (Math.Abs(sr.x - x1) <= 0.0001 && (sr.x + sr.length) >= x2)
                    || (sr.x <= x1 && Math.Abs(sr.x + sr.length - x2) <= 0.0001)
                    || (Math.Abs(sr.x - x1) <= 0.0001 && Math.Abs(sr.x + sr.length - x2) <= 0.0001))
                {
                    if (found == 0)
                    {
                        found++;
                        Sr1 = sr;
                    }
                    else if (found == 1)
                    {
                        found++;
                        Sr2 = sr;
                        break;
                    }
                }
            }
            if (found > 0)
            {
                if (found == 1)
                {
                    // A single covering region with its onEdge flag false is taken as lying on
                    // both sides of the beam.
                    if (!Sr1.onEdge)
                    {
                        hasL = hasR = true;
                        slabL = slabR = Sr1.name;
                    }
                    else
                    {
                        // With the flag set, only the side where the slab's vertices fall is
                        // filled; if that side is UNDEFINED, neither flag is set.
                        SIDE side = calculateSide(beam, Sr1.name);
                        if (side == SIDE.LEFTSIDE)
                        {
                            hasL = true;
                            slabL = Sr1.name;
                        }
                        if (side == SIDE.RIGHTSIDE)
                        {
                            hasR = true;
                            slabR = Sr1.name;
                        }
                    }
                    return;
                }
                else //found == 2
                {
                    // With two covering slabs, Sr1's side decides the order and Sr2 takes the
                    // other side. If Sr1's side is UNDEFINED, both flags are true but the names
                    // keep their incoming values.
                    hasL = hasR = true;
                    SIDE side = calculateSide(beam, Sr1.name);
                    if (side == SIDE.LEFTSIDE)
                    {
                        slabL = Sr1.name;
                        slabR = Sr2.name;
                    }
                    if (side == SIDE.RIGHTSIDE)
                    {
                        slabR = Sr1.name;
                        slabL = Sr2.name;
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Looks up the slab by name and returns the side of the first area vertex that
        /// GetPointSide does not report as UNDEFINED. It returns UNDEFINED only if every vertex
        /// does.
        /// </summary>
        private SIDE calculateSide(Beam beam, string cs_name)
        {
            Slab cs = (Slab)m_Building.FindChild(cs_name);
            
            foreach (IPoint p in cs.Area)
            {
                SIDE foundside = BeamGeometry2D.GetPointSide(beam.Line, p);
                if (foundside != SIDE.UNDEFINED)
                {
                    return foundside;
                }
            }
            return SIDE.UNDEFINED;
        }

        public List<string> GetBeamCompositeSlabNames(Beam beam) {
            IList<SlabRegion> areas = GetBeamCompositeAreas(beam);
            return GetBeamCompositeSlabNames(areas);
        }

        /// <summary>
        /// Distinct slab names in order of first appearance, scanning the left side before the
        /// right for each region; a name whose has flag is false is skipped.
        /// </summary>
        public List<string> GetBeamCompositeSlabNames(IList<SlabRegion> slabList) {
            List<string> retList = new List<string>();
            string slab = "";
            foreach (SlabRegion sReg in slabList)
            {
                slab = sReg.slabLeft;
                if (sReg.hasLeft && !retList.Contains(slab))
                {
                    retList.Add(slab);
                }
                slab = sReg.slabRight;
                if (sReg.hasRight && !retList.Contains(slab))
                {
                    retList.Add(slab);
                }
            }
            return retList;
        }

        public IList<IPoint> GetBeamColumnsIntersections(BuildingStruct.Beam beam)
        {
            double z1, z2;
            getBeamBorders(beam, out z1, out z2);
            IList<ModelComponent> columns = filterMan.GetColumnsBetween(z1, z2, false, true);
            IList<IPoint> retList = new List<IPoint>();
            foreach (ModelComponent mc in columns)
            {
                Column column = mc as Column;
                // Each column found in the beam's Z range is intersected with the beam line as
                // lines. Points are de-duplicated with the IPoint's own equality, so a crossing
                // shared by two columns appears once.
                IPoint p = column.Line.IntersectsLine(beam.Line, Type_of_Intersection.LINE_LINE);
                if (p != null)
                { 
                    if(!retList.Contains(p))
                        retList.Add(p);
                }
            }
            return retList;
        }

        public IList<IPoint> GetBeamBeamsIntersections(Beam beam)
        {
            double z1, z2;
            getBeamBorders(beam, out z1, out z2);
            IList<ModelComponent> beams = filterMan.GetBeamsBetween(z1, z2, false, false);
            IList<IPoint> retList = new List<IPoint>();
            foreach (ModelComponent mc in beams)
            {
                // The beam itself is also returned by the Z-range query and is excluded by
                // reference.
                if (mc != beam)
                {
                    Beam b = mc as Beam;
                    IPoint p = b.Line.IntersectsLine(beam.Line, Type_of_Intersection.LINE_LINE);
                    if (p != null)
                    {
                        if(!retList.Contains(p))
                            retList.Add(p);
                    }
                }
            }
            return retList;
        }

        public IList<IPoint> GetBeamBracingsCleanIntersections(Beam beam)
        {
            double z1, z2;
            getBeamBorders(beam, out z1, out z2);
            IList<ModelComponent> bracings = filterMan.GetBracesBetween(z1, z2);
            IList<IPoint> retList = new List<IPoint>();
            foreach (ModelComponent mc in bracings)
            {
                Bracing b = mc as Bracing;
                foreach (BracingElement bel in b.BracingElements.GetChildren())
                {
                    // Each bracing member is tested separately with the exact-point intersection
                    // type, so one bracing can add several points.
                    IPoint p = bel.Line.IntersectsLine(beam.Line, Type_of_Intersection.EXACT_POINT);
                    if (p != null)
                    {
                        if(!retList.Contains(p))
                            retList.Add(p);
                    }
                }
            }
            return retList;
        }

        public IList<IPoint> GetBeamWallsIntersections(Beam beam)
        {
            double z1, z2;
            getBeamBorders(beam, out z1, out z2);
            IList<ModelComponent> walls = filterMan.GetWallsBetween(z1, z2);
            IList<IPoint> retList = new List<IPoint>();
            foreach (ModelComponent mc in walls)
            {
                ShearWall sw = mc as ShearWall;
                TYPE_OF_INTERSECTION ti = 0;
                IPoint p = sw.Area.TrulyIntersectsLine(beam.Line, ref ti);
                // A crossing that lies close to the wall's bottom line is discarded and not
                // reported.
                if (sw.GetBottomLine().ContainsPointClose(p))
                {
                    p = null;
                }
                if (p != null)
                {
                    if (!retList.Contains(p))
                        retList.Add(p);
                }
            }
            return retList;
        }

        /// <summary>
        /// Gathers the lines at level p: every horizontal beam except secondary ones, plus each
        /// edge of every horizontal slab polygon. All are copied into new Line and Point objects,
        /// so the caller never holds the model's own lines.
        /// </summary>
        internal IList<ILine> GetAllBorderLinesAt(double p)
        {
            IList<ILine> retList = new List<ILine>();
            IList<ModelComponent> slabList = filterMan.GetAllHorzSlabsAt(p);
            IList<ModelComponent> HorzBeamsList = filterMan.GetHorizontalBeamsAt(p);
            foreach (ModelComponent bcom in HorzBeamsList)
            {
                Beam beam = bcom as Beam;
                if (beam.BeamType != BasicEnums.BEAM_TYPE.SECONDARY)
                {
                    retList.Add(new Line(new Point(beam.Line.SNode), new Point(beam.Line.ENode)));
                }
            }
            foreach (ModelComponent scom in slabList)
            {
                Slab slab = scom as Slab;
                PolyLine<Line> outb = ((PolyLine<Line>)slab.Area.Polygon);
                foreach (Line l in outb)
                {
                    retList.Add(new Line(new Point(l.SNode), new Point(l.ENode)));
                }
            }
            return retList;
        }

        public IList<SecondaryBeamIntersection> GetBeamSecondaryBeamsIntersections(BuildingStruct.Beam beam, BuildingMath.Math.Vector3D normal)
        {
            double z1, z2;
            getBeamBorders(beam, out z1, out z2);
            IList<ModelComponent> beams = filterMan.GetBeamsBetween(z1, z2, false, false);
            IList<SecondaryBeamIntersection> retList = new List<SecondaryBeamIntersection>();
            foreach (ModelComponent mc in beams)
            {
                if (beam != mc)
                {
                    Beam b = mc as Beam;
                    // Only non-primary beams whose second local axis, taken with their rotation
                    // angle, is parallel to the given normal are checked for a crossing.
                    if (b.BeamType != BasicEnums.BEAM_TYPE.PRIMARY)
                    {
                        Vector3D v1 = null, v2 = null, v3 = null;
                        v1 = v2 = v3 = new Vector3D();
                        b.Line.LocalAxis(ref v1, ref v2, ref v3, b.RotationAngle);
                        if (Vector3D.AreParallel(v2,normal))
                        {
                            IPoint p = b.Line.IntersectsLine(beam.Line, Type_of_Intersection.LINE_LINE);
                            if (p != null)
                            {
                                // The side comes from the secondary beam's start node; if that
                                // node gives UNDEFINED, for example because it sits on the beam
                                // line, the end node is tried.
                                SIDE side = BeamGeometry2D.GetPointSide(beam.Line, b.Line.SNode);
                                if (side == SIDE.UNDEFINED)
                                {
                                    side = BeamGeometry2D.GetPointSide(beam.Line, b.Line.ENode);
                                }
                                retList.Add(new SecondaryBeamIntersection(b,p,side));
                            }
                        }
                    }
                }
            }
            return retList;
        }

        /// <summary>
        /// True when some column's start node lies on the beam line as ContainsPointOpen tests it,
        /// and that node is not among the column crossing points found above.
        /// </summary>
        internal bool BeamHasFiteftaColumns(Beam m_beam)
        {
            IList<IPoint> columnsPoints = GetBeamColumnsIntersections(m_beam);
            IList<ModelComponent> columns = filterMan.GetListOf(typeof(Column));
            foreach (Column col in columns)
            {
                if (m_beam.Line.ContainsPointOpen(col.Line.SNode) && !columnsPoints.Contains(new Point(col.Line.SNode)))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True when at least one bracing crossing point is not also a column crossing point.
        /// </summary>
        internal bool BeamHasInnerBracings(BuildingStruct.CompositeBeam m_beam)
        {
            IList<IPoint> bracingsPoints = GetBeamBracingsCleanIntersections(m_beam);
            IList<IPoint> columnsPoints = GetBeamColumnsIntersections(m_beam);
            if (bracingsPoints != null && bracingsPoints.Count >0)
            {
                foreach (IPoint p in bracingsPoints)
                {
                    if (!columnsPoints.Contains(p))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        #endregion
    }

    /// <summary>
    /// Orders regions by ascending x; equal x values compare as 1, so their relative order after
    /// sorting is not fixed.
    /// </summary>
    class SectionRegionComparer : IComparer<prvSlabRegion>
    {
        #region IComparer<SectionRegion> Members

        public SectionRegionComparer()
        {
        }

        public int Compare(prvSlabRegion s1, prvSlabRegion s2)
        {
            if (s1.x >= s2.x)
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }

        #endregion
    }

}
