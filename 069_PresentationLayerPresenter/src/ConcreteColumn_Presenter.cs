/*
 * Links a concrete-column property view to a linear element of the structural model. Events from
 * the view go to Request* methods. Geometry and renaming go through the request manager. Section,
 * material, reinforcement material, constraints, angle and the base flag are written straight onto
 * the element. Model notifications come back through the Notify* methods, which refresh the whole
 * view with ShowModel. The i_am_responsible flag is raised around the presenter's own writes so
 * that NotifyModified and NotifyRename ignore the echo of those writes. The CCS_Number converters
 * translate between the model's internal values and the units shown to the user.
 */
namespace PresentationLayer.Presenter
{
    using System;
    using SupervisingController;
    using SupervisingController.ApplicationManagement.Structural;
    using BuildingKernel;
    using BuildingStruct;
    using BuildingStruct.Section;
    using BasicOperations;
    using PassiveView;
    using BuildingMath;
    using BuildingApp;
    using PassiveView.StructuralForms;
    using BuildingGeometry;
    using BuildingShell;
    using BuildingShell.Operations;
    using BuildingBasicStructuralElements;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;

    /// <summary>
    /// Propósito: Clase de presentación para la vista de propiedades de pilares de hormigón.
    /// </summary>
    public class ConcreteColumn_Presenter:IConcreteColumnPresenter
    {

        /// <summary>
        /// Modelo en el que se invoca la clase de presentación
        /// </summary>
        private LinearElement m_elem;

        /// <summary>
        /// Gestor de peticiones asociado al modelo
        /// </summary>
        private IXtraRequestManager m_Man;

        /// <summary>
        /// Vista que se presenta al usuario
        /// </summary>
        private IConcreteColumnVco m_view;

        /// <summary>
        /// Proveedor de información para la sección
        /// </summary>
        private ISectionInfoProvider m_sectionInfoProvider;

        /// <summary>
        /// Proveedor de información de materiales
        /// </summary>
        private IMaterialInfoProvider m_materialInfoProvider;

        /// <summary>
        /// Passed to Operation_CC_Design when the view asks for a validity check; set by the
        /// constructor and replaceable later through the write-only Informer property.
        /// </summary>
        private Informer m_informer;

        /// <summary>
        /// Unit converters reused by every request and by ShowModel: a request writes ExternalValue
        /// (display units) and reads InternalValue, and ShowModel does the reverse, so InitUnits
        /// must have run before either is used.
        /// </summary>
        private CCS_Number x1, y1, z1, x2, y2, z2, angle;

        /// <summary>
        /// Backing delegate for OnLoadsViewRequested; it stays null until someone subscribes, which
        /// is why RequestLoadsForm checks it before raising.
        /// </summary>
        private event EventHandler onLoadsViewRequested;

        /// <summary>
        /// Solicita la apertura de la vista de cargas
        /// </summary>
        public event EventHandler OnLoadsViewRequested
        {
            add { onLoadsViewRequested += value; }
            remove { onLoadsViewRequested -= value; }
        }

        /// <summary>
        /// Evento lanzado cuando se sabe que se va encerrar la vista
        /// </summary>
        public event EventHandler Disposed
        {
            add { onDisposed += value; }
            remove { onDisposed -= value; }
        }

        /// <summary>
        /// Backing delegate for Disposed, raised from m_view_Disposed once the view goes away so
        /// the owner can release this presenter.
        /// </summary>
        private event EventHandler onDisposed;

        /// <summary>
        /// True only while the presenter is writing to the model; NotifyModified and NotifyRename
        /// return early while it is set, so a change made here does not trigger a redundant refresh
        /// of the same view.
        /// </summary>
        private bool i_am_responsible;

        private void m_view_CheckValidity_Requested(object sender, EventArgs e)
        {
            // The as cast yields null when m_elem is a LinearElement other than ConcreteColumn;
            // the check uses whichever informer was set last.
            new Operation_CC_Design( m_informer ).CheckCC_Data(this.m_elem as ConcreteColumn);
        }

