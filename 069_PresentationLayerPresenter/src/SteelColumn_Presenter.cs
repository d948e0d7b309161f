/*
 * Presents a steel column (a linear element of the model) in an edit view and turns the view's
 * edits back into model changes. The constructor first creates the unit-aware number holders,
 * because the provider setters and every later refresh use them. It then fills the section and
 * material lists and subscribes to the view's events. Each edit goes either through the request
 * manager or through a direct setter plus a mediator notification. While such a request runs,
 * i_am_responsible is set so that the presenter ignores the modification and rename notifications
 * caused by its own change. ShowModel copies the element's current state back into the view,
 * converting numbers to display units.
 */
#region Using directives

using System;

using SupervisingController;
using SupervisingController.ApplicationManagement.Structural;

using BasicOperations;

using BuildingKernel;
using StandAloneMemberDesign;

using BuildingShell;
using PassiveView;
using PassiveView.StructuralForms;
using BuildingStruct;
using BuildingApp;
using BuildingGeometry;
using BuildingMath;

using BuildingApp.BuildingStruct.Creature.Linear;
using BuildingStruct.Section;
using BuildingBasicStructuralElements;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;


#endregion

namespace PresentationLayer.Presenter
{
    public class SteelColumn_Presenter: ISteelColumnPresenter, IObserver
    {
        #region Attributes
        /// <summary>
        /// The element being edited. Most handlers cast it to SteelColumn and read or write the
        /// sway flags on it.
        /// </summary>
        LinearElement m_elem;
        /// <summary>
        /// Receives the geometry and rename requests, which it may refuse, and the selection
        /// request sent when the view is activated.
        /// </summary>
        IXtraRequestManager m_Man;
        ISteelColumnVco m_view;
        ISectionInfoProvider m_sectionInfoProvider;
        IMaterialInfoProvider m_materialInfoProvider;

        /// <summary>
        /// Conversion holders that are reused for every edit and refresh: writing ExternalValue
        /// (display units) and then reading InternalValue (model units) converts one way, and
        /// ShowModel runs the reverse. Their values between calls carry no meaning.
        /// </summary>
        CCS_Number x1;
        CCS_Number y1;
        CCS_Number z1;
        CCS_Number x2;
        CCS_Number y2;
        CCS_Number z2;
        /// <summary>
        /// Created with the angle unit, not the length unit used by the six coordinate holders
        /// above.
        /// </summary>
        CCS_Number angle;

        #endregion

        #region IModelPresenter Members

        /// <summary>
        /// Exposes the edited element as an untyped object.
        /// </summary>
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

        #endregion

        #region IStructuralPresenter Members

        public ISectionInfoProvider SectionInfoProvider
        {
            get { return m_sectionInfoProvider; }
            // Fills the view's section list as soon as a provider is assigned. Beams get the beam
            // sections and every other element gets the column sections, the same rule
            // _regenDBLists uses, so m_view must already be set.
            set
            {
                m_sectionInfoProvider = value;
                if (m_elem is Beam)
                {
                    m_view.Section_list = m_sectionInfoProvider.GetBeamSections();
                }
                else
                {
                    m_view.Section_list = m_sectionInfoProvider.GetColumnSections();
                }
                
            }
        }

       public IMaterialInfoProvider MaterialInfoProvider
       {
           get { return m_materialInfoProvider; }
           // Replaces the view's material list with the provider's steel materials. This also
           // needs m_view to be set first.
           set
           {
               m_materialInfoProvider = value;
               m_view.Material_list = m_materialInfoProvider.GetMaterialsSteel();
           }
       }
      
        #endregion

