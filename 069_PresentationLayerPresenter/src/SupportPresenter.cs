using System;
using BasicOperations;
using BuildingMath;
using BuildingKernel;
using BuildingStruct;
using SupervisingController.ApplicationManagement.Structural;
using PassiveView.StructuralForms;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;

namespace PresentationLayer.Presenter
{
    /// <summary>
    /// Standard presenter for a structural element
    /// It has a CCS units binding (the object has UI manageable units, following backpropagation principle)
    /// It does manage geometric form, being the X values that of XYZ standard geometric entity (other than vector)
    /// </summary>
    public class SupportPresenter : ISupportPresenter
    {
        #region declarations
        private Support m_elem;
        private IRequestManager m_Man;
        private ISupportVco m_view;
        /// <summary>
        /// Position fields in LENGTH units. Like the stiffness fields, they live as long as the
        /// presenter so that a units change can redisplay through them.
        /// </summary>
        private CCS_Number x1, y1, z1;
        /// <summary>
        /// Translational spring stiffnesses are tracked with the FORCE/LENGTH unit kind and
        /// rotational ones with MOMENT/ANGLE. Those kinds decide the display conversion.
        /// </summary>
        private CCS_Number kdx, kdy, kdz, krx, kry, krz;
        #endregion

        #region IModelPresenter Members
        /// <summary>
        /// Return an IModelVco by interface implementation and segregation
        /// </summary>
        public object Source
        {
            get { return m_elem; }
        }

        public IRequestManager RequestManager
        {
            get { return m_Man; }
        }

        public PassiveView.IModelVco View
        {
            get { return m_view; }
        }
        #endregion

        public SupportPresenter(Support inData,IRequestManager rm, ISupportVco view)
        {
            InitUnits();
            m_elem = inData;
            m_Man = rm;
            m_view = view;
            InitViewBindings();
        }

        #region View Handlers of Binding

        /// <summary>
        /// Attach Event Handlers
        /// </summary>
        private void InitViewBindings()
        {
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.ElementName_Changed += new EventHandler(m_view_ElementName_Changed);
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.X_Changed += new EventHandler(m_view_X_Changed);
            m_view.Y_Changed += new EventHandler(m_view_Y_Changed);
            m_view.Z_Changed += new EventHandler(m_view_Z_Changed);
            m_view.Dx_Changed += new EventHandler(m_view_Dx_Changed);
            m_view.Dy_Changed += new EventHandler(m_view_Dy_Changed);
            m_view.Dz_Changed += new EventHandler(m_view_Dz_Changed);
            m_view.Rx_Changed += new EventHandler(m_view_Rx_Changed);
            m_view.Ry_Changed += new EventHandler(m_view_Ry_Changed);
            m_view.Rz_Changed += new EventHandler(m_view_Rz_Changed);
            m_view.Activated += new EventHandler(m_view_Activated);

            m_view.KRz_Changed += new EventHandler(m_view_KRz_Changed);
            m_view.KRy_Changed += new EventHandler(m_view_KRy_Changed);
            m_view.KRx_Changed += new EventHandler(m_view_KRx_Changed);

            m_view.KDz_Changed += new EventHandler(m_view_KDz_Changed);
            m_view.KDy_Changed += new EventHandler(m_view_KDy_Changed);
            m_view.KDx_Changed += new EventHandler(m_view_KDx_Changed);
        }

        /// <summary>
        /// Every fixity and stiffness control sends the whole constraint again from the current
        /// form state, not just the one value that changed.
        /// </summary>
        void m_view_KDx_Changed(object sender, EventArgs e)
        {
            RequestConstraintChange();
        }

        void m_view_KDy_Changed(object sender, EventArgs e)
        {
            RequestConstraintChange();
        }

        void m_view_KDz_Changed(object sender, EventArgs e)
        {
            RequestConstraintChange();
        }

        void m_view_KRx_Changed(object sender, EventArgs e)
        {
            RequestConstraintChange();
        }

        void m_view_KRy_Changed(object sender, EventArgs e)
        {
            RequestConstraintChange();
        }

        void m_view_KRz_Changed(object sender, EventArgs e)
        {
            RequestConstraintChange();
        }

        void m_view_Rz_Changed(object sender, EventArgs e)
        {
            RequestConstraintChange();
        }

        void m_view_Dz_Changed(object sender, EventArgs e)
        {
            RequestConstraintChange();
        }

        void m_view_Activated(object sender, EventArgs e)
        {
            // Activating the form asks the manager to select this support by its name.
            m_Man.RequestSelection(m_elem.Name);
        }

        void m_view_Ry_Changed(object sender, EventArgs e)
        {
            RequestConstraintChange();
        }

        void m_view_Rx_Changed(object sender, EventArgs e)
        {
            RequestConstraintChange();
        }

        void m_view_Dy_Changed(object sender, EventArgs e)
        {
            RequestConstraintChange();
        }

        void m_view_Dx_Changed(object sender, EventArgs e)
        {
            RequestConstraintChange();
        }

