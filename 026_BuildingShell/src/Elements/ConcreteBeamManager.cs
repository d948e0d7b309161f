/*
 * Gathers slab and beam geometry around one concrete beam of the active building to give width and
 * load information for it. The constructor fills two slab region sets once: a list of region
 * blocks and a single composite region list, and later queries read them without refreshing.
 * Intersection queries pick one of the two sets, collect other beams lying under those slabs,
 * build left and right intersection lists and split them by slab. The width methods turn these
 * distances into effective widths, and snow detection scans every region of every block for a roof
 * slab that carries snow.
 */
using System;
using System.Collections.Generic;
using BuildingGrid;
using BuildingBasicStructuralElements;
using BuildingStruct;
using BuildingApp;
using BuildingMath.Math;
using BuildingGeometry;
using AnalysisManagement;
using BuildingShell.Classes;


namespace BuildingShell.Elements
{
    public class ConcreteBeamManager:IBeamManager
    {
        #region variables
        private Construction m_con;
        private ConcreteBeam m_beam;

        /// <summary>
        /// One inner list of regions per block. Count and the index parameters refer to positions
        /// in this list.
        /// </summary>
        IList<IList<SlabRegion>> total_fullslabList;
        
        /// <summary>
        /// Composite regions, used when decks are excluded and exposed as SectionRegionList.
        /// </summary>
        IList<SlabRegion> slabList;
        IList<SupportInfo> supportsList;

        StructuralInfoProvider provider;
        #endregion

        public IList<SlabRegion> SectionRegionList
        {
            get
            {
                return slabList;
            }
        }

        public int Count
        {
            get{
                if (total_fullslabList == null)
                    return 0;
                return total_fullslabList.Count;
            }
        }

        internal Vector3D GetBlockNormal(int i)
        {
            // Only the upper bound is checked; an index at or past the end gives a default vector.
            // Otherwise the normal comes from the block's first region.
            if (total_fullslabList == null || total_fullslabList.Count<=i)
                return new Vector3D();
            return total_fullslabList[i][0].normal;
        }

        public IList<SupportInfo> SupportsList { get { return supportsList; } }

        public ConcreteBeamManager(Construction con, ConcreteBeam beam)
        {
            // Changes the process-wide current directory before the provider is built, which
            // affects every relative path used afterwards in the process.
            System.IO.Directory.SetCurrentDirectory(BuildingKernel.DirectoriesManager.Instance.BasicDir);
            this.m_con = con;
            this.m_beam = beam;

            provider = new StructuralInfoProvider(m_con.ActiveBuilding);

            // Both region sets are computed once here, so later changes to the model are not seen
            // by this instance.
            total_fullslabList = provider.GetBeamAreas(beam);
            slabList = provider.GetBeamCompositeAreas(beam);
        }


        /// <summary>
        /// If the chosen set names no slab, the ref lists are left as passed in, so callers must
        /// supply lists beforehand.
        /// </summary>
        private void getCompositeBeamResidingList(ref IList<IntersectionInfo> left_list, ref IList<IntersectionInfo> right_list, bool include_decks, int index){
            IList<BuildingKernel.ModelComponent> residingList = new List<BuildingKernel.ModelComponent>();

            BuildingShell.Selection.FilterManager filter_man = new BuildingShell.Selection.FilterManager(m_con.ActiveBuilding);
            IList<String> slabIDs = null;
            IList<SlabRegion> slabList = null;
            if (include_decks)
            {
                slabIDs = BeamGeometry2D.SlabRegionToSlabNameList(total_fullslabList[index]);
                slabList = total_fullslabList[index];
            }
            else
            {
                slabIDs = BeamGeometry2D.SlabRegionToSlabNameList(this.slabList);
                slabList = this.slabList;
            }
            int slabIDsCount = slabIDs.Count;
            for (int i = 0; i < slabIDsCount; ++i)
            {
                Slab s = null;
                s = (Slab)m_con.Informer.GetConstructionItem(slabIDs[i]);

                // Collects the beams under each slab's area relative to this beam. The Contains
                // check stops a beam that lies under several slabs from being added twice.
                IList<BuildingKernel.ModelComponent> rBeams = filter_man.GetBeamsUnderAreaResidingBeam(s.Area, m_beam, typeof(Beam));
                foreach (BuildingKernel.ModelComponent item in rBeams)
                {
                    if (residingList.Contains(item) == false)
                        residingList.Add(item);
                }
            }
            
            if (slabIDsCount == 0)
                return;
            // Both sides use the same slab set and the same deduplicated beam list.
            left_list = BeamGeometry2D.GetIntersectionList(m_beam, SIDE.LEFTSIDE, slabList, residingList, m_con.Informer);
            right_list = BeamGeometry2D.GetIntersectionList(m_beam, SIDE.RIGHTSIDE, slabList, residingList, m_con.Informer);
        }

