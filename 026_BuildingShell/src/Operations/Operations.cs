using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using BuildingShell;
using BuildingShell.Classes;
using BuildingShell.Selection;
using System.IO;

using BuildingKernel;
using BuildingApp;
using BuildingApp.BuildingStruct.Creature.Loadings;
using BuildingGeometry;
using BuildingMath;
using BuildingStruct;

using BasicOperations;



namespace BuildingShell.Operations
{
    /// <summary>
    /// classe statique permettant d'effectuer des opérations sur la structure, 
    /// et de fournir des informations sur la structure.
    /// </summary>
    public static class Operations
    {
        /// <summary>
        /// The category whose combination factors apply to the whole construction: over the floor
        /// slabs of the active building, the category (A..G) with the largest psi2, the
        /// quasi-permanent share of the imposed load. With no floor slab the roof row applies; a
        /// slab of no category (UNDEF, or ST_T, a new slab's type) is passed over.
        /// </summary>
        public static BasicEnums.PSI_SOURCE_SELECTOR _get_construction_type(Construction con)
        {
            BasicEnums.PSI_SOURCE_SELECTOR res = BasicEnums.PSI_SOURCE_SELECTOR.Roof;
            double psi2 = -1;
            for (int i = 0; i < con.ActiveBuilding.Slabs.NumberOfChildren; i++)
            {
                Slab slab = (Slab)con.ActiveBuilding.Slabs[i];
                if (slab.Roof_Or_Floor == BasicEnums.ROOF_OR_FLOOR.ROOF || slab.SlabType == BasicEnums.SLAB_TYPE.UNDEF || slab.SlabType == BasicEnums.SLAB_TYPE.ST_T)
                    continue;
                string letter = slab.SlabType.ToString().Substring(0, 1);
                BasicEnums.PSI_SOURCE_SELECTOR cat = (BasicEnums.PSI_SOURCE_SELECTOR)Enum.Parse(typeof(BasicEnums.PSI_SOURCE_SELECTOR), letter);
                double p = BuildingKernel.Database_Access.DatabaseFacade.Instance.Get_Psi_Value(cat, BasicEnums.PSI_SELECTOR.Psi2);
                if (p > psi2)
                {
                    psi2 = p;
                    res = cat;
                }
            }
            return res;
        }


        /// <summary>
        /// Récupère la liste des modelComponent à partir de la liste d'objets
        /// </summary>
        /// <param name="objectArray"></param>
        /// <returns></returns>
        public static IList<string> GetListOfModelComponentNames(ArrayList objectArray)
        {
            // Only ModelComponent items contribute; other objects in the array are skipped
            // silently, so the result can be shorter than the input and is empty for an empty
            // array.
            IList<string> names = new List<string>();

            foreach (Object obj in objectArray)
            {
                if (obj is ModelComponent)
                {
                    ModelComponent comp = obj as ModelComponent;
                    names.Add(comp.Name);
                }
            }

            return names;
        }


        /// <summary>
        /// Récupère la liste des modelComponent à partir de la liste d'objets
        /// </summary>
        /// <param name="objectArray"></param>
        /// <returns></returns>
        public static IList<string> GetListOfModelComponentNames(ArrayList objectArray, Type type)
        {
            IList<string> names = new List<string>();

            foreach (Object obj in objectArray)
            {
                // The type filter uses IsAssignableFrom, so passing a base type also matches every
                // derived type, and the ModelComponent check still applies on top of it.
                if (obj is ModelComponent && type.IsAssignableFrom(   obj.GetType()  )    )
                {
                    ModelComponent comp = obj as ModelComponent;
                    names.Add(comp.Name);
                }
            }

            return names;
        }

        public static IList<string> GetListOfModelComponentNames(Construction construction, Type type)
        {
            // Only the active building of the construction is searched; components of other
            // buildings are never listed.
            FilterManager fm = new FilterManager(construction.ActiveBuilding);
            IList<ModelComponent> list = fm.GetListOf(type);
            IList<string> strlist = new List<string>();
            foreach(ModelComponent comp in list)
                strlist.Add(comp.Name);

            return strlist;
        }