        void m_view_Disposed(object sender, EventArgs e)
        {
            CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
            if (aw != null)
            {
                // This passes on the view's close to anyone subscribed to this presenter's
                // Disposed event.
                aw(this, new EventArgs());  // let's tell everybody that we are closing
            }
        }

        void m_view_Z_Changed(object sender, EventArgs e)
        {
            RequestChangeZ(_LenVal_Internal(m_view.Z));
        }

        void m_view_Y_Changed(object sender, EventArgs e)
        {
            RequestChangeY(_LenVal_Internal(m_view.Y));
        }

        void m_view_X_Changed(object sender, EventArgs e)
        {
            RequestChangeX(_LenVal_Internal(m_view.X));
        }

        void m_view_Loaded(object sender, EventArgs e)
        {
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            ShowModel(); // update labels
        }

        void m_view_ElementName_Changed(object sender, EventArgs e)
        {
            RequestRename(m_view.ElementName);
        }
        #endregion

        /// <summary>
        /// This uses a temporary LENGTH number, so converting an input value does not overwrite x1,
        /// y1 or z1. ShowModel still relies on those.
        /// </summary>
        private double _LenVal_Internal(double p)
        {
            CCS_Number CurrentNumber = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            CurrentNumber.ExternalValue = p;
            return CurrentNumber.InternalValue;
        }

