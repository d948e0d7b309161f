/*
 * Keeps a project's construction-wide settings and manages the tree of columns and loading cases
 * beneath a root object. Each setting is a FieldWithUndo bound to Root. CreateFieldsWithUndo must
 * run before any of them is read or written: the normal constructor then assigns defaults, while
 * the serialization constructor assigns the stored values. AddElement either builds a Column or
 * LoadingCase from the name of the selected node, or takes a ready component. It puts columns
 * under m_rootObject and loading cases under the selected column, then reports the addition to the
 * mediator. DeleteElement and serialization mirror this layout and the version tag "1.0".
 */
using System;
using System.Collections;
using System.Data;
using EC4.BaseTypes;
using EC4_Column.Construction_Data_Structure.Composite_Children;
using Global_Classes;
using SectionType = EC4_Column.Construction_Data_Structure.Section.SectionType;


namespace EC4_Column.Construction_Data_Structure
{
    /// <summary>
    /// Summary description for Construction.
    /// </summary>
    [Serializable()]
    public class Construction : ConstructionBase,  System.Runtime.Serialization.ISerializable
    {
        #region Fields with Undo
        /// <summary>
        /// Every FieldWithUndo here is null until CreateFieldsWithUndo runs, so no property below
        /// may be touched before that call.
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
        private FieldWithUndo m_gamma_fire_v;
        private FieldWithUndo m_gamma_fire_steel;
        private FieldWithUndo m_gamma_fire_concrete;
        private FieldWithUndo m_gamma_fire_reinf;
        #endregion
        #region Fields Properties
        /// <summary>
        /// These getters unbox the stored object with an explicit cast, which throws
        /// InvalidCastException if the field holds a value of another type. The setters assign
        /// Value directly, while the Set... methods further down go through SetNewValue instead.
        /// </summary>
        public double Altitude
        {
            get {return (double)m_Altitude.Value;}
            set {m_Altitude.Value = value;}
        }
        
        public ZONE Zone
        {
            get {return (ZONE)m_Zone.Value;}
            set {m_Zone.Value = value;}
        }
        
        public BUILDING_TYPE BuildingType
        {
            get {return (BUILDING_TYPE)m_BuildingType.Value;}
            set {m_BuildingType.Value = value;}
        }

        public ROOF_TYPE RoofType
        {
            get {return (ROOF_TYPE)m_RoofType.Value;}
            set {m_RoofType.Value = value;}
        }

        public double gamma_m0
        {
            get {return (double)m_gamma_m0.Value;}
            set {m_gamma_m0.Value = value;}
        }

        public double gamma_m1
        {
            get {return (double)m_gamma_m1.Value;}
            set {m_gamma_m1.Value = value;}
        }

        public double gamma_c
        {
            get {return (double)m_gamma_c.Value;}
            set {m_gamma_c.Value = value;}
        }

        public double gamma_s
        {
            get {return (double)m_gamma_s.Value;}
            set {m_gamma_s.Value = value;}
        }

        public double gamma_v
        {
            get { return (double)m_gamma_v.Value; }
            set { m_gamma_v.Value = value; }
        }

        public double gamma_fire_v
        {
            get { return (double)m_gamma_fire_v.Value; }
            set { m_gamma_fire_v.Value = value; }
        }

        public double gamma_fire_steel
        {
            get { return (double)m_gamma_fire_steel.Value; }
            set { m_gamma_fire_steel.Value = value; }
        }

        public double gamma_fire_concrete
        {
            get { return (double)m_gamma_fire_concrete.Value; }
            set { m_gamma_fire_concrete.Value = value; }
        }

        public double gamma_fire_reinf
        {
            get { return (double)m_gamma_fire_reinf.Value; }
            set { m_gamma_fire_reinf.Value = value; }
        }
        #endregion

