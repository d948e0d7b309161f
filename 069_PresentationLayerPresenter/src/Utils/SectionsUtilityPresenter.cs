/*
 * Lets a user pick a kind of structural element, tick elements of that kind, and assign a common
 * section or rotation angle to all ticked ones. The view raises events that the presenter handles
 * by changing its selection list or the model, then calls Regen. Regen rebuilds the checklist
 * table and recomputes the common section and angle shown to the user. Two lists are shared across
 * handlers: total_name_list holds every element of the current kind, and selected_name_list holds
 * the ticked names, which can include other kinds. m_type is set by _generate and filters the
 * selection before every model change or redisplay.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BasicOperations;
using BuildingApp;
using BuildingKernel;
using BuildingStruct;

using BuildingShell;
using BuildingShell.Operations;
using PassiveView;
using PassiveView.Utilities;
using static PassiveView.Utilities.DataSetConnectorUtility;
using BuildingMath;
using BasicEnums;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;
using UnitStringHelper = Global_Classes.UnitStringHelper;

namespace PresentationLayer.Presenter.Utils
{
	public class SectionsUtilityPresenter : SupervisingController.Utilities.ISectionsUtilityPresenter
	{
		private UnitStringHelper unit_helper;
		private Construction m_construction;
		/// <summary>
		/// Maps the localized element-kind text shown in the view back to its ELEM_TYPE, and
		/// supplies the kind list offered to the user.
		/// </summary>
		private Hashtable m_hashTypes;
		private BuildingShell.Selection.StructuralElementsComparer m_comparer;

		#region Angle internal members
		/// <summary>
		/// Holds the user's angle. Its internal value is radians, because ChangeAngle converts it
		/// with RadToDeg and Regen converts stored degrees back with DegToRad.
		/// </summary>
		private CCS_Number uangle;
		#endregion

		/// <summary>
		/// Names of every model component whose runtime type equals m_type, sorted with m_comparer.
		/// It is replaced by each _generate call.
		/// </summary>
		private IList<string> total_name_list;
		/// <summary>
		/// Names of ticked elements. It starts as the caller's list, so Clear and Add here change
		/// that list too, until CheckAll(true) swaps in a copy.
		/// </summary>
		private IList<string> selected_name_list;
		private enum ELEM_TYPE 
		{ 
			SteelBeam, 
			CompositeBeam,
			SteelColumn, 
			ConcreteColumn,
			Bracing,
			CompositeSlab,
			Deck,
			ShearWall,
			ConcreteBeam,
			Strip,
			Base
		}
		string strBeamRootPrimary = null, 
			strBeamRootSecondary = null, 
			strCompositeBeamRootPrimary = null, 
			strCompositeBeamRootSecondary = null, 
			strBeamRoot = null, 
			strCompositeBeamRoot = null, 
			strSteelColumnRoot = null, 
			strConcreteColumnRoot = null, 
			strBracingRoot = null,
			strPlateRoot = null, 
			strCompositeSlabRoot = null,
			strShearWallRoot = null,
			strConcreteBeamsRoot = null,
			strStripFoundationsRoot = null,
			strBasesRoot = null;
		private Resourcer m_RM;

		private bool common_section_Exists;
		private bool common_angle_Exists;
		

		private IRequestManager requestManager;
		private Informer informer;
		
		private PassiveView.Utilities.ISectionsUtilityVco m_view;
		/// <summary>
		/// Exact runtime type of the current element kind. It is null only when _generate hits its
		/// default case.
		/// </summary>
		private Type m_type;
		
		/// <summary>
		/// m_RM must be set before InitTypes reads resources, and uangle must exist before any
		/// angle event fires. The handlers are bound here but run only when the view raises events.
		/// </summary>
		public SectionsUtilityPresenter(PassiveView.Utilities.ISectionsUtilityVco view, IRequestManager rm, Construction construction ,IList<string> insellist)
		{
			this.m_RM = construction.Mediator.ResourcesAccess;
			this.InitUnits();
			this.unit_helper = new UnitStringHelper();
			this.m_view = view;
			this.requestManager = rm;
			this.informer = construction.Informer;
			this.m_construction = construction;
			this.m_comparer = new BuildingShell.Selection.StructuralElementsComparer(informer);
			this.selected_name_list = insellist;
			this.InitViewBindings();
			this.InitTypes();
		}
		/// <summary>
		/// The root strings are always null when the constructor calls this, so every guard loads
		/// its resource text. Hashtable.Add throws if a key is null or repeats, so each resource
		/// text used as a key must be distinct. The primary and secondary beam strings are not
		/// keys; only getTypeString uses them.
		/// </summary>
		private void InitTypes()
		{
			if (strBeamRootPrimary == null || strBeamRootPrimary == "")
			{
				strBeamRootPrimary = m_RM.GetResourceString("IDS_BEAMROOT_P");
			}
			if (strBeamRootSecondary == null || strBeamRootSecondary == "")
			{
				strBeamRootSecondary = m_RM.GetResourceString("IDS_BEAMROOT_S");
			}
			if (strCompositeBeamRootPrimary == null || strCompositeBeamRootPrimary == "")
			{
				strCompositeBeamRootPrimary = m_RM.GetResourceString("IDS_COMPOSITEBEAMROOT_P");
			}
			if (strCompositeBeamRootSecondary == null || strCompositeBeamRootSecondary == "")
			{
				strCompositeBeamRootSecondary = m_RM.GetResourceString("IDS_COMPOSITEBEAMROOT_S");
			}
			if (strBeamRoot == null || strBeamRoot == "") 
			{
				strBeamRoot = m_RM.GetResourceString("IDS_BEAMROOT");
			}
			if (strCompositeBeamRoot == null || strCompositeBeamRoot == "") 
			{
				strCompositeBeamRoot = m_RM.GetResourceString("IDS_COMPOSITEBEAMROOT");
			}
			if (strSteelColumnRoot == null || strSteelColumnRoot == "") 
			{
				strSteelColumnRoot = m_RM.GetResourceString("IDS_STEELCOLUMNROOT");
			}
			if (strConcreteColumnRoot == null || strConcreteColumnRoot == "")
			{
				strConcreteColumnRoot = m_RM.GetResourceString("IDS_CONCRETECOLUMNROOT");
			}
			if (strBracingRoot == null || strBracingRoot == "") 
			{
				strBracingRoot = m_RM.GetResourceString("IDS_BRACINGROOT");
			}
			if (strPlateRoot == null || strPlateRoot == "")
			{
				strPlateRoot = m_RM.GetResourceString("IDS_PLATEROOT");
			}
			if (strCompositeSlabRoot == null || strCompositeSlabRoot == "")
			{
				strCompositeSlabRoot = m_RM.GetResourceString("IDS_COMPSLABROOT");
			}
			if (strShearWallRoot == null || strShearWallRoot == "")
			{
				strShearWallRoot = m_RM.GetResourceString("IDS_SHEARWALLROOT");
			}
			if (strConcreteBeamsRoot == null || strConcreteBeamsRoot == "")
			{
				strConcreteBeamsRoot = m_RM.GetResourceString("IDS_CONCRETEBEAMSROOT");
			}
			if (strStripFoundationsRoot == null || strStripFoundationsRoot == "")
			{
				strStripFoundationsRoot = m_RM.GetResourceString("IDS_STRIPROOT");
			}
			if (strBasesRoot == null || strBasesRoot == "")
			{
				strBasesRoot = m_RM.GetResourceString("IDS_BASESROOT");
			}

			m_hashTypes = new Hashtable();
			m_hashTypes.Add(strBeamRoot, ELEM_TYPE.SteelBeam);
			m_hashTypes.Add(strCompositeBeamRoot, ELEM_TYPE.CompositeBeam);
			m_hashTypes.Add(strSteelColumnRoot, ELEM_TYPE.SteelColumn);
			m_hashTypes.Add(strConcreteColumnRoot, ELEM_TYPE.ConcreteColumn);
			m_hashTypes.Add(strBracingRoot, ELEM_TYPE.Bracing);
			m_hashTypes.Add(strPlateRoot, ELEM_TYPE.Deck);
			m_hashTypes.Add(strCompositeSlabRoot, ELEM_TYPE.CompositeSlab);
			m_hashTypes.Add(strShearWallRoot, ELEM_TYPE.ShearWall);
			m_hashTypes.Add(strConcreteBeamsRoot, ELEM_TYPE.ConcreteBeam);
			m_hashTypes.Add(strStripFoundationsRoot, ELEM_TYPE.Strip);
			m_hashTypes.Add(strBasesRoot, ELEM_TYPE.Base);
		}
		private void InitViewBindings()
		{
			// Each view event goes to one private handler. Most handlers end in Regen, which
			// rewrites the view's table and common values.
			m_view.CheckAllChange_Requested += new CheckAllChangedHandler(m_view_CheckAllChange_Requested);
			m_view.CheckElementChange_Requested += new CheckElementChangedHandler(m_view_CheckElementChange_Requested);
			m_view.Section_Changed += new EventHandler(m_view_Section_Changed);
			m_view.ElementType_Changed += new EventHandler(m_view_ElementType_Changed);
			m_view.Loaded += new EventHandler(m_view_Loaded);
			m_view.Disposed += new EventHandler(m_view_Disposed);
			m_view.SelectedItemChange_Requested += new SelectedItemChangedHandler(m_view_SelectedItemChange_Requested);
			m_view.Selected_Section_Changed += new EventHandler(m_view_Selected_Section_Changed);
			m_view.SelectOnlyThose_Requested += new SelectOnlyThoseFilterHandler(m_view_SelectByLevel_Requested);
			m_view.Angle_Changed += new EventHandler(m_view_Angle_Changed);
			m_view.Angle_Val_Changed += new EventHandler(m_view_Angle_Val_Changed);
		}

		/// <summary>
		/// Only stores the edited value. Elements are updated only by Angle_Changed.
		/// </summary>
		private void m_view_Angle_Val_Changed(object sender, EventArgs e)
		{
			uangle.ExternalValue = m_view.Angle;
		}
		
		private void m_view_Section_Changed(object sender, EventArgs e)
		{
			this.ChangeSection(m_view.Section);
		}
		private void m_view_Angle_Changed(object sender, EventArgs e)
		{
			// The view value is in external units and is read back as internal radians before
			// being applied.
			uangle.ExternalValue = m_view.Angle;
			this.ChangeAngle(uangle.InternalValue);
		}

		/// <summary>
		/// Replaces the selection contents in place with the filter's names, dropping duplicates.
		/// Regen gets the whole list, not one filtered by m_type.
		/// </summary>
		private void m_view_SelectByLevel_Requested(object obj, SpecificSelectionFilterEventArgs args)
		{
			this.selected_name_list.Clear();
			foreach (string str in args.list)
			{
				if (!this.selected_name_list.Contains(str))
					this.selected_name_list.Add(str);
			}
			this.Regen(this.selected_name_list);
		}

		/// <summary>
		/// Pairs with the subscription made in m_view_Loaded, so unit changes stop reaching this
		/// presenter once the view is gone.
		/// </summary>
		private void m_view_Disposed(object sender, EventArgs e)
		{
			//Subscription to units changed
			CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(this.OnUnitsChanged);
		}

		private void m_view_Selected_Section_Changed(object sender, EventArgs e)
		{
			this.m_view.SectionDescription = this.informer.GetSectionDescription(this.m_view.Section);
		}

		private void m_view_ElementType_Changed(object sender, EventArgs e)
		{
			// The view's kind text is looked up in m_hashTypes. Unboxing throws if the text is not
			// one of the keys.
			ELEM_TYPE type = (ELEM_TYPE)this.m_hashTypes[this.m_view.ElementType];
			_generate(type);
			bool enabled = false;
			// Rotation applies only to linear kinds and bracings; slabs, decks, shear walls,
			// strips and bases turn the angle input off.
			if (type == ELEM_TYPE.Bracing || type == ELEM_TYPE.SteelColumn || type == ELEM_TYPE.ConcreteColumn || type == ELEM_TYPE.CompositeBeam || type == ELEM_TYPE.ConcreteBeam || type == ELEM_TYPE.SteelBeam)
				enabled = true;
			this.m_view.Angle_Enabled = enabled;
		}

		private void m_view_SelectedItemChange_Requested(object obj, SelectionByNameEventArgs args)
		{
			this.SelectedItem = args.name;
		}

		private void m_view_Loaded(object sender, EventArgs e)
		{
			//Subscription to units changed
			CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(this.OnUnitsChanged);

			IList<string> tmp_list = new List<string>();
			// Hashtable enumeration order is not insertion order, so the kind list can come out in
			// any order.
			foreach (string str in m_hashTypes.Keys)
			{
				tmp_list.Add(str);
			}
			this.m_view.ElementTypes_list = tmp_list;
			// Steel columns are the starting kind on load.
			this.m_view.ElementType = strSteelColumnRoot;
			_generate(ELEM_TYPE.SteelColumn);
		}

		private void m_view_CheckElementChange_Requested(object obj, SelectionOfElementEventArgs args)
		{
			this.CheckItem(args.name, args.select);
		}

		private void m_view_CheckAllChange_Requested(object obj, SelectionOrNotEventArgs args)
		{
			this.CheckAll(args.select);
		}

		/// <summary>
		/// When the view has no table, this builds one row per name: name, ticked flag, level and
		/// kind text. When a table exists, it finds each row by name through the table's key and
		/// rewrites only the ticked flag and the level. For the plain and composite beam roots,
		/// eltype becomes null, so each new row's kind comes from getTypeString and can show
		/// primary or secondary. Other kinds repeat the chosen kind text.
		/// </summary>
		private void GenerateViewDataSource(IList<string> inlist, IList<string> insellist)
		{
			string eltype = this.m_view.ElementType;
			if (eltype == strBeamRoot || eltype == strCompositeBeamRoot)
				eltype = null;
				

			tblTargetItemDataTable table = null;
			if (this.m_view.TargetList != null)
			{
				table = this.m_view.TargetList;
				
				if (eltype != null)
				{
					foreach (string str in inlist)
					{
						table.Rows.Find(str)[1] = insellist.Contains(str);
						table.Rows.Find(str)[2] = getItemDescription(str);
					}
				}
				else //beam
				{
					foreach (string str in inlist)
					{
						table.Rows.Find(str)[1] = insellist.Contains(str);
						table.Rows.Find(str)[2] = getItemDescription(str);
					}
				}
			}
			else
			{
				table = new tblTargetItemDataTable();
				if (eltype != null)
				{
					foreach (string str in inlist)
					{
						table.Rows.Add(new object[] { str, insellist.Contains(str), getItemDescription(str),eltype });
					}
				}
				else //beam
				{
					foreach (string str in inlist)
					{
						table.Rows.Add(new object[] { str, insellist.Contains(str), getItemDescription(str), getTypeString(str) });
					}
				}
				this.m_view.TargetList = table;
			}
		}

		/// <summary>
		/// The checks run in order and the first match wins. A beam whose BeamType is neither
		/// PRIMARY nor SECONDARY falls through to the later checks. A component matching none of
		/// them gives an empty string.
		/// </summary>
		private string getTypeString(string str)
		{
			ModelComponent comp = this.informer.GetConstructionItem(str);
			if (comp is BuildingApp.BuildingStruct.Creature.Linear.SteelColumn)
				return strSteelColumnRoot;
			if (comp is ConcreteColumn)
				return strConcreteColumnRoot;
			if (comp is CompositeBeam && (comp as CompositeBeam).BeamType == BEAM_TYPE.PRIMARY)
				return strCompositeBeamRootPrimary;
			if (comp is CompositeBeam && (comp as CompositeBeam).BeamType == BEAM_TYPE.SECONDARY)
				return strCompositeBeamRootSecondary;
			if (comp is SteelBeam && (comp as SteelBeam).BeamType == BEAM_TYPE.PRIMARY)
				return strBeamRootPrimary;
			if (comp is SteelBeam && (comp as SteelBeam).BeamType == BEAM_TYPE.SECONDARY)
				return strBeamRootSecondary;
			if (comp is Bracing)
				return strBracingRoot;
			if (comp is ConcreteBeam)
				return strConcreteBeamsRoot;
			if (comp is Deck)
				return strPlateRoot;
			if (comp is CompositeSlab)
				return strCompositeSlabRoot;
			if (comp is ShearWall)
				return strShearWallRoot;
			if (comp is StripFoundation)
				return strStripFoundationsRoot;
			if (comp is BaseElement)
				return strBasesRoot;

			return "";
			
		}
		/// <summary>
		/// Returns the component's level converted from internal to external length units, so rows
		/// must be rebuilt after a unit change.
		/// </summary>
		private double getItemDescription(string str)
		{
			ModelComponent comp = this.informer.GetConstructionItem(str);
			return CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, this.informer.GetLevelOf(comp));
		}
		#region Managers of units
		private void InitUnits()
		{
			this.uangle = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UANGLE);
		}
		/// <summary>
		/// uangle keeps its internal value, so reading ExternalValue gives the same angle in the
		/// new unit. Regen then rewrites the level column in the new length unit.
		/// </summary>
		public void OnUnitsChanged(object anObj, EventArgs args)
		{
			unit_helper.UpdateStrings();
			
			this.m_view.Angle = uangle.ExternalValue;
			List<string> selectedlist = this._formAnAcceptableList(m_type);
			this.Regen(selectedlist);
		}
		#endregion
		#region to regenerate
		/// <summary>
		/// The checklist always lists total_name_list and ticks the entries in sellist. An empty or
		/// null sellist clears both common fields and returns early.
		/// </summary>
		private void Regen(IList<string> sellist)
		{
			GenerateViewDataSource(total_name_list, sellist);

			if (sellist == null || sellist.Count == 0)
			{
				m_view.CommonSection = "";
				m_view.CommonAngle = "";
				return;
			}
			//-------------Definición del CommonSection-------------
			common_section_Exists = true;
			string s_tmp_section_ID = "";
			bool is_first = false;
			// Keeps the first section ID and stops at the first different one. For example, IDs A,
			// A, B show an empty common section, while A, A show A.
			foreach (string sel_item in sellist)
			{
				ModelComponent tmpcomp = informer.GetConstructionItem(sel_item);
				ISectionOwner cast_comp = (ISectionOwner)tmpcomp;
				if (cast_comp != null)
				{
					if (!is_first)
					{
						is_first = true;
						s_tmp_section_ID = cast_comp.Section_ID;
					}
					else if (cast_comp.Section_ID != s_tmp_section_ID)
					{
						//no existe un common_section
						common_section_Exists = false;
						break;
					}
				}
			}
			if (common_section_Exists)
				m_view.CommonSection = s_tmp_section_ID;
			else
				m_view.CommonSection = "";
			//---------------------------Fin------------------------

			//-------------Definición del CommonAngle---------------
			common_section_Exists = true;
			common_angle_Exists = true;
			double dangletemp = 0;
			is_first = false;
			// Only linear elements and bracings count, and their stored angles are degrees. Values
			// are compared exactly, so 90 and 90 give a common angle but 90 and 89.9999 do not. If
			// no element counts, the angle stays 0 and 0 is shown.
			foreach (string sel_item in sellist)
			{
				ModelComponent tmpcomp = informer.GetConstructionItem(sel_item);
				if (tmpcomp != null)
				{
					if (tmpcomp is LinearElement || tmpcomp is Bracing)
					{
						if (!is_first)
						{
							is_first = true;
							if (tmpcomp is LinearElement)
								dangletemp = (tmpcomp as LinearElement).RotationAngle;
							else 
								dangletemp = (tmpcomp as Bracing).GetChildrenRotation();
						}
						else 
						{
							double dTest = 0;
							if (tmpcomp is LinearElement)
								dTest = (tmpcomp as LinearElement).RotationAngle;
							else
								dTest = (tmpcomp as Bracing).GetChildrenRotation();

							if( dTest != dangletemp )
							{
								//no existe un common_angle
								common_angle_Exists = false;
								break;
							}
						}
					}
				}
			}
		
			// The common angle is in degrees, is converted to internal radians, then to the user's
			// unit, and is rounded to the general output tolerance's decimals. For example, 90
			// degrees is shown as 90 when the external unit is degrees.
			CCS_Number temp = new CCS_Number( DERIVATIVE_PHYSICAL_UNITS.UANGLE);
			temp.InternalValue = Geometry.DegToRad(dangletemp);
			int decimalcount = Geometry._Decimals_Gen_Output_Tolerance;

			if (common_angle_Exists)
				m_view.CommonAngle = Math.Round(temp.ExternalValue, decimalcount).ToString();
			else
				m_view.CommonAngle = "";
			//---------------------------Fin------------------------
		}
		#endregion

		#region Public properties
		public PassiveView.Utilities.ISectionsUtilityVco SectionsUtilityView
		{
			get
			{
				return this.m_view;
			}
		}
		/// <summary>
		/// Write-only; assigning a name asks the request manager to select that element in the
		/// model.
		/// </summary>
		private string SelectedItem
		{
			set
			{
				this.requestManager.RequestSelection(value);
			}
		}
		#endregion

		#region Primitive management
		/// <summary>
		/// Ticking all replaces the shared list with a copy of total_name_list, so later edits no
		/// longer reach the caller's list. Unticking clears the current list in place.
		/// </summary>
		private void CheckAll(bool select)
		{
			if (select)
			{
				//copy of the total list
				this.selected_name_list = new List<string>(this.total_name_list);
			}
			else
			{
				this.selected_name_list.Clear();
			}			
			this.Regen(this.selected_name_list);
		}

		/// <summary>
		/// Adding skips duplicates, and removing a missing name does nothing. Only names of the
		/// current kind are passed to Regen, while ticks on other kinds stay in selected_name_list.
		/// </summary>
		private void CheckItem(string name, bool select)
		{
			if (select)
			{
				if (!this.selected_name_list.Contains(name))
					this.selected_name_list.Add(name);
			}
			else
			{
				if (this.selected_name_list.Contains(name))
					this.selected_name_list.Remove(name);
			}
			List<string> selectedlist = this._formAnAcceptableList(m_type);
			this.Regen(selectedlist);
		}

		/// <summary>
		/// Loads the section choices and all component names for the kind and records m_type. Every
		/// declared ELEM_TYPE has a case, so the default branch runs only for values outside the
		/// enum. The first section is preselected when any exist.
		/// </summary>
		private void _generate(ELEM_TYPE eType)
		{
			m_view.CommonSection = "";

			IList<string> sec_names = new List<string>();
			switch (eType)
			{
				case ELEM_TYPE.Base:
					sec_names = (IList<string>)informer.GetBaseSections();
					total_name_list = Operations.GetListOfModelComponentNames(m_construction, typeof(BaseElement));
					this.m_type = typeof(BaseElement);
					break;
				case ELEM_TYPE.Bracing:
					sec_names = (IList<string>)informer.GetBracingSections();
					total_name_list = Operations.GetListOfModelComponentNames(m_construction, typeof(Bracing));
					this.m_type = typeof(Bracing);
					break;
				case ELEM_TYPE.SteelColumn:
					sec_names = (IList<string>)informer.GetColumnSections();
					total_name_list = Operations.GetListOfModelComponentNames(m_construction, typeof(BuildingApp.BuildingStruct.Creature.Linear.SteelColumn));
					this.m_type = typeof(BuildingApp.BuildingStruct.Creature.Linear.SteelColumn);
					break;
				case ELEM_TYPE.ConcreteColumn:
					sec_names = (IList<string>)informer.GetConcreteColumnSections();
					total_name_list = Operations.GetListOfModelComponentNames(m_construction, typeof(ConcreteColumn));
					this.m_type = typeof(ConcreteColumn);
					break;
				case ELEM_TYPE.CompositeSlab:
					sec_names = (IList<string>)informer.GetCompositeSlabSections();
					total_name_list = Operations.GetListOfModelComponentNames(m_construction, typeof(CompositeSlab));
					this.m_type = typeof(CompositeSlab);
					break;
				case ELEM_TYPE.ConcreteBeam:
					sec_names = (IList<string>)informer.GetConcreteBeamSections();
					total_name_list = Operations.GetListOfModelComponentNames(m_construction, typeof(ConcreteBeam));
					this.m_type = typeof(ConcreteBeam);
					break;
				case ELEM_TYPE.Deck:
					sec_names = (IList<string>)informer.GetSlabSections();
					total_name_list = Operations.GetListOfModelComponentNames(m_construction, typeof(Deck));
					this.m_type = typeof(Deck);
					break;
				case ELEM_TYPE.CompositeBeam:
					sec_names = (IList<string>)informer.GetCompositeBeamSections();
					total_name_list = Operations.GetListOfModelComponentNames(m_construction, typeof(CompositeBeam));
					this.m_type = typeof(CompositeBeam);
					break;
				case ELEM_TYPE.SteelBeam:
					sec_names = (IList<string>)informer.GetBeamSections();
					total_name_list = Operations.GetListOfModelComponentNames(m_construction, typeof(SteelBeam));
					this.m_type = typeof(SteelBeam);
					break;
				case ELEM_TYPE.ShearWall:
					sec_names = (IList<string>)informer.GetShearWallSections();
					total_name_list = Operations.GetListOfModelComponentNames(m_construction, typeof(ShearWall));
					this.m_type = typeof(ShearWall);
					break;
				case ELEM_TYPE.Strip:
					sec_names = (IList<string>)informer.GetConcreteStripFoundationSections();
					total_name_list = Operations.GetListOfModelComponentNames(m_construction, typeof(StripFoundation));
					this.m_type = typeof(StripFoundation);
					break;
				default:
					this.m_type = null;
					return;
			}
			this.m_view.Section_list = sec_names;
			if (sec_names.Count > 0)
				this.m_view.Section = sec_names[0];

			(total_name_list as List<string>).Sort(m_comparer);
			
			// Clearing the table makes GenerateViewDataSource build fresh rows for the new kind
			// instead of updating rows from the previous one.
			this.m_view.TargetList = null; //we delete the syncronization!
			
			List<string> selectedlist = this._formAnAcceptableList(m_type);
			this.Regen(selectedlist);
		}

		/// <summary>
		/// Keeps ticked names whose component's runtime type equals type exactly, so subclasses are
		/// excluded. For example, ticked {C1 steel column, B1 steel beam} with m_type SteelColumn
		/// gives {C1}.
		/// </summary>
		private List<string> _formAnAcceptableList(Type type)
		{
			List<string> acceptablelist = new List<string>();
			ModelComponent tempcomp = null;
			foreach (string eachname in this.selected_name_list)
			{
				tempcomp = this.informer.GetConstructionItem(eachname);
				if (tempcomp.GetType() == type)
				{
					acceptablelist.Add(eachname);
				}
			}
			return acceptablelist;
		}

		/// <summary>
		/// Writes the section ID to every ticked element of the current kind. Regen then recomputes
		/// the common section from those same elements, so it shows the new ID.
		/// </summary>
		private void ChangeSection(string section)
		{
			if (this.selected_name_list == null || this.selected_name_list.Count == 0)
				return;

			List<string> acceptableList = _formAnAcceptableList(m_type);
			foreach (string eachname in acceptableList)
			{
				ISectionOwner tempcomp = (ISectionOwner)this.informer.GetConstructionItem(eachname);
				if (tempcomp != null)
					tempcomp.Section_ID = section;
			}
			this.Regen(acceptableList);
		}

		/// <summary>
		/// angle arrives in internal radians and is stored as degrees. Linear elements take it as
		/// RotationAngle, and bracings pass it to their children.
		/// </summary>
		private void ChangeAngle(double angle)
		{
			if (this.selected_name_list == null || this.selected_name_list.Count == 0)
				return;

			List<string> acceptableList = _formAnAcceptableList(m_type);
			foreach (string eachname in acceptableList)
			{
				ModelComponent tempcomp = this.informer.GetConstructionItem(eachname);
				{
					if (tempcomp != null)
					{
						if (tempcomp is LinearElement)
							(tempcomp as LinearElement).RotationAngle = Geometry.RadToDeg(angle);
						else if (tempcomp is Bracing)
							(tempcomp as Bracing).SetChildrenRotation(Geometry.RadToDeg(angle));
					}
				}
			}
			this.Regen(acceptableList);
		}

		#endregion
	}
}