        #region part related to backpropagation of units
        /// <summary>
        /// The units have to be singleton objects for the unit back propagation to work
        /// </summary>
        private void InitUnits()
        {
            x1 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            y1 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            z1 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            kdx = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
            kdy = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
            kdz = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
            krx = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UMOMANG);
            kry = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UMOMANG);
            krz = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UMOMANG );
            
        }
        /// <summary>
        /// this change of current units requires to obtain an UI representation again
        /// in terms of the new units, but visible data are "external" unities, since
        /// the user interface does ot shows the internal data
        /// </summary>
        /// <param name="anObj"></param>
        /// <param name="args"></param>
        ///
        public void OnUnitsChanged(Object anObj, EventArgs args)
        {
            ShowModel();
        }


        #endregion

        #region Requests


        /// <summary>
        /// The manager takes a relative move, so the delta is the new internal coordinate minus the
        /// current one. For example, a current X of 2.0 and an entered 5.0 give the vector (3.0, 0,
        /// 0).
        /// </summary>
        private bool RequestChangeX(double val)
        {
            // While this flag is set, NotifyModified and NotifyRename ignore the echo of this
            // presenter's own request and do not redraw the form mid-edit.
            i_am_responsible = true;
            bool result;
            BuildingMath.Vector delta = new BuildingMath.Vector(val-m_elem.SupportedNode.X, 0.0, 0.0);
            result = m_Man.RequestMove(this, m_elem, delta);
            // On a rejected move, the view is restored from the model, so the form does not keep
            // showing a value that was never applied.
            if (result == false) { ShowModel(); }
            i_am_responsible = false;
            return result;
        }

        private bool RequestChangeY(double val)
        {
            i_am_responsible = true;
            bool result;
            BuildingMath.Vector delta = new BuildingMath.Vector(0.0,val-m_elem.SupportedNode.Y, 0.0);
            result = m_Man.RequestMove(this, m_elem, delta);
            if (result == false) { ShowModel(); };
            i_am_responsible = false;
            return result;
        }

        private bool RequestChangeZ(double val)
        {
            i_am_responsible = true;
            bool result;
            BuildingMath.Vector delta = new BuildingMath.Vector(0.0, 0.0,val-m_elem.SupportedNode.Z);
            result = m_Man.RequestMove(this, m_elem, delta);
            if (result == false) { ShowModel(); };
            i_am_responsible = false;
            return result;
        }

        /// <summary>
        /// A rejected rename also puts the stored name back into the view.
        /// </summary>
        private bool RequestRename(string newName)
        {
            i_am_responsible = true;
            bool result = m_Man.RequestRename(m_elem, newName);
            if (result == false) { ShowModel(); }
            i_am_responsible = false;
            return result;
        }


        bool RequestConstraintChange()
        {
            bool Dx, Dy, Dz, Rx, Ry, Rz;
            Dx = m_view.Dx; Dy = m_view.Dy; Dz = m_view.Dz; Rx = m_view.Rx; Ry = m_view.Ry; Rz = m_view.Rz;
            kdx.ExternalValue = m_view.KDx; kdy.ExternalValue = m_view.KDy; kdz.ExternalValue = m_view.KDz; krx.ExternalValue = m_view.KRx; kry.ExternalValue = m_view.KRy; krz.ExternalValue = m_view.KRz;
            double tdx, tdy, tdz, trx, ty, trz;
            tdx = kdx.InternalValue; tdy = kdy.InternalValue; tdz = kdz.InternalValue; trx = krx.InternalValue; ty = kry.InternalValue; trz = krz.InternalValue;
            // A fixed degree of freedom always stores a stiffness of 0.0, whatever value the
            // disabled box holds.
            if (Dx == true) { tdx = 0.0; };
            if (Dy == true) { tdy = 0.0; };
            if (Dz == true) { tdz = 0.0; };
            if (Rx == true) { trx = 0.0; };
            if (Ry == true) { ty = 0.0; };
            if (Rz == true) { trz = 0.0; };
            // The flag covers only SetConstraint and the notification. After it is cleared,
            // ShowModel is called directly so the enabled states and zeroed values show.
            i_am_responsible = true;
            m_elem.SetConstraint(new BuildingBasicStructuralElements.Constraint(Dx, Dy, Dz,Rx , Ry, Rz, tdx, tdy, tdz, trx,ty,trz));
            m_elem.Mediator.NotifyModification(m_elem);
            i_am_responsible = false;
            ShowModel();
            return true;
        }

        #endregion
        /// <summary>
        /// Update the view from the object
        /// </summary>
        private void ShowModel()
        {
            x1.InternalValue = m_elem.SupportedNode.X; y1.InternalValue = m_elem.SupportedNode.Y; z1.InternalValue = m_elem.SupportedNode.Z;
            kdx.InternalValue = m_elem.KDx; kdy.InternalValue = m_elem.KDy; kdz.InternalValue = m_elem.KDz; krx.InternalValue = m_elem.KRx; kry.InternalValue = m_elem.KRy; krz.InternalValue= m_elem.KRz;
            m_view.X = x1.ExternalValue; m_view.Y = y1.ExternalValue; m_view.Z = z1.ExternalValue;
            m_view.ElementName = m_elem.Name;
            m_view.Dx = m_elem.Dx; m_view.Dy = m_elem.Dy; m_view.Dz = m_elem.Dz; m_view.Rx = m_elem.Rx; m_view.Ry = m_elem.Ry; m_view.Rz = m_elem.Rz;
            m_view.KDx = kdx.ExternalValue; m_view.KDy = kdy.ExternalValue; m_view.KDz = kdz.ExternalValue; m_view.KRx = krx.ExternalValue; m_view.KRy = kry.ExternalValue; m_view.KRz = krz.ExternalValue;
            // A stiffness box is editable only when its direction is free. For example, checking
            // Dx disables KDx.
            m_view.KDx_Enabled = !m_elem.Dx; m_view.KDy_Enabled = !m_elem.Dy; m_view.KDz_Enabled = !m_elem.Dz;
            m_view.KRx_Enabled = !m_elem.Rx; m_view.KRy_Enabled = !m_elem.Ry; m_view.KRz_Enabled = !m_elem.Rz;
        }
        #region IObserver Members
        event EventHandler aw;
        /// <summary>
        /// Contorller does not keep the disposed state, the View does. Can use composition or aggregation to provide such an implementation very simply (following encapsulation)
        /// </summary>
        public event EventHandler Disposed
        {
            add { aw += value; }
            remove { aw -= value; }
        }
        /// <summary>
        /// nothing to be done irt when a component is added
        /// </summary>
        /// <param name="component"></param>
        public void NotifyAdded(object component)
        {
            //nothing special, this is not aggregator
            return;
        }
        /// <summary>
        /// When a script results in this element to be removed, close the view so to erase this object from the presentation layer too
        /// </summary>
        /// <param name="component"></param>
        public void NotifyRemoved(object component)
        {
            if (component == m_elem)
            {
                m_view.Close();
            }
        }
        /// <summary>
        /// True only for the time one of this presenter's own requests is running. It is set and
        /// cleared around each request.
        /// </summary>
        bool i_am_responsible;
        /// <summary>
        /// display the data as usual
        /// </summary>
        /// <param name="obj"></param>
        public void NotifyModified(object obj)
        {
            //the object in the notified data is always the data in the model
            if (i_am_responsible == true) { return; }
            // This compares references, so only notifications about this exact Support object
            // refresh the form.
            if (obj == m_elem)
            {
                ShowModel();
            }
        }
        public void NotifySelected(object selected, bool redraw)
        {
            //this is not myModel renderer, has no need to respond to this selections
        }
        /// <summary>
        /// a script changed the project, so this element may no longer exists
        /// </summary>
        public void NotifyOpen()
        {
            // Opening another project closes this form, because the element may no longer exist.
            m_view.Close();
        }
        /// <summary>
        /// update the display for this change
        /// </summary>
        /// <param name="oldName"></param>
        /// <param name="newName"></param>
        /// <param name="typeOfObject"></param>
        public void NotifyRename(string oldName, string newName, Type typeOfObject)
        {
            if (i_am_responsible == true) { return; }
            // Matches on the name the view is showing, so a rename of this element made somewhere
            // else refreshes the form.
            if (oldName == m_view.ElementName)
            {
                ShowModel();
            }
        }
        /// <summary>
        /// a script does not longer have this element
        /// </summary>
        public void NotifyClose()
        {
            m_view.Close();
        }
        /// <summary>
        /// the object is the data
        /// </summary>
        /// <param name="component"></param>
        public void NotifyMove(object component)
        {
            // A move counts as a modification, so the same self-echo guard and the same reference
            // check apply.
            NotifyModified(component);
        }
        #endregion
    }
}