        /// <summary>
        /// Retrieves the selected returning null is nothing is selected
        /// </summary>
        public override Global_Classes.Component ActiveSubRoot {
            // This is whatever child of the root object is currently selected, so it may be a
            // Column or any other child type.
            get { return m_rootObject.SelectedChild; }
        }


        public Column ActiveColumn {
            // The explicit cast gives null when nothing is selected but throws
            // InvalidCastException when the selected child is not a Column. Both AddElement and
            // DeleteElement rely on it when handling loading cases.
            get { return (Column)m_rootObject.SelectedChild; }
        }

        #region Creation
        /// <summary>
        /// The base constructor runs first and provides Root. CreateFieldsWithUndo must come before
        /// the assignments below, or each .Value access would throw NullReferenceException.
        /// </summary>
        public Construction(MediatorBase med, IObserver[] observers):base(med,observers)
        {
            CreateFieldsWithUndo();

            m_gamma_m0.Value = 1.0;
            m_gamma_m1.Value = 1.0;
            m_gamma_c.Value = 1.5;
            m_gamma_s.Value = 1.15;
            m_gamma_v.Value = 1.25;

            m_gamma_fire_v.Value = 1.0;
            m_gamma_fire_steel.Value = 1.0;
            m_gamma_fire_concrete.Value = 1.0;
            m_gamma_fire_reinf.Value = 1.0;

            m_Altitude.Value = 0.0;
            m_Zone.Value = ZONE.ZONE_1;
            m_BuildingType.Value = BUILDING_TYPE.A1;    
            m_RoofType.Value = ROOF_TYPE.H;
        }
        /// <summary>
        /// All thirteen fields share the same Root. This method is the only place they are created,
        /// and both constructors call it.
        /// </summary>
        private void CreateFieldsWithUndo()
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

            m_gamma_fire_v = new FieldWithUndo(Root);
            m_gamma_fire_steel = new FieldWithUndo(Root);
            m_gamma_fire_concrete = new FieldWithUndo(Root);
            m_gamma_fire_reinf = new FieldWithUndo(Root);
        }
        #endregion

        #region Set Function
        //I used custom ones beacause of unhandled exception that can crash .Net dialog
        public void SetAltitude(double val)      {m_Altitude.SetNewValue(val);}
        public void SetZone(ZONE val)            {m_Zone.SetNewValue(val);}
        public void SetBuildingType(BUILDING_TYPE val)  {m_BuildingType.SetNewValue(val);}
        public void SetRoofType(ROOF_TYPE val)    {m_RoofType.SetNewValue(val);}

        /// <summary>
        /// Like the four setters above, these route a new value through SetNewValue rather than
        /// assigning Value directly as the properties do.
        /// </summary>
        public void Set_gamma_m0(double val)    {m_gamma_m0.SetNewValue(val);}
        public void Set_gamma_m1(double val)    {m_gamma_m1.SetNewValue(val);}
        public void Set_gamma_c(double val)    {m_gamma_c.SetNewValue(val);}
        public void Set_gamma_s(double val)    {m_gamma_s.SetNewValue(val);}
        public void Set_gamma_v(double val) { m_gamma_v.SetNewValue(val); }

        public void Set_gamma_fire_v(double val) { m_gamma_fire_v.SetNewValue(val); }
        public void Set_gamma_fire_steel(double val) { m_gamma_fire_steel.SetNewValue(val); }
        public void Set_gamma_fire_concrete(double val) { m_gamma_fire_concrete.SetNewValue(val); }
        public void Set_gamma_fire_reinf(double val) { m_gamma_fire_reinf.SetNewValue(val); }
        #endregion

        /// <summary>
        /// The base lookup returns a general type, which is cast here to this assembly's
        /// SectionType. A wrong runtime type throws instead of returning null.
        /// </summary>
        public SectionType GetSectionType(string SectionTypeName){ return(SectionType)base.GetSectionType(SectionTypeName); }

