/*
 * Binds a fire-protection editing view to the FireData of a construction. The constructor builds
 * unit-aware number holders and an empty catalogue table, maps localized protection-type labels to
 * FIRE_PROTECTION values, and subscribes to the view's events. Each numeric edit from the view is
 * converted from display units to internal units through a CCS_Number and written to m_source, and
 * most edits then tell the construction's mediator that the active building changed. Present runs
 * when the view loads and on every global unit change: it pushes the source values back to the
 * view in display units and refills the catalogue from the database. Selecting a catalogue row
 * copies its values into the source. When the view is disposed, the unit-change subscription is
 * removed and this presenter's Disposed event is raised.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BasicOperations;
using BuildingApp;
using BuildingApp.Fire;
using BuildingKernel;
using BuildingKernel.Database_Access;
using PassiveView;
using PassiveView.Utilities;
using PassiveView.WorkSpace;
using SupervisingController.WorkSpace;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;

namespace PresentationLayer.Presenter.Workspace
{
    /// <summary>
    /// Presenter for the fire protection workspace
    /// </summary>
    public class FirePresenter : IFireDataPresenter
    {
        Resourcer m_RM;
        Construction m_construction; 
        /// <summary>
        /// Each CCS_Number holds one quantity with its physical unit. Writing ExternalValue and
        /// reading InternalValue converts from display units to stored units, and the reverse order
        /// converts back.
        /// </summary>
        CCS_Number lp; //Profile Section perimeter
        CCS_Number cp; //Protection part internal area
        CCS_Number dp; //Fire protection material thickness
        CCS_Number pp; //Fire protection material density
        CCS_Number time;
        /// <summary>
        /// Local copy of the fire-protection catalogue, keyed by ID. DataFromDB looks rows up here,
        /// so it holds whatever the last Present call loaded.
        /// </summary>
        Unit_Table dbTable;
        /// <summary>
        /// Maps a localized label to its FIRE_PROTECTION value; identifyTypeStr searches it in the
        /// reverse direction.
        /// </summary>
        Hashtable m_hashTypes = new Hashtable();
        IFireDataVco m_view;
        FireData m_source;

        /// <summary>
        /// Initializes a new instance of the <see cref="FirePresenter"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        /// <param name="construction">The construction.</param>
        /// <param name="res">The RESOURCE man.</param>
        public FirePresenter(IFireDataVco view, Construction construction, Resourcer res)
        {
            m_RM = res;
            InitUnits();
            this.m_view = view;
            this.m_construction = construction;
            this.m_source = this.m_construction.FireData; 
            // InitHash reads m_RM and writes m_view.ProtectionTypesList, so it must come after
            // both are assigned.
            InitHash();
            InitViewBindings();            
        }

        private void InitViewBindings()
        {
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.Cp_Changed += new EventHandler(m_view_Cp_Changed);
            m_view.Description_Changed += new EventHandler(m_view_Description_Changed);
            m_view.Dp_Changed += new EventHandler(m_view_Dp_Changed);
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.Lp_Changed += new EventHandler(m_view_Lp_Changed);
            m_view.Pp_Changed += new EventHandler(m_view_Pp_Changed);
            m_view.ProtectionType_Changed += new EventHandler(m_view_ProtectionType_Changed);
            // Catalogue selection reports a modification like the other edits; DataFromDB
            // writes the values through the same Change methods.
            m_view.SelectFromDB_Requested += new SelectFromDBHandler(m_view_SelectFromDB_Requested);
            m_view.Time_Changed += new EventHandler(m_view_Time_Changed);
            m_view.CheckBeams_Changed += new EventHandler(m_view_CheckBeams_Changed);
            m_view.CheckSlabs_Changed += new EventHandler(m_view_CheckSlabs_Changed);
        }

        void m_view_CheckSlabs_Changed(object sender, EventArgs e)
        {
            m_source.Check_fire_slabs = m_view.CheckSlabs;
            m_construction.Mediator.NotifyModification(m_construction.ActiveBuilding);
        }

        void m_view_CheckBeams_Changed(object sender, EventArgs e)
        {
            m_source.Check_fire_beams = m_view.CheckBeams;
            // Data fields are editable only while beam checking is on; showSourceData applies the
            // same rule when it refreshes the view.
            m_view.DataEnabled = m_view.CheckBeams;
            m_construction.Mediator.NotifyModification(m_construction.ActiveBuilding);
        }

        void m_view_Time_Changed(object sender, EventArgs e)
        {
            ChangeTime(m_view.Time);
            m_construction.Mediator.NotifyModification(m_construction.ActiveBuilding);
        }

        void m_view_SelectFromDB_Requested(object sender, SelectionByNameEventArgs args)
        {
            DataFromDB(args.name);
            m_construction.Mediator.NotifyModification(m_construction.ActiveBuilding);
        }

        void m_view_ProtectionType_Changed(object sender, EventArgs e)
        {
            // The label must be one of the three keys added in InitHash; any other string is not
            // in the hashtable and cannot be cast to FIRE_PROTECTION.
            ChangeProtectionType(m_view.ProtectionType);
            m_construction.Mediator.NotifyModification(m_construction.ActiveBuilding);


        }

        void m_view_Pp_Changed(object sender, EventArgs e)
        {
            ChangePp(m_view.Pp);
            m_construction.Mediator.NotifyModification(m_construction.ActiveBuilding);

        }

        void m_view_Lp_Changed(object sender, EventArgs e)
        {
            ChangeLp(m_view.Lp);
            m_construction.Mediator.NotifyModification(m_construction.ActiveBuilding);

        }

        void m_view_Loaded(object sender, EventArgs e)
        {
            Present();
        }

        private void m_view_Dp_Changed(object sender, EventArgs e)
        {
            ChangeDp(m_view.Dp);
            m_construction.Mediator.NotifyModification(m_construction.ActiveBuilding);
        }

        private void m_view_Description_Changed(object sender, EventArgs e)
        {
            // Description edits update the source but, unlike the other edits, do not notify the
            // mediator.
            ChangeDescription(m_view.Description);           
        }

        private void m_view_Cp_Changed(object sender, EventArgs e)
        {
            ChangeCp(m_view.Cp);
            m_construction.Mediator.NotifyModification(m_construction.ActiveBuilding);
        }



        void InitUnits()
        {
            // Runs before m_view is assigned, so it touches only the unit holders and the table.
            lp = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            dp = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            cp = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.USURFACE);
            pp = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UDENSITY);
            time = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UTIME);
            dbTable = new Unit_Table();
            dbTable.AddColumn("ID", typeof(String), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            dbTable.AddColumn("Description", typeof(String), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            dbTable.AddColumn("lp", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            dbTable.AddColumn("dp", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            dbTable.AddColumn("cp", typeof(double), DERIVATIVE_PHYSICAL_UNITS.USURFACE);
            dbTable.AddColumn("pp", typeof(double), DERIVATIVE_PHYSICAL_UNITS.UDENSITY);
            dbTable.AddColumn("PaintProtection", typeof(Boolean), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            dbTable.AddColumn("FireResistant", typeof(Boolean), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            // Making ID the primary key is what lets DataFromDB find a row with Rows.Find.
            dbTable.PrimaryKey = new System.Data.DataColumn[] { dbTable.Table.Columns[0] };
            // A subscription to a static event; m_view_Disposed removes it, and OnUnitsChanged
            // re-presents so the view shows values in the new units.
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            
        }


        public void OnUnitsChanged(object anObj, EventArgs args)
        {
            Present();
        }






        void m_view_Disposed(object sender, EventArgs e)
        {
            // Removal works with a new delegate instance because delegates compare equal when
            // their target and method match.
            CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
            if (Disposed != null)
            {
                Disposed(this, e);
            }
        }

        private void InitHash()
        {
            // Hashtable.Add throws on a duplicate key, so the three resource strings must differ.
            String NONE = m_RM.GetResourceString("FIRE_PROTECTION_NONE");
            String CONTOUR = m_RM.GetResourceString("FIRE_PROTECTION_CONTOUR");
            String BOX = m_RM.GetResourceString("FIRE_PROTECTION_BOX");
            m_hashTypes.Add(NONE, FIRE_PROTECTION.UNPROTECTED);
            m_hashTypes.Add(CONTOUR, FIRE_PROTECTION.CONTOUR);
            m_hashTypes.Add(BOX, FIRE_PROTECTION.BOX);
            // This list sets the order the view offers: none, box, then contour. That order is
            // separate from the hashtable's.
            IList<string> AntiVibTypes = new List<string>();
            AntiVibTypes.Add(NONE);
            AntiVibTypes.Add(BOX);
            AntiVibTypes.Add(CONTOUR);
            m_view.ProtectionTypesList = (AntiVibTypes);

        }

        public IFireDataVco View
        {
            get { return m_view; }
        }

        public FireData Source
        {
            get { return m_source; }
            // Assigning a new source refreshes the view immediately.
            set
            {
                m_source = value;
                showSourceData();
            }
        }

        private void ChangeDescription(String value)
        {
            m_source.Description = value;
        }

        private void ChangeProtectionType(String value)
        {
            m_source.FireProtectionType = (FIRE_PROTECTION)m_hashTypes[value];
        }

        private void ChangeLp(Double value)
        {
            // The view supplies the value in display units; the stored value is read back in
            // internal units. The next three methods and ChangeTime follow the same pattern.
            lp.ExternalValue = value;
            m_source.Lp = lp.InternalValue;
        }

        private void ChangeCp(Double value)
        {
            cp.ExternalValue = value;
            m_source.Cp = cp.InternalValue;
        }

        private void ChangeDp(Double value)
        {
            dp.ExternalValue = value;
            m_source.Dp = dp.InternalValue;
        }

        private void ChangePp(Double value)
        {
            pp.ExternalValue = value;
            m_source.Pp = pp.InternalValue;
        }

        private void Present()
        {
            showSourceData();
            // Clearing first keeps repeated calls (on load and on each unit change) from adding
            // the same IDs twice.
            dbTable.Table.Rows.Clear();
            System.Data.DataTable dbType = BuildingKernel.Database_Access.DatabaseFacade.Instance.GetFire_Protection_Table();
            for (int i = 0; i < dbType.Rows.Count; i++)
            {   
                // Values are passed by position, so this order must match the column order set in
                // InitUnits.
                dbTable.AddRow(new object[] { dbType.Rows[i]["ID"],
                            dbType.Rows[i]["Description"],
                            dbType.Rows[i]["lp"],
                            dbType.Rows[i]["dp"],
                            dbType.Rows[i]["cp"],
                            dbType.Rows[i]["pp"],
                            dbType.Rows[i]["PaintProtection"],
                            dbType.Rows[i]["FireResistant"] });
            }
            // Rows are copied by position into the typed table the view expects. Each row gets its
            // own cloned item array.
            FireDataSet.tblFireProtectionDBDataTable dbFireProteccion = new FireDataSet.tblFireProtectionDBDataTable();
            foreach (System.Data.DataRow row in dbTable.Table.Rows)
                ((System.Data.DataTable)dbFireProteccion).Rows.Add((object[])row.ItemArray.Clone());
            m_view.DB = dbFireProteccion;            
        }

        private void showSourceData()
        {
            m_view.ProtectionType = identifyTypeStr(m_source.FireProtectionType);
            m_view.Description = m_source.Description;
            // Setting InternalValue and then reading ExternalValue converts each stored value into
            // the current display unit.
            lp.InternalValue = m_source.Lp;
            cp.InternalValue = m_source.Cp;
            dp.InternalValue = m_source.Dp;
            pp.InternalValue = m_source.Pp;
            time.InternalValue = m_source.Time;
            m_view.Lp = lp.ExternalValue;
            m_view.Cp = cp.ExternalValue;
            m_view.Dp = dp.ExternalValue;
            m_view.Pp = pp.ExternalValue;
            m_view.Time = time.ExternalValue;
            m_view.CheckBeams = m_source.Check_fire_beams;
            m_view.CheckSlabs = m_source.Check_fire_slabs;
            m_view.DataEnabled = m_source.Check_fire_beams;
        }

        private string identifyTypeStr(FIRE_PROTECTION fIRE_PROTECTION)
        {
            // Linear search over the keys; the first label whose value matches wins. If no label
            // matches, an empty string is returned instead of null.
            string result=null;
            foreach (String str in m_hashTypes.Keys)
            {
                if ((FIRE_PROTECTION)m_hashTypes[str] == fIRE_PROTECTION)
                {
                    result = str;
                    break;
                }
            }
                
            if (result == null)
                return "";
            else
                return result;
        }



        /// <summary>
        /// Raised when the view is disposed, after the unit-change subscription has been removed.
        /// </summary>
        public event EventHandler Disposed;

        private void DataFromDB(String id)
        {
            // The id must exist in dbTable, which is filled by Present; it is looked up by the
            // primary key set in InitUnits.
            System.Data.DataRow thisDBRow = dbTable.Table.Rows.Find(id);
            ChangeDescription((String)thisDBRow["Description"]);
            ChangeLp((Double)thisDBRow["lp"]);
            ChangeDp((Double)thisDBRow["dp"]);
            ChangeCp((Double)thisDBRow["cp"]);
            ChangePp((Double)thisDBRow["pp"]);
            Boolean fire = (Boolean)thisDBRow["FireResistant"];
            Boolean paint = (Boolean)thisDBRow["PaintProtection"];
            FIRE_PROTECTION type;
            // Fire-resistant and paint maps to CONTOUR, fire-resistant without paint maps to BOX,
            // and not fire-resistant maps to UNPROTECTED whatever the paint flag is. For example,
            // FireResistant=true with PaintProtection=false gives BOX.
            if (fire)
            {
                if (paint)
                    type = FIRE_PROTECTION.CONTOUR;
                else
                    type = FIRE_PROTECTION.BOX;
            }
            else
                type = FIRE_PROTECTION.UNPROTECTED;
            // The enum value is already known here, so it is set directly instead of going through
            // the label lookup in ChangeProtectionType.
            m_source.FireProtectionType = type;
            // Pushes the copied values back to the view in display units, because the Change calls
            // above update only the source.
            showSourceData();
        }

        private void ChangeTime(Double value)
        {
            time.ExternalValue = value;
            m_source.Time = time.InternalValue;
        }

        public Resourcer ResourceMan
        {
            // Only replaces the resource manager; labels already built by InitHash are not
            // rebuilt.
            set
            {
                m_RM = value;
            }
        }

    }
}