        private void m_view_IsBase_Changed(object sender, EventArgs e)
        {
            // The flag wraps the type change so the resulting notification is not echoed back;
            // IsBase true maps to BASE and false to NORMAL, the same mapping ShowModel reads back.
            this.i_am_responsible = true;
            (this.m_elem as ConcreteColumn).ConcreteColumn_type = m_view.IsBase ? PLACEMENT_TYPE.BASE : PLACEMENT_TYPE.NORMAL;
            this.i_am_responsible = false;
        }

        private void m_view_ReinforcementsMaterial_Changed(object sender, EventArgs e)
        {
            RequestReinforcementMaterialChange(m_view.ReinforcementsMaterial);
        }

        /// <summary>
        /// Always returns true; unlike RequestSectChange it writes the ID without calling the
        /// mediator's NotifyModification.
        /// </summary>
        private bool RequestReinforcementMaterialChange(string p)
        {
            this.i_am_responsible = true;
            (this.m_elem as ConcreteColumn).ReinfMaterial_ID = p;
            this.i_am_responsible = false;
            return true;
        }

        private void m_view_Activated(object sender, EventArgs e)
        {
            // Activating the view asks the request manager to select the element by its name, so
            // the model's selection follows the focused form.
            m_Man.RequestSelection(m_elem.Name);
        }

        #region Constraints

        /// <summary>
        /// Each of the six end-node toggles calls the same request, which rebuilds the whole end
        /// constraint from all six view flags rather than changing only the toggled one; the
        /// start-node handlers below work the same way.
        /// </summary>
        private void m_view_EndConstraintRz_Changed(object sender, EventArgs e)
        {
            RequestEndConstraintChange();
        }

        private void m_view_EndConstraintDz_Changed(object sender, EventArgs e)
        {
            RequestEndConstraintChange();
        }

        private void m_view_StartConstraintRz_Changed(object sender, EventArgs e)
        {
            RequestStartConstraintChange();
        }

        private void m_view_StartConstraintDz_Changed(object sender, EventArgs e)
        {
            RequestStartConstraintChange();
        }

        private void m_view_EndConstraintRy_Changed(object sender, EventArgs e)
        {
            RequestEndConstraintChange();
        }

        private void m_view_EndConstraintRx_Changed(object sender, EventArgs e)
        {
            RequestEndConstraintChange();
        }

        private void m_view_EndConstraintDy_Changed(object sender, EventArgs e)
        {
            RequestEndConstraintChange();
        }

        private void m_view_EndConstraintDx_Changed(object sender, EventArgs e)
        {
            RequestEndConstraintChange();
        }

        private void m_view_StartConstraintRy_Changed(object sender, EventArgs e)
        {
            RequestStartConstraintChange();
        }

        private void m_view_StartConstraintRx_Changed(object sender, EventArgs e)
        {
            RequestStartConstraintChange();
        }

        private void m_view_StartConstraintDy_Changed(object sender, EventArgs e)
        {
            RequestStartConstraintChange();
        }

        private void m_view_StartConstraintDx_Changed(object sender, EventArgs e)
        {
            RequestStartConstraintChange();
        }

        #endregion Constraints

        /// <summary>
        /// Removes the units subscription added in m_view_Loaded before telling the owner, so a
        /// closed view is no longer refreshed on unit changes.
        /// </summary>
        private void m_view_Disposed(object sender, EventArgs e)
        {
            CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
            if ( onDisposed != null )
                onDisposed( this, new EventArgs() );
        }

        /// <summary>
        /// The coordinate handlers pass the value as the view holds it, in display units; the
        /// Request methods convert it to internal units.
        /// </summary>
        private void m_view_Z2_Changed(object sender, EventArgs e)
        {
            RequestChangeZ2(m_view.Z2);
        }

        private void m_view_Z1_Changed(object sender, EventArgs e)
        {
            RequestChangeZ1(m_view.Z1);
        }

        private void m_view_Y2_Changed(object sender, EventArgs e)
        {
            RequestChangeY2(m_view.Y2);
        }

        private void m_view_Y1_Changed(object sender, EventArgs e)
        {
            RequestChangeY1(m_view.Y1);
        }

        private void m_view_X2_Changed(object sender, EventArgs e)
        {
            RequestChangeX2(m_view.X2);
        }

        private void m_view_X1_Changed(object sender, EventArgs e)
        {
            RequestChangeX1(m_view.X1);
        }

        private void m_view_Section_Changed(object sender, EventArgs e)
        {
            RequestSectChange(m_view.Section);
        }

