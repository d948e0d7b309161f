/*
 * Holds the model-wide settings of a slab project and edits its tree of components. Fifteen
 * settings each live in a FieldWithUndo built on the shared Root. The properties read and assign
 * Value directly, while the Set... methods go through SetNewValue. AddElement builds a default
 * component from the name of the selected tree node, or takes the one passed in, files it under
 * the root, the active slab or that slab's selected loading case by its runtime type name, and
 * then reports it to the mediator; DeleteElement follows the same routing from the current
 * selection. GetObjectData and the serialization constructor write and read these settings under a
 * version string, filling in defaults for keys that older files lack.
 */
using System;
using System.Collections;
using System.Data;
using Global_Classes;
using EC4.BaseTypes;

namespace EC4_Slab.Construction_Data_Structure
{

    /// <summary>
    /// Root of the component tree: its selected child is treated as the active slab, and every add
    /// or delete goes through AddElement and DeleteElement so the mediator hears about it.
    /// </summary>
    [System.Serializable]
    public class Construction : ConstructionBase, System.Runtime.Serialization.ISerializable
    {
        #region declarations

        /// <summary>
        /// Every setting is wrapped in a FieldWithUndo rather than held as a plain value. Both
        /// constructors must create each wrapper before assigning its Value, or the assignment
        /// would dereference null.
        /// </summary>
        private FieldWithUndo m_Altitude;
        private FieldWithUndo m_Zone;
        private FieldWithUndo m_BuildingType;
        private FieldWithUndo m_RoofType;
        private FieldWithUndo m_gamma_m0;
        private FieldWithUndo m_gamma_m1;
        private FieldWithUndo m_gamma_c;
        private FieldWithUndo m_gamma_s;
        private FieldWithUndo m_gamma_v;
        /// <summary>
        /// Six deformation factors, one dmax and one d2 for each of CONSTR, roof and floor. Their
        /// defaults are set in two places, the normal constructor and the older-file branch of the
        /// serialization constructor, and those places must agree.
        /// </summary>
        private FieldWithUndo m_deformation_dmax_factor_CONSTR;
        private FieldWithUndo m_deformation_d2_factor_CONSTR;
        private FieldWithUndo m_deformation_dmax_factor_roof;
        private FieldWithUndo m_deformation_d2_factor_roof;
        private FieldWithUndo m_deformation_dmax_factor_floor;
        private FieldWithUndo m_deformation_d2_factor_floor;

        #endregion

        #region properties

        public double deformation_dmax_factor_CONSTR
        {
            get { return System.Convert.ToDouble(m_deformation_dmax_factor_CONSTR.Value); }
            // Assigns Value directly instead of calling SetNewValue, unlike the matching Set_
            // method further down.
            set { m_deformation_dmax_factor_CONSTR.Value = value; }
        }
        public double deformation_d2_factor_CONSTR
        {
            get { return System.Convert.ToDouble(m_deformation_d2_factor_CONSTR.Value); }
            set { m_deformation_d2_factor_CONSTR.Value = value; }
        }
        public double deformation_dmax_factor_roof
        {
            get { return System.Convert.ToDouble(m_deformation_dmax_factor_roof.Value); }
            set { m_deformation_dmax_factor_roof.Value = value; }
        }
        public double deformation_d2_factor_roof
        {
            get { return System.Convert.ToDouble(m_deformation_d2_factor_roof.Value); }
            set { m_deformation_d2_factor_roof.Value = value; }
        }
        public double deformation_dmax_factor_floor
        {
            get { return System.Convert.ToDouble(m_deformation_dmax_factor_floor.Value); }
            set { m_deformation_dmax_factor_floor.Value = value; }
        }
        public double deformation_d2_factor_floor
        {
            get { return System.Convert.ToDouble(m_deformation_d2_factor_floor.Value); }
            set { m_deformation_d2_factor_floor.Value = value; }
        }

        public double Altitude
        {
            get { return System.Convert.ToDouble(m_Altitude.Value); }
            set { m_Altitude.Value = value; }
        }

