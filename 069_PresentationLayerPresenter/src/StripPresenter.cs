/*
 * Edits one strip foundation element through a form view. View events arrive as change handlers;
 * each new value is converted from display to internal units and written to the element, and
 * ShowModel copies the element back into the view. Node coordinates and the name go through the
 * request manager, which may refuse, in which case ShowModel restores the view; section,
 * materials, constraints, ky and kz are set on the element directly. As a model observer, the
 * presenter refreshes the form and its pick lists when materials, sections or the element change,
 * and closes the form when the element is removed or the model is opened or closed. The
 * i_am_responsible flag stays true while the presenter itself changes the model, so its own
 * modification and rename notifications are ignored.
 */
using System;
using BuildingStruct;
using BuildingBasicStructuralElements;
using BuildingStruct.Section;
using BuildingMath;
using PassiveView.StructuralForms;
using BasicEnums;
using SupervisingController;
using SupervisingController.ApplicationManagement.Structural;
using SupervisingController.Results;
using PassiveView;
using BuildingGrid;
using Orchestrator;
using AnalysisManagement;
using AnalysisManagementKernel;
using BuildingKernel;
using BasicOperations;
using BuildingApp;
using BuildingGeometry;
using BuildingShell.Operations;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;

namespace PresentationLayer.Presenter
{
	public class StripPresenter : IStripPresenter, IObserver
	{
		BuildingStruct.StripFoundation m_elem;
		IRequestManager m_Man;
		IStripVco m_view;
		ISectionInfoProvider m_sectionInfoProvider;
		IMaterialInfoProvider m_materialInfoProvider;
		Informer m_informer;

		/// <summary>
		/// Unit converters between the view's display values and the element's internal values: six
		/// lengths for the start and end node coordinates, plus ky and kz in force-per-length
		/// units.
		/// </summary>
		CCS_Number x1, y1, z1, x2, y2, z2, ky, kz;

		/// <summary>
		/// True only while one of this presenter's own change requests is running; NotifyModified
		/// and NotifyRename return early when it is set.
		/// </summary>
		bool i_am_responsible;

		#region IStructuralPresenter Members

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
			set { m_informer = value; }
		}
		#endregion

		public StripPresenter(StripFoundation inData, IRequestManager rm, IStripVco view, ISectionInfoProvider si, IMaterialInfoProvider mi, Informer informer)
		{
			this.InitUnits();
			m_elem = inData;
			m_Man = rm;
			m_view = view;
			// The view has to be assigned before these two properties, because their setters fill
			// the view's pick lists at once.
			this.MaterialInfoProvider = mi;
			this.SectionInfoProvider = si;
			m_informer = informer;
			this.InitViewBindings();
		}

		#region Binding view events
		private void InitViewBindings()
		{
			m_view.Disposed += new EventHandler(m_view_Disposed);
			m_view.ElementName_Changed += new EventHandler(m_view_ElementName_Changed);
			m_view.EndConstraint_Changed += new EventHandler(m_view_EndConstraint_Changed);
			m_view.Loaded += new EventHandler(m_view_Loaded);
			m_view.LoadsView_Requested += new EventHandler(m_view_LoadsView_Requested);
			m_view.Material_Changed += new EventHandler(m_view_Material_Changed);
			m_view.ReinforcementsMaterial_Changed += new EventHandler(m_view_ReinforcementsMaterial_Changed);
			m_view.SoilMaterial_Changed += new EventHandler(m_view_SoilMaterial_Changed);
			m_view.Section_Changed += new EventHandler(m_view_Section_Changed);
			m_view.StartConstraint_Changed += new EventHandler(m_view_StartConstraint_Changed);
			m_view.X1_Changed += new EventHandler(m_view_X1_Changed);
			m_view.X2_Changed += new EventHandler(m_view_X2_Changed);
			m_view.Y1_Changed += new EventHandler(m_view_Y1_Changed);
			m_view.Y2_Changed += new EventHandler(m_view_Y2_Changed);
			m_view.Z1_Changed += new EventHandler(m_view_Z1_Changed);
			m_view.Z2_Changed += new EventHandler(m_view_Z2_Changed);
			m_view.ValidityCheck_Requested += new EventHandler(m_view_ValidityCheck_Requested);
			m_view.Ky_Changed += new EventHandler(m_view_Ky_Changed);
			m_view.Kz_Changed += new EventHandler(m_view_Kz_Changed);
			m_view.Activated += new EventHandler(m_view_Activated);
		}