        private void m_view_Material_Changed(object sender, EventArgs e)
        {
            RequestMaterialChange(m_view.Material);
        }

        private void m_view_LoadsView_Requested(object sender, EventArgs e)
        {
            RequestLoadsForm();
        }

        /// <summary>
        /// Subscribing here and unsubscribing in m_view_Disposed ties the units handler to the
        /// lifetime of the shown view; ShowModel fills every field for the first display.
        /// </summary>
        private void m_view_Loaded(object sender, EventArgs e)
        {
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            ShowModel();
        }

        private void m_view_ElementName_Changed(object sender, EventArgs e)
        {
            RequestRename(m_view.ElementName);
        }

        private void m_view_Angle_Changed(object sender, EventArgs e)
        {
            RequestChangeAngle(m_view.Angle);
        }

        #region Units Changed

        /// <summary>
        /// Coordinates use the length unit and the rotation uses the angle unit; the converters
        /// hold no model value until ShowModel or a request sets one.
        /// </summary>
        private void InitUnits()
        {
            x1 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            y1 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            z1 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

            x2 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            y2 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            z2 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

            angle = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UANGLE);
        }

        /// <summary>
        /// A unit change leaves the internal values alone; calling ShowModel re-expresses them
        /// through the converters in the newly chosen display units.
        /// </summary>
        public void OnUnitsChanged(Object anObj, EventArgs args)
        {
            ShowModel();
        }

        #endregion

        #region Model Change Requests

        /// <summary>
        /// Solicita el cambio de x1 a 'val'
        /// </summary>
        private bool RequestChangeX1(double val)
        {
            // Copies both current node positions and replaces only the start X, after converting
            // the typed value to internal units, then asks the manager to move the whole line; the
            // end node is resent unchanged, so editing X1 leaves X2, Y2 and Z2 where they were.
            i_am_responsible = true;
            Vector v3d_i = new Vector(m_elem.Line.SNode.V.XYZ);
            Vector v3d_f = new Vector(m_elem.Line.ENode.V.XYZ);

            x1.ExternalValue = val;
            v3d_i.X = x1.InternalValue;

            bool res = m_Man.RequestLinearChange(m_elem, v3d_i, v3d_f);

            // When the manager rejects the move, ShowModel overwrites the typed value with the
            // coordinates the model still has.
            if (!res) //si falla el cambio
                ShowModel();

            i_am_responsible = false;
            return res;
        }

        /// <summary>
        /// Same as RequestChangeX1 but converts through x2 and changes the end vector's X, leaving
        /// the start node as it is.
        /// </summary>
        private bool RequestChangeX2(double val)
        {
            i_am_responsible = true;
            Vector v3d_i = new Vector(m_elem.Line.SNode.V.XYZ);
            Vector v3d_f = new Vector(m_elem.Line.ENode.V.XYZ);

            x2.ExternalValue = val;
            v3d_f.X = x2.InternalValue;

            bool res = m_Man.RequestLinearChange(m_elem, v3d_i, v3d_f);

            if (!res) //si falla el cambio
                ShowModel();

            i_am_responsible = false;
            return res;
        }

        /// <summary>
        /// Changes only the start node's Y; the end node is sent back unchanged.
        /// </summary>
        private bool RequestChangeY1(double val)
        {
            i_am_responsible = true;
            Vector v3d_i = new Vector(m_elem.Line.SNode.V.XYZ);
            Vector v3d_f = new Vector(m_elem.Line.ENode.V.XYZ);

            y1.ExternalValue = val;
            v3d_i.Y = y1.InternalValue;
            bool res = m_Man.RequestLinearChange(m_elem, v3d_i, v3d_f);

            if (!res) //si falla el cambio
                ShowModel();

            i_am_responsible = false;
            return res;
        }

        /// <summary>
        /// Changes only the end node's Y; the start node is sent back unchanged.
        /// </summary>
        private bool RequestChangeY2(double val)
        {
            i_am_responsible = true;
            Vector v3d_i = new Vector(m_elem.Line.SNode.V.XYZ);
            Vector v3d_f = new Vector(m_elem.Line.ENode.V.XYZ);
            y2.ExternalValue = val;
            v3d_f.Y = y2.InternalValue;
            bool res = m_Man.RequestLinearChange(m_elem, v3d_i, v3d_f);

            if (!res) //si falla el cambio
                ShowModel();

            i_am_responsible = false;
            return res;
        }