        public SteelColumn_Presenter(LinearElement inData, IXtraRequestManager rm,
                           ISteelColumnVco view, ISectionInfoProvider si, IMaterialInfoProvider mi)
        {
            // Must run first, because assigning the providers below can lead to code that reads
            // the number holders, and ShowModel dereferences all of them.
            InitUnits();

            // The view must be assigned before the provider properties, since their setters write
            // to it.
            m_elem = inData;
            m_Man = rm;
            m_view = view;

            //Load the section providers
            SectionInfoProvider = si;

            //Load the material providers
            MaterialInfoProvider = mi;

            // Configuration of Event Handling
            InitViewBindings();
        }

        #region View binding functions

        /// <summary>
        /// Subscribes one handler per view event. The constructor calls it once, so the handlers
        /// run once per event.
        /// </summary>
        private void InitViewBindings()
        {
            m_view.Disposed +=new EventHandler(m_view_Disposed);

            m_view.Angle_Changed +=new EventHandler(m_view_Angle_Changed);
            m_view.ElementName_Changed +=new EventHandler(m_view_ElementName_Changed);
            m_view.Loaded +=new EventHandler(m_view_Loaded);
            m_view.LoadsView_Requested +=new EventHandler(m_view_LoadsView_Requested);
            m_view.Material_Changed +=new EventHandler(m_view_Material_Changed);
            m_view.Section_Changed +=new EventHandler(m_view_Section_Changed);
            m_view.X1_Changed +=new EventHandler(m_view_X1_Changed);
            m_view.X2_Changed +=new EventHandler(m_view_X2_Changed);
            m_view.Y1_Changed +=new EventHandler(m_view_Y1_Changed);
            m_view.Y2_Changed +=new EventHandler(m_view_Y2_Changed);
            m_view.Z1_Changed +=new EventHandler(m_view_Z1_Changed);
            m_view.Z2_Changed +=new EventHandler(m_view_Z2_Changed);
            m_view.StartConstraintDx_Changed +=new EventHandler(m_view_StartConstraintDx_Changed);
            m_view.StartConstraintDy_Changed +=new EventHandler(m_view_StartConstraintDy_Changed);
            m_view.StartConstraintDz_Changed +=new EventHandler(m_view_StartConstraintDz_Changed);
            m_view.StartConstraintRx_Changed +=new EventHandler(m_view_StartConstraintRx_Changed);
            m_view.StartConstraintRy_Changed +=new EventHandler(m_view_StartConstraintRy_Changed);
            m_view.StartConstraintRz_Changed +=new EventHandler(m_view_StartConstraintRz_Changed);
            m_view.EndConstraintDx_Changed +=new EventHandler(m_view_EndConstraintDx_Changed);
            m_view.EndConstraintDy_Changed +=new EventHandler(m_view_EndConstraintDy_Changed);
            m_view.EndConstraintDz_Changed +=new EventHandler(m_view_EndConstraintDz_Changed);
            m_view.EndConstraintRx_Changed +=new EventHandler(m_view_EndConstraintRx_Changed);
            m_view.EndConstraintRy_Changed +=new EventHandler(m_view_EndConstraintRy_Changed);
            m_view.EndConstraintRz_Changed +=new EventHandler(m_view_EndConstraintRz_Changed);
            m_view.Activated +=new EventHandler(m_view_Activated);
            m_view.SWAY_LTB_Changed += new EventHandler(m_view_SWAY_LTB_Changed);
            m_view.SWAY_XY_Changed += new EventHandler(m_view_SWAY_XY_Changed);
            m_view.SWAY_XZ_Changed += new EventHandler(m_view_SWAY_XZ_Changed);
        }

        /// <summary>
        /// Copies the view's sway checkbox straight onto the column, without notifying the mediator
        /// and without setting i_am_responsible.
        /// </summary>
        void m_view_SWAY_XZ_Changed(object sender, EventArgs e)
        {
            SteelColumn column = m_elem as SteelColumn;
            column.IsSWAY_XZ = m_view.SWAY_XZ;
        }

        void m_view_SWAY_XY_Changed(object sender, EventArgs e)
        {
            SteelColumn column = m_elem as SteelColumn;
            column.IsSWAY_XY = m_view.SWAY_XY;
        }