		private void m_view_Activated(object sender, EventArgs e)
		{
			// Activating the form asks the request manager to select the element by its name.
			m_Man.RequestSelection(m_elem.Name);
		}

		private void m_view_Kz_Changed(object sender, EventArgs e)
		{
			// Raised around the assignment, so any modification notification it causes is skipped
			// by NotifyModified.
			this.i_am_responsible = true;

			// The view value is in display units; the CCS_Number converts it to the internal value
			// stored on the element.
			kz.ExternalValue = m_view.Kz;

			m_elem.Kz = kz.InternalValue;

			this.i_am_responsible = false;
		}

		private void m_view_Ky_Changed(object sender, EventArgs e)
		{
			this.i_am_responsible = true;

			ky.ExternalValue = m_view.Ky;

			m_elem.Ky = ky.InternalValue;

			this.i_am_responsible = false;
		}

		private void m_view_ValidityCheck_Requested(object sender, EventArgs e)
		{
			this._checkValidity();
		}

		private bool _checkValidity()
		{
			// Runs the strip-design data check on the element with the current informer and passes
			// its result back.
			bool result = new Operation_StripDesign(m_informer).CheckStrip_Data(m_elem);
			return result;
		}

		private void m_view_Disposed(object sender, EventArgs e)
		{
			// Undoes the units subscription taken in the Loaded handler, then tells this
			// presenter's own listeners it is gone.
			CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(this.OnUnitsChanged);
			if (this.Disposed != null)
			{
				this.Disposed(this, new EventArgs());
			}
		}

		private void m_view_Z2_Changed(object sender, EventArgs e)
		{
			this.RequestChangeZ2(m_view.Z2);
		}

		private void m_view_Z1_Changed(object sender, EventArgs e)
		{
			this.RequestChangeZ1(m_view.Z1);
		}

		private void m_view_Y2_Changed(object sender, EventArgs e)
		{
			this.RequestChangeY2(m_view.Y2);
		}

		private void m_view_Y1_Changed(object sender, EventArgs e)
		{
			this.RequestChangeY1(m_view.Y1);
		}

		private void m_view_X2_Changed(object sender, EventArgs e)
		{
			this.RequestChangeX2(m_view.X2);
		}

		private void m_view_X1_Changed(object sender, EventArgs e)
		{
			this.RequestChangeX1(m_view.X1);
		}

		private void m_view_StartConstraint_Changed(object sender, EventArgs e)
		{
			this.RequestStartConstraintChange(m_view.StartConstraint);
		}

		private void m_view_Section_Changed(object sender, EventArgs e)
		{
			this.RequestSectChange(m_view.Section);
		}

		private void m_view_ReinforcementsMaterial_Changed(object sender, EventArgs e)
		{
			this.RequestReinforcementMaterialChange(m_view.ReinforcementsMaterial);
		}

		private void m_view_SoilMaterial_Changed(object sender, EventArgs e)
		{
			this.RequestSoilMaterialChange(m_view.SoilMaterial);
		}

		private void m_view_Material_Changed(object sender, EventArgs e)
		{
			this.RequestMaterialChange(m_view.Material);
		}

		private void m_view_LoadsView_Requested(object sender, EventArgs e)
		{
			this.RequestLoadsForm();
		}