        /// <summary>
        /// Changes only the start node's Z; the end node is sent back unchanged.
        /// </summary>
        private bool RequestChangeZ1(double val)
        {
            i_am_responsible = true;
            Vector v3d_i = new Vector(m_elem.Line.SNode.V.XYZ);
            Vector v3d_f = new Vector(m_elem.Line.ENode.V.XYZ);

            z1.ExternalValue = val;
            v3d_i.Z = z1.InternalValue;
            bool res = m_Man.RequestLinearChange(m_elem, v3d_i, v3d_f);

            if (!res) //si falla el cambio
                ShowModel();

            i_am_responsible = false;
            return res;
        }

        /// <summary>
        /// Changes only the end node's Z; the start node is sent back unchanged.
        /// </summary>
        private bool RequestChangeZ2(double val)
        {
            i_am_responsible = true;
            Vector v3d_i = new Vector(m_elem.Line.SNode.V.XYZ);
            Vector v3d_f = new Vector(m_elem.Line.ENode.V.XYZ);

            z2.ExternalValue = val;
            v3d_f.Z = z2.InternalValue;
            bool res = m_Man.RequestLinearChange(m_elem, v3d_i, v3d_f);

            if (!res) //si falla el cambio
                ShowModel();

            i_am_responsible = false;
            return res;
        }

        /// <summary>
        /// The converter's internal angle is in radians and the element stores degrees, so an
        /// internal value of π/2 is saved as RotationAngle 90; ShowModel applies DegToRad for the
        /// reverse trip.
        /// </summary>
        private bool RequestChangeAngle(double val)
        {
            i_am_responsible = true;
            angle.ExternalValue = val;
            m_elem.RotationAngle = Geometry.RadToDeg(angle.InternalValue);
            // The angle bypasses the request manager and always succeeds, so the mediator is
            // notified here to keep other observers in step.
            m_elem.Mediator.NotifyModification(m_elem);
            i_am_responsible = false;
            return true;
        }

        /// <summary>
        /// Solicita el cambio de nombre del elemento
        /// </summary>
        /// <param name="newName">el nuevo nombre</param>
        /// <returns>true si ha aceptado el cambio ( siempre que el nuevo nombre no exista ya)</returns>
        private bool RequestRename(string newName)
        {
            i_am_responsible = true;
            // The manager decides whether the name is accepted; on refusal ShowModel puts the
            // element's current name back into the view.
            bool res = m_Man.RequestRename(m_elem, newName);
            if (!res) //si falla el cambio
                ShowModel();

            i_am_responsible = false;
            return res;
        }

        /// <summary>
        /// Solicita el cambio de la sección por la indicada
        /// </summary>
        private bool RequestSectChange(String newName)
        {
            i_am_responsible = true;
            // The section ID is assigned without a check in this method, and the mediator
            // notification lets other observers react while this presenter ignores it through the
            // flag.
            m_elem.Section_ID = newName;
            m_elem.Mediator.NotifyModification(m_elem);
            i_am_responsible = false;
            return true;
        }

        /// <summary>
        /// Solicita el cambio de material por el indicado
        /// </summary>
        private bool RequestMaterialChange(String newName)
        {
            i_am_responsible = true;
            // Always returns true; like the reinforcement material, it is written without a
            // mediator notification.
            m_elem.Material_ID = newName;
            i_am_responsible = false;
            return true;
        }

        private bool RequestEndConstraintChange()
        {
            // All six flags are read from the view first, so the constraint reflects the view's
            // full current state; the Constraint arguments follow the order Dx, Dy, Dz, Rx, Ry,
            // Rz.
            bool dx = m_view.EndConstraint_Dx;
            bool dy = m_view.EndConstraint_Dy;
            bool dz = m_view.EndConstraint_Dz;

            bool mx = m_view.EndConstraint_Rx;
            bool my = m_view.EndConstraint_Ry;
            bool mz = m_view.EndConstraint_Rz;
            i_am_responsible = true;
            m_elem.SetConstraintOnEndNode(new Constraint(dx, dy, dz, mx, my, mz));
            i_am_responsible = false;
            return true;
        }