        public ZONE Zone
        {
            // Unboxing cast: Value must hold a ZONE, not merely a number, or the getter throws
            // InvalidCastException. BuildingType and RoofType follow the same rule.
            get { return (ZONE)m_Zone.Value; }
            set { m_Zone.Value = value; }
        }

        public BUILDING_TYPE BuildingType
        {
            get { return (BUILDING_TYPE)m_BuildingType.Value; }
            set { m_BuildingType.Value = value; }
        }

        public ROOF_TYPE RoofType
        {
            get { return (ROOF_TYPE)m_RoofType.Value; }
            set { m_RoofType.Value = value; }
        }

        public double gamma_m0
        {
            get { return System.Convert.ToDouble(m_gamma_m0.Value); }
            set { m_gamma_m0.Value = value; }
        }

        public double gamma_m1
        {
            get { return System.Convert.ToDouble(m_gamma_m1.Value); }
            set { m_gamma_m1.Value = value; }
        }

        public double gamma_c
        {
            get { return System.Convert.ToDouble(m_gamma_c.Value); }
            set { m_gamma_c.Value = value; }
        }

        public double gamma_s
        {
            get { return System.Convert.ToDouble(m_gamma_s.Value); }
            set { m_gamma_s.Value = value; }
        }

        public double gamma_v
        {
            get { return System.Convert.ToDouble(m_gamma_v.Value); }
            set { m_gamma_v.Value = value; }
        }

        /// <summary>
        /// The Set... methods change a field through FieldWithUndo.SetNewValue, a different path
        /// from the property setters, which write Value directly.
        /// </summary>
        public void SetAltitude(double val)
        {
            m_Altitude.SetNewValue(val);
        }

        public void SetZone(ZONE val)
        {
            m_Zone.SetNewValue(val);
        }

        public void SetBuildingType(BUILDING_TYPE val)
        {
            m_BuildingType.SetNewValue(val);
        }

        public void SetRoofType(ROOF_TYPE val)
        {
            m_RoofType.SetNewValue(val);
        }

        public void Set_gamma_m0(double val)
        {
            m_gamma_m0.SetNewValue(val);
        }

        public void Set_gamma_m1(double val)
        {
            m_gamma_m1.SetNewValue(val);
        }

        public void Set_gamma_c(double val)
        {
            m_gamma_c.SetNewValue(val);
        }

        public void Set_gamma_s(double val)
        {
            m_gamma_s.SetNewValue(val);
        }

        public void Set_gamma_v(double val)
        {
            m_gamma_v.SetNewValue(val);
        }
        public void Set_deformation_dmax_factor_CONSTR(double val)
        {
            m_deformation_dmax_factor_CONSTR.SetNewValue(val);
        }
        public void Set_deformation_d2_factor_CONSTR(double val)
        {
            m_deformation_d2_factor_CONSTR.SetNewValue(val);
        }
        public void Set_deformation_dmax_factor_roof(double val)
        {
            m_deformation_dmax_factor_roof.SetNewValue(val);
        }
        public void Set_deformation_d2_factor_roof(double val)
        {
            m_deformation_d2_factor_roof.SetNewValue(val);
        }
        public void Set_deformation_dmax_factor_floor(double val)
        {
            m_deformation_dmax_factor_floor.SetNewValue(val);
        }
        public void Set_deformation_d2_factor_floor(double val)
        {
            m_deformation_d2_factor_floor.SetNewValue(val);
        }
        #endregion

        #region Accessors



        /// <summary>
        /// The active sub-root is whichever child of the root object is currently selected.
        /// </summary>
        public override Component ActiveSubRoot
        {
            get { return m_rootObject.SelectedChild; }
        }

        /// <summary>
        /// Same node as ActiveSubRoot but cast to Slab; a null selection yields null, while a
        /// selected child of another type makes the cast throw. AddElement and DeleteElement reach
        /// every slab-level list through this property.
        /// </summary>
        public Construction_Data_Structure.Composite_Children.Slab ActiveSlab
        {
            get { return (Construction_Data_Structure.Composite_Children.Slab)m_rootObject.SelectedChild; }
        }

