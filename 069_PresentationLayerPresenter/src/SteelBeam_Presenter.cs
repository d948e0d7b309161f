/*
 * Connects one linear structural element to a steel-beam panel and keeps the two in step. Each
 * panel change event goes to a Request method, which converts the display value to the model's
 * unit through a CCS_Number field. That method then either asks the request manager to apply the
 * change or writes it onto the element directly, and ShowModel pushes the model state back to the
 * panel. As a model observer it refreshes on outside changes, but it ignores modifications and
 * renames that arrive while its own i_am_responsible flag is set. Unit-change handling is
 * subscribed when the panel loads and removed when the panel is disposed, after which the
 * presenter raises its own Disposed event.
 */
using System;

using System.Windows.Forms;
using System.Resources;

using BasicOperations;
using BuildingMath;

using PassiveView;
using PassiveView.StructuralForms;
using BuildingStruct;
using BuildingShell;



using SupervisingController;


using SupervisingController.ApplicationManagement.Structural;
using BuildingApp;
using BuildingKernel;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;
using Line = BuildingGeometry.Line;

namespace PresentationLayer.Presenter
{
    /// <summary>
    /// Presenter for one LinearElement (beam or column) shown in one ISteelBeamVco panel. It
    /// converts between the model's internal units and the panel's display units through CCS_Number
    /// fields, and it observes the model so the panel follows outside edits.
    /// </summary>
    public class SteelBeam_Presenter : ISteelBeamPresenter, IObserver
    {
        /// <summary>
        /// Exposes the edited element as the object this presenter stands for.
        /// </summary>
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

        /// <summary>
        /// InitUnits runs first so the CCS_Number fields exist before anything can call ShowModel.
        /// The element and view are stored before the two provider properties are assigned, because
        /// those setters read m_elem and write lists into m_view; with m_view still null they would
        /// throw.
        /// </summary>
        public SteelBeam_Presenter(
            LinearElement inData, IXtraRequestManager rm, ISteelBeamVco view, ISectionInfoProvider si, IMaterialInfoProvider mi)
        {
            InitUnits();

            m_elem = inData;
            m_Man = rm;
            m_view = view;
            SectionInfoProvider = si;
            MaterialInfoProvider = mi;

            InitViewBindings();
        }

        /// <summary>
        /// Wires each panel change event to exactly one request method. Loaded triggers the first
        /// display, and Activated drives selection in the rest of the application.
        /// </summary>
        private void InitViewBindings()
        {
            m_view.Disposed += new EventHandler(m_view_Disposed);

            m_view.Angle_Changed += new EventHandler(m_view_Angle_Changed);
            m_view.BeamType_Changed += new EventHandler(m_view_BeamType_Changed);
            m_view.ElementName_Changed += new EventHandler(m_view_ElementName_Changed);
            m_view.EndConstraint_Changed += new EventHandler(m_view_EndConstraint_Changed);
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.LoadsView_Requested += new EventHandler(m_view_LoadsView_Requested);
            m_view.Material_Changed += new EventHandler(m_view_Material_Changed);
            m_view.Section_Changed += new EventHandler(m_view_Section_Changed);
            m_view.StartConstraint_Changed += new EventHandler(m_view_StartConstraint_Changed);
            m_view.X1_Changed += new EventHandler(m_view_X1_Changed);
            m_view.X2_Changed += new EventHandler(m_view_X2_Changed);
            m_view.Y1_Changed += new EventHandler(m_view_Y1_Changed);
            m_view.Y2_Changed += new EventHandler(m_view_Y2_Changed);
            m_view.Z1_Changed += new EventHandler(m_view_Z1_Changed);
            m_view.Z2_Changed += new EventHandler(m_view_Z2_Changed);

            m_view.Activated += new EventHandler(m_view_Activated);
        }

        /// <summary>
        /// Activating the panel asks the request manager to select this element by its name.
        /// </summary>
        private void m_view_Activated(object sender, EventArgs e)
        {
            m_Man.RequestSelection(m_elem.Name);
        }

        /// <summary>
        /// Undoes the subscription made in m_view_Loaded; a fresh delegate removes the earlier one
        /// because delegates compare equal by target and method. Listeners of this presenter's
        /// Disposed event are then told the panel is gone.
        /// </summary>
        private void m_view_Disposed(object sender, EventArgs e)
        {
            CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
            if(AD_Close != null)
                AD_Close(this, new EventArgs());
        }