        private bool RequestStartConstraintChange()
        {
            // Same as RequestEndConstraintChange, but reads the start-node flags and applies them
            // to the start node.
            bool dx = m_view.StartConstraint_Dx;
            bool dy = m_view.StartConstraint_Dy;
            bool dz = m_view.StartConstraint_Dz;

            bool mx = m_view.StartConstraint_Rx;
            bool my = m_view.StartConstraint_Ry;
            bool mz = m_view.StartConstraint_Rz;
            i_am_responsible = true;
            m_elem.SetConstraintOnStartNode(new Constraint(dx, dy, dz, mx, my, mz));
            i_am_responsible = false;
            return true;
        }

        private void RequestLoadsForm()
        {
            // The null check covers the case of no subscriber; opening the loads form is left to
            // whoever handles the event.
            if (onLoadsViewRequested != null)
                onLoadsViewRequested(this, new EventArgs());
        }
        #endregion Model Change Requests

        #region View Refresh

        /// <summary>
        /// Pushes the full model state into the view: node coordinates and angle through the
        /// converters, then the material, reinforcement material, name and section IDs, both node
        /// constraints and the base flag.
        /// </summary>
        private void ShowModel()
        {
            #region Show Geometry
            // The node coordinates are loaded as internal values so that ExternalValue below
            // returns them in the current display units.
            x1.InternalValue = m_elem.Line.SNode.X;
            y1.InternalValue = m_elem.Line.SNode.Y;
            z1.InternalValue = m_elem.Line.SNode.Z;

            x2.InternalValue = m_elem.Line.ENode.X;
            y2.InternalValue = m_elem.Line.ENode.Y;
            z2.InternalValue = m_elem.Line.ENode.Z;

            // The element stores degrees while the converter expects radians internally, the
            // inverse of RequestChangeAngle.
            angle.InternalValue = Geometry.DegToRad(m_elem.RotationAngle);

            m_view.X1 = x1.ExternalValue;
            m_view.Y1 = y1.ExternalValue;
            m_view.Z1 = z1.ExternalValue;

            m_view.X2 = x2.ExternalValue;
            m_view.Y2 = y2.ExternalValue;
            m_view.Z2 = z2.ExternalValue;

            m_view.Angle = angle.ExternalValue;

            #endregion Show Geometry
            #region Show Rest of Params

            m_view.Material = m_elem.Material_ID;
            // As in the other ConcreteColumn casts, a LinearElement of another type gives null
            // here.
            m_view.ReinforcementsMaterial = (this.m_elem as ConcreteColumn).ReinfMaterial_ID;
            m_view.ElementName = m_elem.Name;
            m_view.Section = m_elem.Section_ID;

            #endregion Show Rest of Params

            #region Show Constraints

            // Start then end: the same variable c is reused for the second node's constraint.
            Constraint c = m_elem.GetConstraintOnStartNode();
            m_view.StartConstraint_Dx = c.Dx;
            m_view.StartConstraint_Dy = c.Dy;
            m_view.StartConstraint_Dz = c.Dz;

            m_view.StartConstraint_Rx = c.Rx;
            m_view.StartConstraint_Ry = c.Ry;
            m_view.StartConstraint_Rz = c.Rz;

            c = m_elem.GetConstraintOnEndNode();
            m_view.EndConstraint_Dx = c.Dx;
            m_view.EndConstraint_Dy = c.Dy;
            m_view.EndConstraint_Dz = c.Dz;

            m_view.EndConstraint_Rx = c.Rx;
            m_view.EndConstraint_Ry = c.Ry;
            m_view.EndConstraint_Rz = c.Rz;

            #endregion Show Constraints

            // The base checkbox mirrors the element's placement type, and it is enabled only when
            // the column reports CanBeBase.
            m_view.IsBase = (this.m_elem as ConcreteColumn).ConcreteColumn_type == PLACEMENT_TYPE.BASE;
            m_view.IsBase_Enabled = (this.m_elem as ConcreteColumn).CanBeBase;
        }

        #endregion View Refresh

        #region NotifyModification