        #endregion

        #region Constructors & Initialization

        /// <summary>
        /// Starts false and is set true only by the serialization constructor, when a file older
        /// than 1.1 supplied its own building and roof type.
        /// </summary>
        public bool UpdateRoofAndBuildingType = false;
        /// <summary>
        /// Builds the wrappers on the shared Root, then seeds every setting with its default. The
        /// defaults go through Value, not SetNewValue.
        /// </summary>
        public Construction(MediatorBase med, IObserver[] observers)
            : base(med, observers)
        {
            m_Altitude = new FieldWithUndo(Root);
            m_Zone = new FieldWithUndo(Root);
            m_BuildingType = new FieldWithUndo(Root);
            m_RoofType = new FieldWithUndo(Root);

            m_gamma_m0 = new FieldWithUndo(Root);
            m_gamma_m1 = new FieldWithUndo(Root);
            m_gamma_c = new FieldWithUndo(Root);
            m_gamma_s = new FieldWithUndo(Root);
            m_gamma_v = new FieldWithUndo(Root);

            m_deformation_d2_factor_floor = new FieldWithUndo(Root);
            m_deformation_dmax_factor_floor = new FieldWithUndo(Root);
            m_deformation_d2_factor_roof = new FieldWithUndo(Root);
            m_deformation_dmax_factor_roof = new FieldWithUndo(Root);
            m_deformation_dmax_factor_CONSTR = new FieldWithUndo(Root);
            m_deformation_d2_factor_CONSTR = new FieldWithUndo(Root);

            // These six numbers match the fallback in the serialization constructor; change both
            // together.
            this.m_deformation_d2_factor_floor.Value = 300.0;
            this.m_deformation_dmax_factor_floor.Value = 250.0;
            this.m_deformation_d2_factor_roof.Value = 250.0;
            this.m_deformation_dmax_factor_roof.Value = 200.0;
            this.m_deformation_dmax_factor_CONSTR.Value = 180.0;
            this.m_deformation_d2_factor_CONSTR.Value = 180.0;
            
            this.m_gamma_m0.Value = 1.0;
            this.m_gamma_m1.Value = 1.0;
            this.m_gamma_c.Value = 1.5;
            this.m_gamma_s.Value = 1.15;
            this.m_gamma_v.Value = 1.25;
            this.m_Altitude.Value = 0.0;
            // Zone, building type and roof type default to ZONE_1, F and H; the serialization
            // constructor reuses F and H for files of version 1.1 and later.
            this.m_Zone.Value = ZONE.ZONE_1;
            this.m_BuildingType.Value = BUILDING_TYPE.F;
            this.m_RoofType.Value = ROOF_TYPE.H;
        }

        #endregion

