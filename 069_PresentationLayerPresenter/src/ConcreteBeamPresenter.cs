/*
 * Shows one ConcreteBeam in a passive view and turns the view's edit events into changes on that
 * beam. Renames and coordinate moves go through the request manager, which can refuse them.
 * Section, material and constraint choices are written straight onto the beam. Once the view has
 * loaded, the presenter also listens for unit changes, and ShowModel copies the beam into the view
 * whenever the model, the units or the name lists change. While a request runs, the
 * i_am_responsible flag makes the observer callbacks NotifyModified and NotifyRename ignore
 * notices this presenter caused itself.
 */
using System;
using System.Data;
using BasicOperations;
using BasicEnums;


using BuildingStruct;
using BuildingStruct.Section;
using BuildingBasicStructuralElements;
using SupervisingController;
using PassiveView;
using PassiveView.StructuralForms;
using BuildingGeometry;
using BuildingApp;
using SupervisingController.ApplicationManagement.Structural;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;
using UnitStringHelper = Global_Classes.UnitStringHelper;


namespace PresentationLayer.Presenter
{
    public class ConcreteBeamPresenter : IConcreteBeamPresenter
    {
		/// <summary>
		/// presenter returns the ConcreteBeam ( see: Source )
		/// </summary>
		private ConcreteBeam m_elem;
        /// <summary>
        /// Request manager used for selection, renames and coordinate changes; its bool result
        /// tells whether a change was accepted.
        /// </summary>
        private IRequestManager m_Man;

        private IConcreteBeamVco m_view;

        private ISectionInfoProvider m_sectionInfoProvider;
        private IMaterialInfoProvider m_materialInfoProvider;
        # region model and units
        /// <summary>
        /// Supplies the length postfix text shown beside each of the six coordinate fields.
        /// </summary>
        private UnitStringHelper unit_helper;
        /// <summary>
        /// One length number per coordinate, suffix 1 for the start node and 2 for the end node.
        /// Each converts between the model's internal value and the value shown in the view, both
        /// when showing and when reading coordinates.
        /// </summary>
        private CCS_Number x1,y1,z1,
            x2,y2,z2;
        #endregion

        public object Source
        {
            get { return m_elem; }
        }

        #region models

        public IRequestManager RequestManager
        {
            get { return m_Man; }
        }

        #endregion IModelPresenter Members

        #region Structural Elements

        public IModelVco View
        {
            get { return m_view; }
        }

        #endregion

        /// <summary>
        /// m_view is stored before the two provider properties are set because their setters write
        /// list contents into the view. Event bindings are attached only after every field has been
        /// filled.
        /// </summary>
        public ConcreteBeamPresenter(ConcreteBeam inData, IRequestManager rm, IConcreteBeamVco view, ISectionInfoProvider si, IMaterialInfoProvider mi)
        {
            InitUnits();
            unit_helper = new UnitStringHelper();

            m_elem = inData;
            m_Man = rm;
            m_view = view;

            this.MaterialInfoProvider = mi;
            this.SectionInfoProvider = si;
            this.InitViewBindings();
        }

		/// <summary>
		/// Hooks a handler to each view event. The six coordinate events all end in
		/// RequestCoordinateChange, each with its own number field, end and axis.
		/// </summary>
		private void InitViewBindings()
		{
            m_view.Disposed += new EventHandler(m_view_Disposed);

			m_view.ElementName_Changed += new System.EventHandler(m_view_ElementName_Changed);
			m_view.EndConstraint_Changed += new System.EventHandler(m_view_EndConstraint_Changed);
			m_view.Loaded += new System.EventHandler(m_view_Loaded);
			m_view.LoadsView_Requested += new System.EventHandler(m_view_LoadsView_Requested);
			m_view.Material_Changed += new System.EventHandler(m_view_Material_Changed);
			m_view.ReinforcementsMaterial_Changed += new EventHandler(m_view_ReinforcementsMaterial_Changed);
			m_view.Section_Changed += new System.EventHandler(m_view_Section_Changed);
			m_view.StartConstraint_Changed += new System.EventHandler(m_view_StartConstraint_Changed);
			m_view.X1_Changed += new System.EventHandler(m_view_X1_Changed);
			m_view.X2_Changed += new System.EventHandler(m_view_X2_Changed);
			m_view.Y1_Changed += new System.EventHandler(m_view_Y1_Changed);
			m_view.Y2_Changed += new System.EventHandler(m_view_Y2_Changed);
			m_view.Z1_Changed += new System.EventHandler(m_view_Z1_Changed);
			m_view.Z2_Changed += new System.EventHandler(m_view_Z2_Changed);
            m_view.Activated += new EventHandler(m_view_Activated);
		}
        /// <summary>
        /// Activating the view asks the request manager to select this beam by its current name.
        /// </summary>
        private void m_view_Activated(object sender, EventArgs e)
        {
            m_Man.RequestSelection(m_elem.Name);
        }
        #region Disposal
        /// <summary>
        /// Removes the two unit handlers added in m_view_Loaded, then passes the disposal on to
        /// listeners of this presenter's Disposed event.
        /// </summary>
        private void m_view_Disposed(object sender, EventArgs e)
        {
            unit_helper.LengthPostfixChanged -= new EventHandler(unit_helper_LengthPostfixChanged);
            CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
            if (Disposed != null)
            {
                Disposed(this, new EventArgs());
            }
        }
        #endregion
        #region handling view events
        /// <summary>
        /// Each coordinate handler passes its CCS_Number, the typed value, true for the start node
        /// or false for the end node, and the axis (0 X, 1 Y, 2 Z); here that is end node, Z.
        /// </summary>
        private void m_view_Z2_Changed(object sender, EventArgs e)
        {
            RequestCoordinateChange(z2, m_view.Z2, false, 2);
        }

