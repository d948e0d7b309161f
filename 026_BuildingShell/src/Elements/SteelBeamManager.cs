using System.Collections.Generic;
using BuildingStruct;
using BuildingApp;
using BuildingShell.Classes;

namespace BuildingShell.Elements
{
    /// <summary>
    /// What load generation asks of a steel beam: whether roof snow reaches it through the slabs
    /// that rest on it. The slab regions are fetched once in the constructor.
    /// </summary>
    public class SteelBeamManager : IBeamManager
    {
        private Construction m_con;

        /// <summary>
        /// One list of slab regions per block that rests on the beam, deck slabs included.
        /// </summary>
        IList<IList<SlabRegion>> total_fullslabList;

        public SteelBeamManager(Construction con, SteelBeam beam)
        {
            this.m_con = con;
            total_fullslabList = new StructuralInfoProvider(m_con.ActiveBuilding).GetBeamAreas(beam);
        }

        /// <summary>
        /// Roof slabs carry snow. A composite roof slab counts only if its own manager says snow
        /// participates.
        /// </summary>
        bool _hasSnow(Slab slab)
        {
            return (slab.Roof_Or_Floor == BasicEnums.ROOF_OR_FLOOR.ROOF &&
                (!(slab is CompositeSlab) || new CompositeSlabManager(m_con, slab as CompositeSlab).SnowParticipates()));
        }

        public bool HasSnowLoad()
        {
            Slab c;
            foreach (IList<SlabRegion> l in total_fullslabList)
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