        /// <summary>
        /// Adds a component and returns it, or returns null when nothing was added. With toAddIn
        /// null, the type is chosen by the selected node's name: for example, selecting "Supports"
        /// creates a Support, and an unrecognised name leaves retVal false and component null. A
        /// passed-in component bypasses the name check and is routed by its type alone. When redraw
        /// is true, the new component also becomes the selection.
        /// </summary>
        public override Component AddElement(Component toAddIn, bool redraw)
        {
            // The display name of each new component comes from a resource key passed through
            // ProcessName.
            EC4.BaseTypes.Resourcer Resources = Mediator.Resources;

            // retVal turns false only when the selected name matches no branch; component stays
            // null until a branch or toAddIn supplies it.
            Component returnComponent = null;
            bool retVal = true;
            Component component = null;
            // A fresh component is built only when nothing was passed in and a node is selected.
            // If nothing is selected and toAddIn is null, component stays null and nothing is
            // added or announced.
            if (Selected != null && toAddIn == null)
            {

                //current component is root component ...
                if (Selected.Name == "Construction")
                {
                    // Selecting the root creates a new Slab; the four trailing numbers are its
                    // initial sizing arguments.
                    component = new Construction_Data_Structure.Composite_Children.Slab(ProcessName(Resources.GetString("NAME_SLAB")),
                        new Global_Classes.Vector(0, 0, 0),
                        m_Mediator, 500, 100, 400, 400);
                }
                //current component is loading cases ...
                else if (Selected.Name == "Loading Cases")
                {
                    // Loading cases, combinations, supports and temporary supports are placed
                    // later under the active slab, so those branches depend on ActiveSlab being
                    // set.
                    component = new Construction_Data_Structure.Composite_Children.LoadingCase(ProcessName(Resources.GetString(
                        "NAME_LC")), new Global_Classes.Vector(0, 0, 0), m_Mediator);
                }
                //current component is "SLS combinations"  ...
                else if (Selected.Name == "SLS Combinations")
                {
                    // The SLS and ULS combination branches differ only in name key and limit
                    // state, and the limit state is what later chooses the list the combination is
                    // filed under.
                    component = new Construction_Data_Structure.Leaf_Children.Combination(ProcessName(
                        Resources.GetString("NAME_SLS_COMBINATION")), new Global_Classes.Vector(0, 0, 0), EC4.BaseTypes.LIMIT_STATE.SLS, m_Mediator);
                }
                //current component is "ULS combinations" ...
                else if (Selected.Name == "ULS Combinations")
                {
                    component = new Construction_Data_Structure.Leaf_Children.Combination(ProcessName(
                        Resources.GetString("NAME_ULS_COMBINATION")), new Global_Classes.Vector(0, 0, 0), EC4.BaseTypes.LIMIT_STATE.ULS, m_Mediator);
                }
                //current component is "Concentrated" ...
                else if (Selected.Name == "Concentrated")
                {
                    // The load branches create their leaves with fixed starting magnitudes;
                    // routing later puts them into the loading case selected under the active
                    // slab.
                    component = new Construction_Data_Structure.Leaf_Children.ConcentratedLoad(
                        ProcessName(Resources.GetString("NAME_CONCENTRATED_LOAD")), new Global_Classes.Vector(0, 0, 0), -2.5, 0, 0, m_Mediator);
                }
                //current component is "Distributed" ...
                else if (Selected.Name == "Distributed")
                {
                    // Reads ActiveSlab.Length while the load is still being built, so a slab must
                    // already be selected. The Distributed, LongLinear, Shrinkage, Temperature and
                    // Section Regions branches share this requirement.
                    component = new Construction_Data_Structure.Leaf_Children.DistributedLoad(
                        ProcessName(Resources.GetString("NAME_DISTRIBUTED_LOAD")), new Global_Classes.Vector(0, 0, 0), ActiveSlab.Length, -2.5, -2.5, m_Mediator);
                }
                //current component is "LongLinear" ...
                else if (Selected.Name == "LongLinear")
                {
                    component = new Construction_Data_Structure.Leaf_Children.LongLinearLoad(
                        ProcessName(Resources.GetString("NAME_UDL_PARALLEL")), new Global_Classes.Vector(0, 0, 0), ActiveSlab.Length, 0, -3, m_Mediator);
                }
                //current component is "TransLinear" ...
                else if (Selected.Name == "TransLinear")
                {
                    component = new Construction_Data_Structure.Leaf_Children.TransLinearLoad(
                        ProcessName(Resources.GetString("NAME_UDL_PERPENDICULAR")), new Global_Classes.Vector(0, 0, 0), 0, 1, -3, m_Mediator);
                }
                //current component is "MomentZ" ...
                else if (Selected.Name == "Moment Z")
                {
                    component = new Construction_Data_Structure.Leaf_Children.MomentZ(
                        ProcessName(Resources.GetString("NAME_MOMENT_Z_LOAD")), new Global_Classes.Vector(0, 0, 0), 0, m_Mediator);
                }
                //current component is "Shrinkage" ...
                else if (Selected.Name == "Shrinkage")
                {
                    component = new Construction_Data_Structure.Leaf_Children.Shrinkage(
                        ProcessName(Resources.GetString("NAME_SHRINKAGE_LOAD")), new Global_Classes.Vector(0, 0, 0), ActiveSlab.Length, 0.000325, m_Mediator);
                }
                //current component is "Temperature" ...
                else if (Selected.Name == "Temperature")
                {
                    component = new Construction_Data_Structure.Leaf_Children.Temperature(
                        ProcessName(Resources.GetString("NAME_TEMPERATURE_LOAD")), new Global_Classes.Vector(0, 0, 0), ActiveSlab.Length, 0, m_Mediator);
                }
                //current component is "Supports" ...
                else if (Selected.Name == "Supports")
                {
                    // New supports start with three true flags and the number 80, passed straight
                    // to the Support constructor.
                    component = new Construction_Data_Structure.Leaf_Children.Support(
                        ProcessName(Resources.GetString("NAME_SUPPORT")), new Global_Classes.Vector(0, 0, 0), true, true, true, 80, m_Mediator);
                }
                //current component is "TemporarySupports" ...
                else if (Selected.Name == "Temporary Supports")
                {
                    component = new Construction_Data_Structure.Leaf_Children.TemporarySupport(
                        ProcessName(Resources.GetString("NAME_TEMP_SUPPORT")), new Global_Classes.Vector(0, 0, 0), m_Mediator);
                }
                //goes to section regions ... 
                else if (Selected.Name == "Section Regions")
                {
                    // Prefers a section named "S1" when the section list contains one and falls
                    // back to the first listed name otherwise. With names {"A","B"} the region
                    // gets "A"; with {"B","S1"} it gets "S1".
                    string name = "S1";
                    ArrayList names = new ArrayList();

                    names.AddRange(GetSectionListNames());

                    // With no sections, the method returns null at once, before anything is added
                    // or reported to the mediator.
                    if (names.Count == 0) return null;

                    if (!names.Contains(name)) name = (String)names[0];

                    component = new Construction_Data_Structure.Leaf_Children.SectionRegion(ProcessName(
                        Resources.GetString("NAME_SECTION_REGION")), new Global_Classes.Vector(0, 0, 0), ActiveSlab.Length, name, m_Mediator);
                }
                else retVal = false;
            }
            else component = toAddIn;

            // Reached both for newly built components and for toAddIn; for the latter, the routing
            // below depends only on the runtime type, not on the current selection.
            if (component != null)
            {
                // Routing matches the short class name as a string, so renaming a component class
                // without updating this switch leaves it unfiled. A type with no case here is
                // still returned and passed to HandleAdd below.
                switch (component.GetType().Name)
                {
                    // A slab goes straight under the root; every other case files into a list
                    // owned by the active slab.
                    case "Slab": m_rootObject.Add(component); break;
                    case "LoadingCase":
                        if (ActiveSlab != null) ActiveSlab.LoadingCases.Add(component);
                        break;
                    case "Combination":
                        // The combination's LimitState picks the SLS or ULS list; with no active
                        // slab, or any other limit state, it joins neither list.
                        if (ActiveSlab != null && ((Construction_Data_Structure.Leaf_Children.Combination)component).LimitState == EC4.BaseTypes.LIMIT_STATE.SLS)
                            ActiveSlab.SLSCombinations.Add(component);
                        else if (ActiveSlab != null && ((Construction_Data_Structure.Leaf_Children.Combination)component).LimitState == EC4.BaseTypes.LIMIT_STATE.ULS)
                            ActiveSlab.ULSCombinations.Add(component);
                        break;
                    case "ConcentratedLoad":
                        // Load leaves go into the matching list of the active slab's selected
                        // loading case; if no case is selected, nothing is filed, although the
                        // component is still returned and reported below.
                        if (ActiveSlab.LoadingCases.SelectedChild != null)
                            ((Construction_Data_Structure.Composite_Children.LoadingCase)ActiveSlab.LoadingCases.SelectedChild).Concentrated.Add(component);
                        break;
                    case "DistributedLoad":
                        if (ActiveSlab.LoadingCases.SelectedChild != null)
                            ((Construction_Data_Structure.Composite_Children.LoadingCase)ActiveSlab.LoadingCases.SelectedChild).Distributed.Add(component);
                        break;
                    case "TransLinearLoad":
                        if (ActiveSlab.LoadingCases.SelectedChild != null)
                            ((Construction_Data_Structure.Composite_Children.LoadingCase)ActiveSlab.LoadingCases.SelectedChild).TransLinear.Add(component);
                        break;
                    case "LongLinearLoad":
                        if (ActiveSlab.LoadingCases.SelectedChild != null)
                            ((Construction_Data_Structure.Composite_Children.LoadingCase)ActiveSlab.LoadingCases.SelectedChild).LongLinear.Add(component);
                        break;
                    case "MomentZ":
                        if (ActiveSlab.LoadingCases.SelectedChild != null)
                            ((Construction_Data_Structure.Composite_Children.LoadingCase)ActiveSlab.LoadingCases.SelectedChild).MomentZ.Add(component);
                        break;
                    case "SectionRegion":
                        if (ActiveSlab != null) ActiveSlab.SectionRegions.Add(component);
                        break;
                    case "Shrinkage":
                        if (ActiveSlab.LoadingCases.SelectedChild != null)
                            ((Construction_Data_Structure.Composite_Children.LoadingCase)ActiveSlab.LoadingCases.SelectedChild).Shrinkage.Add(component);
                        break;
                    case "Support": if (ActiveSlab != null) ActiveSlab.Supports.Add(component); break;
                    case "Temperature":
                        if (ActiveSlab.LoadingCases.SelectedChild != null)
                            ((Construction_Data_Structure.Composite_Children.LoadingCase)ActiveSlab.LoadingCases.SelectedChild).Temperature.Add(component);
                        break;
                    case "TemporarySupport": if (ActiveSlab != null) ActiveSlab.TempSupports.Add(component); break;
                }
            }
            // Requires both a matched branch and a component, so an unrecognised selected name
            // returns null without notifications.
            if (retVal && component != null)
            {
                returnComponent = component;
                // Only a new slab changes the set of sub-roots, so only it triggers
                // NotifySubRootAdd, before the mediator sees the add.
                if (component.GetType() == typeof(Construction_Data_Structure.Composite_Children.Slab))
                {
                    NotifySubRootAdd();
                }
                // HandleAdd runs for every returned component, whether or not redraw is requested.
                m_Mediator.HandleAdd(component);
                // With redraw, listeners get NotifyAdd and the new component is selected, which
                // also moves ActiveSlab when a slab was added.
                if (redraw == true)
                {
                    m_Mediator.NotifyAdd();
                    this.Select(returnComponent, true);
                }

            }
            return returnComponent;
        }

