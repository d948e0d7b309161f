/*
 * Binds one Bracing element to its property view in both directions. View events for angle, name,
 * section and material write into the element, and most then notify its Mediator. ShowModel copies
 * the element back into the view on load, on units changes, and on observer notifications about
 * the element, its section, or materials and sections in general. The i_am_responsible flag is
 * raised around each write so notifications echoing the presenter's own change are ignored.
 * Section and material lists come from the injected providers, and NotifyRemoved for the element,
 * NotifyOpen and NotifyClose close the view.
 */
using System;
using BuildingKernel;
using BuildingGrid;
using BuildingApp;
using BasicOperations;
using BuildingStruct;
using BuildingMath;
using PassiveView;
using PassiveView.StructuralForms;
using BuildingStruct.Section;
using SupervisingController.ApplicationManagement.Structural;
using SupervisingController;
using BuildingShell;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;

namespace PresentationLayer.Presenter
{
    public class BracingPresenter : IBracingPresenter
    {
        private Bracing m_elem;
        /// <summary>
        /// Used for renames and selection requests, and also exposed through RequestManager.
        /// </summary>
        private IXtraRequestManager m_Man;
        private IBracingVco m_view;
        private ISectionInfoProvider m_sectionInfoProvider;
        private IMaterialInfoProvider m_materialInfoProvider;

        public object Source
        {
            get
            {
                return m_elem;
            }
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

        public BracingPresenter(Bracing inData, IXtraRequestManager rm, IBracingVco view, ISectionInfoProvider si, IMaterialInfoProvider mi)
        {
            InitUnits();

            m_elem = inData;
            m_Man = rm;
            m_view = view;
            // m_view must be assigned before the two provider properties, because their setters
            // fill the view's material and section lists at once.
            MaterialInfoProvider = mi;
            SectionInfoProvider = si;

            InitViewBindings();
        }

        void InitViewBindings()
        {
            //set the eventhandlers
            m_view.Disposed += m_view_Disposed;
            m_view.Angle_Changed += m_view_Angle_Changed;
            m_view.ElementName_Changed += m_view_ElementName_Changed;
            m_view.Loaded += m_view_Loaded;
            m_view.Material_Changed += m_view_Material_Changed;
            m_view.Section_Changed += m_view_Section_Changed;
            m_view.Activated += m_view_Activated;
        }

        void m_view_Activated(object sender, EventArgs e)
        {
            // Activating the view selects the element, by name, through the request manager.
            m_Man.RequestSelection(m_elem.Name);
        }

        void m_view_Disposed(object sender, EventArgs e)
        {
            CCS_UNITS.OnUnitsChanged -= OnUnitsChanged;
            // The units handler is removed before Disposed is raised, so no further ShowModel call
            // targets the disposed view.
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
            // Subscribed only once the view has loaded; ShowModel then fills every field.
            CCS_UNITS.OnUnitsChanged +=OnUnitsChanged;
            ShowModel();
        }

        void m_view_ElementName_Changed(object sender, EventArgs e)
        {
            RequestRename(m_view.ElementName);
        }

        void m_view_Angle_Changed(object sender, EventArgs e)
        {
            RequestChangeAngle(m_view.Angle);
        }

        private CCS_Number angle;

        private void InitUnits()
        {
            // Angle converter whose internal value is in radians, as ShowModel and
            // RequestChangeAngle convert to and from degrees around it.
            angle = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UANGLE);
        }


        /// <summary>
        /// Restores the all values of the request properties on the view
        /// refershes the units...
        /// </summary>
        /// <param name="anObj"></param>
        /// <param name="args"></param>
        public void OnUnitsChanged(object anObj, EventArgs args)
        {
            ShowModel();
        }

        bool i_am_responsible = false;  //will prevent the notifyModify function to refresh when the shell of me is responsible


        private bool RequestChangeAngle(double val)
        {
            i_am_responsible = true;
            // Example: for an element at 30 degrees, ShowModel stored 0.5236 rad as the internal
            // value. If the view sends back that same external angle, RadToDeg turns 0.5236 into
            // 30 and every child is rotated to 30 degrees.
            angle.ExternalValue = val;
            m_elem.SetChildrenRotation(Geometry.RadToDeg(angle.InternalValue));

            // The notification goes out while the flag is still raised, so this presenter's own
            // NotifyModified skips the redisplay.
            m_elem.Mediator.NotifyModification(m_elem);

            i_am_responsible = false;
            return true;
        }
               
        private bool RequestRename(string newName)
        {
            i_am_responsible = true;

            // The request manager decides whether the name is accepted. On refusal ShowModel
            // resets the view to the element's current name.
            bool validation = m_Man.RequestRename(m_elem, newName);
            if (!validation)
                ShowModel(); //restore the old value in viewer...
            i_am_responsible = false;
            return validation;
        }