        void m_view_SWAY_LTB_Changed(object sender, EventArgs e)
        {
            SteelColumn column = m_elem as SteelColumn;
            column.IsSWAY_LTB = m_view.SWAY_LTB;
        }

        /// <summary>
        /// Asks the request manager to select the element by name whenever its view becomes active.
        /// </summary>
        void m_view_Activated(object sender, EventArgs e)
        {
            m_Man.RequestSelection(m_elem.Name);
        }

        /// <summary>
        /// Each of the twelve degree-of-freedom checkboxes re-reads all six flags of its end, so
        /// toggling one flag sends the whole constraint again.
        /// </summary>
        void m_view_EndConstraintRz_Changed(object sender, EventArgs e)
        {
            RequestEndConstraintChange();
        }

        void m_view_EndConstraintDz_Changed(object sender, EventArgs e)
        {
            RequestEndConstraintChange();
        }

        void m_view_StartConstraintRz_Changed(object sender, EventArgs e)
        {
            RequestStartConstraintChange();
        }

        void m_view_StartConstraintDz_Changed(object sender, EventArgs e)
        {
            RequestStartConstraintChange();
        }

        void m_view_EndConstraintRy_Changed(object sender, EventArgs e)
        {
            RequestEndConstraintChange();
        }

        void m_view_EndConstraintRx_Changed(object sender, EventArgs e)
        {
            RequestEndConstraintChange();
        }

        void m_view_EndConstraintDy_Changed(object sender, EventArgs e)
        {
            RequestEndConstraintChange();
        }

        void m_view_EndConstraintDx_Changed(object sender, EventArgs e)
        {
            RequestEndConstraintChange();
        }

        void m_view_StartConstraintRy_Changed(object sender, EventArgs e)
        {
            RequestStartConstraintChange();
        }

        void m_view_StartConstraintRx_Changed(object sender, EventArgs e)
        {
            RequestStartConstraintChange();
        }

        void m_view_StartConstraintDy_Changed(object sender, EventArgs e) 
        {
            RequestStartConstraintChange();
        }

        void m_view_StartConstraintDx_Changed(object sender, EventArgs e) 
        {
            RequestStartConstraintChange();
        }

        /// <summary>
        /// Ends the units subscription that was started in m_view_Loaded, then raises the
        /// presenter's own Disposed event so listeners can drop it.
        /// </summary>
        void m_view_Disposed(object sender, EventArgs e)
        {
            CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(this.OnUnitsChanged);

            if (Disposed != null)
            { Disposed(this, new EventArgs()); }
        }

        /// <summary>
        /// Every coordinate handler passes the view's value in display units to its Request method,
        /// which converts it to model units.
        /// </summary>
        void m_view_Z2_Changed(object sender, EventArgs e)
        {
            RequestChangeZ2(m_view.Z2);
        }

        void m_view_Z1_Changed(object sender, EventArgs e)
        {
            RequestChangeZ1(m_view.Z1);
        }

        void m_view_Y2_Changed(object sender, EventArgs e)
        {
            RequestChangeY2(m_view.Y2);
        }

        void m_view_Y1_Changed(object sender, EventArgs e)
        {
            RequestChangeY1(m_view.Y1);
        }

        void m_view_X2_Changed(object sender, EventArgs e)
        {
            RequestChangeX2(m_view.X2);
        }

        void m_view_X1_Changed(object sender, EventArgs e)
        {
            RequestChangeX1(m_view.X1);
        }

        void m_view_Section_Changed(object sender, EventArgs e)
        {
            RequestSectChange(m_view.Section);
        }

        void m_view_Material_Changed(object sender, EventArgs e)
        {
            RequestMaterialChange(m_view.Material);
        }

        void m_view_LoadsView_Requested(object sender, EventArgs e)
        {
            RequestLoadsForm();
        }