        /// <summary>
        /// Only sections and materials are of interest: the lists are rebuilt and the view is
        /// redrawn so that the selected entries stay shown against the new lists.
        /// </summary>
        public void NotifyAdded(object component)
        {
            if (component is ConcreteColumnSection || component is MaterialBase)
            {
                _regenDBLists();
                ShowModel(); //it's the same, the view is responsible for the filtering
            }
        }

        /// <summary>
        /// Exclusively for m_elem and other observers, because the view is responsible for the collections
        /// </summary>
        /// <param name="component"></param>
        public void NotifyRemoved(object component)
        {
            // If the displayed column itself is removed, NotifyOpen closes the view; the section
            // and material check still runs afterwards.
            if (component == m_elem) //en el caso de que se borre el pilar mostrado
                NotifyOpen();
            if (component is ConcreteColumnSection || component is MaterialBase)
            {
                _regenDBLists();
                ShowModel(); //it's the same, the view is responsible for the filtering
            }
        }

        public void NotifyModified(Object obj)
        {
            // Ignores echoes of the presenter's own writes; any other change redraws the view only
            // when it concerns the displayed element.
            if (i_am_responsible) return;
            if (obj == m_elem) //si se modifica el modelo, se muestra
            {
                ShowModel();
                return;
            }
            //el resto de casos no interesan
        }

        /// <summary>
        /// Intentionally empty: selection changes elsewhere do not affect this form.
        /// </summary>
        public void NotifySelected(Object selected, bool redraw)
        {
            //por fuerza no me son útiles, el modelo
            //que se contempla no lo necesita
        }

        /// <summary>
        /// Closes the view, with the same effect as NotifyClose.
        /// </summary>
        public void NotifyOpen()
        {
            m_view.Close();
        }

        public void NotifyRename(string oldName, string newName, System.Type typeOfObject)
        {
            // The old name is compared with each of the four names now shown, regardless of
            // typeOfObject, so renaming any object that shares one of those names also rebuilds
            // the lists and redraws.
            if (i_am_responsible) return;
            if (oldName == m_view.ReinforcementsMaterial|| 
                oldName == m_view.Material ||
                oldName == m_view.Section || oldName == m_view.ElementName )
            {
                _regenDBLists();
                ShowModel();
            }
        }

        /// <summary>
        /// Notification from m_elem as something has moved
        /// </summary>
        /// <param name="component">the element</param>
        public void NotifyMove(object component)
        {
            // Redraws for any moved component without checking that it is the displayed element.
            ShowModel();
        }

        #endregion NotifyModification

        #region IStructuralPresenter Miembros

        /// <summary>
        /// Provedor de nombres de secciones
        /// </summary>
        public ISectionInfoProvider SectionInfoProvider
        {
            get { return m_sectionInfoProvider; }
            set
            {
                m_sectionInfoProvider = value;
                // The setter pushes the section list to the view at once, so m_view must already
                // be assigned and the provider must not be null.
                m_view.Section_list = m_sectionInfoProvider.GetConcreteColumnSections();
            }
        }

        /// <summary>
        /// Methods to update Material combo-box
        /// </summary>
        public IMaterialInfoProvider MaterialInfoProvider
        {
            get { return m_materialInfoProvider; }
            set
            {
                m_materialInfoProvider = value;
                // Concrete materials fill the main material list and steel reinforcement materials
                // fill the reinforcement list.
                m_view.Material_list = m_materialInfoProvider.GetMaterialsConcrete();
                m_view.Reinforcements_Material_list = m_materialInfoProvider.GetMaterialsSteelReinf();
            }
        }

        /// <summary>
        /// Refreshes all three combo lists; both providers must have been set, which the
        /// constructor ensures.
        /// </summary>
        private void _regenDBLists()
        {
            m_view.Material_list = m_materialInfoProvider.GetMaterialsConcrete();
            m_view.Reinforcements_Material_list = m_materialInfoProvider.GetMaterialsSteelReinf();
            m_view.Section_list = m_sectionInfoProvider.GetConcreteColumnSections();
        }

        public object Source
        {
            get { return m_elem; }
        }

        public IRequestManager RequestManager
        {
            get { return m_Man; }
        }

        public IModelVco View
        {
            get { return m_view; }
        }

        public Informer Informer
        {
            // Write-only: it replaces the informer used by later validity checks.
            set { m_informer = value; }
        }

