/*
 * Keeps a foundation base element and its passive form in step in both directions. The constructor
 * wires every form event to a handler, and each handler either writes the new value into the model
 * or asks the request manager to do so. ShowModel copies the model back into the form. Numbers
 * pass through CCS_Number fields that convert between the user's display units and internal units.
 * The i_am_responsible flag is raised around the presenter's own model writes so the observer
 * callbacks ignore the echoes they cause. The units-changed subscription is added when the form
 * loads and removed when it is disposed.
 */
using System;
using BuildingKernel;
using BuildingStruct;
using BasicOperations;
using PassiveView.StructuralForms;
using BuildingApp;
using SupervisingController;
using SupervisingController.ApplicationManagement.Structural;
using PassiveView;
using BuildingShell.Operations;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;

namespace PresentationLayer.Presenter
{
    /// <summary>
    /// Presenter of a foundation base element.
    /// </summary>
    public class BaseElementPresenter : IBasePresenter, IStructuralPresenter, IModelPresenter, IObserver
    {
        /// <summary>
        /// The edited model element; all handlers read from or write to this instance.
        /// </summary>
        private BuildingStruct.BaseElement m_elem;
        private IRequestManager m_Man;
        private IBaseVco m_view;

        private BuildingApp.ISectionInfoProvider m_sectionInfoProvider;
        private BuildingApp.IMaterialInfoProvider m_materialInfoProvider;
        /// <summary>
        /// Unit converters, each bound to one physical quantity in InitUnits. Request methods set
        /// ExternalValue and read InternalValue, while ShowModel does the reverse, so every use
        /// overwrites the value they hold.
        /// </summary>
        private CCS_Number rsd;
        private CCS_Number rpdy;
        private CCS_Number rpdz;
        private CCS_Number kdx;
        private CCS_Number kdy;
        private CCS_Number kdz;
        private CCS_Number krx;
        private CCS_Number kry;
        private CCS_Number krz;
        private CCS_Number x1;
        private CCS_Number y1;
        private CCS_Number z1;
        private CCS_Number angle;
        /// <summary>
        /// True only while this presenter is writing to the model. NotifyModified, NotifyMove and
        /// NotifyRename return at once while it is set, so the presenter does not refresh the form
        /// in response to its own change.
        /// </summary>
        private bool i_am_responsible;
        private Informer m_informer;

        public BaseElementPresenter(BuildingStruct.BaseElement inData, IRequestManager rm, IBaseVco view,
            ISectionInfoProvider si, IMaterialInfoProvider mi, Informer informer)
        {
            // Must run before anything else here, because every later step that converts numbers
            // uses these fields.
            InitUnits();
            m_elem = inData;
            m_Man = rm;
            m_view = view;
            // Uses the property setters rather than the fields so the form's section and material
            // lists are filled at once; the setters call m_view, so the view must already be
            // assigned above.
            this.SectionInfoProvider = si;
            this.MaterialInfoProvider = mi;

            m_informer = informer;
            // Subscribes last, after every field is set, so no handler can run against a
            // half-built presenter.
            InitViewBindings();
        }

        #region IFormDualPresenter Members
        /// <summary>
        /// Gets the model component being managed by the presenter
        /// </summary>
        public object Source
        {
            get { return m_elem; }
        }

        /// <summary>
        /// Gets the Request Manager that provides services to the presenter
        /// </summary>
        public IRequestManager RequestManager
        {
            get { return m_Man; }
        }

        /// <summary>
        /// Gets the corresponding view (passive view model)
        /// </summary>
        public IModelVco View
        {
            get { return m_view; }
        }


        #endregion

        #region Local operations

