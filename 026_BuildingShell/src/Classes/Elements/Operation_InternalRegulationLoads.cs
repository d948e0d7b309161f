using System;
using System.Linq;
using BuildingStruct;
using BuildingKernel;
using BuildingApp.BuildingStruct.Creature.Loadings;
using BuildingStruct.Section;
using BuildingStruct.Material;
using BuildingKernel.Database_Access;
using BuildingApp;

namespace BuildingShell.Classes.Elements
{
	public static class Operation_InternalRegulationLoads
	{
        public static double GetSlabConcreteSelfWeight(Construction m_con, Slab m_slab)
        {
			if (m_slab is CompositeSlab)
            { 
                CompositeSlab cSlab = (CompositeSlab)m_slab;
			    CompositeSlabSectionType section = (CompositeSlabSectionType)m_con.Sections[cSlab.Section_ID];
			    MaterialConcrete mc;
                mc = m_con.Materials[cSlab.Material_ID] as BuildingStruct.Material.MaterialConcrete;
			    double thickness = 0.0;

			    #region Calculating total thickness od slab
			    if (section.ConcreteConstructionMethod == BasicEnums.CONSTRUCTION_METHOD.PREFAB_CONCRETE_BASE)
			    {
                    //h3 (The height of part of the plank that has been cast in place)
                    double h1 = section.Thickness - section.ISheet_H;
                    //hp (The height of the trapezoidal part of the plank)
                    double hp = section.ISheet_H;
                    //bp′ (The upper width of trapezoidal part of the slab)
                    double bwe = section.ISheet_bwe;
                    //tp (the lower width of trapezoidal part of the slab)
                    double tw = section.ISheet_tw;
                    //bp (minimum horizontal distance of sheets)
                    double bwc = section.ISheet_bwc;

                    // Effective thickness averages the trapezoidal rib height over one rib
                    // spacing, e.g. h1=5, hp=5, bwe=10, bwc=5, tw=10 gives 5+(10/30)*5 ≈ 6.67.
                    thickness = h1 + (((bwe + 2 * bwc) - tw) / (2 * (bwe + bwc))) * hp;
			    }
			    else
			    {
				    thickness = section.Thickness;
			    }
			    #endregion

                // The result is negative because loads are taken as acting downward. ro is the
                // mass density in kg/cm3, so (ro / 100 + 0.001 / 981) x 0.981 is ro x 9.81 / 1000
                // N/mm3 plus 1 kN/m3 for the reinforcement: (24 + 1) kN/m3 x 150 mm = 0.00375 N/mm2.
                double v = -(mc.ro / 100 + 0.001 / 981);
                return v * thickness * 0.981;
            }
            else
            {
                // Non-composite slabs carry no self weight here.
                return 0.0;
            }
		}
	    
        public static double GetSlabG()
	    {
            // A fixed negative finish load, in the same sign sense as the other slab loads.
            return -0.0025;
	    }
	        
        public static double GetSlabQ(Slab m_slab)
	    {
            double val  = DatabaseFacade.Instance.GetBuildingTypeLoadValue(m_slab.SlabType, m_slab.RoofType, m_slab.Roof_Or_Floor);
            return -val;
        }
        public static double GetSlabTotalQ(Slab m_slab)
        {
            return GetSlabQ(m_slab) + m_slab.XtraQ;
        }
    
        public static double GetSlabSnow(Construction m_con, Slab slab)
        {
            double snow = GetSlabSnow(m_con);
            // Floor slabs take no snow, but the snow value is still worked out first.
            if (slab.Roof_Or_Floor == BasicEnums.ROOF_OR_FLOOR.FLOOR)
            {
                return 0.0;
            }
            return snow;
        }

        public static double GetSlabSnow(Construction m_con)
        {
            double hkm = (m_con.ActiveBuilding.Altitude) / 1000.0;
            int constetSarma;
            if (m_con.ActiveBuilding.Zone == BasicEnums.ZONE.ZONE_1)
            {
                constetSarma = 1;	//! Constant affecting snow load. (1 for cold zone)
            }
            else if (m_con.ActiveBuilding.Zone == BasicEnums.ZONE.ZONE_3)
            {
                constetSarma = 3;	//! Constant affecting snow load. (3 for rigid zone)
            }
            else if (m_con.ActiveBuilding.Zone == BasicEnums.ZONE.ZONE_4)
            {
                constetSarma = 4;	//! Constant affecting snow load. (4 for warm zone)
            }
            else constetSarma = 0;

            // An altitude of 0 in the cold zone gives 0.42-0.03=0.39, then -0.8*0.39/1000 =
            // -0.000312. An unknown zone gives a constant of 0 and a small negative value.
            double snow = ( 0.42*constetSarma - 0.03)*( 1 + Math.Pow(hkm/917, 2));
            snow = -0.8 * snow / 1000; //! 0.8 Coefficient affected by the angle of slanting roof. And 1/1000 is for switching from kg/m2 to ton/m2
            return snow;
        }

        public static double GetSlabTotalSnow(Construction m_con, Slab m_slab)
        {
            return GetSlabSnow(m_con, m_slab) + m_slab.XtraSn;
        }
    }
}
