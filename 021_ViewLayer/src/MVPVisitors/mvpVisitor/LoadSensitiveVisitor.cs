/*
 * Colors structural members by whether they carry user-defined loads, and lets two members count
 * as equivalent only when the base visitor agrees and both share the same loaded state. Beams and
 * shear walls count as loaded when any child of their loading-case collection is a
 * UserLinearLoadingCase. Slabs count as loaded when any of XtraG, XtraQ or XtraSn is nonzero. The
 * three colors are cached in fields from the configuration's color adapter and only change when
 * ReloadColors runs.
 */
#region Using directives

using System.Drawing;

using PassiveView.Workplane;

using BuildingApp.BuildingStruct.Creature.Loadings;


#endregion

using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using devDept.Eyeshot;

using BuildingApp;
using BuildingApp.BuildingStruct.Creature.Loadings;


using PassiveView.Workplane;
using ViewLayer.Visitor;
namespace MVPVisitors.mvpVisitor {
    //***************************************************
    // Class discriminating between colors when a node or
    // other model member is loaded
    //***************************************************
    public class LoadSensitiveVisitor : MVPOglVisitor,  ILoadSensitiveVisitor
    {
        /// <summary>
        /// These values are read once, when the visitor is built, and stay stale after a
        /// configuration change until ReloadColors is called.
        /// </summary>
        private Color m_ColorLoaded_Beams = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorLoaded_Beams;
        private Color m_ColorLoaded_Slabs= BasicOperations.ConfigurationAdapter.ColorAdapter.ColorLoaded_Slabs;
        private Color m_ColorUnLoaded= BasicOperations.ConfigurationAdapter.ColorAdapter.ColorUnLoaded;

        public LoadSensitiveVisitor(IModelWorkplane inmvp) : base(inmvp) { }
        public LoadSensitiveVisitor(IModelWorkplane inmvp, Hashtable SectionHashTable): base(inmvp, SectionHashTable){}

        public override void ReloadColors()
        {
            // Refreshes the cached colors so later color decisions use the current configuration;
            // the base call then reloads whatever the base visitor holds.
            this.m_ColorLoaded_Beams = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorLoaded_Beams;
            this.m_ColorLoaded_Slabs = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorLoaded_Slabs;
            this.m_ColorUnLoaded = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorUnLoaded;

            base.ReloadColors();
        }

        //**************************************
        // Methods that decide element's color
        // based on the number of user's loads
        //**************************************
        protected override Color IdentifyLinearElementColor(BuildingStruct.LinearElement elem)
        {
            bool isloaded = false;
            BuildingApp.BuildingStruct.Creature.Loadings.LoadingCase curloa;

            // The loop stops at the first UserLinearLoadingCase. An empty collection leaves
            // isloaded false, giving the unloaded color. The cast throws InvalidCastException if a
            // child is not a LoadingCase.
            foreach (BuildingKernel.ModelComponent load in elem.LoadingCases.GetChildren())
            {
                curloa = (BuildingApp.BuildingStruct.Creature.Loadings.LoadingCase) load;
                if (curloa is UserLinearLoadingCase)
                {
                    isloaded = true;
                    break;
                }
            }

            if (isloaded)
                return this.m_ColorLoaded_Beams;
            else
                return this.m_ColorUnLoaded;

        }
        protected override Color IdentifyTempSupportsColor(BuildingKernel.ModelComponent comp)
        {
            // Dispatches on runtime type to the beam or slab rule. Any other type, including null,
            // fails both checks and gets the unloaded color.
            if (comp is BuildingStruct.LinearElement)
                return IdentifyLinearElementColor(comp as BuildingStruct.LinearElement);
            else if (comp is BuildingStruct.Slab)
                return IdentifySlabColor(comp as BuildingStruct.Slab);
            return m_ColorUnLoaded;
        }
        protected override Color IdentifySlabColor(BuildingStruct.Slab slab)
        {
            // Uses exact comparison with zero, so any nonzero value, even a negative one, marks
            // the slab loaded. For example, XtraG 0, XtraQ 1.5 and XtraSn 0 gives loaded.
            bool isloaded = (slab.XtraG != 0.0) || (slab.XtraQ != 0.0) || (slab.XtraSn != 0.0);
            if (isloaded)
                return m_ColorLoaded_Slabs;
            else 
                return m_ColorUnLoaded;
        }