        /// <summary>
        /// Each form event maps to one private handler; the form passes no values in its EventArgs,
        /// so every handler reads the current value back from m_view.
        /// </summary>
        private void InitViewBindings()
        {
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.Angle_Changed += new EventHandler(m_view_Angle_Changed);
            m_view.BaseName_Changed += new EventHandler(m_view_BaseName_Changed);
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.Material_Changed += new EventHandler(m_view_Material_Changed);
            m_view.ReinforcementsMaterial_Changed += new EventHandler(m_view_ReinforcementsMaterial_Changed);
            m_view.Section_Changed += new EventHandler(m_view_Section_Changed);
            m_view.X1_Changed += new EventHandler(m_view_X1_Changed);
            m_view.Y1_Changed += new EventHandler(m_view_Y1_Changed);
            m_view.Z1_Changed += new EventHandler(m_view_Z1_Changed);
            m_view.Activated += new EventHandler(m_view_Activated);
            m_view.SoilMaterial_Changed += new EventHandler(m_view_SoilMaterial_Changed);
            m_view.Rpdy_Changed+=new EventHandler(m_view_Rpdy_Changed);
            m_view.Rpdz_Changed+=new EventHandler(m_view_Rpdz_Changed);
            m_view.Rsd_Changed+=new EventHandler(m_view_Rsd_Changed);
            m_view.Dx_Changed+=new EventHandler(m_view_Dx_Changed);
            m_view.Dy_Changed+=new EventHandler(m_view_Dy_Changed);
            m_view.Dz_Changed+=new EventHandler(m_view_Dz_Changed);
            m_view.Rx_Changed+=new EventHandler(m_view_Rx_Changed);
            m_view.Ry_Changed+=new EventHandler(m_view_Ry_Changed);
            m_view.Rz_Changed+=new EventHandler(m_view_Rz_Changed);
            m_view.CheckValidity_Requested+=new EventHandler(m_view_CheckValidity_Requested);
            m_view.KRz_Changed+=new EventHandler(m_view_KRz_Changed);
            m_view.KRy_Changed+=new EventHandler(m_view_KRy_Changed);
            m_view.KRx_Changed+=new EventHandler(m_view_KRx_Changed);
            m_view.KDz_Changed+=new EventHandler(m_view_KDz_Changed);
            m_view.KDy_Changed+=new EventHandler(m_view_KDy_Changed);
            m_view.KDx_Changed+=new EventHandler(m_view_KDx_Changed);
        }

        /// <summary>
        /// This handler and the other eleven translation, rotation and spring handlers all call
        /// RequestConstraintChange, which rebuilds the whole constraint from the form rather than
        /// changing one component.
        /// </summary>
        private void m_view_KDx_Changed(object sender, EventArgs e)
        {
            this.RequestConstraintChange();
        }

        private void m_view_KDy_Changed(object sender, EventArgs e)
        {
            this.RequestConstraintChange();
        }

        private void m_view_KDz_Changed(object sender, EventArgs e)
        {
            this.RequestConstraintChange();
        }

        private void m_view_KRx_Changed(object sender, EventArgs e)
        {
            this.RequestConstraintChange();
        }

        private void m_view_KRy_Changed(object sender, EventArgs e)
        {
            this.RequestConstraintChange();
        }

        private void m_view_KRz_Changed(object sender, EventArgs e)
        {
            this.RequestConstraintChange();
        }

        /// <summary>
        /// Builds a new design operation on each request with the current informer, so an informer
        /// set later through the Informer property is used from then on.
        /// </summary>
        private void m_view_CheckValidity_Requested(object sender, EventArgs e)
        {
            Operation_BaseDesign op = new Operation_BaseDesign(m_informer);
            op.CheckBase_Data(this.m_elem);
        }

        private void m_view_Rz_Changed(object sender, EventArgs e)
        {
            this.RequestConstraintChange();
        }

        private void m_view_Dz_Changed(object sender, EventArgs e)
        {
            this.RequestConstraintChange();
        }

        private void m_view_Ry_Changed(object sender, EventArgs e)
        {
            this.RequestConstraintChange();
        }

        private void m_view_Rx_Changed(object sender, EventArgs e)
        {
            this.RequestConstraintChange();
        }

        private void m_view_Dy_Changed(object sender, EventArgs e)
        {
            this.RequestConstraintChange();
        }

        private void m_view_Dx_Changed(object sender, EventArgs e)
        {
            this.RequestConstraintChange();
        }

        