        /// <summary>
        /// The units subscription and the first fill of the view happen on Loaded rather than in
        /// the constructor, so the view is fully built before it is written to. The constructor
        /// assigns no element values.
        /// </summary>
        void m_view_Loaded(object sender, EventArgs e)
        {
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(this.OnUnitsChanged);
            ShowModel();
            EnableDisableFields();
        }

        /// <summary>
        /// Enables each sway checkbox according to the column's CanChange flags. It runs again
        /// after a section change or a change to the assigned section type.
        /// </summary>
        void EnableDisableFields()
        {
            SteelColumn column = m_elem as SteelColumn;
            m_view.SWAY_LTB_Enabled = column.CanChangeSWAY_LTB;
            m_view.SWAY_XY_Enabled = column.CanChangeSWAY_XY;
            m_view.SWAY_XZ_Enabled = column.CanChangeSWAY_XZ;
        }

        void m_view_ElementName_Changed(object sender, EventArgs e)
        {
            RequestRename(m_view.ElementName);
        }

        void m_view_Angle_Changed(object sender, EventArgs e)
        {
            RequestChangeAngle(m_view.Angle);
        }

        #endregion

        #region IObserver Members

        /// <summary>
        /// Coordinates share the length unit and the rotation its own angle unit, so each holder
        /// converts in its own unit.
        /// </summary>
        void InitUnits()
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
        /// A change of display units only needs a refresh: the model values are unchanged, and
        /// ShowModel converts them again.
        /// </summary>
        public void OnUnitsChanged(object anObj, EventArgs args)
        {
            ShowModel();
        }

        /// <summary>
        /// Set during each request this presenter issues. NotifyModified and NotifyRename read it
        /// to ignore the model echo of a change this presenter made itself.
        /// </summary>
        bool i_am_responsible = false;

        /// <summary>
        /// Builds the new line from copies of the current start and end nodes and replaces only the
        /// start X. For example, with start (0,0,0) and end (0,0,3), an edit of X1 to 2 requests
        /// the line from (2,0,0) to (0,0,3) in internal units.
        /// </summary>
        bool RequestChangeX1(double val)
        {
            i_am_responsible = true;
            Vector S = new Vector(m_elem.Line.SNode.V.XYZ);
            Vector E = new Vector(m_elem.Line.ENode.V.XYZ);

            // Converts the display value to model units by loading it as ExternalValue and reading
            // InternalValue.
            x1.ExternalValue = val;
            S.X = x1.InternalValue;

            // The request manager may refuse the new geometry.
            bool result = m_Man.RequestLinearChange(m_elem, S, E);
            // If the request is refused, the view still shows the rejected value, so it is redrawn
            // from the unchanged model.
            if (!result)
            { this.ShowModel(); }

            i_am_responsible = false;

            return result;
        }

        /// <summary>
        /// Same as RequestChangeX1, except that only the end node's X is replaced and the start
        /// stays as it is. The Y1, Y2, Z1 and Z2 methods below follow the same pattern for their
        /// own axis and node.
        /// </summary>
        bool RequestChangeX2(double val)
        {
            i_am_responsible = true;
            Vector S = new Vector(m_elem.Line.SNode.V.XYZ);
            Vector E = new Vector(m_elem.Line.ENode.V.XYZ);

            x2.ExternalValue = val;
            E.X = x2.InternalValue;

            bool result = m_Man.RequestLinearChange(m_elem, S, E);
            if (!result)
            { this.ShowModel(); }

            i_am_responsible = false;

            return result;
        }

        bool RequestChangeY1(double val)
        {
            i_am_responsible = true;
            Vector S = new Vector(m_elem.Line.SNode.V.XYZ);
            Vector E = new Vector(m_elem.Line.ENode.V.XYZ);

            y1.ExternalValue = val;
            S.Y = y1.InternalValue;

            bool result = m_Man.RequestLinearChange(m_elem, S, E);
            if (!result)
            { this.ShowModel(); }

            i_am_responsible = false;

            return result;
        }