        //----------------------------------
        // Color for elements as we do not pass the object.
        //----------------------------------
        protected override Color IdentifyBaseElementColor()
        {
            // With no element passed, no load can be inspected, so the unloaded color is returned.
            return m_ColorUnLoaded;
        }

        protected override Color IdentifyShearWallColor(BuildingStruct.ShearWall wall)
        {
            bool isloaded = false;
            BuildingApp.BuildingStruct.Creature.Loadings.LoadingCase curloa;

            foreach (BuildingKernel.ModelComponent load in wall.LoadingCases.GetChildren())
            {
                curloa = (BuildingApp.BuildingStruct.Creature.Loadings.LoadingCase)load;
                if (curloa is UserLinearLoadingCase)
                {
                    isloaded = true;
                    break;
                }
            }

            // Unlike beams, a loaded shear wall takes the slab loaded color.
            if (isloaded)
                return this.m_ColorLoaded_Slabs;
            else
                return this.m_ColorUnLoaded;
        }
        
        /************************************************************************************
         * Element is identical to another? (overrides abstract method in base class)
         * In this visitor this depends call to base(generic visitor) plus equivalence of loads
         ************************************************************************************/
        protected override bool areEquivalent(BuildingStruct.Slab sl1, BuildingStruct.Slab sl2)
        {
            // When the base check fails, the method returns before any load check is made.
            bool isBasicallySame = base.areEquivalent(sl1, sl2);
            if (!isBasicallySame)
                return false;

            bool sl1isloaded = (sl1.XtraG != 0.0) || (sl1.XtraQ != 0.0) || (sl1.XtraSn != 0.0);
            bool sl2isloaded = (sl2.XtraG != 0.0) || (sl2.XtraQ != 0.0) || (sl2.XtraSn != 0.0);

            // Only the loaded flags are compared, not the load amounts. A slab with XtraG 2.0 and
            // one with XtraQ 5.0 are both loaded, so they match. A loaded slab and an unloaded
            // slab do not match.
            if (sl1isloaded == sl2isloaded)
                return true;
            else
                return false;
        }
        protected override bool areEquivalent(BuildingStruct.LinearElement el1, BuildingStruct.LinearElement el2)
        {
            bool isBasicallySame = base.areEquivalent(el1, el2);
            if (!isBasicallySame)
                return false;

            bool isloaded1 = false;
            bool isloaded2 = false;
            BuildingApp.BuildingStruct.Creature.Loadings.LoadingCase curloa;

            // Applies the same first-UserLinearLoadingCase test as IdentifyLinearElementColor,
            // once to each element.
            foreach (BuildingKernel.ModelComponent comp in el1.LoadingCases.GetChildren())
            {
                curloa = (BuildingApp.BuildingStruct.Creature.Loadings.LoadingCase)comp;
                if (curloa is UserLinearLoadingCase)
                {
                    isloaded1 = true;
                    break;
                }
            }

            foreach (BuildingKernel.ModelComponent comp in el2.LoadingCases.GetChildren())
            {
                curloa = (BuildingApp.BuildingStruct.Creature.Loadings.LoadingCase)comp;
                if (curloa is UserLinearLoadingCase)
                {
                    isloaded2 = true;
                    break;
                }
            }


            // Two unloaded elements, or two that are both loaded, are equivalent. This holds
            // regardless of how many loading cases each one has.
            if (isloaded1 == isloaded2)
                return true;
            else
                return false;
        }
    }

}
