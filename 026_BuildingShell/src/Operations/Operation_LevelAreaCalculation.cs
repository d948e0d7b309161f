/*
 * Adds up slab areas for each level of the active building and returns a map from level value to
 * total area.
 */
using System;
using System.Collections.Generic;
using BuildingShell.Selection;
using BasicOperations;
using BuildingApp;
using BuildingStruct;
using BuildingKernel;
using BuildingMath;

namespace BuildingShell.Operations
{
    /// <summary>
    /// Operation/Algorithm - for calculation of building levels' areas
    /// </summary>
    public class Operation_LevelAreaCalculation
    {
        Informer m_informer;
        Resourcer m_resourcer;
        Construction m_construction;
        public Operation_LevelAreaCalculation(Construction construction)
        {
            m_informer=construction.Informer;
            m_resourcer=construction.Mediator.ResourcesAccess;
            m_construction=construction;
        }
        /// <summary>
        /// Example: slabs at level 3.0 with areas 20 and -15, plus one at 6.0 with area 10, give
        /// {3.0: 35, 6.0: 10}. A building with no slabs gives an empty dictionary.
        /// </summary>
        public Dictionary<double, double> Calcul()
        {
            FilterManager filMan = new FilterManager(m_construction.ActiveBuilding);
            Dictionary<double, double> result = new Dictionary<double, double>();
            StructuralElementsComparer comparer = new StructuralElementsComparer(m_informer);
            // sort the list by the slab names
            List<ModelComponent> s_slabs = filMan.GetListOf(typeof(Slab)) as List<ModelComponent>;
            // GetListOf must return a List<ModelComponent>; otherwise the as cast leaves s_slabs
            // null at this call.
            s_slabs.Sort(comparer);
            foreach (Slab slab in s_slabs)
            {
                double lev = m_informer.GetLevelOf(slab);
                if (!result.ContainsKey(lev))
                    result.Add(lev, 0);
                // Math.Abs makes a negative area from GetArea still add its size to the level
                // total.
                result[lev] += Math.Abs(slab.Area.GetArea());
            }
            return result;
        }
    }
}