		private void m_view_Loaded(object sender, EventArgs e)
		{
			// While the form is loaded, a change of display units redraws it through
			// OnUnitsChanged, so the values shown follow the new units.
			CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(this.OnUnitsChanged);
			this.ShowModel();
		}

		private void m_view_EndConstraint_Changed(object sender, EventArgs e)
		{
			this.RequestEndConstraintChange(m_view.EndConstraint);
		}

		private void m_view_ElementName_Changed(object sender, EventArgs e)
		{
			this.RequestRename(m_view.ElementName);
		}

		#endregion
		#region Units Handling
		private void InitUnits()
		{
			// The constructor calls this first, so every converter exists before a handler or
			// ShowModel uses it.
			x1 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			y1 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			z1 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			x2 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			y2 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			z2 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			ky = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
			kz = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
		}

		public void OnUnitsChanged(object anObj, EventArgs args)
		{
			this.ShowModel();
		}
		#endregion
		#region Request Manager Handling

		/// <summary>
		/// Both node positions are copied into new vectors, only the start node's X is replaced by
		/// the converted value, and the pair is sent to the request manager. If the manager
		/// refuses, ShowModel puts the element's current X back into the form. The other coordinate
		/// requests follow the same steps, with the 1 values on the start node and the 2 values on
		/// the end node.
		/// </summary>
		private bool RequestChangeX1(double val)
		{
			this.i_am_responsible = true;
			Vector s_Node_v = new Vector(m_elem.Line.SNode.V.XYZ);
			Vector f_Node_v = new Vector(m_elem.Line.ENode.V.XYZ);
			x1.ExternalValue = val;
			s_Node_v.X = x1.InternalValue;
			bool b = m_Man.RequestLinearChange(m_elem, s_Node_v, f_Node_v);
			if (!b) ShowModel();
			this.i_am_responsible = false;
			return b;
		}

		private bool RequestChangeX2(double val)
		{
			this.i_am_responsible = true;
			Vector s_Node_v = new Vector(m_elem.Line.SNode.V.XYZ);
			Vector f_Node_v = new Vector(m_elem.Line.ENode.V.XYZ);
			// For example, a new X2 changes only the end node's X; the start node and the end
			// node's Y and Z are passed on as they were.
			x2.ExternalValue = val;
			f_Node_v.X = x2.InternalValue;
			bool b = m_Man.RequestLinearChange(m_elem, s_Node_v, f_Node_v);
			if (!b) ShowModel();
			this.i_am_responsible = false;
			return b;
		}

		private bool RequestChangeY1(double val)
		{
			this.i_am_responsible = true;
			Vector s_Node_v = new Vector(m_elem.Line.SNode.V.XYZ);
			Vector f_Node_v = new Vector(m_elem.Line.ENode.V.XYZ);
			y1.ExternalValue = val;
			s_Node_v.Y = y1.InternalValue;
			bool b = m_Man.RequestLinearChange(m_elem, s_Node_v, f_Node_v);
			if (!b) ShowModel();
			this.i_am_responsible = false;
			return b;
		}

		private bool RequestChangeY2(double val)
		{
			this.i_am_responsible = true;
			Vector s_Node_v = new Vector(m_elem.Line.SNode.V.XYZ);
			Vector f_Node_v = new Vector(m_elem.Line.ENode.V.XYZ);
			y2.ExternalValue = val;
			f_Node_v.Y = y2.InternalValue;
			bool b = m_Man.RequestLinearChange(m_elem, s_Node_v, f_Node_v);
			if (!b) ShowModel();
			this.i_am_responsible = false;
			return b;
		}

		private bool RequestChangeZ1(double val)
		{
			this.i_am_responsible = true;
			Vector s_Node_v = new Vector(m_elem.Line.SNode.V.XYZ);
			Vector f_Node_v = new Vector(m_elem.Line.ENode.V.XYZ);
			z1.ExternalValue = val;
			s_Node_v.Z = z1.InternalValue;
			bool b = m_Man.RequestLinearChange(m_elem, s_Node_v, f_Node_v);
			if (!b) ShowModel();
			this.i_am_responsible = false;
			return b;
		}