        /// <summary>
        /// Reads all six fixity flags and six spring stiffnesses from the form, converts the
        /// stiffnesses to internal units, and zeroes the stiffness of each fixed direction. It then
        /// stores one new Constraint on the element, announces it, and redraws the form. For
        /// example, with Dx checked and 500 typed in KDx, the constraint receives kdx = 0.
        /// </summary>
        private bool RequestConstraintChange()
        {
            bool dx = m_view.Dx;
            bool dy = m_view.Dy;
            bool dz = m_view.Dz;
            bool rx = m_view.Rx;
            bool ry = m_view.Ry;
            bool rz = m_view.Rz;

            // The fields are written with display values and read back as internal ones below; the
            // locals of the same name shadow the fields, hence the explicit this.
            this.kdx.ExternalValue = m_view.KDx;
            this.kdy.ExternalValue = m_view.KDy;
            this.kdz.ExternalValue = m_view.KDz;
            this.krx.ExternalValue = m_view.KRx;
            this.kry.ExternalValue = m_view.KRy;
            this.krz.ExternalValue = m_view.KRz;

            double kdx = this.kdx.InternalValue;
            double kdy = this.kdy.InternalValue;
            double kdz = this.kdz.InternalValue;
            double krx = this.krx.InternalValue;
            double kry = this.kry.InternalValue;
            double krz = this.krz.InternalValue;


            // A fixed direction carries no spring, so whatever stiffness is shown for it is
            // discarded.
            if (dx)
            {
                kdx = 0;
            }
            if (dy)
            {
                kdy = 0;
            }
            if (dz)
            {
                kdz = 0;
            }
            if (rx)
            {
                krx = 0;
            }
            if (ry)
            {
                kry = 0;
            }
            if (rz)
            {
                krz = 0;
            }
            // Raised around the model write and the mediator notification so the resulting
            // NotifyModified is ignored. It is cleared before ShowModel, which then refreshes the
            // form directly.
            i_am_responsible = true;
            this.m_elem.SetConstraint(
                new BuildingBasicStructuralElements.Constraint(
                    dx, dy, dz, rx, ry, rz, kdx, kdy, kdz, krx, kry, krz));
            this.m_elem.Mediator.NotifyModification(this.m_elem);
            i_am_responsible = false;
            ShowModel();
            return true;
        }

        /// <summary>
        /// The sliding values are converted from force display units and written straight into
        /// SlidingData, without a mediator notification and without raising i_am_responsible.
        /// </summary>
        private void m_view_Rsd_Changed(object sender, EventArgs e)
        {
            this.rsd.ExternalValue = m_view.Rsd;
            m_elem.SlidingData.Rsd = rsd.InternalValue;
        }

        private void m_view_Rpdz_Changed(object sender, EventArgs e)
        {
            this.rpdz.ExternalValue = m_view.Rpdz;
            m_elem.SlidingData.Rpdz = rpdz.InternalValue;
        }

        private void m_view_Rpdy_Changed(object sender, EventArgs e)
        {
            this.rpdy.ExternalValue = m_view.Rpdy;
            m_elem.SlidingData.Rpdy = rpdy.InternalValue;
        }

        #region View events handling
        /// <summary>
        /// View has been activated like selection by mouse (AutoCAD context).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_view_Activated(object sender, EventArgs e)
        {
            // Selection is requested by the element's name, not by the object.
            m_Man.RequestSelection(m_elem.Name);
        }

        /// <summary>
        /// View is closed manually? by the user.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_view_Disposed(object sender, EventArgs e)
        {
            // Removing a newly created delegate works because delegates compare equal by target
            // and method. This undoes the subscription made in m_view_Loaded, and the presenter's
            // own Disposed event then lets its owner drop it.
            CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
            if (Disposed != null)
            {
                Disposed(this, new EventArgs());
            }
        }

        private void m_view_Z1_Changed(object sender, EventArgs e)
        {
            // Axis index 2 selects Z in RequestChangeCoordinate; the X and Y handlers pass 0 and 1
            // with their own converters.
            RequestChangeCoordinate(z1, m_view.Z1, 2);
        }

        private void m_view_Y1_Changed(object sender, EventArgs e)
        {
            RequestChangeCoordinate(y1, m_view.Y1, 1);
        }

        private void m_view_X1_Changed(object sender, EventArgs e)
        {
            RequestChangeCoordinate(x1, m_view.X1, 0);
        }

        private void m_view_Section_Changed(object sender, EventArgs e)
        {
            this.RequestSectChange(m_view.Section);
        }

        private void m_view_ReinforcementsMaterial_Changed(object sender, EventArgs e)
        {
            RequestReinforcementMaterialChange(this.m_view.ReinforcementsMaterial);
        }