        private bool RequestSectChange(string newName)
        {
            i_am_responsible = true;
            m_elem.Section_ID = newName; //children restraints incorporated in the data property
            m_elem.Mediator.NotifyModification(m_elem);
            // The description is refreshed here directly because the raised flag stops the
            // NotifyModified path that would otherwise do it.
            m_view.SectionDescription = m_sectionInfoProvider.GetSectionDescription(m_elem.Section_ID);

            i_am_responsible = false;
            return true;
        }

        private bool RequestMaterialChange(string newName)
        {
            i_am_responsible = true;
            m_elem.Material_ID = newName; //no children restraints data property
            m_elem.Mediator.NotifyModification(m_elem);
            i_am_responsible = false;
            return true;
        }

        /// <summary>
        /// The angle shown is the first bracing element's RotationAngle in degrees, converted to
        /// radians for the converter. At least one child is needed and it must be a BracingElement,
        /// otherwise the indexing or the null from the as cast throws.
        /// </summary>
        private void ShowModel()
        {
            //find start unit angle...
            double ang = (m_elem.BracingElements[0] as BracingElement).RotationAngle;
            angle.InternalValue = Geometry.DegToRad(ang);
            m_view.Angle = angle.ExternalValue;
            m_view.Material = m_elem.Material_ID;
            m_view.ElementName = m_elem.Name;
            m_view.Section = m_elem.Section_ID;
            m_view.SectionDescription = m_sectionInfoProvider.GetSectionDescription(m_elem.Section_ID);
        }

        #region IStructuralPresenter Members

        /// <summary>
        /// Raised when the view is disposed, after the units handler has been removed.
        /// </summary>
        public event EventHandler Disposed;

        #endregion

        #region IObserver Members

        /// <summary>
        /// Any added bracing section type or any material may belong in the combo boxes, so both
        /// lists are requeried and the view redisplayed.
        /// </summary>
        public void NotifyAdded(object component)
        {
            //if a material or section is added, the respective comboboxes need be updated
            if (component is BracingSectionType || component is MaterialBase)
            {
                _regenDBLists();
                ShowModel();
            }
        }
        public void NotifyRemoved(object component)
        {
            //if a material or section is checkRemoved, the respective comboboxes need be updated
            if (component is BracingSectionType || component is MaterialBase)
            {
                _regenDBLists();
                ShowModel();
            }
            // Removal of the element itself closes the view through NotifyOpen.
            if (component == m_elem)
                NotifyOpen();
        }

        public void NotifyModified(object obj)
        {
            // Skips echoes of the presenter's own writes.
            if (i_am_responsible)
                return;
            // A modified element gets a full redisplay. A modified section type whose ID equals
            // the element's Section_ID updates only the description.
            if (obj == m_elem)
                ShowModel();
            else
                if (obj is SectionTypeBase && (obj as SectionTypeBase).ID == m_elem.Section_ID)
                    m_view.SectionDescription = m_sectionInfoProvider.GetSectionDescription(m_elem.Section_ID);
        }

        public void NotifySelected(object selected, bool redraw)
        { }

        public void NotifyOpen()
        {
            m_view.Close();
        }

        /// <summary>
        /// A rename counts when the old name matches the material, section or element name the view
        /// shows now; lists and fields are then reloaded. typeOfObject is not used in the
        /// comparison.
        /// </summary>
        public void NotifyRename(string oldName, string newName, Type typeOfObject)
        {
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
                // Setting the provider fills the section list at once, so m_view must already be
                // set.
                m_view.Section_list = m_sectionInfoProvider.GetBracingSections();
            }
        }

        /// <summary>
        /// gets or sets the materialProvider that can retrieve a list of steel materials from the DB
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
                m_view.Material_list = m_materialInfoProvider.GetMaterialsSteel();
            }
        }

        /// <summary>
        /// Requeries the section and material provider
        /// </summary>
        private void _regenDBLists()
        {
            // Called after adds, removals and renames so the combo boxes show the current provider
            // lists.
            m_view.Material_list = m_materialInfoProvider.GetMaterialsSteel();
            m_view.Section_list = m_sectionInfoProvider.GetBracingSections();
        }
        
        #endregion

        #endregion

        #region IStructuralPresenter Members

        public void NotifyClose()
        {
            m_view.Close();
        }

        #endregion

        #region IStructuralPresenter Members


        public void NotifyMove(object component)
        {
            // A move is treated as a modification, so it also honours i_am_responsible.
            NotifyModified(component);
        }

        #endregion
    }
}