        #endregion

        #region ICloseablePresenter Members

        public void NotifyClose()
        {
            // Closes the view; its Disposed event then runs m_view_Disposed, which unsubscribes
            // from unit changes.
            m_view.Close();
        }

        #endregion

        #region Cons/Destr

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="inData">el modelo con que hay que enlazar la vista </param>
        /// <param name="rm">el gestor de peticiones de modificación del modelo</param>
        /// <param name="view">la vista presentada al usuario</param>
        /// <param name="si">el proveedor de los nombres de secciones disponibles</param>
        /// <param name="mi">el proveedor de material</param> 
        /// <param name="info">the informer</param>
        public ConcreteColumn_Presenter(LinearElement inData,
            IXtraRequestManager rm, IConcreteColumnVco view,
            ISectionInfoProvider si, IMaterialInfoProvider mi, Informer info)
        {
            // The converters are created first and the view is assigned before the provider
            // setters, because those setters write lists into m_view.
            InitUnits();
            m_elem = inData;
            m_Man = rm;
            m_view = view;
            m_informer = info;
            this.SectionInfoProvider = si;
            this.MaterialInfoProvider = mi;
            // The view events are wired last; the first full display happens when the view raises
            // Loaded.
            InitViewBindings();
        }
        /// <summary>
        /// Binds the view to all required properties
        /// </summary>
        private void InitViewBindings()
        {
            m_view.Disposed += new EventHandler(m_view_Disposed);

            m_view.Angle_Changed += new EventHandler(m_view_Angle_Changed);

            m_view.ElementName_Changed += new EventHandler(m_view_ElementName_Changed);

            m_view.Loaded += new EventHandler(m_view_Loaded);

            m_view.LoadsView_Requested += new EventHandler(m_view_LoadsView_Requested);

            m_view.Material_Changed += new EventHandler(m_view_Material_Changed);
            
            m_view.ReinforcementsMaterial_Changed += new EventHandler(m_view_ReinforcementsMaterial_Changed);

            m_view.Section_Changed += new EventHandler(m_view_Section_Changed);

            m_view.X1_Changed += new EventHandler(m_view_X1_Changed);

            m_view.X2_Changed += new EventHandler(m_view_X2_Changed);

            m_view.Y1_Changed += new EventHandler(m_view_Y1_Changed);

            m_view.Y2_Changed += new EventHandler(m_view_Y2_Changed);

            m_view.Z1_Changed += new EventHandler(m_view_Z1_Changed);

            m_view.Z2_Changed += new EventHandler(m_view_Z2_Changed);

            m_view.StartConstraintDx_Changed += new EventHandler(m_view_StartConstraintDx_Changed);

            m_view.StartConstraintDy_Changed += new EventHandler(m_view_StartConstraintDy_Changed);

            m_view.StartConstraintDz_Changed += new EventHandler(m_view_StartConstraintDz_Changed);

            m_view.StartConstraintRx_Changed += new EventHandler(m_view_StartConstraintRx_Changed);

            m_view.StartConstraintRy_Changed += new EventHandler(m_view_StartConstraintRy_Changed);

            m_view.StartConstraintRz_Changed += new EventHandler(m_view_StartConstraintRz_Changed);

            m_view.EndConstraintDx_Changed += new EventHandler(m_view_EndConstraintDx_Changed);

            m_view.EndConstraintDy_Changed += new EventHandler(m_view_EndConstraintDy_Changed);

            m_view.EndConstraintDz_Changed += new EventHandler(m_view_EndConstraintDz_Changed);

            m_view.EndConstraintRx_Changed += new EventHandler(m_view_EndConstraintRx_Changed);

            m_view.EndConstraintRy_Changed += new EventHandler(m_view_EndConstraintRy_Changed);

            m_view.EndConstraintRz_Changed += new EventHandler(m_view_EndConstraintRz_Changed);

            m_view.Activated += new EventHandler(m_view_Activated);

            // The base flag and the validity check are wired like the other fields; both cast
            // m_elem to ConcreteColumn when they run.
            m_view.IsBase_Changed += new EventHandler(m_view_IsBase_Changed);

            m_view.CheckValidity_Requested += new EventHandler(m_view_CheckValidity_Requested);
        }

        #endregion
    } //endp_class
}