        private void m_view_Material_Changed(object sender, EventArgs e)
        {
            RequestMaterialChange(this.m_view.Material);
        }

        private void m_view_Loaded(object sender, EventArgs e)
        {
            // The unit subscription starts here rather than in the constructor, and it is paired
            // with the removal in m_view_Disposed; this is also the first time the form is filled
            // from the model.
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            ShowModel();
        }

        private void m_view_BaseName_Changed(object sender, EventArgs e)
        {
            RequestRename(m_view.BaseName);
        }

        private void m_view_Angle_Changed(object sender, EventArgs e)
        {
            RequestChangeAngle(m_view.Angle);
        }
        #endregion

        // initial binding of CCS
        private void InitUnits()
        {
            rsd = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORCE);
            rpdy = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORCE);
            rpdz = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORCE);
            x1 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            y1 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            z1 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            angle = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UANGLE);
            kdx = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
            kdy = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
            kdz = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
            krx = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UMOMANG);
            kry = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UMOMANG);
            krz = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UMOMANG);

        }

        /// <summary>
        /// This event handler is called when the units has been changed in CCS.
        /// </summary>
        /// <param name="anObj"></param>
        /// <param name="args"></param>
        public void OnUnitsChanged(object anObj, EventArgs args)
        {
            // Re-running ShowModel converts the unchanged internal values into the newly chosen
            // display units.
            ShowModel();
        }

       
        /// <summary>
        /// In addition to base presenter attributes, get and set the Name.
        /// Name is used to identify elements to the user, then RequestManager
        /// this check that the name is allowed. This method change the name.
        /// </summary>
        /// <param name="newName">Name to be assigned</param>
        /// <returns></returns>
        private bool RequestRename(string newName)
        {
            // The manager decides whether the name is allowed. If it refuses, ShowModel puts the
            // element's current name back into the form's name box.
            i_am_responsible = true;
            bool renameAllow = m_Man.RequestRename(this.m_elem, newName);
            i_am_responsible = false;

            if (!renameAllow)
            {
                ShowModel();
            }
            return renameAllow;
        }

        /// <summary>
        /// Writes the section reference and then notifies the mediator; it always reports success.
        /// </summary>
        private bool RequestSectChange(string newName)
        {
            i_am_responsible = true;
            this.m_elem.Section_ID = newName;
            this.m_elem.Mediator.NotifyModification(this.m_elem);
            i_am_responsible = false;
            return true;

        }

        /// <summary>
        /// Only sets the material reference; unlike the section change, no mediator notification is
        /// sent here.
        /// </summary>
        private bool RequestMaterialChange(string newName)
        {
            i_am_responsible = true;
            this.m_elem.Material_ID = newName;
            i_am_responsible = false;
            return true;

        }

        /// <summary>
        /// Same pattern as the material change: the soil material reference is written with the
        /// flag raised and no notification.
        /// </summary>
        private void m_view_SoilMaterial_Changed(object sender, EventArgs e)
        {
            i_am_responsible = true;
            this.m_elem.SoilMaterial_ID = this.m_view.SoilMaterial;
            i_am_responsible = false;
        }

        /// <summary>
        /// Change the reinforcements (steel) material of the base element.
        /// </summary>
        /// <param name="newName">reinforcements materials list reference.</param>
        /// <returns></returns>
        private bool RequestReinforcementMaterialChange(string newName)
        {
            i_am_responsible = true;
            this.m_elem.ReinfMaterial_ID = newName;
            i_am_responsible = false;
            return true;

        }

        /// <summary>
        /// The manager takes a relative move: the base is moved by the typed coordinate (axis 0, 1, 2
        /// for X, Y, Z, converted from display units) minus its current one. A refused move puts the
        /// model's values back in the view.
        /// </summary>
        private bool RequestChangeCoordinate(CCS_Number number, double val, int axis)
        {
            // Example: the node's internal X is 2.0 and the typed X converts to 3.5 internally, so
            // delta[0] = 1.5 and the manager is asked to move the element by that amount. Only the
            // component for the chosen axis is set here.
            i_am_responsible = true;
            number.ExternalValue = val;
            BuildingMath.Vector delta = new BuildingMath.Vector();
            delta[axis] = number.InternalValue - new BuildingMath.Vector(this.m_elem.Node.V.XYZ)[axis];
            bool result = m_Man.RequestMove(this, this.m_elem, delta);
            if (!result)
            {
                ShowModel();
            }
            i_am_responsible = false;
            return result;
        }

        /// <summary>
        /// Changes the angle of the base in the X-Y plane.
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private bool RequestChangeAngle(double val)
        {
            // The converter yields radians and the model keeps degrees, so an internal value of
            // π/2 is stored as 90; the mediator is then told of the change.
            i_am_responsible = true;
            this.angle.ExternalValue = val;
            this.m_elem.RotationAngle = BuildingMath.Geometry.RadToDeg(angle.InternalValue);
            this.m_elem.Mediator.NotifyModification(this.m_elem);
            i_am_responsible = false;
            return true;
        }

        #endregion

        #region IStructuralPresenter Members

        /// <summary>
        /// Pushes every model value to the view through the CCS_Number fields, converting from
        /// internal to the user's current units. This is why it is re-run after a unit change.
        /// </summary>
        private void ShowModel()
        {
            // First phase: the model's internal values are loaded into the converters. The second
            // phase, below, copies their display-unit values, together with the unconverted IDs,
            // names and flags, into the form.
            this.x1.InternalValue = this.m_elem.Node.X;
            this.y1.InternalValue = this.m_elem.Node.Y;
            this.z1.InternalValue = this.m_elem.Node.Z;
            this.kdx.InternalValue = this.m_elem.KDx;
            this.kdy.InternalValue = this.m_elem.KDy;
            this.kdz.InternalValue = this.m_elem.KDz;
            this.krx.InternalValue = this.m_elem.KRx;
            this.kry.InternalValue = this.m_elem.KRy;
            this.krz.InternalValue = this.m_elem.KRz;
            // The model stores degrees, while the CCS_Number works in radians internally, which
            // mirrors RequestChangeAngle.
            angle.InternalValue = BuildingMath.Geometry.DegToRad(m_elem.RotationAngle);
            rpdy.InternalValue = m_elem.SlidingData.Rpdy;
            rpdz.InternalValue = m_elem.SlidingData.Rpdz;
            rsd.InternalValue = m_elem.SlidingData.Rsd;

            this.m_view.X1 = x1.ExternalValue;
            this.m_view.Y1 = y1.ExternalValue;
            this.m_view.Z1 = z1.ExternalValue;
            this.m_view.Angle = angle.ExternalValue;
            this.m_view.Material = this.m_elem.Material_ID;
            this.m_view.BaseName = this.m_elem.Name;
            this.m_view.ReinforcementsMaterial = this.m_elem.ReinfMaterial_ID;
            this.m_view.SoilMaterial = this.m_elem.SoilMaterial_ID;
            this.m_view.Section = this.m_elem.Section_ID;

            this.m_view.Rpdy = rpdy.ExternalValue;
            this.m_view.Rpdz = rpdz.ExternalValue;
            this.m_view.Rsd = rsd.ExternalValue;
            // The six fixity flags come straight from the element; RequestConstraintChange is the
            // only place here that builds them into a constraint.
            this.m_view.Dx = m_elem.Dx;
            this.m_view.Dy = m_elem.Dy;
            this.m_view.Dz = m_elem.Dz;
            this.m_view.Rx = m_elem.Rx;
            this.m_view.Ry = m_elem.Ry;
            this.m_view.Rz = m_elem.Rz;
            this.m_view.KDx = kdx.ExternalValue;
            this.m_view.KDy = kdy.ExternalValue;
            this.m_view.KDz = kdz.ExternalValue;
            this.m_view.KRx = krx.ExternalValue;
            this.m_view.KRy = kry.ExternalValue;
            this.m_view.KRz = krz.ExternalValue;

            
            
            // A spring box is editable only for a free direction, which matches the zeroing of
            // fixed-direction stiffness in RequestConstraintChange.
            this.m_view.KDx_Enabled = !m_elem.Dx;
            this.m_view.KDy_Enabled = !m_elem.Dy;
            this.m_view.KDz_Enabled = !m_elem.Dz;
            this.m_view.KRx_Enabled = !m_elem.Rx;
            this.m_view.KRy_Enabled = !m_elem.Ry;
            this.m_view.KRz_Enabled = !m_elem.Rz;

            
        }

        #endregion

        #region IActivablePresenter Members

        /// <summary>
        /// Raised from m_view_Disposed once the form has gone, after the units subscription has
        /// been removed.
        /// </summary>
        public event EventHandler Disposed;

        #endregion

        #region IObserver Members

        public void NotifyAdded(object component)
        {
            // A new material or section can change what the dropdowns offer, so the lists are
            // rebuilt and the element's current choices are shown again.
            if (component is MaterialBase || component is SectionTypeBase)
            {
                _regenDBLists();
                ShowModel();
            }
        }

        /// <summary>
        /// Makes the same provider calls as the two provider property setters, and rebuilds all
        /// four lists together.
        /// </summary>
        private void _regenDBLists()
        {
            m_view.Material_list = m_materialInfoProvider.GetMaterialsConcrete();
            m_view.Reinforcements_Material_list = m_materialInfoProvider.GetMaterialsSteelReinf();
            m_view.Soil_Material_list = m_materialInfoProvider.GetMaterialsSoil();
            m_view.Section_list = m_sectionInfoProvider.GetBaseSections();
        }

        public void NotifyRemoved(object component)
        {
            // The removal of this element closes the form. The removal of any material or section
            // refreshes the lists instead.
            if (component == m_elem)
            {
                // the model has been destroyed
                m_view.Close();
            }
            else if (component is MaterialBase || component is SectionTypeBase)
            {
                _regenDBLists();
                ShowModel();
            }

        }

        /// <summary>
        /// Check if the modification requires update. 
        /// </summary>
        /// <param name="obj"></param>
        public void NotifyModified(object obj)
        {
            // may came from another action within
            if (i_am_responsible)
            {
                // Skips changes this presenter is making itself.
                return;
            }
            // Only changes to this presenter's own element refresh the form.
            if (obj == m_elem)
            {
                ShowModel();
            }
            
        }

        /// <summary>
        /// Selection changes elsewhere do not affect this form.
        /// </summary>
        public void NotifySelected(object selected, bool redraw)
        {
            
        }

        public void NotifyOpen()
        {
            // Opening a model closes this form.
            this.m_view.Close();
        }

        public void NotifyRename(string oldName, string newName, Type typeOfObject)
        {
            if (i_am_responsible)
            {
                return;
            }
            // The old name is compared with the names currently shown in the form, not with the
            // object's type. Any renamed item whose old name matches the base name or a chosen
            // material or section causes the lists and values to be refreshed.
            if (oldName == m_view.Material ||
                oldName == m_view.ReinforcementsMaterial ||
                oldName == m_view.SoilMaterial ||
                oldName == m_view.Section ||
                oldName == m_view.BaseName)
            {
                _regenDBLists();
                ShowModel();
            }
        }

        #endregion


        #region IStructuralPresenter Members

        public ISectionInfoProvider SectionInfoProvider
        {
            get { return m_sectionInfoProvider; }
            set
            {
                // The setter pushes the section list at once, so m_view must be set before it is
                // assigned.
                m_sectionInfoProvider = value;
                m_view.Section_list = m_sectionInfoProvider.GetBaseSections();
            }
        }

        public IMaterialInfoProvider MaterialInfoProvider
        {
            get { return m_materialInfoProvider; }
            set 
            { 
                // Fills the concrete, reinforcement and soil lists as soon as a provider is
                // assigned.
                m_materialInfoProvider = value;
                m_view.Material_list = m_materialInfoProvider.GetMaterialsConcrete();
                m_view.Reinforcements_Material_list = m_materialInfoProvider.GetMaterialsSteelReinf();
                m_view.Soil_Material_list = m_materialInfoProvider.GetMaterialsSoil();
            }
        }

        #endregion

        #region IStructuralPresenter Members

        public void NotifyClose()
        {
            this.m_view.Close();
        }

        #endregion

        #region IObserver Members


        public void NotifyMove(object component)
        {
            // A move is treated as a modification, so the same echo check and element check apply.
            this.NotifyModified(component);            
        }

        #endregion


        #region IStructuralPresenter Members

        public Informer Informer
        {
            // Write-only. Later validity checks pick up the new informer, because each check
            // creates its operation from m_informer.
            set { m_informer = value; }
        }

        #endregion
    }
}
