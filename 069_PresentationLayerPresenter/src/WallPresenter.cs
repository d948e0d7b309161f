/*
 * Binds one ShearWall to its property view in both directions. View events write the name,
 * section, materials, A1 and A2 lengths, both covers and the base or normal placement into the
 * wall, converting lengths from shown to internal values. ShowModel copies every field back,
 * including the wall's points as an x, y, z and ID table, on load, units changes, moves and
 * relevant observer notifications. The i_am_responsible flag is raised around some writes so
 * echoed notifications and renames are ignored. _enableDisableCtrls is run after loading, moves
 * and placement changes to set which fields are editable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using BuildingMath;
using BuildingKernel;
using BuildingGrid;
using BuildingApp;
using BasicOperations;
using SupervisingController;
using SupervisingController.ApplicationManagement.Structural;
using PassiveView;
using PassiveView.StructuralForms;
using PassiveView.ApplicationManagement.Structural;
using BuildingStruct;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;

namespace PresentationLayer.Presenter
{
    public class WallPresenter : IWallPresenter
    {
        private ShearWall m_elem;
        private IRequestManager m_Man;
        private IWallVco m_view;
        private ISectionInfoProvider m_sectionInfoProvider;
        private IMaterialInfoProvider m_materialInfoProvider;

        public object Source
        {
            get
            {
                return m_elem;
            }
        }

        /// <summary>
        /// Copies each element of arL into a new string list; an element that is not a string makes
        /// the foreach cast throw.
        /// </summary>
        protected IList<string> ArrayToList(ArrayList arL)
        {
            IList<string> res = new List<string>();

            foreach (string s in arL)
                res.Add(s);

            return res;
        }

        
        public IRequestManager RequestManager
        {
            get
            {
                return m_Man;
            }
            
        }


        public IModelVco View
        {
            get
            {
                return m_view;
            }
        }

        public WallPresenter(ShearWall inData, IRequestManager rm, IWallVco view, ISectionInfoProvider si, IMaterialInfoProvider mi, Informer info)
        {
            InitUnits();

            m_elem = inData;
            m_Man = rm;
            m_view = view;
            // m_view is assigned first because both provider setters below fill the view's lists
            // at once.
            MaterialInfoProvider = mi;
            SectionInfoProvider = si;
            m_informer = info;

            InitViewBindings();
        }

        void InitViewBindings()
        {
            //set the eventhandlers
            m_view.Disposed += m_view_Disposed;
            m_view.ElementName_Changed += m_view_ElementName_Changed;
            m_view.Loaded += m_view_Loaded;
            m_view.Material_Changed += m_view_Material_Changed;
            m_view.Reinforcements_Material_Changed += m_view_Reinforcements_Material_Changed;
            m_view.Section_Changed += m_view_Section_Changed;
            m_view.A1_Changed += m_view_A1_Changed;
            m_view.A2_Changed += m_view_A2_Changed;
            m_view.Cover_Col_Changed += m_view_Cover_Col_Changed;
            m_view.Covet_Web_Changed += m_view_Covet_Web_Changed;
            m_view.ValidityCheck_Requested += m_view_ValidityCheck_Requested;
            m_view.Activated += m_view_Activated;
            m_view.LoadsView_Requested += m_view_LoadsView_Requested;
            m_view.IsBase_Changed += m_view_IsBase_Changed;

        }

        void m_view_IsBase_Changed(object sender, EventArgs e)
        {
            // The flag covers only the Wall_type write. The controls are then re-enabled for the
            // new placement.
            i_am_responsible = true;
            if (m_view.IsBase) m_elem.Wall_type = PLACEMENT_TYPE.BASE; else m_elem.Wall_type = PLACEMENT_TYPE.NORMAL;
            i_am_responsible = false;
            _enableDisableCtrls();

        }

        #region LengthUnitManipulation

        void m_view_Covet_Web_Changed(object sender, EventArgs e)
        {
            // The cover shown in the view is converted to an internal length before being stored.
            m_elem.Cover_web = _LenVal_Internal(m_view.Cover_Web);
        }

        void m_view_Cover_Col_Changed(object sender, EventArgs e)
        {
            m_elem.Cover_columns = _LenVal_Internal(m_view.Cover_Col);
        }

        /// <summary>
        /// Builds a fresh converter per call, so no state is shared with a1 and a2.
        /// </summary>
        double _LenVal_Internal(double p)
        {
            CCS_Number un = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            un.ExternalValue = p;
            return un.InternalValue;
        }

        #endregion

        void m_view_Reinforcements_Material_Changed(object sender, EventArgs e)
        {
            m_elem.Reinf_Material_ID = m_view.Reinforcements_Material;      //no validity check yet
        }

        void m_view_LoadsView_Requested(object sender, EventArgs e)
        {
            // Forwards the request to subscribers of OnLoadsViewRequested, and does nothing when
            // there are none.
            if (OnLoadsViewRequested != null) OnLoadsViewRequested(this, new EventArgs());
        }

        public event EventHandler OnLoadsViewRequested;

        void m_view_Activated(object sender, EventArgs e)
        {
            m_Man.RequestSelection(m_elem.Name);
        }

        void m_view_ValidityCheck_Requested(object sender, EventArgs e)
        {
            _checkValidity();
        }

        void m_view_A2_Changed(object sender, EventArgs e)
        {
            // Both view values are checked together because A2 can only be judged with A1. On
            // rejection ShowModel puts the stored values back into the view.
            if (!_checkViewA12Validity())
            {
                ShowModel();
                return;
            }
            a2.ExternalValue = m_view.A2;
            m_elem.A2 = a2.InternalValue;
            m_elem.Mediator.NotifyModification(m_elem);
        }

        /// <summary>
        /// Example: with a top length of 5.0, A1 = 2.0 and A2 = 3.0 sum to 5.0, which is not below
        /// 5.0, so the pair is rejected, while A2 = 2.9 passes. The comparison uses internal
        /// values, so the display unit does not change the outcome. Both a1 and a2 are overwritten
        /// as a side effect.
        /// </summary>
        private bool _checkViewA12Validity()
        {
            a2.ExternalValue = m_view.A2;
            a1.ExternalValue = m_view.A1;
            double len = m_elem.GetTopLength();
            bool ia12ok = ((a1.InternalValue+a2.InternalValue) < len);
            return ia12ok;
        }

        void m_view_A1_Changed(object sender, EventArgs e)
        {
            if (!_checkViewA12Validity())
            {
                ShowModel();
                return;
            }
            // a1 already holds this value from the check. No flag is raised here, so a
            // NotifyModified echo for this wall redraws the view.
            a1.ExternalValue = m_view.A1;
            m_elem.A1 = a1.InternalValue;
            m_elem.Mediator.NotifyModification(m_elem);
        }

        bool _checkValidity()
        {
            return true;
        }

        void m_view_Disposed(object sender, EventArgs e)
        {
            CCS_UNITS.OnUnitsChanged -= OnUnitsChanged;
            // The units handler is removed first so no redisplay targets the disposed view;
            // Disposed is then raised.
            if (Disposed != null) Disposed(this, new EventArgs());
        }

        void m_view_Section_Changed(object sender, EventArgs e)
        {
            RequestSectChange(m_view.Section);
        }

        void m_view_Material_Changed(object sender, EventArgs e)
        {
            RequestMaterialChange(m_view.Material);
        }

        void m_view_Loaded(object sender, EventArgs e)
        {
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            ShowModel();
            // Controls are set after the fields so their enabled state matches the placement just
            // shown.
            _enableDisableCtrls();
        }

        void m_view_ElementName_Changed(object sender, EventArgs e)
        {
            RequestRename(m_view.ElementName);
        }

        /// <summary>
        /// Converters shared by ShowModel and the A1 and A2 handlers; their values are overwritten
        /// on each use.
        /// </summary>
        private CCS_Number a1, a2;
        private Unit_Table table;

        private void InitUnits()
        {
            a1 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            a2 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

            // Point table with three length columns and a string ID column.
            table = new Unit_Table();
            table.AddColumn("x", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            table.AddColumn("y", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            table.AddColumn("z", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            table.AddColumn("ID", typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            // Column index 3 is ID, the fourth column added, so each row needs a distinct ID.
            table.PrimaryKey = new DataColumn[] { table.Table.Columns[3] };
        }

        public void OnUnitsChanged(object anObj, EventArgs args)
        {
            ShowModel();
        }

        bool i_am_responsible = false;  //will prevent the notifyModify function to refresh when the shell of me is responsible

        private bool RequestRename(string newName)
        {
            i_am_responsible = true;

            bool validation = m_Man.RequestRename(m_elem, newName);
            if (!validation)
                ShowModel(); //restore the old value in viewer...
            i_am_responsible = false;
            return validation;
        }

        private bool RequestSectChange(string newName)
        {
            //restriction of type (string) and equal to own
            string oldName = m_elem.Section_ID;
            // Raised so the echo of the Mediator notification below is ignored.
            i_am_responsible = true;
            m_elem.Section_ID = newName; //children restraints incorporated in the data property
            m_elem.Mediator.NotifyModification(m_elem);
            i_am_responsible = false;
            return true;
        }

        private bool RequestMaterialChange(string newName)
        {
            i_am_responsible = true;
            m_elem.Material_ID = newName; //no children restraints data property
            i_am_responsible = false;
            return true;
        }

        private void ShowModel()
        {
            m_view.Material = m_elem.Material_ID;
            m_view.Reinforcements_Material = m_elem.Reinf_Material_ID;
            m_view.ElementName = m_elem.Name;
            m_view.Section = m_elem.Section_ID;
            a1.InternalValue = m_elem.A1;
            a2.InternalValue = m_elem.A2;
            m_view.A1 = a1.ExternalValue;
            m_view.A2 = a2.ExternalValue;
            m_view.Cover_Col = _LenVal_External(m_elem.Cover_columns);
            m_view.Cover_Web = _LenVal_External(m_elem.Cover_web);

            // Cleared first so that re-adding IDs 1 to n on a repeat call does not clash with the
            // ID primary key.
            table.Table.Rows.Clear();
            // Each point of _area becomes a row with a 1-based ID; three points give the IDs 1, 2
            // and 3.
            for (int i = 0; i < m_elem._area.Count; i++)
                table.AddRow(new object[] { m_elem._area[i].X, m_elem._area[i].Y, m_elem._area[i].Z, i + 1 });

            // The rows are copied item by item into a typed XYZdata table, which is what the view
            // receives. Row order matches _area.
            SurfaceDataSet.XYZdataDataTable table2 = new SurfaceDataSet.XYZdataDataTable();
            for (int i = 0; i < m_elem._area.Count; i++)
                table2.Rows.Add((object[])table.Table.Rows[i].ItemArray.Clone());

            m_view.WallDataTable = table2;
            // IsBase_Enabled reflects whether the element allows its placement type to change.
            m_view.IsBase = (m_elem.Wall_type == PLACEMENT_TYPE.BASE);
            m_view.IsBase_Enabled = m_elem.CanChangeType;
        }

        void _enableDisableCtrls()
        {
            // Only NORMAL walls enable A1, A2 and the column cover. The web cover is left as it is
            // and loads are always enabled.
            bool b = (m_elem.Wall_type == PLACEMENT_TYPE.NORMAL);
            m_view.A1_Enabled = b;
            m_view.A2_Enabled = b;
            m_view.Cover_Col_Enabled = b;
            m_view.Loads_Enabled = true;
        }

        /// <summary>
        /// Inverse of _LenVal_Internal: takes an internal length and returns the value to show.
        /// </summary>
        double _LenVal_External(double p)
        {
            CCS_Number un = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            un.InternalValue = p;
            return un.ExternalValue;
        }

        #region IStructuralPresenter Members

        public event EventHandler Disposed;

        #endregion

        #region IObserver Members

        /// <summary>
        /// A material of any kind or a section of any type triggers a reload of all three lists.
        /// </summary>
        public void NotifyAdded(object component)
        {
            //if a material or section is added, the respective comboboxes need be updated
            if (component is MaterialBase || component is SectionTypeBase)
            {
                _regenDBLists();
                ShowModel();
            }
        }
        /// <summary>
        /// Removal of the wall closes the view and returns before any list refresh, so ShowModel
        /// does not run for a removed element.
        /// </summary>
        public void NotifyRemoved(object component)
        {
            //if the element itself has been removed, this view is closed

            if (component == m_elem)
            {
                m_view.Close();
                return;
            }

            //if a material or section is checkRemoved, the respective comboboxes need be updated
            if (component is MaterialBase || component is SectionTypeBase)
            {
                _regenDBLists();
                ShowModel();
            }
        }

        public void NotifyModified(object obj)
        {
            if (i_am_responsible)
                return;
            // Only changes to this wall cause a redraw. Other objects reach the view through
            // NotifyAdded, NotifyRemoved and NotifyRename.
            if (obj == m_elem)
                ShowModel();
        }

        public void NotifySelected(object selected, bool redraw)
        { }

        public void NotifyOpen()
        {
            m_view.Close();
        }

        public void NotifyRename(string oldName, string newName, Type typeOfObject)
        {
            // Echoes of the presenter's own renames are ignored. Otherwise a rename counts when
            // the old name equals the material, section or element name the view shows now.
            if (i_am_responsible)
                return;
            if (oldName == m_view.Material || //material
                oldName == m_view.Section || //section
                oldName == m_view.ElementName) //element name
            {
                _regenDBLists();
                ShowModel();
            }

        }

        #region Requested data view transfer

        /// <summary>
        /// gets or sets the provider so that this presenter can retrieve the list of sections from the database
        /// </summary>
        public ISectionInfoProvider SectionInfoProvider
        {
            get
            {
                return m_sectionInfoProvider;
            }
            set
            {
                m_sectionInfoProvider = value;
                // The section list is filled as soon as the provider is set.
                m_view.Section_list = m_sectionInfoProvider.GetShearWallSections();
            }
        }

        /// <summary>
        /// gets or sets the materialProvider that can retrieve a list of concrete materials from the DB
        /// </summary>
        public IMaterialInfoProvider MaterialInfoProvider
        {
            get
            {
                return m_materialInfoProvider;
            }
            set
            {
                m_materialInfoProvider = value;
                // One provider supplies two lists: concrete materials for the wall and steel
                // reinforcement materials for the reinforcement.
                m_view.Material_list = m_materialInfoProvider.GetMaterialsConcrete();
                m_view.Reinforcements_Material_list = m_materialInfoProvider.GetMaterialsSteelReinf();
            }
        }

        /// <summary>
        /// Requeries the section and material provider
        /// </summary>
        private void _regenDBLists()
        {
            // Requeries all three lists from the current providers.
            m_view.Reinforcements_Material_list = m_materialInfoProvider.GetMaterialsSteelReinf();
            m_view.Material_list = m_materialInfoProvider.GetMaterialsConcrete();
            m_view.Section_list = m_sectionInfoProvider.GetShearWallSections();
        }

        #endregion


        public void NotifyClose()
        {
            m_view.Close();
        }

        Informer m_informer;
        public Informer Informer { set { m_informer = value; } }

        #endregion

        #region IStructuralPresenter Members


        public void NotifyMove(object component)
        {
            // A move redraws without checking i_am_responsible, unlike NotifyModified, and then
            // refreshes the enabled state of the controls.
            ShowModel();
            _enableDisableCtrls();
        }

        #endregion
    }
}