        /// <summary>
        /// Removes the component from the container chosen by its type name and the current
        /// selection, then reports the removal. The active slab, and for loads its selected loading
        /// case, must be the ones that own the component, because the owner is found from the
        /// selection, not from the component.
        /// </summary>
        public override void DeleteElement(ref Component toDelete)
        {
            if (toDelete != null)
            {
                switch (toDelete.GetType().Name)
                {
                    case "Slab":
                        // Removing a slab changes the sub-roots, so NotifySubRootRemove follows,
                        // mirroring the slab path in AddElement.
                        m_rootObject.Remove(toDelete);
                        NotifySubRootRemove();
                        break;
                    case "LoadingCase": ActiveSlab.LoadingCases.Remove(toDelete); break;
                    // Combinations are removed from the node selected beneath the active slab's
                    // own selected child, so that selection path must lead to the list holding the
                    // combination.
                    case "Combination": ActiveSlab.SelectedChild.SelectedChild.Remove(toDelete); break;
                    // Each load type is removed from its list in the loading case currently
                    // selected under the active slab.
                    case "ConcentratedLoad": ((Construction_Data_Structure.Composite_Children.LoadingCase)(ActiveSlab.LoadingCases.SelectedChild)).Concentrated.Remove(toDelete); break;
                    case "DistributedLoad": ((Construction_Data_Structure.Composite_Children.LoadingCase)(ActiveSlab.LoadingCases.SelectedChild)).Distributed.Remove(toDelete); break;
                    case "TransLinearLoad": ((Construction_Data_Structure.Composite_Children.LoadingCase)(ActiveSlab.LoadingCases.SelectedChild)).TransLinear.Remove(toDelete); break;
                    case "LongLinearLoad": ((Construction_Data_Structure.Composite_Children.LoadingCase)(ActiveSlab.LoadingCases.SelectedChild)).LongLinear.Remove(toDelete); break;
                    case "MomentZ": ((Construction_Data_Structure.Composite_Children.LoadingCase)(ActiveSlab.LoadingCases.SelectedChild)).MomentZ.Remove(toDelete); break;
                    case "Shrinkage": ((Construction_Data_Structure.Composite_Children.LoadingCase)(ActiveSlab.LoadingCases.SelectedChild)).Shrinkage.Remove(toDelete); break;
                    case "Temperature": ((Construction_Data_Structure.Composite_Children.LoadingCase)(ActiveSlab.LoadingCases.SelectedChild)).Temperature.Remove(toDelete); break;
                    case "Support": ActiveSlab.Supports.Remove(toDelete); break;
                    case "TemporarySupport": ActiveSlab.TempSupports.Remove(toDelete); break;
                    case "SectionRegion": ActiveSlab.SectionRegions.Remove(toDelete); break;
                }
                // HandleRemove runs for any non-null component, including a type with no case
                // above.
                m_Mediator.HandleRemove(toDelete);
            }
        }

