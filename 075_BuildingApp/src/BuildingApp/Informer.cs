/*
 * Answers lookup and naming queries over a single Construction: its active building's grid tree,
 * its section and material dictionaries, and the model components beneath the building. Most
 * methods scan those collections directly on each call and keep no cached state. The exception is
 * the stock-naming group: StockNames fills three parallel fields (base names, next free numbers,
 * and a type-to-slot table), and GetNextStockName then hands out names from them, so StockNames
 * must run first. Unique names come from two strategies: probing "base 1", "base 2", … until one
 * is free, or scanning every existing name that contains a base string and taking the highest
 * numeric suffix plus one. Further helpers group horizontal slabs into diaphragms, read element
 * levels and positions, and test for foundations and element types by walking the component tree.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BuildingStruct;
using BuildingApp;
using BuildingApp.BuildingStruct;
using BuildingApp.BuildingStruct.Creature;
using BuildingApp.BuildingStruct.Creature.Loadings;
using BuildingApp.BuildingStruct.Section.SteelProfiles;
using BuildingMath;
using BuildingMath.Math;
using BuildingKernel;
using BuildingGeometry;
using BuildingGrid;
using BuildingGrid.planes;
using BuildingStruct.Section;
using BuildingStruct.Material;
using BuildingApp.BuildingStruct.Creature.Foundation;

namespace BuildingApp
{
    /// <summary>
    /// Serves the section, material and grid provider interfaces from whatever Construction it
    /// holds. There is no caching, so every answer reflects the model at the moment of the call.
    /// </summary>
    public class Informer:
        ISectionInfoProvider,
        IMaterialInfoProvider,
        IGridInfoProvider
    {
        /// <summary>
        /// Number of stock-name slots. It sizes _baseNameArray, _baseNameIndxArray and the per-slot
        /// name lists, and it must equal the number of types registered in StockNames (indices 0
        /// through 12).
        /// </summary>
        const int _UPRL = 13;

        /// <summary>
        /// The property and m_Construction are the same storage, and methods use them
        /// interchangeably. Swapping the construction redirects all later queries, but the
        /// stock-name counters already computed by StockNames are not recomputed.
        /// </summary>
        public Construction Construction
        {
            get {
                return m_Construction;
            }
            set
            {
                m_Construction = value;
            }
        }

        public Informer(Construction con)
        {
            Construction = con;
        }

        /// <summary>
        /// Probes from 1 upward against the Sections collection only. For example, if "Section 1"
        /// and "Section 2" exist but "Section 3" does not, it returns "Section 3". Names taken by
        /// materials or components are not checked here.
        /// </summary>
        public string GetNextAvailableSectionName()
        {
            int i = 1;
            string baseName = Construction.Mediator.ResourcesAccess.GetResourceString("NAME_SECTION_TYPE");
            while (Construction.Sections.Contains(baseName + " " + i.ToString())) i++;
            return baseName + " " + i.ToString();            
        }

        /// <summary>
        /// Fills the three ref outputs with line count plus one for the first basic grid whose name
        /// matches. For example, LinesX = 3 gives xLevels = 4. If there is no active building or no
        /// basic grid of that name, the outputs keep whatever the caller passed in.
        /// </summary>
        public void GetBasicGridLevels(string gridName, ref int xLevels, ref int yLevels, ref int zLevels)
        {
            Building building = Construction.ActiveBuilding;
            if(building == null)
                return;

            int ngrids = building.Grids.NumberOfChildren;
            for(int i=0;i<ngrids;i++) 
            {
                Grid gr = (Grid)building.Grids[i];
                if(gr.IsBasicGrid)
                {
                    if(gr.Name == gridName)
                    {
                        xLevels = gr.LinesX+1;
                        yLevels = gr.LinesY+1;
                        zLevels = gr.LinesZ+1;
                        return;
                    } //end inner if
                } // end if basic grid   
            } // end for
        }

        // returns x where grid.Name == x and grid.IsBasic == b1 iff searchBasic==true
        // (and, respectively for  false)
        public Grid IdentifyGrid(string gridName,bool searchBasic,bool searchSecondary)
        {
            // With no active building there is nothing to search, so null is returned, the same
            // result as a name that is not found.
            Building building = Construction.ActiveBuilding;
            if(building == null)
                return null;

            int ngrids = building.Grids.NumberOfChildren;
            for(int i=0;i<ngrids;i++) 
            {
                Grid gr = (Grid)building.Grids[i];
                // These two tests form the filter. A basic grid passes only when searchBasic is
                // true, and a non-basic grid passes only when searchSecondary is true. So (true,
                // false) finds basic grids only, (true, true) finds any grid, and (false, false)
                // finds nothing.
                if(searchBasic || !(gr.IsBasicGrid)) 
                {
                    if(searchSecondary || gr.IsBasicGrid)
                    {
                        if(gr.Name == gridName)
                        {
                            return gr;
                        } //end inner if
                    }
                } // end if basic grid   
            } // end for
            return null;
        }

        /// <summary>
        /// Collects grid names in child order, using the same basic/secondary filter as
        /// IdentifyGrid. Callers get a fresh list on each call.
        /// </summary>
        private IEnumerable<string> GatherTheGrids(bool primary, bool secondary)
        {
            IList<string> list = new List<string>();
            Building building = Construction.ActiveBuilding;
            // With no active building this returns null rather than an empty list, so callers
            // enumerating the result must handle null.
            if(building == null)
                return null;

            int ngrids = building.Grids.NumberOfChildren;
            for(int i=0;i<ngrids;i++) 
            {
                Grid gr = (Grid)building.Grids[i];
                // A basic grid is kept only when primary is set, and a non-basic grid only when
                // secondary is set.
                if( (!gr.IsBasicGrid || primary) && (gr.IsBasicGrid || secondary) )
                    list.Add(gr.Name);
                } // end for
            return list;
        }

    /// <summary>
    /// Basic grids only, because the secondary flag is false.
    /// </summary>
    public IEnumerable<string> GetBasicGridNameList()
    {
            return GatherTheGrids(true, false);
        }

    public IEnumerable<string> GetGridNameList()
        {
            return GatherTheGrids(true, true);
        }

        /// <summary>
        /// Matches on name alone, whether the grid is basic or not, and returns the first grid in
        /// child order that matches.
        /// </summary>
        public Grid GetGrid(string name)
        {
            Building building = Construction.ActiveBuilding;
            if (building == null)
                return null;

            int ngrids = building.Grids.NumberOfChildren;
            for (int i = 0; i < ngrids; i++)
            {
                Grid gr = (Grid)building.Grids[i];
                if (gr.Name == name)
                    return gr;
            }
            return null;
        }

        /// <summary>
        /// Rebuilds every grid of the active building through a fresh CartesianGridBuilder fed with
        /// that grid's name, X/Y/Z spacings and basic flag. Each result therefore comes out of the
        /// builder rather than being the stored grid instance. Returns null when there is no active
        /// building.
        /// </summary>
        public ArrayList GetGridListCopy()
        {
            ArrayList a = new ArrayList();
            Building building = Construction.ActiveBuilding;
            if (building == null)
                return null;

            int ngrids = building.Grids.NumberOfChildren;
            for (int i = 0; i < ngrids; ++i)
            {
                Grid gri = (Grid)building.Grids[i];
                CartesianGrid g = gri as CartesianGrid;
                CartesianGridBuilder builder
                    = new CartesianGridBuilder(
                    gri.Name,
                    null,
                    g.DistancesX_get,
                    g.DistancesY_get,
                    g.DistancesZ_get,
                    gri.IsBasicGrid
                    );

                // Only the origin and the rotation about Z are carried over. The rotation vector
                // holds the angle in its Z component with zero X and Y components, so any other
                // orientation is not reproduced.
                IPoint p = g.GetOrigin();
                double rot = 0;
                {
                    rot = g.GetRotationAngleZ();
                }
                Vector origin = new Vector(p.X, p.Y, p.Z);
                Vector rotVect = new Vector(0, 0, rot);
                builder.BuildGrid(origin, rotVect);
                a.Add(builder.GetGrid());
            }
            return a;
        }

        /// <summary>
        /// Scans only Cartesian grids and returns the Z rotation of the first one with the given
        /// name. An unknown name yields 0, the same value as an unrotated grid.
        /// </summary>
        public double GetGridAngle(string gridName)
        {
            Building building = Construction.ActiveBuilding;
            int ngrids = building.Grids.NumberOfChildren;
            for (int i = 0; i < ngrids; i++)
            {
                Grid gr = (Grid)building.Grids[i];
                if (!(gr is CartesianGrid))
                    continue;

                double angZ = (gr as CartesianGrid).GetRotationAngleZ();
                if (gr.Name == gridName)
                    return angZ;
            }
            return 0;
        }

        /// <summary>
        /// Absolute tolerance of 0.001. For example, 2.0 and 2.0004 count as equal, while 2.0 and
        /// 2.002 do not.
        /// </summary>
        private bool DEqual(double a, double b)
        {
            if (Math.Abs(a - b) < 0.001)
                return true;
            return false;
        }

        /// <summary>
        /// In this method only e and f receive values, namely the two grids' Z rotation angles. The
        /// remaining pairs stay zero and compare equal, so the result is true exactly when the two
        /// angles differ by less than 0.001. A missing grid contributes angle 0.
        /// </summary>
        public bool GridsCoGrids(string g1, string g2)
        {
            double a=0, b=0, c=0, d=0, e=0, f=0;

            e = GetGridAngle(g1);
            f = GetGridAngle(g2);

            if (DEqual(a, b) && DEqual(c, d) && DEqual(e, f))
                return true;

            return false;
        }

        /// <summary>
        /// Looks up the plane of the requested type at index z on a basic grid only; secondary
        /// grids are not searched. Returns null when no basic grid has that name.
        /// </summary>
        public Plane GetGridSpecialPlane(string gridName, PLANE_TYPE planeType, int z)
        {
            // A negative index is raised to 0, so z = -2 gives the same plane as z = 0.
            if (z < 0)
                z = 0;

            Grid gr = IdentifyGrid(gridName, true, false);
            if (gr == null)
                return null;

            return gr.GetPlane(planeType, z);
        }

        /// <summary>
        /// Distance between two planes of the same type and grid, taken as the length of the
        /// difference between their DistanceFromZero vectors. Swapping z1 and z2 gives the same
        /// length.
        /// </summary>
        public double GetGridPlaneDistance(
            string gridName, PLANE_TYPE planeType, int z1, int z2)
        {
            Plane p1 = GetGridSpecialPlane(gridName, planeType, z1);
            Plane p2 = GetGridSpecialPlane(gridName, planeType, z2);

            Vector v1 = new Vector(p1.DistanceFromZero);
            Vector v2 = new Vector(p2.DistanceFromZero);

            Vector result = v2 - v1;
            double dist = result.Length();
            return dist;
        }

        /// <summary>
        /// Same probing as GetNextAvailableSectionName, but each candidate is checked through the
        /// mediator's CheckIfNameExists. The first free "base N" with N &gt;= 1 is returned, for
        /// example "Grid 1" when no grid names exist yet.
        /// </summary>
        private string GetNextAvailableModelName(string baseName)
        {
            int i = 1;
            string base_name = baseName;
            while (Construction.Mediator.CheckIfNameExists(base_name + " " + i.ToString())) i++;
            return base_name + " " + i.ToString();
        }


        /// <summary>
        /// Returns the first basic grid in child order, or null when there is no active building or
        /// it has no basic grid.
        /// </summary>
        public Grid GetFirstBasicGrid()
        {
            if (m_Construction.ActiveBuilding == null)
                return null;
            int ngrids = m_Construction.ActiveBuilding.Grids.NumberOfChildren;
            for (int i = 0; i < ngrids; ++i)
            {
                Grid g = (Grid)m_Construction.ActiveBuilding.Grids[i];
                if (g.IsBasicGrid)
                {
                    return g;
                }
            }
            return null;
        }

        /// <summary>
        /// Uses an `is` test, so a subclass of ColumnSectionType also qualifies. GetFirstSection,
        /// by contrast, requires the exact type. The result depends on the enumeration order of
        /// Sections.Values, and sectName is left unchanged when this returns false.
        /// </summary>
        public bool GetFirstColumnSection(ref string sectName)
        {
            foreach (SectionTypeBase sect in m_Construction.Sections.Values)
            {
                if (sect is ColumnSectionType)
                {
                    sectName = sect.ID;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Type-test match, so subclasses of ConcreteColumnSection are accepted. On false, sectName
        /// keeps its incoming value.
        /// </summary>
        public bool GetFirstConcreteColumnSection(ref string sectName)
        {
            foreach (SectionTypeBase sect in m_Construction.Sections.Values)
            {
                if (sect is ConcreteColumnSection)
                {
                    sectName = sect.ID;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Type-test match like GetFirstColumnSection: the first BeamSectionType or subclass found
        /// in Sections.Values wins.
        /// </summary>
        public bool GetFirstBeamSection(ref string sectionName)
        {
            foreach (SectionTypeBase sect in m_Construction.Sections.Values)
            {
                if (sect is BeamSectionType)
                {
                    sectionName = sect.ID;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only components implementing ISectionOwner have a section. For them, the section looked
        /// up by their Section_ID is returned; anything else gives null.
        /// </summary>
        public Object GetComponentSection(Object model)
        {
            if(model is ISectionOwner)
            {
                string name = (model as ISectionOwner).Section_ID;
                return m_Construction.GetSectionType(name);
            }
            return null;
        }

        public bool GetFirstCompositeSlabSection(ref string sectionName)
        {
            return GetFirstSection(ref sectionName, typeof(CompositeSlabSectionType));
       }

        /// <summary>
        /// Requires GetType() to equal the given type exactly, so derived section classes are
        /// skipped. Leaves sectionName untouched and returns false when nothing matches.
        /// </summary>
        private bool GetFirstSection(ref string sectionName, Type type)
        {
            foreach (SectionTypeBase sect in m_Construction.Sections.Values)
            {
                if (sect.GetType() == type)
                {
                    sectionName = sect.ID;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A lazy iterator: the dictionary is read only when the result is enumerated, and matching
        /// is by exact runtime type.
        /// </summary>
        private IEnumerable<SectionTypeBase> GetSectionsOfType(Type type)
        {
            foreach (SectionTypeBase sect in m_Construction.Sections.Values)
            {
                if (sect.GetType() == type)
                {
                    yield return sect;
                }
            }
        }

        /// <summary>
        /// Base text comes from the resource string, and the number comes from
        /// GetNextAvailableModelName's probing starting at 1.
        /// </summary>
        public string GetNextAvailableGridName()
        {
            string baseName = Construction.Mediator.ResourcesAccess.GetResourceString("NAME_GRID");
            return GetNextAvailableModelName(baseName);
        }

        public string GetNextAvailableLoadingCaseName()
        {
            string baseName = Construction.Mediator.ResourcesAccess.GetResourceString("NAME_LC");
            return GetNextAvailableModelName(baseName);
        }
        public string GetNextAvailableTemporarySupportsName()
        {
            string baseName = Construction.Mediator.ResourcesAccess.GetResourceString("NAME_TEMPORARYSUPP");
            return GetNextAvailableModelName(baseName);
        }
        /// <summary>
        /// Gathers every section ID, material ID and component name in the active building's tree
        /// that contains toCompare anywhere, not only as a prefix. Duplicates across these sources
        /// are kept.
        /// </summary>
        private IList<string> getItemsNamedLike(string toCompare)
        {
            IList<string> list = new List<string>();
            foreach (SectionTypeBase sect in Construction.Sections.Values)
                if (sect.ID.Contains(toCompare))
                    list.Add(sect.ID);
            
            foreach (MaterialBase mat in Construction.Materials.Values)
                if (mat.ID.Contains(toCompare))
                    list.Add(mat.ID);
            
            getItemsNamedLikeRecursive(list, toCompare, Construction.ActiveBuilding);
            return list;
        }

        /// <summary>
        /// Depth-first over the component tree through the indexer. The starting component itself
        /// is tested too, so the building's own name can land in the list.
        /// </summary>
        private void getItemsNamedLikeRecursive(IList<string> list, string toCompare, ModelComponent comp)
        {
            if (comp.Name.Contains(toCompare))
                list.Add(comp.Name);

            for (int i = 0; i < comp.NumberOfChildren; ++i)
            {
                ModelComponent child = comp[i];
                getItemsNamedLikeRecursive(list, toCompare, child);
            }
        }

        /// <summary>
        /// Finds the highest number already used after defName and returns it plus one. For
        /// example, with defName "Load" and existing names "Load 2", "Load 7" and "Load x", the
        /// suffixes parse as 2 and 7 while " x" fails, so the result is 8. With no parsable names,
        /// max stays -1 and the result is 0.
        /// </summary>
        private int _getSafeName(string defName)
        {
            IList<string> list = getItemsNamedLike(defName);
            int max = -1;

            for (int j = 0; j < list.Count; ++j)
            {
                // Drops the first defName.Length characters, assuming the name starts with
                // defName. A name that merely contains defName further in loses different
                // characters and usually fails to parse below.
                list[j] = list[j].Remove(0, defName.Length);
                try
                {
                    // Convert.ToInt32 accepts the leading space left after removing the prefix, so
                    // " 7" parses as 7. Anything non-numeric throws and is skipped by the catch.
                    int num = Convert.ToInt32(list[j]);
                    max = Math.Max(num, max);
                }
                catch (Exception)
                {
                    continue;
                }
            }
            // Turns the highest suffix into the next free one. This is also why an empty match
            // list yields 0 rather than 1.
            max++;
            return max;
        }


        /// <summary>
        /// Returns two values: the resource base name through defName and the next free index as
        /// the return value. The caller combines them into the final name.
        /// </summary>
        public int GetSafeAvailableConcentratedLoadNameIndx(ref string defName)
        {
            defName =
                 Construction.Mediator.ResourcesAccess.GetResourceString("NAME_LoadConcentrated");

            return _getSafeName(defName);
        }

        public int GetSafeAvailableDistributedLoadNameIndx(ref string defName)
        {
            defName =
                Construction.Mediator.ResourcesAccess.GetResourceString("NAME_LoadDistributed");

            return _getSafeName(defName);
        }



        public string GetNextAvailableConcentratedLoadName()
        {
            string baseName = Construction.Mediator.ResourcesAccess.GetResourceString("NAME_LoadConcentrated");
            return GetNextAvailableModelName(baseName);
        }

        public string GetNextAvailableDistributedLoadName()
        {
            string baseName = Construction.Mediator.ResourcesAccess.GetResourceString("NAME_LoadDistributed");
            return GetNextAvailableModelName(baseName);
        }

        /// <summary>
        /// Maps an exact element type to its configured base name, then probes for the first free
        /// "base N". Derived types are not matched because the comparisons use type equality.
        /// </summary>
        public string GetNextAvailableName(Type type)
        {
            string baseName = "";
            if (type == typeof(Deck))
            {
                baseName = BasicOperations.ConfigurationAdapter.NameAdapter.DeckName;
            }
            else if (type == typeof(global::BuildingStruct.CompositeSlab))
            {
                baseName = BasicOperations.ConfigurationAdapter.NameAdapter.CompositeSlabName;
            }
            else if (type == typeof(SteelBeam))
            {
                baseName = BasicOperations.ConfigurationAdapter.NameAdapter.SteelBeamName;
            }
            else if (type == typeof(CompositeBeam))
            {
                baseName = BasicOperations.ConfigurationAdapter.NameAdapter.CompositeBeamName;
            }
            else if (type == typeof(ConcreteBeam))
            {
                baseName = BasicOperations.ConfigurationAdapter.NameAdapter.ConcreteBeamName;
            }
            else if (type == typeof(StripFoundation))
            {
                baseName = BasicOperations.ConfigurationAdapter.NameAdapter.StripName;
            }
            else if (type == typeof(BuildingStruct.Creature.Linear.SteelColumn))
            {
                baseName = BasicOperations.ConfigurationAdapter.NameAdapter.SteelColumnName;
            }
            else if (type == typeof(ConcreteColumn))
            {
                baseName = BasicOperations.ConfigurationAdapter.NameAdapter.ConcreteColumnName;
            }
            else if (type == typeof(BaseElement))
            {
                baseName = BasicOperations.ConfigurationAdapter.NameAdapter.BaseName;
            }
            else if (type == typeof(ShearWall))
            {
                baseName = BasicOperations.ConfigurationAdapter.NameAdapter.ShearWallName;
            }
            else if (type == typeof(GroundPart))
            {
                baseName = BasicOperations.ConfigurationAdapter.NameAdapter.GroundPartName;
            }
            else if (type == typeof(Support))
            {
                baseName = BasicOperations.ConfigurationAdapter.NameAdapter.SupportName;
            }
            else if (type == typeof(Bracing))
            {
                baseName = BasicOperations.ConfigurationAdapter.NameAdapter.BracingName;
            }
            else
            {
                // Any type not in the chain above throws, so new element kinds need a branch here
                // before they can be named this way.
                throw new Exception("Invalid element");
            }
            return GetNextAvailableModelName(baseName);
        }

        /// <summary>
        /// Materializes the lazy type filter into a List, so the names reflect the dictionary at
        /// call time rather than at enumeration time.
        /// </summary>
        private IEnumerable<string> GetSectionNamesOfType(Type type)
        {
            List<string> list = new List<string>();
            foreach (SectionTypeBase stb in GetSectionsOfType(type))
            {
                list.Add(stb.ID);
            }
            return list;
        }

        /// <summary>
        /// Exact-type filtering via GetSectionsOfType applies to all the following list methods.
        /// For instance, a section derived from ColumnSectionType will not appear in this list.
        /// </summary>
        public IEnumerable<string> GetColumnSections()
        {
            return GetSectionNamesOfType(typeof(ColumnSectionType));
        }

        public IEnumerable<string> GetBeamSections()
        {
            return GetSectionNamesOfType(typeof(BeamSectionType));
        }

        public IEnumerable<string> GetBaseSections()
        {
            return GetSectionNamesOfType(typeof(BaseElementSection));
        }

        public IEnumerable<string> GetCompositeBeamSections()
        {
            return GetSectionNamesOfType(typeof(CompositeBeamSectionType));
        }

        public IEnumerable<string> GetConcreteBeamSections()
        {
            return GetSectionNamesOfType(typeof(ConcreteBeamSection));
        }

        public IEnumerable<string> GetConcreteColumnSections()
        {
            return GetSectionNamesOfType(typeof(ConcreteColumnSection));
        }

        public IEnumerable<string> GetConcreteStripFoundationSections()
        {
            return GetSectionNamesOfType(typeof(ConcreteStripFoundationSection));
        }

        public IEnumerable<string> GetSlabSections()
        {
            return GetSectionNamesOfType(typeof(PlateSectionType));
        }

        public IEnumerable<string> GetCompositeSlabSections()
        {
            return GetSectionNamesOfType(typeof(CompositeSlabSectionType));
        }

        public IEnumerable<string> GetShearWallSections()
        {
            return GetSectionNamesOfType(typeof(ShearWallSectionType));
        }

        public IEnumerable<string> GetBracingSections()
        {
            return GetSectionNamesOfType(typeof(BracingSectionType));
        }

        public SectionTypeBase GetSection(string id)
        {
            return m_Construction.GetSectionType(id);
        }

        public bool GetFirstSlabSection(ref string sectionName)
        {
            return GetFirstSection(ref sectionName, typeof(PlateSectionType));
        }

        public bool GetFirstShearWallSection(ref string sectionName)
        {
            return GetFirstSection(ref sectionName, typeof(ShearWallSectionType));
        }

        /// <summary>
        /// Same result as GetGridNameList: all grids, basic and secondary, in child order.
        /// </summary>
        public IEnumerable<string> GatherGrids()
        {
            return GatherTheGrids(true, true);
        }




        /// <summary>
        /// Probes only the Materials collection, in the same pattern as section naming, starting at
        /// 1.
        /// </summary>
        internal string GetNextAvailableMaterialName()
        {
            int i = 1;
            string baseName = Construction.Mediator.ResourcesAccess.GetResourceString("NAME_MATERIAL");
            while (Construction.Materials.Contains(baseName + " " + i.ToString())) i++;
            return baseName + " " + i.ToString();
        }

        private IEnumerable<string> GetMaterialNamesOfType(Type type)
        {
            List<string> list = new List<string>();
            foreach (MaterialBase stb in GetMaterialsOfType(type))
            {
                list.Add(stb.ID);
            }
            return list;
        }

        /// <summary>
        /// Lazy, exact-type filter over the material dictionary, mirroring GetSectionsOfType.
        /// </summary>
        private IEnumerable<MaterialBase> GetMaterialsOfType(Type type)
        {
            foreach (MaterialBase mat in m_Construction.Materials.Values)
            {
                if (mat.GetType() == type)
                {
                    yield return mat;
                }
            }
        }


        public IEnumerable<string> GetMaterialsSteel()
        {
            return GetMaterialNamesOfType(typeof(MaterialSteel));
        }

        public IEnumerable<string> GetMaterialsSteelSheet()
        {
            return GetMaterialNamesOfType(typeof(MaterialSteelSheet));
        }

        public IEnumerable<string> GetMaterialsSteelStud()
        {
            return GetMaterialNamesOfType(typeof(MaterialStud));
        }

        public IEnumerable<string> GetMaterialsSteelReinf()
        {
            return GetMaterialNamesOfType(typeof(MaterialReinforcement));
        }

        public IEnumerable<string> GetMaterialsConcrete()
        {
            return GetMaterialNamesOfType(typeof(MaterialConcrete));
        }

        public IEnumerable<string> GetMaterialsUsers()
        {
            return GetMaterialNamesOfType(typeof(MaterialUser));
        }

        public IEnumerable<string> GetMaterialsSoil()
        {
            return GetMaterialNamesOfType(typeof(MaterialSoil));
        }

        public MaterialBase GetMaterial(string id)
        {
            return m_Construction.GetMaterial(id);
        }

        /// <summary>
        /// Exact runtime type match. The first material found in dictionary enumeration order is
        /// written to name; otherwise name is left unchanged and false is returned.
        /// </summary>
        private bool GetFirstMaterial(ref string name, Type type)
        {
            foreach (MaterialBase mat in m_Construction.Materials.Values)
            {
                if (mat.GetType() == type)
                {
                    name = mat.ID;
                    return true;
                }
            }
            return false;
        }

       public bool GetFirstSteelMaterial(ref string matName)
        {
            return GetFirstMaterial(ref matName, typeof(MaterialSteel));
        }

        public bool GetFirstConcreteMaterial(ref string matName)
        {
            return GetFirstMaterial(ref matName, typeof(MaterialConcrete));
        }

       public bool GetFirstStudMaterial(ref string matName)
       {
           return GetFirstMaterial(ref matName, typeof(MaterialStud));
       }

       public bool GetFirstSoilMaterial(ref string matName)
       {
           return GetFirstMaterial(ref matName, typeof(MaterialSoil));
       }

       public bool GetFirstSheetMaterial(ref string matName)
       {
           return GetFirstMaterial(ref matName, typeof(MaterialSteelSheet));
       }

       public bool GetFirstReinfMaterial(ref string matName)
       {
           return GetFirstMaterial(ref matName, typeof(MaterialReinforcement));
       }


       public bool GetFirstBracingSection(ref string sectionName)
       {
           return GetFirstSection(ref sectionName, typeof(BracingSectionType));
       }

       public bool GetFirstConcreteBeamSection(ref string sectionName)
       {
           return GetFirstSection(ref sectionName, typeof(ConcreteBeamSection));
       }

       public bool GetFirstConcreteStripFoundationSection(ref string sectionName)
       {
           return GetFirstSection(ref sectionName, typeof(ConcreteStripFoundationSection));
       }

       public bool GetFirstBaseSection(ref string sectionName)
       {
           return GetFirstSection(ref sectionName, typeof(BaseElementSection));
       }

       /// <summary>
       /// Delegates the exact-name lookup to the construction root's FindChild.
       /// </summary>
       public ModelComponent GetConstructionItem(string name)
       {
           return Construction.Root.FindChild(name);
       }

       /// <summary>
       /// Delegates to FindChildLike on the root. The matching rule is defined there, not here.
       /// </summary>
       public IEnumerable<ModelComponent> LocateConstructionItem(string name)
       {
           return Construction.Root.FindChildLike(name);
       }


       /// <summary>
       /// Returns -1 as a marker for any beam with a non-zero rotation, before the section is
       /// consulted. For unrotated beams, the width comes from the steel start profile or the
       /// concrete upper width. It stays 0 when the section is neither kind.
       /// </summary>
       public double GetBeamWidth(Beam beam)
       {
           if (beam.RotationAngle != 0)
               return -1;

           double width = 0;
           Object sec = Construction.Sections[beam.Section_ID];
           // Steel-type sections are tried first, and only if that test fails is the concrete base
           // type checked.
           if (sec is BeamSectionTypeBase)
           {
               BeamSectionTypeBase section = (BeamSectionTypeBase)sec;
               width = section.ProfileStart.GetProfileWidth();
           }
           else if (sec is ConcreteBeamSectionTypeBase)
           {
               ConcreteBeamSectionTypeBase section = (ConcreteBeamSectionTypeBase)sec;
               width = section.Profile.ProfileUpperWidth();
           }
           return width;
       }

       /// <summary>
       /// The direct cast assumes the wall's section is a ShearWallSectionType. The width reported
       /// is the section thickness.
       /// </summary>
       public double GetWallWidth(ShearWall wall)
       {
           ShearWallSectionType section = 
               (ShearWallSectionType)Construction.Sections[wall.Section_ID];
           double width = section.Thickness;
           return width;
       }

       /// <summary>
       /// Type-test match, unlike GetFirstSection, so subclasses of CompositeBeamSectionType are
       /// accepted here.
       /// </summary>
       public bool GetFirstCompositeBeamSection(ref string sectionName)
       {
           foreach (SectionTypeBase sect in m_Construction.Sections.Values)
           {
               if (sect is CompositeBeamSectionType)
               {
                   sectionName = sect.ID;
                   return true;
               }
           }
           return false;
       }

       /// <summary>
       /// Returns a single Z value as the element's level. Linear members and strips use the start
       /// node, a wall uses the start of its equivalent line, a slab uses its first area vertex,
       /// and point elements use their node. The first matching `is` test decides the branch.
       /// </summary>
       public double GetLevelOf(ModelComponent modelComponent)
       {
           if (modelComponent is Beam)
               return ((modelComponent as Beam).Line as Line).SNode.Z;

           if (modelComponent is Column)
               return ((modelComponent as Column).Line as Line).SNode.Z;

           // Bracing takes the level from the start node of its first bracing element's line.
           if (modelComponent is Bracing)
               return ((Line)((modelComponent as Bracing).BracingElements[0] as BracingElement).Line).SNode.Z;

           if (modelComponent is ShearWall)
               return ((Line)(modelComponent as ShearWall).GetEquivalentLine()).SNode.Z; 

           // For a slab, the first vertex's Z stands for the whole area. This fits horizontal
           // slabs, which is how GetDiaphragmsOfLevel uses it.
           if (modelComponent is Slab)
               return ((modelComponent as Slab).Area[0] as IPoint).Z;

           if (modelComponent is Support)
               return ((modelComponent as Support).SupportedNode).Z;

           if (modelComponent is StripFoundation)
               return ((modelComponent as StripFoundation).Line as Line).SNode.Z;

           if (modelComponent is BaseElement)
               return ((modelComponent as BaseElement).Node).Z;

           // Element types without a branch above throw, with the component name included in the
           // message.
           throw new Exception("GetLevelOf not supported for this element "+modelComponent.Name);
       }

       /// <summary>
       /// Returns a representative position vector rather than just a height. It is the midpoint
       /// for beams, strips, slabs and bracing, and the start node for columns and walls. Branch
       /// order differs from GetLevelOf, but each type still maps to exactly one case.
       /// </summary>
       public Vector3D GetVectorLevelOf(ModelComponent modelComponent)
       {
           if (modelComponent is Beam)
               return ((modelComponent as Beam).Line as Line).GetMiddle().V;

           if (modelComponent is Column)
               return ((modelComponent as Column).Line as Line).SNode.V;

           if (modelComponent is StripFoundation)
               return ((modelComponent as StripFoundation).Line as Line).GetMiddle().V;

           if (modelComponent is Support)
               return ((modelComponent as Support).SupportedNode as Point).V;

           if (modelComponent is BaseElement)
               return ((modelComponent as BaseElement).Node as Point).V;

           if (modelComponent is ShearWall)
               return ((Line)(modelComponent as ShearWall).GetEquivalentLine()).SNode.V;

           if (modelComponent is Slab)
              return ((modelComponent as Slab).Area.GetMiddle()).V;


           if(modelComponent is Bracing)
               return (modelComponent as Bracing).GetMiddle().V;

           throw new Exception("GetLevelOf not supported for this element " + modelComponent.Name);
       }

       /// <summary>
       /// Builds [ID, "catalog - name"] pairs by exact section type. Only rolled steel profiles
       /// fill in catalog and name, so other sections get the text " - ".
       /// </summary>
       private IEnumerable<string[]> GetLinearSectionNamesOfTypeX(Type type)
       {
           List<string[]> list = new List<string[]>();
           foreach (SectionTypeBase stb in GetSectionsOfType(type))
           {
               string[] description = new string[2];
               description[0] = stb.ID;
               string cat = "";
               string dem = "";
               if (stb is ISteelProfileContainer)
               {
                   SteelProfile profile = (stb as ISteelProfileContainer).ProfileStart;
                   if (profile is SteelProfileRolled)
                   {
                       SteelProfileRolled rolled = profile as SteelProfileRolled;
                       cat = rolled.Catalog;
                       dem = rolled.Name;
                   }
               }
               // For a rolled profile from catalog "HE" named "HEB200", this gives "HE - HEB200".
               // An empty catalog and name give " - ".
               description[1] = cat + " - " + dem;

               list.Add(description);
           }
           return list;
       }

       public IEnumerable<string[]> GetCompositeBeamSectionsX()
       {
           return GetLinearSectionNamesOfTypeX(typeof(CompositeBeamSectionType));
       }

       public IEnumerable<string[]> GetSteelBeamSectionsX()
       {
           return GetLinearSectionNamesOfTypeX(typeof(BeamSectionType));
       }

       public IEnumerable<string[]> GetColumnSectionsX()
       {
           return GetLinearSectionNamesOfTypeX(typeof(ColumnSectionType));
       }

       /// <summary>
       /// Returns true and fills catalog and name only for sections whose start profile is a rolled
       /// steel profile. Otherwise both refs keep their incoming values.
       /// </summary>
       public bool GetSectionDesc(string section_id, ref string catalog, ref string name)
       {
           Object sec = Construction.Sections[section_id];
           if (sec is ISteelProfileContainer)
           {
               SteelProfile prof = (sec as ISteelProfileContainer).ProfileStart;
               if (prof is SteelProfileRolled)
               {
                   SteelProfileRolled rolled = prof as SteelProfileRolled;
                   catalog = rolled.Catalog;
                   name = rolled.Name;
                   return true;
               }
           }
           return false;
       }

       /// <summary>
       /// Defaults to the section ID. Any steel-profile container replaces it with "catalog -
       /// name", even a non-rolled profile, which then yields " - ".
       /// </summary>
       public string GetSectionDescription(string section_id)
       {
           string ret = section_id ;
           string cat = "";
           string dem = "";
           Object sec = Construction.Sections[section_id];
           if (sec is ISteelProfileContainer)
           {
               SteelProfile prof = (sec as ISteelProfileContainer).ProfileStart;
               if (prof is SteelProfileRolled)
               {
                   SteelProfileRolled rolled = prof as SteelProfileRolled;
                   cat = rolled.Catalog;
                   dem = rolled.Name;
               }
               // This assignment sits outside the rolled-profile test, so every
               // ISteelProfileContainer reaches it.
               ret = cat + " - " + dem;
           }
           return ret;
       }

       /// <summary>
       /// Like GetSectionDescription but keeps only the profile name. A steel container with a
       /// non-rolled profile yields an empty string instead of the ID.
       /// </summary>
       public string GetSectionShortDescription(string section_id)
       {
           string ret = section_id;
           string cat = "";
           string dem = "";
           Object sec = Construction.Sections[section_id];
           if (sec is ISteelProfileContainer)
           {
               SteelProfile prof = (sec as ISteelProfileContainer).ProfileStart;
               if (prof is SteelProfileRolled)
               {
                   SteelProfileRolled rolled = prof as SteelProfileRolled;
                   cat = rolled.Catalog;
                   dem = rolled.Name;
               }
               ret = dem;
           }
           return ret;
       }


       /// <summary>
       /// Produces "base-" followed by the localized case label. For example, base "LC" with Snow
       /// gives "LC-" plus the NAME_SNOW resource. Types without a case here return just "LC-".
       /// </summary>
       public string AutoLoadingCaseTypeToName(AutoLoadingCaseType type, string base_name)
       {
           string ret = base_name + "-";

           switch (type)
           {
               case AutoLoadingCaseType.Live:
                   ret += Construction.Mediator.ResourcesAccess.GetResourceString("NAME_MOBILE");
                   break;
               case AutoLoadingCaseType.Permanent:
                   ret += Construction.Mediator.ResourcesAccess.GetResourceString("NAME_PERMANENT");
                   break;
               case AutoLoadingCaseType.ConcreteSelfWeight:
                   ret += Construction.Mediator.ResourcesAccess.GetResourceString("NAME_CONCRETESELF");
                   break;
               case AutoLoadingCaseType.SteelSelfWeight:
                   ret += Construction.Mediator.ResourcesAccess.GetResourceString("NAME_STEELSELF");
                   break;
               case AutoLoadingCaseType.Snow:
                   ret += Construction.Mediator.ResourcesAccess.GetResourceString("NAME_SNOW");
                   break;
               case AutoLoadingCaseType.Temperature:
                   ret += Construction.Mediator.ResourcesAccess.GetResourceString("NAME_TEMPERATURE");
                   break;
           }

           return ret;
       }


       public string GetNextAvailableTemperatureLoadName()
       {
           string baseName = Construction.Mediator.ResourcesAccess.GetResourceString("NAME_LoadTemperature");
           return GetNextAvailableModelName(baseName);
      }


       /// <summary>
       /// Reads the Z of grid point (0, 0, i), taking the first column of points as representative
       /// of level i. Both basic and secondary grids are searched.
       /// </summary>
       public double GetZLevelPosition(string m_gridName, int i)
       {
           Grid gr = IdentifyGrid(m_gridName, true, true);
           return gr.GridPoints[0,0,i].Z;
       }

       /// <summary>
       /// Inverse of GetZLevelPosition: it searches levels 0 through LinesZ along point column (0,
       /// 0).
       /// </summary>
       public int GetZLevelIndex(string m_gridName, double pos)
       {
           Grid gr = IdentifyGrid(m_gridName, true, true);

           // Matching uses exact double equality. A position that matches no level also yields 0,
           // which cannot be told apart from level 0.
           for(int i=0;i<=gr.LinesZ;i++)
               if(gr.GridPoints[0,0,i].Z == pos)
                   return i;

           return 0;
       }

        /// <summary>
        /// Collects each distinct Z coordinate used by elements of the active building, in the
        /// order first met during a depth-first walk. The list is not sorted.
        /// </summary>
        public IList<double> GetBuildingLevels()
        {
            IList<double> list = new List<double>();
            getBuildingLevelsRecursive(list, Construction.ActiveBuilding);
            return list;
        }

        /// <summary>
        /// Adds both end Z values for linear elements, every polygon vertex Z for surface elements,
        /// and the node Z for supports and base elements, then always descends into children.
        /// </summary>
        private void getBuildingLevelsRecursive(IList<double> list, ModelComponent comp)
        {
            if (comp is LinearElement)
            {
                LinearElement elem = comp as LinearElement;
                addToList(((Line)elem.Line).SNode.Z, list);
                addToList(((Line)elem.Line).ENode.Z, list);
            }
            else if (comp is SurfaceElement)
            {
                SurfaceElement elem = comp as SurfaceElement;
                // Assumes the polygon is backed by a List of IPoint; a different collection type
                // would make this cast throw.
                foreach (IPoint point in (List<IPoint>)elem.Area.Polygon)
                    addToList(point.Z, list);
            }
            else if (comp is Support)
            {
                Support s = comp as Support;
                addToList(s.SupportedNode.Z, list);
            }
            else if (comp is BaseElement)
            {
                BaseElement b = comp as BaseElement;
                addToList(b.Node.Z, list);
            }


            for (int i = 0; i < comp.NumberOfChildren; ++i)
            {
                ModelComponent child = comp[i];
                getBuildingLevelsRecursive(list, child);
            }
        }

        /// <summary>
        /// Duplicates are filtered by exact equality with a linear Contains. For example, 3.0 and
        /// 3.0000001 are kept as two levels.
        /// </summary>
        private void addToList(double val, IList<double> list)
        {
            if (!list.Contains(val))
                list.Add(val);
        }

        /// <summary>
        /// Both checks cast the mediator to BuildingMediator, which throws InvalidCastException if
        /// the construction uses a different mediator type.
        /// </summary>
        public bool IsNormalVisitorSet()
        {
            BuildingMediator med = (BuildingMediator)Construction.Mediator;
            return med.IsNormalVisitorSet();
        }
        public bool IsLoadVisitorSet()
        {
            BuildingMediator med = (BuildingMediator)Construction.Mediator;
            return med.IsLoadedVisitorSet();
        }

        #region


        /// <summary>
        /// Initializes stock naming. It pairs each element type with a slot index and the
        /// configured base name for that slot, then computes each slot's next free number from
        /// existing names. This must run before GetNextStockName, which reads these fields without
        /// checks. Calling it again discards and recomputes all counters.
        /// </summary>
        public bool StockNames()
        {
            _baseNameArray = new string[_UPRL];
            _baseNameIndxArray = new int[_UPRL];
            _hashTypeToIndex = new Hashtable();

            // These slot indices must match the _baseNameArray positions set below. For example,
            // slot 6 is the steel column in both tables.
            _hashTypeToIndex.Add(typeof(Deck), 0);
            _hashTypeToIndex.Add(typeof(global::BuildingStruct.CompositeSlab), 1);
            _hashTypeToIndex.Add(typeof(SteelBeam), 2);
            _hashTypeToIndex.Add(typeof(CompositeBeam), 3);
            _hashTypeToIndex.Add(typeof(ConcreteBeam), 4);
            _hashTypeToIndex.Add(typeof(StripFoundation), 5);
            _hashTypeToIndex.Add(typeof(BuildingStruct.Creature.Linear.SteelColumn), 6);
            _hashTypeToIndex.Add(typeof(BaseElement), 7);
            _hashTypeToIndex.Add(typeof(ShearWall), 8);
            _hashTypeToIndex.Add(typeof(Support), 9);
            _hashTypeToIndex.Add(typeof(Bracing), 10);
            _hashTypeToIndex.Add(typeof(GroundPart), 11);
            _hashTypeToIndex.Add(typeof(ConcreteColumn), 12);

             _baseNameArray[0] = BasicOperations.ConfigurationAdapter.NameAdapter.DeckName;
            _baseNameArray[1] = BasicOperations.ConfigurationAdapter.NameAdapter.CompositeSlabName;
            _baseNameArray[2] = BasicOperations.ConfigurationAdapter.NameAdapter.SteelBeamName;
            _baseNameArray[3] = BasicOperations.ConfigurationAdapter.NameAdapter.CompositeBeamName;
            _baseNameArray[4] = BasicOperations.ConfigurationAdapter.NameAdapter.ConcreteBeamName;
            _baseNameArray[5] = BasicOperations.ConfigurationAdapter.NameAdapter.StripName;
            _baseNameArray[6] = BasicOperations.ConfigurationAdapter.NameAdapter.SteelColumnName;
            _baseNameArray[7]= BasicOperations.ConfigurationAdapter.NameAdapter.BaseName;
            _baseNameArray[8]= BasicOperations.ConfigurationAdapter.NameAdapter.ShearWallName;
            _baseNameArray[9]= BasicOperations.ConfigurationAdapter.NameAdapter.SupportName;
            _baseNameArray[10]= BasicOperations.ConfigurationAdapter.NameAdapter.BracingName;
            _baseNameArray[11]= BasicOperations.ConfigurationAdapter.NameAdapter.GroundPartName;
            _baseNameArray[12] = BasicOperations.ConfigurationAdapter.NameAdapter.ConcreteColumnName;

        

            // The counter array built above is replaced by the scanned next-free numbers, so fresh
            // stock names continue after the highest suffix already in the model.
            _baseNameIndxArray = _getSafeNamesX();
            return true;
        }

        private void _assertNamesDifferent()
        {
            for (int i = 0; i < _UPRL; ++i)
            {
                string name = _baseNameArray[i];
                for (int j = i + 1; j < _UPRL; ++j)
                {
                    string name2 = _baseNameArray[j];
                    if (name == name2)
                        throw new Exception("Default names equal");
                }
            }
        }

        /// <summary>
        /// Batched form of getItemsNamedLike: one pass over sections, materials and the component
        /// tree fills one list per slot. Slots that share a base name receive identical lists.
        /// </summary>
        private IList<string>[] getItemsNamedLikeX()
        {
            List<string>[] list = new List<string>[_UPRL];

            for (int propa = 0; propa < _UPRL; ++propa)
            {
                list[propa] = new List<string>();
            }

            foreach (SectionTypeBase sect in Construction.Sections.Values)
            {
                for (int propa = 0; propa < _UPRL; ++propa)
                {
                    string bn = _baseNameArray[propa];
                    if (sect.ID.Contains(bn))
                        list[propa].Add(sect.ID);
                }
            }

            foreach (MaterialBase mat in Construction.Materials.Values)
            {
                for (int propa = 0; propa < _UPRL; ++propa)
                {
                    string bn = _baseNameArray[propa];
                    if (mat.ID.Contains(bn))
                        list[propa].Add(mat.ID);
                }
            }


            getItemsNamedLikeRecursiveX(list, Construction.ActiveBuilding);
            return list;
        }

        /// <summary>
        /// The early returns skip whole subtrees, so no name below a load family or a section
        /// region is counted.
        /// </summary>
        private void getItemsNamedLikeRecursiveX(IList<string>[] list, ModelComponent comp)
        {
            //nothing for loading cases
            if(comp is BuildingApp.BuildingStruct.Creature.Loadings.ILoadFamily)
                return;

            //there's no name for section regions
            if(comp is global::BuildingStruct.SectionRegion)
                return;

            for (int propa = 0; propa <  _UPRL; ++propa)
            {
                string bn = _baseNameArray[propa];
                if (comp.Name.Contains(bn))
                    list[propa].Add(comp.Name);
            }

            for (int i = 0; i < comp.NumberOfChildren; ++i)
            {
                ModelComponent child = comp[i];
                getItemsNamedLikeRecursiveX(list, child);
            }
        }


        /// <summary>
        /// Applies _getSafeName's rule per slot. It strips the base-name prefix, parses the rest
        /// and stores the highest value plus one. For example, slot base "Beam" with names "Beam 3"
        /// and "Beam 10" gets 11, and a slot with no parsable names gets 0.
        /// </summary>
        private int[] _getSafeNamesX()
        {
            IList<string>[] arrayOfElemNames = getItemsNamedLikeX();
            int[] maxsNum = new int[_UPRL];

            for (int propa = 0; propa < _UPRL; ++propa)
            {
                IList<string> elemNames = arrayOfElemNames[propa];
                string defName = _baseNameArray[propa];

                int max = -1;

                for (int j = 0; j < elemNames.Count; ++j)
                {
                    string currEName = elemNames[j];
                    currEName = currEName.Remove(0, defName.Length);

                    try
                    {
                        int num = Convert.ToInt32(currEName);
                        max = Math.Max(num, max);
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }
                max++;
                maxsNum[propa] = max;
            }
            return maxsNum;
        }

        /// <summary>
        /// Returns "base N" using the slot's current counter, then advances that counter. A type
        /// not registered in StockNames makes the Hashtable return null, and unboxing null to int
        /// throws.
        /// </summary>
        public string GetNextStockName(Type type)
        {
            int indx = (int)_hashTypeToIndex[type];
            int maxName = _baseNameIndxArray[indx];

            string baseN = _baseNameArray[indx];
            string lastN = baseN + " " + maxName;

            //increment all numbers for names of the same group
            _baseNameIndxArray[indx]++;
            // Slots with the same base name string advance together, so two types sharing a base
            // name never receive the same number. For example, if slots 2 and 6 both use "B" at 5,
            // this call returns "B 5" and both counters move to 6.
            for(int propa=0;propa<_baseNameIndxArray.Length;++propa)
            {
                if (propa != indx)
                {
                    if (_baseNameArray[propa] == _baseNameArray[indx])
                        _baseNameIndxArray[propa]++;
                }
            }
            return lastN;
        }

        
        #endregion


        /// <summary>
        /// Groups the horizontal slabs lying exactly at the given level into sets connected by
        /// adjacency. Each inner list is one connected group, and the order follows the slab
        /// collection. Returns an empty list when no slab qualifies.
        /// </summary>
        public List<List<Slab>> GetDiaphragmsOfLevel(double level)
        {
            List<Slab> slabList = new List<Slab>();
            foreach(Slab sl in Construction.ActiveBuilding.Slabs.GetChildren())
            {
                // The level comparison is exact double equality on GetLevelOf, which reads the
                // slab's first vertex Z.
                if(sl.Area.isHorizontal() && GetLevelOf(sl) == level)
                {
                    slabList.Add(sl);
                }
            }
            //agrupate them according to overlapping
            List<List<Slab>> slabGrouped = new List<List<Slab>>();
            int n = slabList.Count;

            if(n<1)
                return slabGrouped;

            // Tracks which slabs already belong to a group, so each slab ends up in exactly one
            // list.
            bool[] seenBool = new bool[n];
            //1. initialize bool array 
            for (int propa = 0; propa < n; ++propa)
                seenBool[propa] = false;
            
            //2. initialize first group
            List<Slab> currgroup = new List<Slab>();
            slabGrouped.Add(currgroup);
            currgroup.Add(slabList[0]);
            seenBool[0] = true;

            // Flood-fill. Each pass adds every unseen slab adjacent to any member of the current
            // group, and passes repeat until one adds nothing. Example: if A touches C and C
            // touches B but A does not touch B, pass one gives {A, C}, pass two adds B, and pass
            // three finds nothing and no unseen slab left, so it stops.
            while(true)
            {
                int countItemsPushed = 0;
                for (int propa = 0; propa < n; ++propa)
                {
                    if(seenBool[propa] == false)
                    {
                        Slab sl = slabList[propa];
                        // j captures the group size before the inner scan, so only members present
                        // at that moment are compared against this slab. Slabs added later are
                        // picked up in the next pass.
                        for (int j = currgroup.Count, k = 0; k < j; ++k)
                        {
                            Slab slg = currgroup[k];
                            if (slg.Area.AdjacentWith(sl.Area))
                            {
                                currgroup.Add(sl);
                                seenBool[propa] = true;
                                countItemsPushed++;
                                break;
                            }
                        }
                    }
                }

                // A pass with no additions means the current group is complete. A new group then
                // starts from the lowest-indexed unseen slab, or the loop ends when none remain.
                if (countItemsPushed == 0)
                {
                    int slabIndex = -1;
                    //search the first non-seen
                    for (int propa = 0; propa < n; ++propa)
                    {
                        if (seenBool[propa] == false)
                        {
                            slabIndex = propa;
                            break;
                        }
                    }

                    if (slabIndex == -1)
                        break;

                    
                    currgroup = new List<Slab>();
                    slabGrouped.Add(currgroup);
                    currgroup.Add(slabList[slabIndex]);
                    seenBool[slabIndex] = true;
                }
            }

            return slabGrouped;
        }

        /// <summary>
        /// Returns 0 unless mass rotation at the diaphragm center is enabled. Otherwise it returns
        /// the MassRotation of the first horizontal slab in the group, or 0 if the group has no
        /// horizontal slab.
        /// </summary>
        public double GetDiaphragmMassRotation(List<Slab> _diaphragmlist)
        {
            if (!Construction.RunData.Use_MassRot_CenterDiaphragm)
            {
                return 0;
            }
            {
                foreach (Slab sl in _diaphragmlist)
                {
                    if (sl.Area.isHorizontal())
                    {
                        double defaultMR = Construction.RunData.Use_MassRot_CenterDiaphragm ? sl.MassRotation : 0;
                        return defaultMR;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// With automatic eccentricities, Lx and Ly are the X and Y extents of the bounding box
        /// over all horizontal slab vertices in the group. Otherwise they are copied from the first
        /// horizontal slab. If no horizontal slab is found, or the first polygon is empty, both
        /// refs keep their incoming values.
        /// </summary>
        public void GetDiaphragmEccentricities(List<Slab> _diaphragmlist, ref double Lx, ref double Ly)
        {
            if (Construction.RunData.Automatic_Eccentricities)
            {
                List<Area> areaList = new List<Area>();
                foreach (Slab sl in _diaphragmlist)
                {
                    if (sl.Area.isHorizontal())
                    {
                        areaList.Add(sl.Area);
                    }
                }

                double maxX = 0;
                double minX = 0;
                double maxY = 0;
                double minY = 0;

                // These early returns happen before Lx and Ly are written, which is why the
                // caller's values survive when there is nothing to measure.
                if (areaList.Count == 0)
                    return;

                List<IPoint> firstPolygon = (List<IPoint>)areaList[0].Polygon;
                if (firstPolygon.Count < 1)
                    return;

                // The box is seeded from a real vertex rather than from zero, so a diaphragm lying
                // entirely at positive coordinates still gets the correct minimum.
                maxX = firstPolygon[0].X;
                minX = firstPolygon[0].X;

                maxY = firstPolygon[0].Y;
                minY = firstPolygon[0].Y;

                foreach (Area ar in areaList)
                    foreach (BuildingGeometry.Point v in (List<IPoint>)ar.Polygon)
                    {
                        maxX = Math.Max(maxX, v.X);
                        minX = Math.Min(minX, v.X);

                        maxY = Math.Max(maxY, v.Y);
                        minY = Math.Min(minY, v.Y);
                    }
                // For example, polygons spanning X from 0 to 6 and from 4 to 10, and Y from 0 to
                // 5, give Lx = 10 and Ly = 5.
                Lx = maxX - minX;
                Ly = maxY - minY;
                return;
            }
            else
            {
                // Only the first horizontal slab's stored dimensions are used; the other slabs in
                // the group are ignored.
                foreach (Slab sl in _diaphragmlist)
                {
                    if (sl.Area.isHorizontal())
                    {
                        Lx = sl.Lx;
                        Ly = sl.Ly;
                        return;
                    }
                }
            }
        }

    
        /// <summary>
        /// Tests whether a point sits on any foundation-type element of the active building and
        /// returns true at the first hit. Supports and base elements need exact vector equality,
        /// while strip foundations and base-placed shear walls use their lines' closeness test.
        /// </summary>
        public bool IsFoundationPos(Vector3D low_vector)
        {
            bool ret = false;

            //supports
            foreach (Support sup in Construction.ActiveBuilding.Supports.GetChildren())
            {
                if (((Point)sup.SupportedNode).V == low_vector)
                    return true;
            }

            //base elements
            foreach (BaseElement be in Construction.ActiveBuilding.BaseElements.GetChildren())
            {
                if (((Point)be.Node).V == low_vector)
                    return true;
            }

            //strip foundations
            foreach (StripFoundation sf in Construction.ActiveBuilding.StripFoundations.GetChildren())
            {
                if (((Line)sf.Line).ContainsPointClose(new Point(low_vector)))
                    return true;
            }

            //shear walls base
            foreach (ShearWall sw in Construction.ActiveBuilding.ShearWalls.GetChildren())
            {
                // Only walls whose placement reports BASE are considered, and it is their top line
                // that is tested against the point.
                if (sw.GetType() == PLACEMENT_TYPE.BASE)
                {
                    ILine segment = sw.GetTopLine();
                    if (segment.ContainsPointClose(new Point(low_vector)))
                        return true;
                }
            }
            return ret;
        }

        /// <summary>
        /// Counts every node in the active building's tree whose type is the given type or derives
        /// from it, including the building itself. This is unlike the exact-type filters used for
        /// sections and materials.
        /// </summary>
        public int GetNumberOfElements(Type type)
        {
            return _getNumberOfElements_rec(Construction.ActiveBuilding, type);
        }
        private int _getNumberOfElements_rec(ModelComponent mc, Type type)
        {
            int n = 0;
            // IsAssignableFrom also accepts interfaces and base classes, so passing a base class
            // counts every derived element too.
            if(type.IsAssignableFrom(mc.GetType()))
            {
                n++;
            }
            // Only Composite nodes are descended into, so children of other component kinds are
            // not counted.
            if(mc is Composite)
            {
                Composite comp = mc as Composite;
                foreach(ModelComponent submc in comp.GetChildren())
                {
                    n += _getNumberOfElements_rec(submc, type);
                }
            }
            return n;
        }
    
        /// <summary>
        /// Same assignability rule as GetNumberOfElements, but it stops at the first match instead
        /// of walking the whole tree.
        /// </summary>
        public bool HasAny(Type type)
        {
            return _hasAny(Construction.ActiveBuilding, type);
        }
        private bool _hasAny(ModelComponent mc, Type type)
        {
            if (type.IsAssignableFrom(mc.GetType()))
            {
                return true;
            }
            if (mc is Composite)
            {
                Composite comp = mc as Composite;
                foreach (ModelComponent submc in comp.GetChildren())
                {
                    if(_hasAny(submc, type))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    
        /// <summary>
        /// True when the building has at least one support, base element or strip foundation. Shear
        /// walls at the base are not counted here, unlike in IsFoundationPos.
        /// </summary>
        public bool HasAnySupport()
        {
            int nSup = Construction.ActiveBuilding.Supports.NumberOfChildren;
            int nBas = Construction.ActiveBuilding.BaseElements.NumberOfChildren;
            int nStr = Construction.ActiveBuilding.StripFoundations.NumberOfChildren;

            return (nStr + nSup + nBas) > 0;
        }

        /// <summary>
        /// Backing store for the Construction property, also read directly by many methods.
        /// </summary>
        private Construction m_Construction;
        /// <summary>
        /// Base name per stock-name slot, indexed by the slot numbers in _hashTypeToIndex and
        /// filled by StockNames.
        /// </summary>
        private string[] _baseNameArray;
        /// <summary>
        /// Next number to hand out per slot. It is advanced by GetNextStockName and reset only when
        /// StockNames runs again.
        /// </summary>
        private int[] _baseNameIndxArray;

        /// <summary>
        /// Maps an element Type to its boxed int slot index. It is null until StockNames runs.
        /// </summary>
        private Hashtable _hashTypeToIndex;

        #region CONCRETE ANALYSIS
        /// <summary>
        /// Returns the construction's concrete design data as stored, without computing or copying
        /// anything here.
        /// </summary>
        public BuildingApp.ConcreteDesign.ConcreteDesignData  GetConcreteDesignData()
        {
            return m_Construction.ConcreteDesignData;
        }
        #endregion

    }
}