        #region AddRemoveElement
        /// <summary>
        /// Returns the added component, or null when nothing was added. With toAddIn null it builds
        /// a default item based on the selected node. Otherwise it inserts toAddIn as given, even
        /// when nothing is selected.
        /// </summary>
        public override Global_Classes.Component AddElement(Global_Classes.Component toAddIn, bool redraw)
        {
            Resourcer rstr = m_Mediator.Resources;

            Global_Classes.Component retVal = null;

            bool singleFlag = true;

            Column newColumn = null;
            Global_Classes.Component toadd = null;

            if ((Selected != null) && (toAddIn==null))
            {
                string test = Selected.Name;

                // The branch depends on the node's Name string. "Construction" creates a column,
                // "Loading Cases" creates a loading case, and any other name clears singleFlag, so
                // the method returns null.
                if (test == "Construction")
                {
                    // It prefers a section called "S1" and falls back to the first listed name.
                    // For example, with names {"A","B"} the column gets section "A". With no
                    // sections at all the method returns null before anything is created.
                    String DefaultName = "S1";

                    ArrayList keys = new ArrayList();
                    keys.AddRange(GetSectionListNames());
                    if (keys.Count == 0)
                    {
                        return null;
                    }
                    if (!keys.Contains(DefaultName))
                    {
                        DefaultName = (string)keys[0];
                    }

                    newColumn = new Column(ProcessName(rstr.GetString("NAME_COLUMN")), new Vector(0, 0, 0), this.m_Mediator,
                                      1000.0, DefaultName);
                    toadd = newColumn;
                }

                else if (test == "Loading Cases")
                {
                    toadd = (Component)new LoadingCase(
                        ProcessName(rstr.GetString("NAME_LC")),
                        new Vector(0, 0, 0), this.m_Mediator);
                }
                else
                {
                    singleFlag = false;
                }
            }
            else
            {
                toadd = toAddIn;
            }

            if (toadd != null)
            {
                // Dispatch is by the runtime type's simple name. Columns become children of the
                // root, and loading cases are attached to the selected column's
                // ColumnLoadingCases.
                switch (toadd.GetType().Name)
                {
                    case "Column":
                        m_rootObject.Add(toadd);
                        break;
                    case "LoadingCase":
                        if (ActiveColumn != null)
                        {
                            ActiveColumn.ColumnLoadingCases.Add(toadd);
                        }
                        break;
                }
            }

            // singleFlag stays true on the toAddIn path, so a passed-in component is also handed
            // to the mediator and returned.
            if (singleFlag && toadd != null)
            {
                retVal = toadd;
                // Only columns raise the sub-root notification, which pairs with the
                // NotifySubRootRemove call that DeleteElement makes for columns.
                if (toadd.GetType() == typeof (Column))
                {
                    NotifySubRootAdd();
                }
                m_Mediator.HandleAdd((Component)toadd);
                // With redraw false the mediator still records the addition through HandleAdd, but
                // NotifyAdd is skipped and the new item is not selected.
                if (redraw)
                {
                    m_Mediator.NotifyAdd();
                    Select(retVal, true);
                }
            }

            return retVal;
        }

        /// <summary>
        /// A loading case is removed from the currently selected column's list, so that column must
        /// be selected. If ActiveColumn is null, that case throws NullReferenceException.
        /// </summary>
        public override void DeleteElement(ref Global_Classes.Component toDelete)
        {
            if (toDelete != null)
            {
                switch (toDelete.GetType().Name)
                {
                    case "Column":
                        m_rootObject.Remove(toDelete);
                        NotifySubRootRemove();
                        break;
                    case "LoadingCase":
                        ActiveColumn.ColumnLoadingCases.Remove(toDelete);
                        break;
                }

                // HandleRemove runs for every non-null component, including types the switch above
                // does not match.
                m_Mediator.HandleRemove(toDelete);
            }
        }

        #endregion