        private void m_view_Z1_Changed(object sender, EventArgs e)
        {
            RequestCoordinateChange(z1, m_view.Z1, true, 2);
        }

        private void m_view_Y2_Changed(object sender, EventArgs e)
        {
            RequestCoordinateChange(y2, m_view.Y2, false, 1);
        }

        private void m_view_Y1_Changed(object sender, EventArgs e)
        {
            RequestCoordinateChange(y1, m_view.Y1, true, 1);
        }

        private void m_view_X2_Changed(object sender, EventArgs e)
        {
            RequestCoordinateChange(x2, m_view.X2, false, 0);
        }

        private void m_view_X1_Changed(object sender, EventArgs e)
        {
            RequestCoordinateChange(x1, m_view.X1, true, 0);
        }

        private void m_view_StartConstraint_Changed(object sender, EventArgs e)
        {
            RequestStartConstraintChange(m_view.StartConstraint);
        }

        private void m_view_Section_Changed(object sender, EventArgs e)
        {
            RequestSectChange(m_view.Section);
        }

        private void m_view_ReinforcementsMaterial_Changed(object sender, EventArgs e)
        {
            RequestReinforcementMaterialChange(m_view.ReinforcementsMaterial);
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
        /// Unit handlers are attached when the view loads, not in the constructor, and are removed
        /// again when the view is disposed. Model values are shown before the unit labels are
        /// filled.
        /// </summary>
        private void m_view_Loaded(object sender, EventArgs e)
        {
            unit_helper.LengthPostfixChanged += new EventHandler(unit_helper_LengthPostfixChanged);
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            ShowModel();
            SetUnitStrings();
        }

        private void m_view_EndConstraint_Changed(object sender, EventArgs e)
        {
            RequestEndConstraintChange(m_view.EndConstraint);
        }

        private void m_view_ElementName_Changed(object sender, EventArgs e)
        {
            RequestRename(m_view.ElementName);
        }
        #endregion
        #region handling unit stuff
        /// <summary>
        /// All six numbers are created with the length unit, so their External/Internal conversions
        /// treat the values as lengths.
        /// </summary>
        private void InitUnits()
        {
            x1 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            y1 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            z1 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            x2 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            y2 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            z2 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
        }

        private void unit_helper_LengthPostfixChanged(object sender, EventArgs e)
        {
            SetUnitStrings();
        }

        /// <summary>
        /// All six fields are lengths, so each gets the same postfix.
        /// </summary>
        private void SetUnitStrings()
        {
            m_view.U_X1 = unit_helper.LengthPostfix;
            m_view.U_X2 = unit_helper.LengthPostfix;
            m_view.U_Y1 = unit_helper.LengthPostfix;
            m_view.U_Y2 = unit_helper.LengthPostfix;
            m_view.U_Z1 = unit_helper.LengthPostfix;
            m_view.U_Z2 = unit_helper.LengthPostfix;
        }

		/// <summary>
		/// After a global unit change, the coordinates are shown again in the new display units and
		/// the helper's strings are updated.
		/// </summary>
		public void OnUnitsChanged( object anObj , EventArgs args )
		{
			ShowModel() ;
			unit_helper.UpdateStrings() ;
		} // eof
        #endregion

        #region issuing requests on user actions
        /// <summary>
        /// True only while one of the Request methods runs. NotifyModified and NotifyRename return
        /// early while it is set.
        /// </summary>
        private bool i_am_responsible = false;
		
		/// <summary>
		/// The manager may refuse the new name; in that case ShowModel puts the beam's actual name
		/// back into the view.
		/// </summary>
		private bool RequestRename( String newName )
		{
			i_am_responsible = true ;
			bool result = m_Man.RequestRename( m_elem, newName );
			if ( ! result )
			{
				ShowModel() ;
			}
			i_am_responsible = false ;
			return result ;
		} // eof

		/// <summary>
		/// Writes the section ID directly, then notifies the beam's mediator itself; the flag makes
		/// this presenter's own NotifyModified skip that notice. It always returns true.
		/// </summary>
		private bool RequestSectChange( String newName )
		{
			i_am_responsible = true ;
            m_elem.Section_ID = newName;
            m_elem.Mediator.NotifyModification(m_elem);
			i_am_responsible = false ;
            return true;
		} // eof

		/// <summary>
		/// The material ID is set directly on the beam with no manager check, so the method always
		/// returns true.
		/// </summary>
		private bool RequestMaterialChange( String newName )
		{
			i_am_responsible = true ;
            m_elem.Material_ID = newName;
			i_am_responsible = false ;
            return true;
        } // eof

        private bool RequestReinforcementMaterialChange(string p)
        {
            i_am_responsible = true;
            m_elem.ReinfMaterial_ID = p;
            i_am_responsible = false;
            return true;
        } // eof

		/// <summary>
		/// Builds a constraint object from the chosen type and places it on the beam's end node.
		/// </summary>
		private bool RequestEndConstraintChange( CONSTRAINT_TYPE type )
		{
			i_am_responsible = true ;
			m_elem.SetConstraintOnEndNode( BuildingBasicStructuralElements.Constraint.GenerateConstraint( type ) ) ;
			i_am_responsible = false ;
            return true;
        } // eof

		private bool RequestStartConstraintChange( CONSTRAINT_TYPE type )
		{
			i_am_responsible = true ;
            m_elem.SetConstraintOnStartNode(BuildingBasicStructuralElements.Constraint.GenerateConstraint(type));
			i_am_responsible = false ;
            return true;
		} // eof
        #endregion

        /// <summary>
        /// Both ends are read from the beam and one coordinate (axis 0, 1, 2 for X, Y, Z) of one end is
        /// replaced by the typed value, converted from display units; the request manager checks the
        /// new line. A refused change puts the model's values back in the view.
        /// </summary>
        private bool RequestCoordinateChange(CCS_Number number, double val, bool startNode, int axis)
        {
            i_am_responsible = true;
            // Both endpoints are read from the beam's line. Only the edited axis of one of them is
            // replaced before the pair goes to the manager.
            BuildingMath.Vector start = new BuildingMath.Vector(m_elem.Line.SNode.V.XYZ);
            BuildingMath.Vector end = new BuildingMath.Vector(m_elem.Line.ENode.V.XYZ);
            // Assigning ExternalValue takes the value in display units, and InternalValue reads it
            // back in model units. Example: an X2 edit gives startNode false and axis 0, so end[0]
            // gets the converted value and start keeps what was read.
            number.ExternalValue = val;
            (startNode ? start : end)[axis] = number.InternalValue;

            // The manager receives both full endpoint vectors and decides whether the new line is
            // accepted.
            bool result = m_Man.RequestLinearChange(m_elem, start, end);
            if (!result)
                ShowModel();

            i_am_responsible = false;
            return result;
        }

        /// <summary>
        /// Coordinates pass through the CCS_Numbers so the view gets display units. Constraints are
        /// reduced to two states: anything not fixed is shown as PINNED.
        /// </summary>
        private void ShowModel()
        {
            x1.InternalValue = m_elem.Line.SNode.X;
            y1.InternalValue = m_elem.Line.SNode.Y;
            z1.InternalValue = m_elem.Line.SNode.Z;
            x2.InternalValue = m_elem.Line.ENode.X;
            y2.InternalValue = m_elem.Line.ENode.Y;
            z2.InternalValue = m_elem.Line.ENode.Z;

            m_view.X1 = x1.ExternalValue;
            m_view.Y1 = y1.ExternalValue;
            m_view.Z1 = z1.ExternalValue;
            m_view.X2 = x2.ExternalValue;
            m_view.Y2 = y2.ExternalValue;
            m_view.Z2 = z2.ExternalValue;

            m_view.Material = m_elem.Material_ID;
            m_view.ElementName = m_elem.Name;
            m_view.ReinforcementsMaterial = m_elem.ReinfMaterial_ID;
            m_view.Section = m_elem.Section_ID;
            m_view.StartConstraint = m_elem.GetConstraintOnStartNode().isFixed() ? CONSTRAINT_TYPE.FIXED : CONSTRAINT_TYPE.PINNED;
            m_view.EndConstraint = m_elem.GetConstraintOnEndNode().isFixed() ? CONSTRAINT_TYPE.FIXED : CONSTRAINT_TYPE.PINNED;
        } // eof

        #region Events fired
        public event EventHandler OnLoadsViewRequested;
        public event EventHandler Disposed;

        /// <summary>
        /// Raised only when someone has subscribed; the presenter does not open the loads view
        /// itself.
        /// </summary>
        private void RequestLoadsForm()
        {
            if (OnLoadsViewRequested != null)
            {
                OnLoadsViewRequested(this, new EventArgs());
            }
        }
        #endregion





        #region IStructuralPresenter Members

        /// <summary>
        /// Setting the provider refreshes the view's section list at once with concrete beam
        /// sections.
        /// </summary>
        public BuildingApp.ISectionInfoProvider SectionInfoProvider
        {
            get
            {
                return m_sectionInfoProvider;
            }
            set
            {
                m_sectionInfoProvider = value;
                m_view.Section_list = this.m_sectionInfoProvider.GetConcreteBeamSections();
            }
        }

        /// <summary>
        /// Setting the provider fills both the concrete material list and the reinforcing steel
        /// list.
        /// </summary>
        public BuildingApp.IMaterialInfoProvider MaterialInfoProvider
        {
            get
            {
                return m_materialInfoProvider;
            }
            set
            {
                m_materialInfoProvider = value;
                m_view.Material_list = this.m_materialInfoProvider.GetMaterialsConcrete();
                m_view.Reinforcements_Material_list = this.m_materialInfoProvider.GetMaterialsSteelReinf();
            }
        }

        #endregion

        # region IObserver Members

        /// <summary>
        /// Adding a concrete beam section or any MaterialBase rebuilds the choice lists and shows
        /// the beam again; other additions are ignored.
        /// </summary>
        public void NotifyAdded(object component)
        {
            if (component is ConcreteBeamSection || component is BuildingKernel.MaterialBase)
            {
                _regenDBLists();
                ShowModel();
            }
        }

        /// <summary>
        /// If the removed component is this beam, the view is closed. Removing a section or
        /// material rebuilds the lists.
        /// </summary>
        public void NotifyRemoved(object component)
        {
            if (component == m_elem)
            {
                this.NotifyOpen();
            }

            if (component is ConcreteBeamSection || component is BuildingKernel.MaterialBase)
            {
                _regenDBLists();
                ShowModel();
            }
        }

        /// <summary>
        /// Refreshes only for changes to this beam that this presenter did not start.
        /// </summary>
        public void NotifyModified(object obj)
        {
            if (i_am_responsible)
            {
                return;
            }
            if (obj == m_elem)
            {
                ShowModel();
            }
        }
        public void NotifySelected(object selected, bool redraw)
        {
        }
        public void NotifyOpen()
        {
            this.m_view.Close();
        }
        /// <summary>
        /// Refreshes when the old name equals any name the view currently shows: material,
        /// reinforcement material, section or the beam's own name.
        /// </summary>
        public void NotifyRename(string oldName, string newName, Type typeOfObject)
        {
            if (i_am_responsible)
            {
                return;
            }
            if (oldName == m_view.Material ||
                oldName == m_view.ReinforcementsMaterial ||
                oldName == m_view.Section || oldName == m_view.ElementName)
            {
                _regenDBLists();
                ShowModel();
            }
        }

        /// <summary>
        /// Rebuilds all three choice lists from the two providers.
        /// </summary>
        private void _regenDBLists()
        {
            m_view.Material_list = m_materialInfoProvider.GetMaterialsConcrete();
            m_view.Reinforcements_Material_list = m_materialInfoProvider.GetMaterialsSteelReinf();
            m_view.Section_list = m_sectionInfoProvider.GetConcreteBeamSections();
        }

        public void NotifyClose()
        {
            this.m_view.Close();
        }

        /// <summary>
        /// A move is handled like any other modification of the component.
        /// </summary>
        public void NotifyMove(object component)
        {
            NotifyModified(component);
        }

        # endregion
    }
}