        bool RequestChangeY2(double val)
        {
            i_am_responsible = true;
            Vector S = new Vector(m_elem.Line.SNode.V.XYZ);
            Vector E = new Vector(m_elem.Line.ENode.V.XYZ);

            y2.ExternalValue = val;
            E.Y = y2.InternalValue;

            bool result = m_Man.RequestLinearChange(m_elem, S, E);
            if (!result)
            { this.ShowModel(); }

            i_am_responsible = false;

            return result;
        }

        bool RequestChangeZ1(double val)
        {
            i_am_responsible = true;
            Vector S = new Vector(m_elem.Line.SNode.V.XYZ);
            Vector E = new Vector(m_elem.Line.ENode.V.XYZ);

            z1.ExternalValue = val;
            S.Z = z1.InternalValue;

            bool result = m_Man.RequestLinearChange(m_elem, S, E);
            if (!result)
            { this.ShowModel(); }

            i_am_responsible = false;

            return result;
        }

        bool RequestChangeZ2(double val)
        {
            i_am_responsible = true;
            Vector S = new Vector(m_elem.Line.SNode.V.XYZ);
            Vector E = new Vector(m_elem.Line.ENode.V.XYZ);

            z2.ExternalValue = val;
            E.Z = z2.InternalValue;

            bool result = m_Man.RequestLinearChange(m_elem, S, E);
            if (!result)
            { this.ShowModel(); }

            i_am_responsible = false;

            return result;
        }

        /// <summary>
        /// Writes the angle to the element directly and then notifies the mediator. It always
        /// reports success, because there is no request manager call that could refuse it.
        /// </summary>
        bool RequestChangeAngle(double val)
        {
            i_am_responsible = true;
            angle.ExternalValue = val;
            // Geometry.RadToDeg is applied to the holder's internal value here, and ShowModel
            // applies DegToRad in reverse, so the element's RotationAngle and the holder use
            // different angle forms.
            m_elem.RotationAngle = Geometry.RadToDeg(angle.InternalValue);
            m_elem.Mediator.NotifyModification(m_elem);

            i_am_responsible = false;

            return true;
        }

        /// <summary>
        /// The rename goes through the request manager, and if it is refused the view is refreshed
        /// so it shows the old name again.
        /// </summary>
        bool RequestRename(string newName)
        {
            i_am_responsible = true;
            bool result = m_Man.RequestRename(m_elem, newName);
            if (!result)
            { this.ShowModel(); }

            i_am_responsible = false;

            return result;
        }

        /// <summary>
        /// Sets the section ID without any request, notifies the mediator, then refreshes the
        /// description, all fields and the sway enable states, since the sway availability is read
        /// from the column again.
        /// </summary>
        bool RequestSectChange(string newName)
        {
            i_am_responsible = true;

            m_elem.Section_ID = newName;

            m_elem.Mediator.NotifyModification(m_elem);

            m_view.SectionDescription = m_sectionInfoProvider.GetSectionDescription(m_elem.Section_ID);

            ShowModel();
            EnableDisableFields();

            i_am_responsible = false;

            return true;
        }

        /// <summary>
        /// Unlike a section change, a material change does not refresh the view here.
        /// </summary>
        bool RequestMaterialChange(string newName)
        {
            i_am_responsible = true;

            m_elem.Material_ID = newName;

            m_elem.Mediator.NotifyModification(m_elem);
            
            i_am_responsible = false;

            return true;
        }

        /// <summary>
        /// Rebuilds the end constraint from the six checkbox states, in Dx, Dy, Dz, Rx, Ry, Rz
        /// order. Only the SetConstraint call is wrapped by i_am_responsible.
        /// </summary>
        bool RequestEndConstraintChange()
        {
            bool dx = m_view.EndConstraint_Dx;
            bool dy = m_view.EndConstraint_Dy;
            bool dz = m_view.EndConstraint_Dz;
            bool rx = m_view.EndConstraint_Rx;
            bool ry = m_view.EndConstraint_Ry;
            bool rz = m_view.EndConstraint_Rz;

            i_am_responsible = true;

            m_elem.SetConstraintOnEndNode(new Constraint(dx, dy, dz, rx, ry, rz));

            i_am_responsible = false;

            return true;
        }