        public void GetDetailedIntersectionLists_Total(ref IList<Detailed_IntersectionInfo> det_left, ref IList<Detailed_IntersectionInfo> det_right,
            int index)
        {
            getDetailedIntersectionLists(ref det_left, ref det_right, true, index);
        }

        public void GetDetailedIntersectionLists_Concrete(ref IList<Detailed_IntersectionInfo> det_left, ref IList<Detailed_IntersectionInfo> det_right)
        {
            // Index 0 is not used here, because with include_decks false the composite list is
            // chosen.
            getDetailedIntersectionLists(ref det_left, ref det_right, false, 0);
        }

        private void getDetailedIntersectionLists(ref IList<Detailed_IntersectionInfo> det_left, ref IList<Detailed_IntersectionInfo> det_right, bool include_decks, int index)
        {
            // The lists start empty, so BreakListBySlabs receives empty input when no slab is
            // found.
            IList<IntersectionInfo> left = new List<IntersectionInfo>();
            IList<IntersectionInfo> right = new List<IntersectionInfo>();
            getCompositeBeamResidingList(ref left, ref right, include_decks, index);

            IList<SlabRegion> regions = null;
            if (include_decks)
                regions = this.total_fullslabList[index];
            else
                regions = this.slabList;

            det_left = BeamGeometry2D.BreakListBySlabs(m_beam, left, SIDE.LEFTSIDE, m_con.Informer, regions);
            det_right = BeamGeometry2D.BreakListBySlabs(m_beam, right, SIDE.RIGHTSIDE, m_con.Informer, regions);
        }

        private double getEffectiveWidth(IList<IntersectionInfo> list)
        {
            double val = 0, denominator = 0;
            int count = 0;
            // Entries are taken in pairs (0,1), (2,3) and so on, and a trailing odd entry is
            // skipped. A distance to a neighbouring Beam is halved, the pair's two distances are
            // averaged, and that average is weighted by the pair's length along the beam, measured
            // between the points projected onto the beam line. Example: distances 2 and 3 over 4
            // units give 2.5×4=10; a Beam at 4 and an edge at 2 over 1 unit give 2×1=2; the result
            // is 12/5=2.4.
            for (int i = 0, len = list.Count; i <= len - 2; i += 2)
            {
                double temp = Math.Abs(list[i].distance);
                if (list[i].component is Beam)
                    temp /= 2;
                double temp2 = Math.Abs(list[i + 1].distance);
                if (list[i + 1].component is Beam)
                    temp2 /= 2;
                double eff = (temp + temp2) / 2;
                IPoint point1 = (m_beam.Line as Line).ProjectionOnLine(list[i].point);
                IPoint point2 = (m_beam.Line as Line).ProjectionOnLine(list[i + 1].point);

                Vector3D vec = point2.V - point1.V;
                double w = vec.GetLength();

                val += (eff * w);
                count++;
                denominator += w;
            }
            try
            {
                return val / denominator;
            }
            catch (Exception)
            {
                throw new Exception("unable to detect correct average effective width");
            }
        }

        //supposing for now that both interiors and deck cuts appear perpendicular to the beam, al-along.
        public double GetEffectiveWidth(Detailed_IntersectionInfo info, SIDE side)
        {
            // A missing component gives zero width.
            if (info.component == null)
                return 0;

            double w = 0;
            // A neighbouring beam shares the span, so only half its distance counts. The left side
            // uses distance__1 and the right side distance__2, and the sign is dropped. Example: a
            // Beam with distance__1 = -3 gives 1.5 on the left.
            if (info.component is Beam)
            {
                if (side == SIDE.LEFTSIDE)
                    w = info.distance__1 / 2;
                else
                    w = info.distance__2 / 2;
            }
            else
            {
                if (side == SIDE.LEFTSIDE)
                    w = info.distance__1;
                else
                    w = info.distance__2;
            }
            return Math.Abs(w);
        }

        bool _hasSnow(Slab slab)
        {
            // A non-composite roof slab always counts. A composite roof slab counts only if its
            // own manager reports that snow participates.
            return (slab.Roof_Or_Floor == BasicEnums.ROOF_OR_FLOOR.ROOF &&
                (!(slab is CompositeSlab) || new CompositeSlabManager(m_con, slab as CompositeSlab).SnowParticipates()));
        }

        public bool HasSnowLoad()
        {
            Slab c;
            // The foreach casts each inner list to List<SlabRegion> and checks both neighbouring
            // slabs of every region. Ids whose lookup returns null are skipped, and the first roof
            // slab with snow ends the scan.
            foreach (List<SlabRegion> l in total_fullslabList)
                foreach (SlabRegion rgn in l)
                {
                    c = (Slab)m_con.Informer.GetConstructionItem(rgn.slabLeft);
                    if (c != null && _hasSnow(c))
                        return true;
                    c = (Slab)m_con.Informer.GetConstructionItem(rgn.slabRight);
                    if (c != null && _hasSnow(c))
                        return true;
                }
            return false;
        }
    }
}