        /// <summary>
        /// Returns the base lookup cast to this assembly's SectionType; null passes through, while
        /// an object of another type makes the cast throw.
        /// </summary>
        public Construction_Data_Structure.Section.SectionType GetSectionType(string SectionTypeName)
        {
            return (Construction_Data_Structure.Section.SectionType)base.GetSectionType(SectionTypeName);
        }

        public override bool CheckIfSectionTypeIsUsed(SectionTypeBase inType)
        {
            return false;
        }

        #region ISerializable Members

        /// <summary>
        /// Rebuilds the settings from a stream after the base has read its own part. The version
        /// check comes first so a newer file fails before any field is touched.
        /// </summary>
        protected Construction(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            string fileVersion = info.GetString("ConstructionVersion");
            // Versions are compared as strings against "1.2", the version GetObjectData writes;
            // anything that sorts after it, such as "1.3", throws.
            if (String.Compare(fileVersion, "1.2") > 0)
            {
                throw new System.Exception("Invalid file version!");
            }

            // The wrappers are created here as in the normal constructor, because this path does
            // not run that constructor.
            m_Altitude = new FieldWithUndo(Root);
            m_Zone = new FieldWithUndo(Root);
            m_BuildingType = new FieldWithUndo(Root);
            m_RoofType = new FieldWithUndo(Root);

            m_gamma_m0 = new FieldWithUndo(Root);
            m_gamma_m1 = new FieldWithUndo(Root);
            m_gamma_c = new FieldWithUndo(Root);
            m_gamma_s = new FieldWithUndo(Root);
            m_gamma_v = new FieldWithUndo(Root);

            m_deformation_d2_factor_floor = new FieldWithUndo(Root);
            m_deformation_dmax_factor_floor = new FieldWithUndo(Root);
            m_deformation_d2_factor_roof = new FieldWithUndo(Root);
            m_deformation_dmax_factor_roof = new FieldWithUndo(Root);
            m_deformation_dmax_factor_CONSTR = new FieldWithUndo(Root);
            m_deformation_d2_factor_CONSTR = new FieldWithUndo(Root);

            // Deformation factors exist only from version 1.2; earlier files get the same defaults
            // as the normal constructor.
            if (String.Compare(fileVersion, "1.2") >= 0)
            {
                this.m_deformation_d2_factor_floor.Value = info.GetDouble("m_deformation_d2_factor_floor");
                this.m_deformation_dmax_factor_floor.Value = info.GetDouble("m_deformation_dmax_factor_floor");
                this.m_deformation_d2_factor_roof.Value = info.GetDouble("m_deformation_d2_factor_roof");
                this.m_deformation_dmax_factor_roof.Value = info.GetDouble("m_deformation_dmax_factor_roof");
                this.m_deformation_dmax_factor_CONSTR.Value = info.GetDouble("m_deformation_dmax_factor_CONSTR");
                this.m_deformation_d2_factor_CONSTR.Value = info.GetDouble("m_deformation_d2_factor_CONSTR");
            }
            else
            {
                this.m_deformation_d2_factor_floor.Value = 300.0;
                this.m_deformation_dmax_factor_floor.Value = 250.0;
                this.m_deformation_d2_factor_roof.Value = 250.0;
                this.m_deformation_dmax_factor_roof.Value = 200.0;
                this.m_deformation_dmax_factor_CONSTR.Value = 180.0;
                this.m_deformation_d2_factor_CONSTR.Value = 180.0;
            }
            
            // Altitude and zone are read for every supported version, so their keys must be
            // present in any accepted file.
            this.m_Altitude.Value = info.GetDouble("m_Altitude");
            this.m_Zone.Value = (ZONE)info.GetValue("m_Zone", typeof(ZONE));
            // Files older than 1.1 supply building and roof type and raise
            // UpdateRoofAndBuildingType; from 1.1 on, these keys are not read, the defaults F and
            // H are used instead, and the flag stays false.
            if (String.Compare(fileVersion, "1.1") < 0)
            {
                this.m_BuildingType.Value = (BUILDING_TYPE)info.GetValue("m_BuildingType", typeof(BUILDING_TYPE));
                this.m_RoofType.Value = (ROOF_TYPE)info.GetValue("m_RoofType", typeof(ROOF_TYPE));
                this.UpdateRoofAndBuildingType = true;
            }
            else
            {
                this.UpdateRoofAndBuildingType = false;
                this.m_BuildingType.Value = BUILDING_TYPE.F;
                this.m_RoofType.Value = ROOF_TYPE.H;
            }
            // The five gamma keys are read for every accepted version.
            this.m_gamma_v.Value = info.GetDouble("m_gamma_v");
            this.m_gamma_m0.Value = info.GetDouble("m_gamma_m0");
            this.m_gamma_m1.Value = info.GetDouble("m_gamma_m1");
            this.m_gamma_c.Value = info.GetDouble("m_gamma_c");
            this.m_gamma_s.Value = info.GetDouble("m_gamma_s");
        }