        /// <summary>
        /// Mirror of RequestEndConstraintChange for the start node.
        /// </summary>
        bool RequestStartConstraintChange()
        {
            bool dx = m_view.StartConstraint_Dx;
            bool dy = m_view.StartConstraint_Dy;
            bool dz = m_view.StartConstraint_Dz;
            bool rx = m_view.StartConstraint_Rx;
            bool ry = m_view.StartConstraint_Ry;
            bool rz = m_view.StartConstraint_Rz;

            i_am_responsible = true;

            m_elem.SetConstraintOnStartNode(new Constraint(dx, dy, dz, rx, ry, rz));

            i_am_responsible = false;

            return true;
        }

        /// <summary>
        /// Raises OnLoadsViewRequested only if a listener is attached. Opening the loads form is
        /// left to that listener.
        /// </summary>
        void RequestLoadsForm()
        {
            if (OnLoadsViewRequested != null)
            { OnLoadsViewRequested(this, new EventArgs()); }
        }

        /// <summary>
        /// Copies the whole element state to the view: the node coordinates and angle through the
        /// unit holders, then the names, the section description, both constraints and the sway
        /// flags.
        /// </summary>
        void ShowModel()
        {
            x1.InternalValue = m_elem.Line.SNode.X;
            y1.InternalValue = m_elem.Line.SNode.Y;
            z1.InternalValue = m_elem.Line.SNode.Z;
            x2.InternalValue = m_elem.Line.ENode.X;
            y2.InternalValue = m_elem.Line.ENode.Y;
            z2.InternalValue = m_elem.Line.ENode.Z;
            // The element angle passes through DegToRad before being stored internally, so that
            // reading ExternalValue yields the angle in the display unit.
            angle.InternalValue = Geometry.DegToRad(m_elem.RotationAngle);

            m_view.X1 = x1.ExternalValue;
            m_view.Y1 = y1.ExternalValue;
            m_view.Z1 = z1.ExternalValue;
            m_view.X2 = x2.ExternalValue;
            m_view.Y2 = y2.ExternalValue;
            m_view.Z2 = z2.ExternalValue;
            m_view.Angle = angle.ExternalValue;

            m_view.Material = m_elem.Material_ID;

            m_view.ElementName = m_elem.Name;
            m_view.Section = m_elem.Section_ID;
            m_view.SectionDescription = m_sectionInfoProvider.GetSectionDescription(m_elem.Section_ID);
            Constraint cons = m_elem.GetConstraintOnStartNode();
            m_view.StartConstraint_Dx = cons.Dx;
            m_view.StartConstraint_Dy = cons.Dy;
            m_view.StartConstraint_Dz = cons.Dz;
            m_view.StartConstraint_Rx = cons.Rx;
            m_view.StartConstraint_Ry = cons.Ry;
            m_view.StartConstraint_Rz = cons.Rz;
            cons = m_elem.GetConstraintOnEndNode();
            m_view.EndConstraint_Dx = cons.Dx;
            m_view.EndConstraint_Dy = cons.Dy;
            m_view.EndConstraint_Dz = cons.Dz;
            m_view.EndConstraint_Rx = cons.Rx;
            m_view.EndConstraint_Ry = cons.Ry;
            m_view.EndConstraint_Rz = cons.Rz;

            // The sway flags are read from the element after its cast to SteelColumn.
            SteelColumn column = m_elem as SteelColumn;
            m_view.SWAY_XY = column.IsSWAY_XY;
            m_view.SWAY_XZ = column.IsSWAY_XZ;
            m_view.SWAY_LTB = column.IsSWAY_LTB;
        }