		private bool RequestChangeZ2(double val)
		{
			this.i_am_responsible = true;
			Vector s_Node_v = new Vector(m_elem.Line.SNode.V.XYZ);
			Vector f_Node_v = new Vector(m_elem.Line.ENode.V.XYZ);
			z2.ExternalValue = val;
			f_Node_v.Z = z2.InternalValue;
			bool b = m_Man.RequestLinearChange(m_elem, s_Node_v, f_Node_v);
			if (!b) ShowModel();
			this.i_am_responsible = false;
			return b;
		}

		private bool RequestRename(string newName)
		{
			this.i_am_responsible = true;
			// A refused rename brings the form back to the element's current name.
			bool b = m_Man.RequestRename(m_elem, newName);
			if (!b) ShowModel();
			this.i_am_responsible = false;
			return b;
		}

		private bool RequestSectChange(string newName)
		{
			this.i_am_responsible = true;
			// The section ID is written directly and the element's mediator is told of the change;
			// the flag keeps this presenter from reacting to that notice.
			m_elem.Section_ID = newName;
			m_elem.Mediator.NotifyModification(m_elem);
			this.i_am_responsible = false;
			return true;
		}

		/// <summary>
		/// Material IDs are set on the element with no request-manager check and no mediator
		/// notice, so these methods always report success.
		/// </summary>
		private bool RequestMaterialChange(string newName)
		{
			this.i_am_responsible = true;
			m_elem.Material_ID = newName;
			this.i_am_responsible = false;
			return true;
		}

		private bool RequestReinforcementMaterialChange(string newName)
		{
			this.i_am_responsible = true;
			m_elem.ReinfMaterial_ID = newName;
			this.i_am_responsible = false;
			return true;
		}

		private bool RequestSoilMaterialChange(string newName)
		{
			this.i_am_responsible = true;
			m_elem.SoilMaterial_ID = newName;
			this.i_am_responsible = false;
			return true;
		}

		private bool RequestEndConstraintChange(CONSTRAINT_TYPE type)
		{
			this.i_am_responsible = true;
			// The view's constraint type is turned into a constraint object and put on the end
			// node; the start-node method below does the same for the start node.
			m_elem.SetConstraintOnEndNode(Constraint.GenerateConstraint(type));
			this.i_am_responsible = false;
			return true;
		}

		private bool RequestStartConstraintChange(CONSTRAINT_TYPE type)
		{
			this.i_am_responsible = true;
			m_elem.SetConstraintOnStartNode(Constraint.GenerateConstraint(type));
			this.i_am_responsible = false;
			return true;
		}

		private void RequestLoadsForm()
		{
			// Raised only when someone has subscribed; otherwise nothing happens.
			if (this.OnLoadsViewRequested != null)
			{
				this.OnLoadsViewRequested(this, new EventArgs());
			}
		}

		public event EventHandler OnLoadsViewRequested;
		
		#endregion
		#region Support Methods
		private void ShowModel()
		{
			// Internal values are loaded into the converters first, and the view then reads their
			// external values, so the form shows the element in the current display units.
			ky.InternalValue = m_elem.Ky;
			kz.InternalValue = m_elem.Kz;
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
			m_view.ReinforcementsMaterial = m_elem.ReinfMaterial_ID;
			m_view.SoilMaterial = m_elem.SoilMaterial_ID;
			m_view.ElementName = m_elem.Name;
			m_view.Section = m_elem.Section_ID;
			// Only two types reach the view: a fixed constraint shows as FIXED and any other as
			// PINNED.
			m_view.StartConstraint = m_elem.GetConstraintOnStartNode().isFixed() ? CONSTRAINT_TYPE.FIXED : CONSTRAINT_TYPE.PINNED;
			m_view.EndConstraint = m_elem.GetConstraintOnEndNode().isFixed() ? CONSTRAINT_TYPE.FIXED : CONSTRAINT_TYPE.PINNED;
			m_view.Ky = ky.ExternalValue;
			m_view.Kz = kz.ExternalValue;
		}