        /// <summary>
        /// Writes the base data first, then the version and every setting. Each key name here must
        /// match the one the serialization constructor reads.
        /// </summary>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Must stay in step with the checks in the serialization constructor, which refuses
            // any version sorting after "1.2".
            info.AddValue("ConstructionVersion", "1.2");
            info.AddValue("m_gamma_m0", this.m_gamma_m0.Value);
            info.AddValue("m_gamma_m1", this.m_gamma_m1.Value);
            info.AddValue("m_gamma_c", this.m_gamma_c.Value);
            info.AddValue("m_gamma_s", this.m_gamma_s.Value);
            info.AddValue("m_gamma_v", this.m_gamma_v.Value);
            // Building and roof type are written on every save, though the serialization
            // constructor reads them only from files older than 1.1.
            info.AddValue("m_BuildingType", this.m_BuildingType.Value);
            info.AddValue("m_RoofType", this.m_RoofType.Value);
            info.AddValue("m_Altitude", this.m_Altitude.Value);
            info.AddValue("m_Zone", this.m_Zone.Value);
            info.AddValue("m_deformation_d2_factor_floor", this.m_deformation_d2_factor_floor.Value);
            info.AddValue("m_deformation_dmax_factor_floor", this.m_deformation_dmax_factor_floor.Value);
            info.AddValue("m_deformation_d2_factor_roof", this.m_deformation_d2_factor_roof.Value);
            info.AddValue("m_deformation_dmax_factor_roof", this.m_deformation_dmax_factor_roof.Value);
            info.AddValue("m_deformation_dmax_factor_CONSTR", this.m_deformation_dmax_factor_CONSTR.Value);
            info.AddValue("m_deformation_d2_factor_CONSTR", this.m_deformation_d2_factor_CONSTR.Value);
        }

        #endregion
    }
}