        /// <summary>
        /// Function determining whether at least one beam or cilumn has an automatic loading case
        /// </summary>
        /// <param name="building"></param>
        /// <returns></returns>
        public static bool BuildingHasAutomaticLoadingCases(Building building)
        {
            // Returns on the first automatic case found, so beams are checked before columns and
            // the scan stops early; false only when no beam or column has one.
            foreach (Beam beam in building.Beams.GetChildren())
                foreach (LoadingCase loadingCase in beam.LoadingCases.GetChildren())
                    if (loadingCase is AutomaticLinearLoadingCase)
                        return true;
            foreach (Column col in building.Columns.GetChildren())
                foreach (LoadingCase loadingCase in col.LoadingCases.GetChildren())
                    if (loadingCase is AutomaticLinearLoadingCase)
                        return true;

            return false;
        }

        /// <summary>
        /// Function determining whether composite calculation directory contains run files
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static bool CompositePathContainsRuns(string path)
        {
            // A missing directory counts as "no runs" rather than an error.
            if (!Directory.Exists(path))
                return false;
            string[] runs = Directory.GetFiles(path);
            // Any file in the directory counts as a run; file names and extensions are not
            // checked.
            if (runs == null || runs.Length == 0)
                return false;
            return true;
        }

        /// <summary>
        /// Returns the name list of Primary CompositeBeams
        /// </summary>
        /// <param name="construction"></param>
        /// <returns></returns>
        public static IList<string> GetListOfPrimaryCB(Construction construction)
        {
            // Primary beams are those with BeamType PREDALLE_PORTEUSE; the cast is safe only
            // because the filter returns CompositeBeam instances.
            FilterManager fm = new FilterManager(construction.ActiveBuilding);
            IList<ModelComponent> list = fm.GetListOf(typeof(CompositeBeam));
            IList<string> strlist = new List<string>();
            foreach (ModelComponent comp in list)
                if ((comp as CompositeBeam).BeamType == BasicEnums.BEAM_TYPE.PRIMARY)
                    strlist.Add(comp.Name);

            return strlist;
        }

        /// <summary>
        /// Returns the name list of Secondary CompositeBeams
        /// </summary>
        /// <param name="construction"></param>
        /// <returns></returns>
        public static IList<string> GetListOfSecondaryCB(Construction construction)
        {
            // Secondary beams are those with BeamType PREDALLE_SECOND; beams of any other type
            // appear in neither the primary nor the secondary list.
            FilterManager fm = new FilterManager(construction.ActiveBuilding);
            IList<ModelComponent> list = fm.GetListOf(typeof(CompositeBeam));
            IList<string> strlist = new List<string>();
            foreach (ModelComponent comp in list)
                if ((comp as CompositeBeam).BeamType == BasicEnums.BEAM_TYPE.SECONDARY)
                    strlist.Add(comp.Name);

            return strlist;
        }

        /// <summary>
        /// Returns the name list of Primary SteelBeams
        /// </summary>
        /// <param name="construction"></param>
        /// <returns></returns>
        public static IList<string> GetListOfPrimarySB(Construction construction)
        {
            // Same primary rule as for composite beams, applied to SteelBeam instances.
            FilterManager fm = new FilterManager(construction.ActiveBuilding);
            IList<ModelComponent> list = fm.GetListOf(typeof(SteelBeam));
            IList<string> strlist = new List<string>();
            foreach (ModelComponent comp in list)
                if ((comp as SteelBeam).BeamType == BasicEnums.BEAM_TYPE.PRIMARY)
                    strlist.Add(comp.Name);

            return strlist;
        }

        /// <summary>
        /// Returns the name list of Secondary SteelBeams
        /// </summary>
        /// <param name="construction"></param>
        /// <returns></returns>
        public static IList<string> GetListOfSecondarySB(Construction construction)
        {
            // Same secondary rule as for composite beams, applied to SteelBeam instances.
            FilterManager fm = new FilterManager(construction.ActiveBuilding);
            IList<ModelComponent> list = fm.GetListOf(typeof(SteelBeam));
            IList<string> strlist = new List<string>();
            foreach (ModelComponent comp in list)
                if ((comp as SteelBeam).BeamType == BasicEnums.BEAM_TYPE.SECONDARY)
                    strlist.Add(comp.Name);

            return strlist;
        }
    }
}