        #region View Event Handlers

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

        private void m_view_StartConstraint_Changed(object sender, EventArgs e)
        {
            RequestStartConstraintChange(m_view.StartConstraint);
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
        /// Subscribing here rather than in the constructor pairs it with the removal in
        /// m_view_Disposed. ShowModel then fills every field of the freshly loaded panel.
        /// </summary>
        private void m_view_Loaded(object sender, EventArgs e)
        {
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(this.OnUnitsChanged);
            ShowModel();
        }

        private void m_view_EndConstraint_Changed(object sender, EventArgs e)
        {
            RequestEndConstraintChange(m_view.EndConstraint);
        }

        private void m_view_ElementName_Changed(object sender, EventArgs e)
        {
            RequestRename(m_view.ElementName);
        }

        private void m_view_BeamType_Changed(object sender, EventArgs e)
        {
            RequestChangePriority(m_view.BeamType);
        }

        private void m_view_Angle_Changed(object sender, EventArgs e)
        {
            RequestChangeAngle(m_view.Angle);
        }

        #endregion

        #region units handling

        /// <summary>
        /// The six node coordinates use the length unit and the angle uses the angle unit. Each
        /// CCS_Number converts between InternalValue (model unit) and ExternalValue (display unit)
        /// when either side is set.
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
        /// Re-reading the model reconverts every stored internal value into the newly chosen
        /// display units.
        /// </summary>
        public void OnUnitsChanged(object anObj, EventArgs args)
        {
            ShowModel();
        }

        #endregion

        #region Methods To Request Modifications

        /// <summary>
        /// Copies both current node positions and replaces only the start X with the converted
        /// panel value, then asks the manager to move the whole line. For example, a line from
        /// (0,0,0) to (5,0,0) with a new start X that converts to 1 is requested as (1,0,0) to
        /// (5,0,0). The flag stays set during the request so the resulting modification notice does
        /// not redraw the panel mid-edit. If the manager refuses, ShowModel puts the model's value
        /// back into the panel.
        /// </summary>
        private bool RequestChangeX1(double val)
        {
            i_am_responsible = true;
            Vector nX0 = new Vector((((Line)m_elem.Line).SNode.V.XYZ));
            Vector nXf = new Vector((((Line)m_elem.Line).ENode.V.XYZ));	
						
            x1.ExternalValue = val;
            nX0.X = x1.InternalValue;

            bool result = m_Man.RequestLinearChange(m_elem, nX0, nXf);

            if (result == false)			 /*restore data*/
                ShowModel();

            i_am_responsible = false;
            return result;
        }

        /// <summary>
        /// Same sequence as RequestChangeX1, but the converted value replaces the end node's X.
        /// </summary>
        private bool RequestChangeX2(double val)
        {
            i_am_responsible = true;
            Vector nX0 = new Vector((((Line)m_elem.Line).SNode.V.XYZ));
            Vector nXf = new Vector((((Line)m_elem.Line).ENode.V.XYZ));			
						
            x2.ExternalValue = val;
            nXf.X = x2.InternalValue;

            bool result = m_Man.RequestLinearChange(m_elem, nX0, nXf);

            if (result == false)			 /*restore data*/
                ShowModel();

            i_am_responsible = false;
            return result;
        }

        /// <summary>
        /// Same sequence as RequestChangeX1, but the converted value replaces the start node's Y.
        /// </summary>
        private bool RequestChangeY1(double val)
        {
            i_am_responsible = true;
            Vector nX0 = new Vector((((Line)m_elem.Line).SNode.V.XYZ));
            Vector nXf = new Vector((((Line)m_elem.Line).ENode.V.XYZ));	
						
            y1.ExternalValue = val;
            nX0.Y = y1.InternalValue;

            bool result = m_Man.RequestLinearChange(m_elem, nX0, nXf);

            if (result == false)			 /*restore data*/
                ShowModel();

            i_am_responsible = false;
            return result;
        }

        /// <summary>
        /// Same sequence as RequestChangeX1, but the converted value replaces the end node's Y.
        /// </summary>
        private bool RequestChangeY2(double val)
        {
            i_am_responsible = true;
            Vector nX0 = new Vector((((Line)m_elem.Line).SNode.V.XYZ));
            Vector nXf = new Vector((((Line)m_elem.Line).ENode.V.XYZ));	
						
            y2.ExternalValue = val;
            nXf.Y = y2.InternalValue;

            bool result = m_Man.RequestLinearChange(m_elem, nX0, nXf);

            if (result == false)			 /*restore data*/
                ShowModel();

            i_am_responsible = false;
            return result;
        }

        /// <summary>
        /// Same sequence as RequestChangeX1, but the converted value replaces the start node's Z.
        /// </summary>
        private bool RequestChangeZ1(double val)
        {
            i_am_responsible = true;
            Vector nX0 = new Vector((((Line)m_elem.Line).SNode.V.XYZ));
            Vector nXf = new Vector((((Line)m_elem.Line).ENode.V.XYZ));	
						
            z1.ExternalValue = val;
            nX0.Z = z1.InternalValue;

            bool result = m_Man.RequestLinearChange(m_elem, nX0, nXf);

            if (result == false)			 /*restore data*/
                ShowModel();

            i_am_responsible = false;
            return result;
        }

        /// <summary>
        /// Same sequence as RequestChangeX1, but the converted value replaces the end node's Z.
        /// </summary>
        private bool RequestChangeZ2(double val)
        {
            i_am_responsible = true;
            Vector nX0 = new Vector((((Line)m_elem.Line).SNode.V.XYZ));
            Vector nXf = new Vector((((Line)m_elem.Line).ENode.V.XYZ));	
						
            z2.ExternalValue = val;
            nXf.Z = z2.InternalValue;

            bool result = m_Man.RequestLinearChange(m_elem, nX0, nXf);

            if (result == false)			 /*restore data*/
                ShowModel();

            i_am_responsible = false;
            return result;
        }

        /// <summary>
        /// Unlike the coordinates, the angle is written straight onto the element and announced
        /// through its mediator, so this path always reports success. If the announcement returns
        /// through NotifyModified, the flag makes this presenter skip it.
        /// </summary>
        private bool RequestChangeAngle(double val)
        {
            i_am_responsible = true;
            angle.ExternalValue = val;

            // CCS_Number holds the angle internally in radians, while the element stores degrees.
            // ShowModel applies the reverse DegToRad.
            m_elem.RotationAngle = BuildingMath.Geometry.RadToDeg(angle.InternalValue);
            m_elem.Mediator.NotifyModification(m_elem);

            i_am_responsible = false;
            return true;
        }

        /// <summary>
        /// Renaming goes through the manager; on refusal ShowModel restores the element's current
        /// name in the panel.
        /// </summary>
        private bool RequestRename(string newName)
        {
            i_am_responsible = true;
            bool res = m_Man.RequestRename(m_elem, newName);
            if (res == false)
                ShowModel();
            i_am_responsible = false;
            return res;
        }

        /// <summary>
        /// The section ID is set directly and announced. The description is refreshed here because
        /// NotifyModified is skipped while the flag is set.
        /// </summary>
        private bool RequestSectChange(string newName)
        {
            i_am_responsible = true;
            m_elem.Section_ID = newName;
            m_elem.Mediator.NotifyModification(m_elem);
            m_view.SectionDescription =
                m_sectionInfoProvider.GetSectionDescription(m_elem.Section_ID);
            i_am_responsible = false;
            return true;
        }

        /// <summary>
        /// Writes the material ID straight onto the element and reports success.
        /// </summary>
        private bool RequestMaterialChange(string newName)
        {
            i_am_responsible = true;
            m_elem.Material_ID = newName;
            i_am_responsible = false;
            return true;
        }

        /// <summary>
        /// Builds a constraint object from the chosen enum value and applies it to the end node.
        /// </summary>
        private bool RequestEndConstraintChange(BasicEnums.CONSTRAINT_TYPE type)
        {
            i_am_responsible = true;
            m_elem.SetConstraintOnEndNode(BuildingBasicStructuralElements.Constraint.GenerateConstraint(type));
            i_am_responsible = false;
            return true;
        }

        /// <summary>
        /// Builds a constraint object from the chosen enum value and applies it to the start node.
        /// </summary>
        private bool RequestStartConstraintChange(BasicEnums.CONSTRAINT_TYPE type)
        {
            i_am_responsible = true;
            m_elem.SetConstraintOnStartNode(BuildingBasicStructuralElements.Constraint.GenerateConstraint(type));
            i_am_responsible = false;
            return true;
        }

        /// <summary>
        /// ShowModel runs whether or not the manager accepts the change. The beam type also decides
        /// whether the constraint pickers are enabled, and on refusal it restores the previous
        /// type.
        /// </summary>
        private bool RequestChangePriority(BasicEnums.BEAM_TYPE b)
        {
            i_am_responsible = true;
            bool result = m_Man.RequestBeamPriorityChange(m_elem as Beam, b);
            ShowModel();
            i_am_responsible = false;
            return result;
        }

        /// <summary>
        /// Only raises the event; opening the loads view is left to whoever subscribed through
        /// OnLoadsViewRequested.
        /// </summary>
        private void RequestLoadsForm()
        {
            if (AD_ShowLoads_Requested != null)
                AD_ShowLoads_Requested(this, new EventArgs());
        }

        #endregion

        #region HELPER METHODS

        /*refresh all data*/
        private void ShowModel()
        {
            // Loads every CCS_Number with model values first, so that reading ExternalValue below
            // yields display-unit numbers.
            x1.InternalValue = ((Line)m_elem.Line).SNode.X;
            y1.InternalValue = ((Line)m_elem.Line).SNode.Y;
            z1.InternalValue = ((Line)m_elem.Line).SNode.Z;
            x2.InternalValue = ((Line)m_elem.Line).ENode.X;
            y2.InternalValue = ((Line)m_elem.Line).ENode.Y;
            z2.InternalValue = ((Line)m_elem.Line).ENode.Z;
            // The element stores degrees while the angle field's internal side is radians, the
            // reverse of RequestChangeAngle.
            angle.InternalValue = BuildingMath.Geometry.DegToRad(m_elem.RotationAngle);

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

            m_view.SectionDescription =
                m_sectionInfoProvider.GetSectionDescription(m_elem.Section_ID);

            // Only two states are shown: any constraint that is not fixed appears as PINNED.
            m_view.StartConstraint = m_elem.GetConstraintOnStartNode().isFixed() ? BasicEnums.CONSTRAINT_TYPE.FIXED : BasicEnums.CONSTRAINT_TYPE.PINNED;
            m_view.EndConstraint = m_elem.GetConstraintOnEndNode().isFixed() ? BasicEnums.CONSTRAINT_TYPE.FIXED : BasicEnums.CONSTRAINT_TYPE.PINNED;

            // Constraint pickers are enabled only for PRIMARY beams. For a column the beam type
            // and enabled flags are left unchanged and the beam-type control is simply hidden.
            bool isBeam = (m_elem is Beam);
            if (isBeam)
            {
                m_view.BeamType = (m_elem as Beam).BeamType;
                m_view.StartConstraintEnabled = (m_elem as Beam).BeamType == BasicEnums.BEAM_TYPE.PRIMARY;
                m_view.EndConstraintEnabled = (m_elem as Beam).BeamType == BasicEnums.BEAM_TYPE.PRIMARY;
            }

            m_view.BeamTypeVisible = isBeam;
        }

        #endregion

        #region member Data

        private LinearElement		            m_elem;
        private IXtraRequestManager	            m_Man;
        private ISteelBeamVco		            m_view;
        private ISectionInfoProvider		    m_sectionInfoProvider;
        private IMaterialInfoProvider			m_materialInfoProvider;

        /// <summary>
        /// Conversion buffers shared by ShowModel and the request methods; each keeps the last
        /// value written to it on either side.
        /// </summary>
        private CCS_Number x1;
        private CCS_Number y1;
        private CCS_Number z1;
        private CCS_Number x2;
        private CCS_Number y2;
        private CCS_Number z2;
        private CCS_Number angle;

        #endregion

        #region AD_SpecificPart

        /// <summary>
        /// Forwards subscriptions to the private delegate that RequestLoadsForm raises.
        /// </summary>
        public event EventHandler OnLoadsViewRequested
        {
            add
            {
                AD_ShowLoads_Requested += value;
            }
            remove
            {
                AD_ShowLoads_Requested -= value;
            }
        }

        private EventHandler AD_ShowLoads_Requested;

        #endregion

        #region AD_GeneralStuff

        /// <summary>
        /// Forwards subscriptions to AD_Close, raised when the panel is disposed.
        /// </summary>
        public event EventHandler Disposed
        {
            add
            {
                AD_Close += value;
            }
            remove
            {
                AD_Close -= value;
            }
        }

        private EventHandler AD_Close;

        #endregion

        #region IObserver Pattern
        
        /// <summary>
        /// Adding a section type or material can change what the pickers offer, so both lists are
        /// rebuilt and the panel refreshed. Additions of any other kind are ignored, and this path
        /// does not check the flag.
        /// </summary>
        public void NotifyAdded(object component)
        {
            if (component is BuildingStruct.Section.BeamSectionType ||
                component is BuildingKernel.MaterialBase)
            {
                _regenDBLists();
                ShowModel();
            }
        }

        /// <summary>
        /// Removing the edited element closes the panel through NotifyOpen. Removing a section type
        /// or material rebuilds the pickers as in NotifyAdded.
        /// </summary>
        public void NotifyRemoved(object component)
        {
            if (component == m_elem)
                this.NotifyOpen();
            if (component is BuildingStruct.Section.BeamSectionType ||
                component is BuildingKernel.MaterialBase)
            {
                _regenDBLists();
                ShowModel();
            }
        }

        /// <summary>
        /// A change to the edited element refreshes the whole panel. A change to the section it
        /// uses refreshes only the description, matched by comparing section ID with the element's
        /// Section_ID.
        /// </summary>
        public void NotifyModified(object obj)
        {
            // Check if we are responsible for the modification
            if (i_am_responsible == true) return;

            // Check if the element directly modified is THIS
            if (obj == m_elem)
            {
                ShowModel();
                return;
            }

            // If the section is modified
            if (obj is SectionTypeBase && ((SectionTypeBase)obj).ID == m_elem.Section_ID)
            {
                m_view.SectionDescription = 
                    m_sectionInfoProvider.GetSectionDescription(m_elem.Section_ID);                
            }
        }

        public void NotifySelected(object selected, bool redraw)
        {
        }

        /// <summary>
        /// Closes the panel; NotifyClose does the same.
        /// </summary>
        public void NotifyOpen()
        {
            m_view.Close();
        }

        /// <summary>
        /// Skipped during this presenter's own rename. Otherwise a refresh happens when the old
        /// name matches the material, section or element name shown, since any of those may now be
        /// stale.
        /// </summary>
        public void NotifyRename(string oldName, string newName, System.Type typeOfObject)
        {
            if (i_am_responsible == true) return;

            if (oldName == m_view.Material || oldName == m_view.Section || oldName == m_view.ElementName)
            {
                _regenDBLists();
                ShowModel();                
            }
        }

        #endregion

        /// <summary>
        /// Assigning a provider also fills the section picker, offering beam sections for a Beam
        /// and column sections for any other element. This needs m_elem and m_view already set.
        /// </summary>
        public ISectionInfoProvider SectionInfoProvider
        {
            get { return m_sectionInfoProvider; }
            set 
            {
                m_sectionInfoProvider = value;

                if (m_elem is Beam)
                    m_view.Section_list = m_sectionInfoProvider.GetBeamSections();
                else
                    m_view.Section_list = m_sectionInfoProvider.GetColumnSections();                    
            }
        }

        /// <summary>
        /// Assigning a provider also fills the material picker, offering steel materials only.
        /// </summary>
        public IMaterialInfoProvider MaterialInfoProvider
        {
            get { return m_materialInfoProvider; }
            set 
            { 
                m_materialInfoProvider = value;
                m_view.Material_list = m_materialInfoProvider.GetMaterialsSteel();
            }
        }

        /*states if the modification is requested by this instance of the presenter*/
        private bool i_am_responsible;

        /// <summary>
        /// Rebuilds both pickers with the same rules as the two provider setters, so they stay
        /// consistent.
        /// </summary>
        private void _regenDBLists()
        {
            m_view.Material_list = m_materialInfoProvider.GetMaterialsSteel();
                        
            if (m_elem is Beam)
                m_view.Section_list = m_sectionInfoProvider.GetBeamSections();
            else
                m_view.Section_list = m_sectionInfoProvider.GetColumnSections();                
        }

        #region IDisposed Members


        /// <summary>
        /// Closes the panel when the model is closed.
        /// </summary>
        public void NotifyClose()
        {
            m_view.Close();
        }

        #endregion

        #region IObserver Members


        /// <summary>
        /// A move is handled as a modification, so the same flag check and refresh rules apply.
        /// </summary>
        public void NotifyMove(object component)
        {
            this.NotifyModified(component);
        }

        #endregion
    }
}