		public event EventHandler Disposed;
		#endregion
		#region IObserver Members

		public void NotifyAdded(object component)
		{
			// Only added materials or section types change the pick lists, so other additions are
			// ignored.
			if (component is MaterialBase || component is SectionTypeBase)
			{
				this._regenDBLists();
				this.ShowModel();
			}
		}

		public void NotifyRemoved(object component)
		{
			// Removing the edited element closes the form and stops here, without rebuilding lists
			// for a form being closed.
			if (component == m_elem)
			{
				m_view.Close();
				return;
			}
			if (component is MaterialBase || component is SectionTypeBase)
			{
				this._regenDBLists();
				this.ShowModel();
			}
		}

		public void NotifyModified(object obj)
		{
			// Changes made by this presenter are already in the form, and changes to other objects
			// do not concern it.
			if (this.i_am_responsible) return;
			if (obj == m_elem)
			{
				this.ShowModel();
			}
		}

		public void NotifySelected(object selected, bool redraw)
		{
		}

		public void NotifyOpen()
		{
			// Opening a model closes this form.
			m_view.Close();
		}

		public void NotifyRename(string oldName, string newName, Type typeOfObject)
		{
			if (this.i_am_responsible) return;
			// The rename matters only when the old name is one the form shows now, as material,
			// reinforcement material, soil material, section or element name. In that case the
			// lists are rebuilt and the form refreshed.
			if (oldName == m_view.Material || oldName == m_view.ReinforcementsMaterial
				|| oldName == m_view.SoilMaterial || oldName == m_view.Section || oldName == m_view.ElementName)
			{
				this._regenDBLists();
				this.ShowModel();
			}
		}
		#endregion
		#region IStripPresenter Members

		public ISectionInfoProvider SectionInfoProvider
		{
			get { return this.m_sectionInfoProvider; }
			set
			{
				this.m_sectionInfoProvider = value;
				// The setter fills the section list at once, so the view must already be set and
				// the provider must not be null.
				m_view.Section_list = m_sectionInfoProvider.GetConcreteStripFoundationSections();
			}
		}

		public IMaterialInfoProvider MaterialInfoProvider
		{
			get { return this.m_materialInfoProvider; }
			set
			{
				this.m_materialInfoProvider = value;
				// Concrete, reinforcing steel and soil materials fill the three material lists as
				// soon as the provider is set.
				m_view.Material_list = m_materialInfoProvider.GetMaterialsConcrete();
				m_view.Reinforcements_Material_list = m_materialInfoProvider.GetMaterialsSteelReinf();
				m_view.Soil_Material_list = m_materialInfoProvider.GetMaterialsSoil();
			}
		}
		#endregion

		/// <summary>
		/// Rebuilds all four pick lists from both providers, which must have been set beforehand,
		/// as the constructor does.
		/// </summary>
		private void _regenDBLists()
		{
			m_view.Material_list = m_materialInfoProvider.GetMaterialsConcrete();
			m_view.Reinforcements_Material_list = m_materialInfoProvider.GetMaterialsSteelReinf();
			m_view.Soil_Material_list = m_materialInfoProvider.GetMaterialsSoil();
			m_view.Section_list = m_sectionInfoProvider.GetConcreteStripFoundationSections();
		}

		#region IObserver Members


		public void NotifyClose()
		{
			this.m_view.Close();
		}

		#endregion

		#region IObserver Members

		public void NotifyMove(object component)
		{
			// A move is handled like a modification, so it refreshes the form only for this
			// element and only when the presenter did not cause it.
			this.NotifyModified(component);
		}

		#endregion
	}
}