        /// <summary>
        /// OnLoadsViewRequested is raised by RequestLoadsForm, and Disposed is raised when the view
        /// is disposed.
        /// </summary>
        public event EventHandler OnLoadsViewRequested;
        public event EventHandler Disposed;

        /// <summary>
        /// A newly added section type or material may belong in the view's lists, so the lists are
        /// rebuilt and the view is refreshed. Other added components are ignored.
        /// </summary>
        public void NotifyAdded(object component)
        {
            if (component is BeamSectionType || component is MaterialBase)
            {
                this._regenDBLists();

                this.ShowModel();
            }
        }

        /// <summary>
        /// Removing the edited element closes its view. The check below still runs afterwards.
        /// </summary>
        public void NotifyRemoved(object component)
        {
            if (component == m_elem)
            { 
                NotifyOpen(); 
            }
            
            // The removed component is checked for being a section type or a material separately,
            // because a removal can change the lists even when it is not the edited element.
            if (component is BeamSectionType || component is MaterialBase)
            {
                this._regenDBLists();
                this.ShowModel();
            }
        }

        /// <summary>
        /// Reacts only to changes this presenter did not request. It refreshes when the edited
        /// element changes, or when the section type the element uses changes, matched by ID.
        /// </summary>
        public void NotifyModified(object obj)
        {
            if (!i_am_responsible)
            {
                if (obj == m_elem)
                {
                    this.ShowModel();
                }
                else if (obj is SectionTypeBase && (obj as SectionTypeBase).ID == m_elem.Section_ID)
                {
                    // The section type that changed is the one in use, so its description, the
                    // sway constraints and the enabled states may all be stale.
                    m_view.SectionDescription = m_sectionInfoProvider.GetSectionDescription(m_elem.Section_ID);
                    
                    // ApplySWAYConstraints is called on the column before ShowModel, so the
                    // refreshed checkboxes show the flags after the constraints are applied.
                    SteelColumn column = m_elem as SteelColumn;
                    column.ApplySWAYConstraints();
                    
                    this.ShowModel();
                    EnableDisableFields();
                }
            }
        }

        /// <summary>
        /// Selection changes need no view update.
        /// </summary>
        public void NotifySelected(object selected, bool redraw) { }

        /// <summary>
        /// Used when the edited element is removed, and it closes the view exactly as NotifyClose
        /// does.
        /// </summary>
        public void NotifyOpen()
        {
            m_view.Close();
        }

        /// <summary>
        /// Matches the old name against the strings the view currently shows, not against the
        /// model. A rename of the shown material, section or element therefore rebuilds the lists
        /// and refreshes the view.
        /// </summary>
        public void NotifyRename(string oldName, string newName, Type typeOfObject)
        {
            if (!i_am_responsible)
            {
                if (oldName == m_view.Material || oldName == m_view.Section || oldName == m_view.ElementName)
                {
                    this._regenDBLists();

                    this.ShowModel();
                }
            }
        }

        /// <summary>
        /// A move is treated as a modification, so it passes the same i_am_responsible and identity
        /// checks.
        /// </summary>
        public void NotifyMove(object component)
        {
            this.NotifyModified(component);
        }

        /// <summary>
        /// Reloads both lists with the same beam-or-column rule as the SectionInfoProvider setter.
        /// </summary>
        void _regenDBLists()
        {
            m_view.Material_list = m_materialInfoProvider.GetMaterialsSteel();
            if (m_elem is Beam)
            {
                m_view.Section_list = m_sectionInfoProvider.GetBeamSections();
            }
            else
            {
                m_view.Section_list = m_sectionInfoProvider.GetColumnSections();
            }
        }
        #endregion

        /// <summary>
        /// Closes the view. The view's Disposed event then ends the units subscription, if the view
        /// raises it on close.
        /// </summary>
        public void NotifyClose()
        {
            m_view.Close();
        }
    }
}