        /// <summary>
        /// Each root child is cast to Column, so this assumes the root holds only columns. It
        /// returns true at the first column whose Section_ID equals the type's ID, and false for an
        /// empty root.
        /// </summary>
        public override bool CheckIfSectionTypeIsUsed(Global_Classes.SectionTypeBase inType)
        {
            Column cCol = null;
            int numberOfCol = m_rootObject.NumberOfChildren;
            for (int i = 0; i < numberOfCol; i++)
            {
                cCol = (Column) m_rootObject[i];
                if (cCol.Section_ID == inType.ID)
                {
                    return true;
                }
            }
            return false;
        }

        #region Serializazion

        /// <summary>
        /// Values are read by key, so the order here does not need to match GetObjectData, but
        /// every key must be present or GetDouble/GetValue throws.
        /// </summary>
        protected Construction(System.Runtime.Serialization.SerializationInfo info,
                               System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            string version = info.GetString("ConstructionVersion");
            // String.Compare rejects any version that sorts after "1.0". For example, "1.1" throws
            // and "1.0" is accepted.
            if (String.Compare(version, "1.0") > 0)
            {
                throw new Exception("Invalid file version!");
            }
            // The fields have to exist before the stored values are assigned, just as in the
            // normal constructor.
            CreateFieldsWithUndo();
            
            m_gamma_fire_v.Value = info.GetDouble("m_gamma_fire_v");
            m_gamma_fire_steel.Value = info.GetDouble("m_gamma_fire_steel");
            m_gamma_fire_concrete.Value = info.GetDouble("m_gamma_fire_concrete");
            m_gamma_fire_reinf.Value = info.GetDouble("m_gamma_fire_reinf");

            m_Altitude.Value = info.GetDouble("m_Altitude");
            // The enums are read back with GetValue and their own type because GetObjectData
            // stores them as boxed enum values.
            m_Zone.Value = (ZONE)info.GetValue("m_Zone", typeof(ZONE));
            m_BuildingType.Value = (BUILDING_TYPE)info.GetValue("m_BuildingType", typeof(BUILDING_TYPE));
            m_RoofType.Value = (ROOF_TYPE)info.GetValue("m_RoofType", typeof(ROOF_TYPE));
            m_gamma_v.Value = info.GetDouble("m_gamma_v");

            m_gamma_m0.Value = info.GetDouble("m_gamma_m0");
            m_gamma_m1.Value = info.GetDouble("m_gamma_m1");
            m_gamma_c.Value = info.GetDouble("m_gamma_c");
            m_gamma_s.Value = info.GetDouble("m_gamma_s");
        }
        /// <summary>
        /// The base data goes first, then this class's version tag and the thirteen field values
        /// under the same keys the serialization constructor reads.
        /// </summary>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info,
                                           System.Runtime.Serialization.StreamingContext context)
        {

            base.GetObjectData(info, context);

            info.AddValue("ConstructionVersion", "1.0");

            info.AddValue("m_gamma_m0", m_gamma_m0.Value);
            info.AddValue("m_gamma_m1", m_gamma_m1.Value);
            info.AddValue("m_gamma_c", m_gamma_c.Value);
            info.AddValue("m_gamma_s", m_gamma_s.Value);
            info.AddValue("m_gamma_v", m_gamma_v.Value);

            info.AddValue("m_gamma_fire_v", m_gamma_fire_v.Value);
            info.AddValue("m_gamma_fire_steel", m_gamma_fire_steel.Value);
            info.AddValue("m_gamma_fire_concrete", m_gamma_fire_concrete.Value);
            info.AddValue("m_gamma_fire_reinf", m_gamma_fire_reinf.Value);

            info.AddValue("m_BuildingType", m_BuildingType.Value);
            info.AddValue("m_RoofType", m_RoofType.Value);
            info.AddValue("m_Altitude", m_Altitude.Value);
            info.AddValue("m_Zone", m_Zone.Value);
        }
        #endregion
    }
}
