/*
 * Binds one SectionType model and the EC4BeamApplication to the section editor views. Each
 * editable value is exposed as a property, and option lists, grids and legend images are provided
 * for binding. The constructor loads database lists, localized option labels and pictures.
 * GetValuesFromSectionType then copies the model into private fields without notifying anyone.
 * After that, each notifying setter stores its field and, unless InUndo is set, calls
 * SetVariablesToSectionType, which writes every field back to the model and commits; Notify then
 * informs the mediator and raises SectionTypeChanged. Choices are held as localized label strings
 * and mapped to and from model enums in those two methods, so the fields should be loaded before
 * any setter runs.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using Global_Classes;
using EC4_UI.Events;
using EC4.BaseTypes;
using EC4_Beam.EC4_Beam_Application.Construction_Mediator;
using EC4_Beam.Construction_Data_Structure.Section;
using EC4_Beam.EC4BeamApp;

namespace EC4_Beam_UI.Views.Adapters
{
	/// <summary>
	/// One instance edits one SectionType at a time. Init can point it at another model, but the
	/// lists and tables built in the constructor are kept.
	/// </summary>
	public class SectionTypeAdapter
	{
		// events
		public event SectionTypeChangedEventHandler SectionTypeChanged;
		// Welded / Start
		public event EventHandler WeldedProfile_buChanged;
		public event EventHandler WeldedProfile_blChanged;
		public event EventHandler WeldedProfile_twChanged;
		public event EventHandler WeldedProfile_H_FrontChanged;
		public event EventHandler WeldedProfile_tu_FrontChanged;
		public event EventHandler WeldedProfile_tl_FrontChanged;
		// Welded / End
		public event EventHandler WeldedProfile_H_EndChanged;
		public event EventHandler WeldedProfile_tu_EndChanged;
		public event EventHandler WeldedProfile_tl_EndChanged;
		// General Data
		public event EventHandler ConcreteOnSidesWidthChanged;
		/// <summary>
		/// In this class this event is raised only by EnableHandlers, together with
		/// ConcreteOnSidesWidthChanged, when values are reloaded during undo. The ConcreteThickness
		/// setter does not raise it.
		/// </summary>
		public event EventHandler ConcreteThicknessChanged;
		public event EventHandler PrefabSlabThicknessChanged;
		// Iron Sheet Data
		public event EventHandler IronSheet_HChanged;
		public event EventHandler IronSheet_twChanged;
		public event EventHandler IronSheet_bwcChanged;
		public event EventHandler IronSheet_bweChanged;
		public event EventHandler IronSheet_tChanged;
		// Reinforcement Data
		public event EventHandler Armature_As1_PositionChanged;
		public event EventHandler Armature_As2_PositionChanged;
		public event EventHandler Armature_At1_PositionChanged;
		public event EventHandler Armature_At2_PositionChanged;
		/// <summary>
		/// Raised by Calculate_As1 and Get_As1_From_DB just before NotifyChange. The plain
		/// Armature_As1 setter does not raise it. The other three armature events follow the same
		/// pattern.
		/// </summary>
		public event EventHandler Armature_As1Changed;
		public event EventHandler Armature_As2Changed;
		public event EventHandler Armature_At1Changed;
		public event EventHandler Armature_At2Changed;
		public event EventHandler Armature_As1_DivisorChanged;
		public event EventHandler Armature_As2_DivisorChanged;
		public event EventHandler Armature_At1_DivisorChanged;
		public event EventHandler Armature_At2_DivisorChanged;
		/// <summary>
		/// Raised only by the SelectedISOrientation setter, after the new orientation has been
		/// written back through NotifyChange.
		/// </summary>
		public event EventHandler Iron_Sheet_RadiosChanged;

		// Local Fields
		private EC4BeamApplication r_BeamApp;
		/// <summary>
		/// The model that GetValuesFromSectionType reads from and SetVariablesToSectionType writes
		/// to. Init replaces it.
		/// </summary>
		private SectionType r_SectionTypeToEdit;
		/// <summary>
		/// The resource object is resolved through the mediator on every access, so it follows
		/// whichever application r_BeamApp currently points to.
		/// </summary>
		private EC4.BaseTypes.Resourcer Res {get {return (EC4.BaseTypes.Resourcer)r_BeamApp.Document.Construction.Mediator.Resources;}}

		/// <summary>
		/// These public strings hold localized labels set in the constructor. They serve both as
		/// the rows of the option lists and as the values that selections are compared against when
		/// they are mapped to model enums. A selection therefore has to equal one of them exactly.
		/// </summary>
		public string connectionEvery;
		public string connectionEveryOther;
		public string connectorAndBeamWeldingThroughIS;
		public string connectorAndBeamWeldingDirect;
		public string spanningSSOCOTO;
		public string spanningCOTOMO;
		public string orientationLong;
		public string orientationTrans;
		public string fireProtectionNone;
		public string fireProtectionPaint;
		public string fireProtectionPlates;
		public string steelFromDB;
		public string steelWelded;
		public string concreteMethodTraditional;
		public string concreteMethodPrefabSlab;
		public string concreteMethodSteelSheet;


		// local necessities for main wizard step view population
		private ArrayList m_ReinfAreaDesignations;
		/// <summary>
		/// These raw lists are fetched once in the constructor as the sources for the DataTables
		/// below. Only the family entries list is fetched again later, by UpdateSteelFamilyEntries.
		/// </summary>
		private ArrayList m_ReinfAsDesignations;
		private ArrayList m_SteelProfilesFamiliesArrayList;
		private ArrayList m_SteelProfilesFamilyEntriesArrayList;
		private DataTable m_SteelProfilesFamiliesList;				// the things that go into the combobox
		private DataTable m_SteelProfilesFamilyEntriesList;			// the things that go into the second combobox
		private DataTable m_ConnectionList;
		private DataTable m_ConnectorAndBeamWeldingList;
		private DataTable m_SpanningList;
		private DataTable m_OrientationList;
		private DataTable m_RodsList;
		private DataTable m_As_FromDB_List;
		private DataTable m_FireProtectionList;
		private DataTable m_SteelProfileTypesList;
		private DataTable m_ConcreteConstructionMethodTypesList;

		/// <summary>
		/// Display grids copied from the database tables. Each grid is keyed on its first column.
		/// </summary>
		protected CCS_Table m_FireProtectionTypesDataGrid;
		protected CCS_Table m_SectionTypeDataGrid;
		protected CCS_Table m_Steel_Sheet_DataGrid;

		// Database Access 
		Global_Classes.Database_Access.Objects.Beam_Editor_Database.Fire_ProtectionDataTable	m_Fire_Protection_Table;
		/// <summary>
		/// Source rows for the grids. Both this table and the fire protection table are searched by
		/// primary key in the Selected_*_ID setters.
		/// </summary>
		Global_Classes.Database_Access.Objects.Beam_Editor_Database.Steel_Sheeting_DatabaseDataTable	m_Steel_Sheet_Table;


		// Local Values for mainform use
		// General Section Tab
		private bool m_HasConcreteOnSides;
		/// <summary>
		/// Mirrors the model's IsVariable flag. It is only read from and written to the model when
		/// the section type is WELDED.
		/// </summary>
		private bool m_Variable;
		// Steel Section Tab
		private string m_SelectedSteelProfileFamily;
		private string m_SelectedSteelProfileFamilyEntry;
		/// <summary>
		/// Each CCS_Number is created with a unit in the constructor. Public properties read and
		/// write ExternalValue, while model reads and writes use InternalValue.
		/// </summary>
		private CCS_Number m_ConcreteOnSidesWidth;
		private CCS_Number m_WeldedProfile_bu, m_WeldedProfile_bl, m_WeldedProfile_tw,
			m_WeldedProfile_H_Front, m_WeldedProfile_tu_Front, m_WeldedProfile_tl_Front,
			m_WeldedProfile_H_End, m_WeldedProfile_tu_End, m_WeldedProfile_tl_End;
		// Fire Protection
		private string m_SelectedFireProtection;
		private string m_FireProtectionDescription;
		private string m_Selected_Steel_Profile_Type;
		// Concrete Design
		private string m_Selected_Concrete_Construction_Method_Type;
		private CCS_Number  m_ConcreteThickness;
		private CCS_Number m_PrefabSlabThickness;
		// Iron Sheet Data
		private CCS_Number m_IronSheet_H;
		private CCS_Number m_IronSheet_tw;
		private CCS_Number m_IronSheet_bwc;
		private CCS_Number m_IronSheet_bwe;
		private CCS_Number m_IronSheet_t;
		private string m_SelectedISOrientation;
		private string m_SelectedISBeamConnection;
		private string m_SelectedISConnectorAndBeamWelding;
		private string m_SelectedISSpanning;
		private bool m_IronSheetIsContinuous;
		// Reinforcement Data
		private CCS_Number m_Armature_As1_Position;
		private CCS_Number m_Armature_As1;
		private CCS_Number m_Armature_As1_Divisor;
		private string m_Selected_As1_Rod_Diameter;
		private string m_Selected_As1_FromDB;

		private CCS_Number m_Armature_As2_Position;
		private CCS_Number m_Armature_As2;
		private CCS_Number m_Armature_As2_Divisor;
		private string m_Selected_As2_Rod_Diameter;
		private string m_Selected_As2_FromDB;

		private CCS_Number m_Armature_At1_Position;
		private CCS_Number m_Armature_At1;
		private CCS_Number m_Armature_At1_Divisor;
		private string m_Selected_At1_Rod_Diameter;
		private string m_Selected_At1_FromDB;

		private CCS_Number m_Armature_At2_Position;
		private CCS_Number m_Armature_At2;
		private CCS_Number m_Armature_At2_Divisor;
		private string m_Selected_At2_Rod_Diameter;
		private string m_Selected_At2_FromDB;

		//Kappa Faktoren
		private CCS_Number m_lp;
		/// <summary>
		/// lp, dp, cp and pp are created with different units in the constructor. lp and cp are
		/// UNDEFINED, dp is ULENGTH and pp is UDENSITY.
		/// </summary>
		private CCS_Number m_dp;
		private CCS_Number m_cp;
		private CCS_Number m_pp;

		/////////////////////////////////////
		// Images

		private System.Drawing.Image m_IronSheetPic;
		private System.Drawing.Image m_ReinforcementPic;
		private System.Drawing.Image m_SteelSectionPic;

		/// <summary>
		/// While true, NotifyChange neither writes back to the model nor notifies, and
		/// GetValuesFromSectionType ends by raising the events in EnableHandlers.
		/// </summary>
		private bool m_InUndo;

		/// <summary>
		/// The same grid and table instances live for the whole lifetime of the adapter. Refills
		/// clear and re-add rows in place, so bound views keep their data source.
		/// </summary>
		public CCS_Table FireProtectionTypesDataGrid {get {return m_FireProtectionTypesDataGrid;}}
		public CCS_Table SectionTypeDataGrid {get {return m_SectionTypeDataGrid;}}
		public CCS_Table Steel_Sheet_DataGrid {get {return m_Steel_Sheet_DataGrid;}}
		public DataTable SteelProfilesFamiliesList{get {return m_SteelProfilesFamiliesList;}}
		public DataTable SteelProfilesFamilyEntriesList{get {return m_SteelProfilesFamilyEntriesList;}}
		public DataTable OrientationList {get {return m_OrientationList;}}
		public DataTable ConnectionList {get {return m_ConnectionList;}}
		public DataTable ConnectorAndBeamWeldingList {get {return m_ConnectorAndBeamWeldingList;}}
		public DataTable SpanningList {get {return m_SpanningList;}}
		public DataTable RodsList {get {return m_RodsList;}}
		public DataTable As_FromDB_List {get {return m_As_FromDB_List;}}
		public DataTable FireProtectionList {get {return m_FireProtectionList;}}
		public DataTable SteelProfileTypesList {get {return m_SteelProfileTypesList;}}
		public DataTable ConcreteConstructionMethodTypesList {get {return m_ConcreteConstructionMethodTypesList;}}
		public string Selected_Steel_Sheet_ID
		{
			get{
				return "";
				}
			set{ 
				
				// Looks up a row by the table's primary key. The value must be an existing ID,
				// because Find returns null for a missing key and the following indexer would then
				// throw.
				DataRow steel_Sheeting_Row = m_Steel_Sheet_Table.Rows.Find(value);

				// The row values are written to InternalValue, as GetValuesFromSectionType does.
				// The public IronSheet_* setters write ExternalValue instead.
				m_IronSheet_H.InternalValue = (double)steel_Sheeting_Row["H"];
				m_IronSheet_tw.InternalValue = (double)steel_Sheeting_Row["tw"];
				m_IronSheet_bwe.InternalValue = (double)steel_Sheeting_Row["bwe"];
				m_IronSheet_bwc.InternalValue = (double)steel_Sheeting_Row["bwc"];
				m_IronSheet_t.InternalValue = (double)steel_Sheeting_Row["t"];

				// A single NotifyChange after all five values are copied means the model receives
				// them in one write-back and one commit.
				NotifyChange();

				}
			}
		public bool HasConcreteOnSides
		{
			get{return m_HasConcreteOnSides;}
			// Like every notifying setter here, this stores its own field and then calls
			// NotifyChange. That call writes all fields back to the model, not just this one.
			set{
				m_HasConcreteOnSides = value;
				NotifyChange();
				}
		}
		public bool Variable
		{
			get{return m_Variable;}
			set{
				m_Variable = value;
				NotifyChange();
				}
		}
		public string SelectedSteelProfileFamily
		{
			get{
				return m_SelectedSteelProfileFamily;
				}
			set{ 
				m_SelectedSteelProfileFamily = value;
				// The entries list is refilled for the new family before an entry is chosen, so
				// the first row belongs to that family.
				UpdateSteelFamilyEntries();
				// Choosing the first entry goes through the entry property, so NotifyChange runs
				// once, after family and entry agree. The family must have at least one entry, or
				// Rows[0] throws.
				SelectedSteelProfileFamilyEntry = (string)m_SteelProfilesFamilyEntriesList.Rows[0][0];
				}
		}
		public string SelectedSteelProfileFamilyEntry
		{
			get{
				return m_SelectedSteelProfileFamilyEntry;
				}
			set{
				m_SelectedSteelProfileFamilyEntry = value;
				NotifyChange();
				}
		}
		public double ConcreteOnSidesWidth
		{
			// The getter returns ExternalValue while write-back uses InternalValue, so the binding
			// side and the model side go through the CCS_Number separately.
			get{return m_ConcreteOnSidesWidth.ExternalValue;}
			set{
				m_ConcreteOnSidesWidth.ExternalValue = value;
				NotifyChange();
				}
		}
		/// <summary>
		/// bu, bl and tw are sent to both the start and the end welded profile during write-back.
		/// Only H, tu and tl have separate Front and End values.
		/// </summary>
		public double WeldedProfile_bu
		{
			get{return m_WeldedProfile_bu.ExternalValue;}
			set{
				m_WeldedProfile_bu.ExternalValue = value;
				NotifyChange();
				}
		}
		public double WeldedProfile_bl
		{
			get{return m_WeldedProfile_bl.ExternalValue;}
			set{
				m_WeldedProfile_bl.ExternalValue = value;
				NotifyChange();
				}
		}
		public double WeldedProfile_tw
		{
			get{return m_WeldedProfile_tw.ExternalValue;}
			set{
				m_WeldedProfile_tw.ExternalValue = value;
				NotifyChange();
				}
		}
		public double WeldedProfile_H_Front
		{
			get{return m_WeldedProfile_H_Front.ExternalValue;}
			set{
				m_WeldedProfile_H_Front.ExternalValue= value;
				NotifyChange();
				}
		}
		public double WeldedProfile_tu_Front
		{
			get{return m_WeldedProfile_tu_Front.ExternalValue;}
			set{
				m_WeldedProfile_tu_Front.ExternalValue = value;
				NotifyChange();
				}
		}
		public double WeldedProfile_tl_Front
		{
			get{return m_WeldedProfile_tl_Front.ExternalValue;}
			set{
				m_WeldedProfile_tl_Front.ExternalValue = value;
				NotifyChange();
				}
		}
		/// <summary>
		/// The End values reach the model only when the model reports IsVariable after
		/// SetVariableWithUndo in SetVariablesToSectionType.
		/// </summary>
		public double WeldedProfile_H_End
		{
			get{return m_WeldedProfile_H_End.ExternalValue;}
			set{
				m_WeldedProfile_H_End.ExternalValue = value;
				NotifyChange();
				}
		}
		public double WeldedProfile_tu_End
		{
			get{return m_WeldedProfile_tu_End.ExternalValue;}
			set{
				m_WeldedProfile_tu_End.ExternalValue = value;
				NotifyChange();
				}
		}
		public double WeldedProfile_tl_End
		{
			get{return m_WeldedProfile_tl_End.ExternalValue;}
			set{
				m_WeldedProfile_tl_End.ExternalValue = value;
				NotifyChange();
				}
		}
		public string Selected_Fire_Protection_ID
		{
			get{
				return "";
				}
			set {
				// The value must be an existing fire protection ID. For a missing key Find returns
				// null and the row access throws.
				DataRow fire_Protection_Row = m_Fire_Protection_Table.Rows.Find(value);

				m_FireProtectionDescription = (string)fire_Protection_Row["Description"];
				m_lp.InternalValue = (double)fire_Protection_Row["lp"];
				m_dp.InternalValue = (double)fire_Protection_Row["dp"];
				m_cp.InternalValue = (double)fire_Protection_Row["cp"];
				m_pp.InternalValue = (double)fire_Protection_Row["pp"];

				// The two flags from the row are mapped to one label. For example, FireResistant
				// true with PaintProtection false gives fireProtectionPlates. FireResistant false
				// gives fireProtectionNone whatever PaintProtection holds.
				if ((bool)fire_Protection_Row["FireResistant"]) 
					{
					if ((bool)fire_Protection_Row["PaintProtection"])
						m_SelectedFireProtection = fireProtectionPaint;
					else
						m_SelectedFireProtection = fireProtectionPlates;
					}
				else
					m_SelectedFireProtection = fireProtectionNone;

				// Description, the four numbers and the derived label are written back together in
				// one NotifyChange.
				NotifyChange();

				}
			}
		public string FireProtectionDescription
		{
			get{return m_FireProtectionDescription;}
			set{
				m_FireProtectionDescription = value;
				NotifyChange();
				}
		}
		/// <summary>
		/// Reads and writes ExternalValue of m_lp. The value is sent to the model through Setlp on
		/// each write-back. dp, cp and pp follow the same pattern.
		/// </summary>
		public double lp
		{
			get{return m_lp.ExternalValue;}
			set{
				m_lp.ExternalValue = value;
				NotifyChange();
				}
		}
		public double dp
		{
			get{return m_dp.ExternalValue;}
			set{
				m_dp.ExternalValue = value;
				NotifyChange();
				}
		}
		public double cp
		{
			get{return m_cp.ExternalValue;}
			set{
				m_cp.ExternalValue = value;
				NotifyChange();
				}
		}
		public double pp
		{
			get{return m_pp.ExternalValue;}
			set{
				m_pp.ExternalValue = value;
				NotifyChange();
				}
		}
		/// <summary>
		/// Should hold one of the three fire protection labels. Any other string matches none of
		/// the branches in SetVariablesToSectionType, so the model's fire flags are left as they
		/// were.
		/// </summary>
		public string SelectedFireProtection
		{
			get{
				return m_SelectedFireProtection;
				}
			set{ 
				m_SelectedFireProtection = value;
				NotifyChange();
				}
		}
		/// <summary>
		/// Only stores the string; no NotifyChange follows.
		/// </summary>
		public string Selected_Steel_Profile_Type
		{
			get{
				return m_Selected_Steel_Profile_Type;
				}
			set{ 
				m_Selected_Steel_Profile_Type = value; 
				}
		}
		/// <summary>
		/// Sent to the model as ConcreteHeight during write-back.
		/// </summary>
		public double ConcreteThickness
		{
			get{return m_ConcreteThickness.ExternalValue;}
			set{
				m_ConcreteThickness.ExternalValue = value;
				NotifyChange();
				}
		}
		/// <summary>
		/// Reaches the model only when its ConcreteConstructionMethod is PREFAB_CONCRETE_BASE. The
		/// field still changes and NotifyChange still runs for other methods.
		/// </summary>
		public double PrefabSlabThickness
		{
			get{return m_PrefabSlabThickness.ExternalValue;}
			set{
				m_PrefabSlabThickness.ExternalValue = value;
				NotifyChange();
				}
		}
		/// <summary>
		/// The iron sheet dimensions reach the model only when its construction method is
		/// IRON_SHEET, and then all of them go through one SetIronSheetWithUndo call.
		/// </summary>
		public double IronSheet_H
		{
			get{return m_IronSheet_H.ExternalValue;}
			set{
				m_IronSheet_H.ExternalValue = value; 
				NotifyChange();
				}
		}
		public double IronSheet_tw
		{
			get{return m_IronSheet_tw.ExternalValue;}
			set{
				m_IronSheet_tw.ExternalValue = value; 
				NotifyChange();
				}
		}
		public double IronSheet_bwc
		{
			get{return m_IronSheet_bwc.ExternalValue;}
			set{
				m_IronSheet_bwc.ExternalValue = value; 
				NotifyChange();
				}
		}
		public double IronSheet_bwe
		{
			get{return m_IronSheet_bwe.ExternalValue;}
			set{
				m_IronSheet_bwe.ExternalValue = value; 
				NotifyChange();
				}
		}
		public double IronSheet_t
		{
			get{return m_IronSheet_t.ExternalValue;}
			set{
				m_IronSheet_t.ExternalValue = value; 
				NotifyChange();
				}
		}
		public string SelectedISOrientation
		{
			get{return m_SelectedISOrientation;}
			set{
				m_SelectedISOrientation = value;
				NotifyChange();
				// The event fires after NotifyChange, so handlers see a model that already holds
				// the new orientation.
				if (Iron_Sheet_RadiosChanged != null)
					Iron_Sheet_RadiosChanged(this, EventArgs.Empty);
				}
		}
		/// <summary>
		/// During write-back, any value other than connectionEvery maps to
		/// ON_EVERY_OTHER_STIFFENER.
		/// </summary>
		public string SelectedISBeamConnection
		{
			get{return m_SelectedISBeamConnection;}
			set{
				m_SelectedISBeamConnection = value;
				NotifyChange();
				}
		}
		public string SelectedISConnectorAndBeamWelding
		{
			get{return m_SelectedISConnectorAndBeamWelding;}
			set{
				m_SelectedISConnectorAndBeamWelding = value;
				NotifyChange();
				}
		}
		/// <summary>
		/// During write-back, only spanningSSOCOTO maps to
		/// SIMPLY_SUPPORTED_OR_CONTINUOUS_OVER_TWO_OPENINGS. Every other string maps to
		/// CONTINUOUS_OVER_THREE_OR_MORE_OPENINGS.
		/// </summary>
		public string SelectedISSpanning
		{
			get{return m_SelectedISSpanning;}
			set{
				m_SelectedISSpanning = value;
				NotifyChange();
				}
		}
		/// <summary>
		/// Kept apart from SelectedISSpanning and passed to SetIronSheetWithUndo as its own last
		/// argument.
		/// </summary>
		public bool IronSheetIsContinuous
		{
			get{return m_IronSheetIsContinuous;}
			set{
				m_IronSheetIsContinuous = value;
				NotifyChange();
				}
		}
		#region Armature
		/// <summary>
		/// Sent to the model through SetArmature1Pos on each write-back.
		/// </summary>
		public double Armature_As1_Position
		{
			get{return m_Armature_As1_Position.ExternalValue;}
			set{
				m_Armature_As1_Position.ExternalValue = value;
				NotifyChange();
				}
		}
		public double Armature_As1
		{
			get{return m_Armature_As1.ExternalValue;}
			set{
				m_Armature_As1.ExternalValue = value;
				NotifyChange();
				}
		}
		public string Selected_As1_Rod_Diameter
		{
			get{return m_Selected_As1_Rod_Diameter;}
			set{
				m_Selected_As1_Rod_Diameter = value;
				NotifyChange();
				}
		}
		/// <summary>
		/// Only stores the designation. It takes effect when Get_As1_From_DB looks it up.
		/// </summary>
		public string Selected_As1_FromDB
		{
			get{return m_Selected_As1_FromDB;}
			set{
				m_Selected_As1_FromDB = value;
				}
		}
		/// <summary>
		/// Only stores the value, with no write-back. The divisor is used only when Calculate_As1
		/// runs.
		/// </summary>
		public double Armature_As1_Divisor
		{
			get{return m_Armature_As1_Divisor.ExternalValue;}
			set{
				m_Armature_As1_Divisor.ExternalValue = value;
				}
		}
		/// <summary>
		/// Computes As1 through the model: the area for the selected rod designation and the
		/// divisor are passed to SetAs1WithUndo, and the result is read back from ArmatureAs1.
		/// </summary>
		public void Calculate_As1()
		{
			// The comparison is made on InternalValue with ULENGTH tolerance. A divisor equal to
			// zero makes the whole method do nothing, so no event and no write-back happen.
			if (CCS_Math.CompareDouble(m_Armature_As1_Divisor.InternalValue, 0, DERIVATIVE_PHYSICAL_UNITS.ULENGTH) != COMPARISON.EQUAL) 
			{
				// The area is looked up by the current Selected_As1_Rod_Diameter, so the rod
				// designation must be set before calling.
				double tmp = r_BeamApp.DatabaseAccess.GetReinforcementArea(Selected_As1_Rod_Diameter);
				r_SectionTypeToEdit.SetAs1WithUndo(tmp, m_Armature_As1_Divisor.InternalValue);
				// The field is refreshed from the model so that the following NotifyChange writes
				// back the value the model computed, not a stale one.
				m_Armature_As1.InternalValue = r_SectionTypeToEdit.ArmatureAs1;

				if (Armature_As1Changed !=null )
					Armature_As1Changed(this, EventArgs.Empty);
				NotifyChange();
			}
		}
		/// <summary>
		/// Replaces As1 with the value stored in the database for Selected_As1_FromDB. The rod
		/// designation and divisor are left untouched.
		/// </summary>
		public void Get_As1_From_DB()
		{
			m_Armature_As1.InternalValue = r_BeamApp.DatabaseAccess.GetReinforcementLongitudinalFromDB(Selected_As1_FromDB);

			if (Armature_As1Changed !=null )
				Armature_As1Changed(this, EventArgs.Empty);
			NotifyChange();
		}

		public double Armature_As2_Position
		{
			get{return m_Armature_As2_Position.ExternalValue;}
			set{
				m_Armature_As2_Position.ExternalValue = value;
				NotifyChange();
				}
		}
		public double Armature_As2
		{
			get{return m_Armature_As2.ExternalValue;}
			set{
				m_Armature_As2.ExternalValue = value;
				NotifyChange();
				}
		}
		/// <summary>
		/// Same steps as Calculate_As1, using the As2 designation, divisor and SetAs2WithUndo.
		/// </summary>
		public void Calculate_As2()
		{
			if (CCS_Math.CompareDouble(m_Armature_As2_Divisor.InternalValue, 0, DERIVATIVE_PHYSICAL_UNITS.ULENGTH) != COMPARISON.EQUAL) 
			{
				double tmp = r_BeamApp.DatabaseAccess.GetReinforcementArea(Selected_As2_Rod_Diameter);
				r_SectionTypeToEdit.SetAs2WithUndo(tmp, m_Armature_As2_Divisor.InternalValue);
				m_Armature_As2.InternalValue = r_SectionTypeToEdit.ArmatureAs2;
				
				if (Armature_As2Changed !=null )
					Armature_As2Changed(this, EventArgs.Empty);
				NotifyChange();
			}
		}
		public double Armature_As2_Divisor
		{
			get{return m_Armature_As2_Divisor.ExternalValue;}
			set{
				m_Armature_As2_Divisor.ExternalValue = value;
				}
		}
		/// <summary>
		/// Same as Get_As1_From_DB, using Selected_As2_FromDB and As2.
		/// </summary>
		public void Get_As2_From_DB()
		{
			m_Armature_As2.InternalValue = r_BeamApp.DatabaseAccess.GetReinforcementLongitudinalFromDB(Selected_As2_FromDB);

			if (Armature_As2Changed !=null )
				Armature_As2Changed(this, EventArgs.Empty);
			NotifyChange();
		}
		public string Selected_As2_Rod_Diameter
		{
			get{return m_Selected_As2_Rod_Diameter;}
			set{
				m_Selected_As2_Rod_Diameter = value;
				NotifyChange();
				}
		}
		public string Selected_As2_FromDB
		{
			get{return m_Selected_As2_FromDB;}
			set{
				m_Selected_As2_FromDB = value;
				}
		}

		public double Armature_At1_Position
		{
			get{return m_Armature_At1_Position.ExternalValue;}
			set{
				m_Armature_At1_Position.ExternalValue = value;
				NotifyChange();
				}
		}
		public double Armature_At1
		{
			get{return m_Armature_At1.ExternalValue;}
			set{
				m_Armature_At1.ExternalValue = value;
				NotifyChange();
				}
		}
		/// <summary>
		/// Same steps as Calculate_As1, using the At1 designation, divisor and SetAt1WithUndo.
		/// </summary>
		public void Calculate_At1()
		{
			if (CCS_Math.CompareDouble(m_Armature_At1_Divisor.InternalValue, 0, DERIVATIVE_PHYSICAL_UNITS.ULENGTH) != COMPARISON.EQUAL) 
			{
				double tmp = r_BeamApp.DatabaseAccess.GetReinforcementArea(Selected_At1_Rod_Diameter);
				r_SectionTypeToEdit.SetAt1WithUndo(tmp , m_Armature_At1_Divisor.InternalValue);
				m_Armature_At1.InternalValue = r_SectionTypeToEdit.ArmatureAt1;
				
				if (Armature_At1Changed !=null )
					Armature_At1Changed(this, EventArgs.Empty);
				NotifyChange();
			}
		}
		public double Armature_At1_Divisor
		{
			get{return m_Armature_At1_Divisor.ExternalValue;}
			set{
				m_Armature_At1_Divisor.ExternalValue = value;
				}
		}
		/// <summary>
		/// Uses the same longitudinal database lookup as the As methods, keyed by
		/// Selected_At1_FromDB.
		/// </summary>
		public void Get_At1_From_DB()
		{
			m_Armature_At1.InternalValue = r_BeamApp.DatabaseAccess.GetReinforcementLongitudinalFromDB(Selected_At1_FromDB);

			if (Armature_At1Changed !=null )
				Armature_At1Changed(this, EventArgs.Empty);
			NotifyChange();
		}
		public string Selected_At1_Rod_Diameter
		{
			get{return m_Selected_At1_Rod_Diameter;}
			set{
				m_Selected_At1_Rod_Diameter = value;
				NotifyChange();
				}
		}
		public string Selected_At1_FromDB
		{
			get{return m_Selected_At1_FromDB;}
			set{
				m_Selected_At1_FromDB = value;
				}
		}

		public double Armature_At2_Position
		{
			get{return m_Armature_At2_Position.ExternalValue;}
			set{
				m_Armature_At2_Position.ExternalValue = value;
				NotifyChange();
				}
		}
		public double Armature_At2
		{
			get{return m_Armature_At2.ExternalValue;}
			set{
				m_Armature_At2.ExternalValue = value;
				NotifyChange();
				}
		}
		/// <summary>
		/// Same steps as Calculate_As1, using the At2 designation, divisor and SetAt2WithUndo.
		/// </summary>
		public void Calculate_At2()
		{
			if (CCS_Math.CompareDouble(m_Armature_At2_Divisor.InternalValue, 0, DERIVATIVE_PHYSICAL_UNITS.ULENGTH) != COMPARISON.EQUAL) 
			{
				double tmp = r_BeamApp.DatabaseAccess.GetReinforcementArea(Selected_At2_Rod_Diameter);
				r_SectionTypeToEdit.SetAt2WithUndo(tmp, m_Armature_At2_Divisor.InternalValue);
				m_Armature_At2.InternalValue = r_SectionTypeToEdit.ArmatureAt2;
				
				if (Armature_At2Changed !=null )
					Armature_At2Changed(this, EventArgs.Empty);
				NotifyChange();
			}
		}
		public double Armature_At2_Divisor
		{
			get{return m_Armature_At2_Divisor.ExternalValue;}
			set{
				m_Armature_At2_Divisor.ExternalValue = value;
				}
		}
		/// <summary>
		/// Same as Get_At1_From_DB, using Selected_At2_FromDB and At2.
		/// </summary>
		public void Get_At2_From_DB()
		{
			m_Armature_At2.InternalValue = r_BeamApp.DatabaseAccess.GetReinforcementLongitudinalFromDB(Selected_At2_FromDB);

			if (Armature_At2Changed !=null )
				Armature_At2Changed(this, EventArgs.Empty);
			NotifyChange();
		}
		public string Selected_At2_Rod_Diameter
		{
			get{return m_Selected_At2_Rod_Diameter;}
			set{
				m_Selected_At2_Rod_Diameter = value;
				NotifyChange();
				}
		}
		public string Selected_At2_FromDB
		{
			get{return m_Selected_At2_FromDB;}
			set{
				m_Selected_At2_FromDB = value;
				}
		}
		#endregion Armature
		/// <summary>
		/// Only stores the string. Write-back chooses its branch from the model's
		/// ConcreteConstructionMethod instead.
		/// </summary>
		public string Selected_Concrete_Construction_Method_Type
		{
			get{
				return m_Selected_Concrete_Construction_Method_Type;
				}
			set{ 
				m_Selected_Concrete_Construction_Method_Type = value; 
				}
		}

		public System.Drawing.Image IronSheetPic
		{
			get{return m_IronSheetPic;}
		}
		public System.Drawing.Image ReinforcementPic
		{
			get{return m_ReinforcementPic;}
		}
		public System.Drawing.Image SteelSectionPic
		{
			get{return m_SteelSectionPic;}
		}
		/// <summary>
		/// Renaming is delegated to the application. The getter reads the ID straight from the
		/// model, so it shows the result of the rename.
		/// </summary>
		public string SectionTypeID
		{
			get{
				return r_SectionTypeToEdit.ID;
				}
			set{
				r_BeamApp.RenameSectionType(r_SectionTypeToEdit, value);	
				}
		}
		/// <summary>
		/// Callers set this around undo and redo so that reloading fields does not trigger a
		/// write-back.
		/// </summary>
		public bool InUndo
		{
			get{return m_InUndo;}
			set{m_InUndo = value;}
		}

		/// <summary>
		/// The order matters here. Labels are loaded before PopulateTables because they become list
		/// rows, and the source tables are loaded before PopulateTables because it fills the grids
		/// from them.
		/// </summary>
		public SectionTypeAdapter(SectionType sType, EC4BeamApplication beamApp)
		{

			r_BeamApp = beamApp;
			r_SectionTypeToEdit = sType;

			// initializing local values
			// General Section Tab
			m_ConcreteOnSidesWidth = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			// Steel Section Tab
			m_WeldedProfile_bu = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_WeldedProfile_bl = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_WeldedProfile_tw = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_WeldedProfile_H_Front = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_WeldedProfile_tu_Front = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_WeldedProfile_tl_Front = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_WeldedProfile_H_End = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_WeldedProfile_tu_End = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_WeldedProfile_tl_End = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            
			// Concrete Design
			m_ConcreteThickness = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_PrefabSlabThickness = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_IronSheet_H = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_IronSheet_tw = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_IronSheet_bwc = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_IronSheet_bwe = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_IronSheet_t = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			
			m_Armature_As1_Position = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Armature_As1 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Armature_As1_Divisor = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

			m_Armature_As2_Position = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Armature_As2 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Armature_As2_Divisor = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

			m_Armature_At1_Position = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Armature_At1 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Armature_At1_Divisor = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
	
			m_Armature_At2_Position = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Armature_At2 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Armature_At2_Divisor = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

			//Kappa Faktoren
			m_lp = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			m_dp = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_cp = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			m_pp = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UDENSITY);

			// These database lists must not be empty. Element 0 of the families list and the first
			// rows built from these lists are read without checks.
			m_ReinfAreaDesignations = r_BeamApp.DatabaseAccess.GetReinforcementRodDesignations();
			m_ReinfAsDesignations = r_BeamApp.DatabaseAccess.GetReinforcementDBDesignations();
			m_SteelProfilesFamiliesArrayList = r_BeamApp.DatabaseAccess.GetSectionTypesForGroup("RICS");
			// The entries for the first family are loaded so that the second list matches the
			// family chosen by default in PopulateTables.
			m_SteelProfilesFamilyEntriesArrayList = r_BeamApp.DatabaseAccess.GetSectionsForType(m_SteelProfilesFamiliesArrayList[0].ToString());
		
			// These tables are created empty here and receive their columns and rows in
			// PopulateTables.
			m_SteelProfilesFamiliesList = new DataTable();
			m_SteelProfilesFamilyEntriesList = new DataTable();

			m_OrientationList = new DataTable();
			m_ConnectionList = new DataTable();
			m_ConnectorAndBeamWeldingList = new DataTable();
			m_SpanningList = new DataTable();
			m_FireProtectionList = new DataTable();
			m_SteelProfileTypesList = new DataTable();
			m_ConcreteConstructionMethodTypesList = new DataTable();

			m_RodsList = new DataTable();
			m_As_FromDB_List = new DataTable();

			m_FireProtectionTypesDataGrid = new CCS_Table();
			m_SectionTypeDataGrid = new CCS_Table();
			m_Steel_Sheet_DataGrid = new CCS_Table();

			// local strings which depend on locale
			connectionEvery = Res.GetString("NAME_EVERY_STIFFENER");								//Anschlag bei jedem Schubanschluss
			// Each label comes from the resources through Res, so the option lists show the
			// current locale.
			connectionEveryOther = Res.GetString("NAME_EVERY_OTHER_STIFFENER");							//Anschlag bei jedem zweiten Schubanschluss 
			connectorAndBeamWeldingThroughIS = Res.GetString("NAME_THROUGH_IRON_SHEET");				//durchs_Blech
			connectorAndBeamWeldingDirect = Res.GetString("NAME_DIRECT");								//punktuell
			spanningSSOCOTO = Res.GetString("NAME_SSOCOTO");											//einfeldrig bzw. mehrfeldrig mit Gelenken (Durchlaufträger ohne durchlaufende Stütze, Kragträger)
			spanningCOTOMO = Res.GetString("NAME_COTOMO");												//durchlaufend bzw. mehrfeldrig ohne Gelenke,(durchlaufende Stütze)
			orientationLong = Res.GetString("NAME_LONGITUDINAL");										//Blechrillen längs
			orientationTrans = Res.GetString("NAME_TRANSVERSAL");										//Blechrillen quer
			fireProtectionNone = Res.GetString("NAME_NO_FIRE_PROTECTION");
			fireProtectionPaint = Res.GetString("NAME_PAINT_FIRE_PROTECTION");
			fireProtectionPlates = Res.GetString("NAME_PLATE_FIRE_PROTECTION");
			steelFromDB = Res.GetString("NAME_STEEL_FROM_DB");
			steelWelded = Res.GetString("NAME_STEEL_WELDED");
			concreteMethodTraditional = Res.GetString("NAME_CCM_TRADITIONAL");
			concreteMethodPrefabSlab = Res.GetString("NAME_CCM_PREFAB_SLAB");
			concreteMethodSteelSheet = Res.GetString("NAME_CCM_STEEL_SHEET");

			// Both tables are kept for the adapter's lifetime and are used again by UnitsChanged
			// and the Selected_*_ID setters.
			m_Steel_Sheet_Table = r_BeamApp.DatabaseAccess.GetSteelSheetTable();
			m_Fire_Protection_Table = r_BeamApp.DatabaseAccess.GetFire_Protection_Table();

			PopulateTables();

			// Each legend bitmap is loaded from the Images folder under the startup directory. It
			// is then replaced by a copy scaled to a fixed size for the views.
			m_SteelSectionPic = new System.Drawing.Bitmap(System.IO.Path.Combine(r_BeamApp.StartupDirectory, "Images", "SteelSectionLegend.bmp"));
			m_SteelSectionPic = new System.Drawing.Bitmap(m_SteelSectionPic, 147, 150);
			m_IronSheetPic = new System.Drawing.Bitmap(System.IO.Path.Combine(r_BeamApp.StartupDirectory, "Images", "IronSheetLegend.bmp"));
			m_IronSheetPic = new System.Drawing.Bitmap(m_IronSheetPic, 256, 95);
			m_ReinforcementPic = new System.Drawing.Bitmap(System.IO.Path.Combine(r_BeamApp.StartupDirectory, "Images", "Reinforcement_Legend.bmp"));
			m_ReinforcementPic = new System.Drawing.Bitmap(m_ReinforcementPic, 215, 96);

			// Goes through the property, so the adapter starts in normal mode, where setters write
			// back and notify.
			InUndo = false;
			
		}
		/// <summary>
		/// Both grids are cleared and refilled from their source tables.
		/// </summary>
		public void UnitsChanged()
		{
			FillSteelSheetTable();
			FillFireProtectionTypesTable();
		}
		/// <summary>
		/// Rebinds the adapter without reloading anything. Call GetValuesFromSectionType
		/// afterwards, or the next setter will write the old fields into the new model.
		/// </summary>
		public void Init(SectionType sType, EC4BeamApplication beamApp)
		{
			r_BeamApp = beamApp;
			r_SectionTypeToEdit = sType;

		}
		/// <summary>
		/// The single gate between setters and the model. When InUndo is false, it first writes all
		/// fields back and then notifies, so listeners see the updated model.
		/// </summary>
		private void NotifyChange()
		{
			if (!InUndo)
			{
				SetVariablesToSectionType();
				Notify();
			}
		}
		/// <summary>
		/// Notifies the mediator first and then raises SectionTypeChanged with the model's ID. It
		/// is public, so it can notify without a write-back.
		/// </summary>
		public void Notify()
		{
			((EC4_Beam_Mediator)r_BeamApp.Document.Construction.Mediator).NotifySectionTypeChange();
			if(SectionTypeChanged != null)
					SectionTypeChanged(this, new SectionTypeChangedEventArgs(r_SectionTypeToEdit.ID));
		}
		/// <summary>
		/// Builds every list and grid once. Each one-column DataTable has its only column as
		/// primary key, so a duplicate value in a source list makes Rows.Add throw a
		/// ConstraintException.
		/// </summary>
		private void PopulateTables()
		{
			// populate first combobox for database steel profiles
			m_SteelProfilesFamiliesList.Columns.Add("Name");
			m_SteelProfilesFamiliesList.PrimaryKey = new DataColumn[] {m_SteelProfilesFamiliesList.Columns[0]};
			for (int i=0; i<m_SteelProfilesFamiliesArrayList.Count; i++)
				m_SteelProfilesFamiliesList.Rows.Add(new object[] { m_SteelProfilesFamiliesArrayList[i] });
			// The initial family is set on the field, not the property, so no NotifyChange runs
			// during construction.
			m_SelectedSteelProfileFamily = (string)m_SteelProfilesFamiliesList.Rows[0][0];

			// populate second combobox for database steel profiles
			m_SteelProfilesFamilyEntriesList.Columns.Add("Name");
			m_SteelProfilesFamilyEntriesList.PrimaryKey = new DataColumn[] {m_SteelProfilesFamilyEntriesList.Columns[0]};
			for (int i=0; i<m_SteelProfilesFamilyEntriesArrayList.Count; i++)
				m_SteelProfilesFamilyEntriesList.Rows.Add(new object[] { m_SteelProfilesFamilyEntriesArrayList[i] });

			// populate 2 comboboxes for reinforcement (rods)
			m_RodsList.Columns.Add("Name");
			m_RodsList.PrimaryKey = new DataColumn[] {m_RodsList.Columns[0]};
			for (int i=0; i<m_ReinfAreaDesignations.Count; i++)
				m_RodsList.Rows.Add(new object[] { m_ReinfAreaDesignations[i] });
			m_As_FromDB_List.Columns.Add("Name");
			m_As_FromDB_List.PrimaryKey = new DataColumn[] {m_As_FromDB_List.Columns[0]};
			for (int i =0; i<m_ReinfAsDesignations.Count; i++)
				m_As_FromDB_List.Rows.Add(new object[] { m_ReinfAsDesignations[i] });
			// All four database selections start at the first designation. The list must therefore
			// not be empty.
			m_Selected_As1_FromDB = (string)m_As_FromDB_List.Rows[0][0];
			m_Selected_As2_FromDB = (string)m_As_FromDB_List.Rows[0][0];
			m_Selected_At1_FromDB = (string)m_As_FromDB_List.Rows[0][0];
			m_Selected_At2_FromDB = (string)m_As_FromDB_List.Rows[0][0];
			
			// populate various datatables which are not yet in 2.0 style datatables with only one column which are actually not datatable but enum
			m_OrientationList.Columns.Add("code");
			// The option tables hold fixed label rows whose order sets the order shown in the
			// views.
			m_OrientationList.PrimaryKey = new DataColumn[] {m_OrientationList.Columns[0]};
			m_OrientationList.Rows.Add(new object[] { orientationLong });
			m_OrientationList.Rows.Add(new object[] { orientationTrans });

			m_ConnectionList.Columns.Add("code");
			m_ConnectionList.PrimaryKey = new DataColumn[] {m_ConnectionList.Columns[0]};
			m_ConnectionList.Rows.Add(new object[] { connectionEvery });
			m_ConnectionList.Rows.Add(new object[] { connectionEveryOther });

			m_ConnectorAndBeamWeldingList.Columns.Add("code");
			m_ConnectorAndBeamWeldingList.PrimaryKey = new DataColumn[] {m_ConnectorAndBeamWeldingList.Columns[0]};
			m_ConnectorAndBeamWeldingList.Rows.Add(new object[] { connectorAndBeamWeldingDirect });
			m_ConnectorAndBeamWeldingList.Rows.Add(new object[] { connectorAndBeamWeldingThroughIS });

			m_SpanningList.Columns.Add("code");
			m_SpanningList.PrimaryKey = new DataColumn[] {m_SpanningList.Columns[0]};
			// Here COTOMO is added before SSOCOTO, which is the reverse of the order in which the
			// labels are loaded.
			m_SpanningList.Rows.Add(new object[] { spanningCOTOMO });
			m_SpanningList.Rows.Add(new object[] { spanningSSOCOTO });

			m_FireProtectionList.Columns.Add("code");
			m_FireProtectionList.PrimaryKey = new DataColumn[] {m_FireProtectionList.Columns[0]};
			m_FireProtectionList.Rows.Add(new object[] { fireProtectionNone });
			m_FireProtectionList.Rows.Add(new object[] { fireProtectionPaint });
			m_FireProtectionList.Rows.Add(new object[] { fireProtectionPlates });

			m_SteelProfileTypesList.Columns.Add("code");
			m_SteelProfileTypesList.PrimaryKey = new DataColumn[] {m_SteelProfileTypesList.Columns[0]};
			m_SteelProfileTypesList.Rows.Add(new object[] { steelFromDB });
			m_SteelProfileTypesList.Rows.Add(new object[] { steelWelded });

			m_ConcreteConstructionMethodTypesList.Columns.Add("code");
			m_ConcreteConstructionMethodTypesList.PrimaryKey = new DataColumn[] {m_ConcreteConstructionMethodTypesList.Columns[0]};
			m_ConcreteConstructionMethodTypesList.Rows.Add(new object[] { concreteMethodTraditional });
			m_ConcreteConstructionMethodTypesList.Rows.Add(new object[] { concreteMethodPrefabSlab });
			m_ConcreteConstructionMethodTypesList.Rows.Add(new object[] { concreteMethodSteelSheet });

			//
			// fill composite data display grid
			//
			// string objects have to be set, otherwise DataGrid fails with invalid cast
			m_SectionTypeDataGrid.AddColumn("Name", typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			m_SectionTypeDataGrid.AddColumn("Value", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			// Only the columns are defined here. No rows are added to this grid in this class.
			m_SectionTypeDataGrid.PrimaryKey = new DataColumn[] {m_SectionTypeDataGrid.Table.Columns[0] };

			///////////////////
			// load steelsheeting data in datagrid
			// string objects have to be set, otherwise DataGrid fails with invalid cast
			m_Steel_Sheet_DataGrid.AddColumn("ID", typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			m_Steel_Sheet_DataGrid.AddColumn("H", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Steel_Sheet_DataGrid.AddColumn("tw", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Steel_Sheet_DataGrid.AddColumn("bwe", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Steel_Sheet_DataGrid.AddColumn("bwc", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Steel_Sheet_DataGrid.AddColumn("t", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			// The ID column is the key that the Selected_Steel_Sheet_ID setter expects as its
			// value.
			m_Steel_Sheet_DataGrid.PrimaryKey = new DataColumn[] {m_Steel_Sheet_DataGrid.Table.Columns[0] };

			FillSteelSheetTable();

			///////////////////
			// load firedatabase in datagrid
			// string objects have to be set, otherwise DataGrid fails with invalid cast
			m_FireProtectionTypesDataGrid.AddColumn("ID", typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			m_FireProtectionTypesDataGrid.AddColumn("Description", typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			m_FireProtectionTypesDataGrid.AddColumn("lp", typeof(double), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			m_FireProtectionTypesDataGrid.AddColumn("dp", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_FireProtectionTypesDataGrid.AddColumn("cp", typeof(double), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			m_FireProtectionTypesDataGrid.AddColumn("pp", typeof(double), DERIVATIVE_PHYSICAL_UNITS.UDENSITY);
			m_FireProtectionTypesDataGrid.AddColumn("PaintProtection", typeof(bool), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			m_FireProtectionTypesDataGrid.AddColumn("FireResistant", typeof(bool), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			// The columns match the row fields that the Selected_Fire_Protection_ID setter reads,
			// with the unit of each numeric column matching its CCS_Number field.
			m_FireProtectionTypesDataGrid.PrimaryKey = new DataColumn[] {m_FireProtectionTypesDataGrid.Table.Columns[0] };

			FillFireProtectionTypesTable();
		}
		private void FillFireProtectionTypesTable()
		{
			// Clearing first lets UnitsChanged call this again without keeping the old rows.
			m_FireProtectionTypesDataGrid.Clear();
			for (int i= 0; i < m_Fire_Protection_Table.Rows.Count; i++)
				m_FireProtectionTypesDataGrid.AddRow(m_Fire_Protection_Table.Rows[i]["ID"],
					m_Fire_Protection_Table.Rows[i]["Description"],
					m_Fire_Protection_Table.Rows[i]["lp"],
					m_Fire_Protection_Table.Rows[i]["dp"],
					m_Fire_Protection_Table.Rows[i]["cp"],
					m_Fire_Protection_Table.Rows[i]["pp"],
					m_Fire_Protection_Table.Rows[i]["PaintProtection"],
					m_Fire_Protection_Table.Rows[i]["FireResistant"]
					);
		}
		private void FillSteelSheetTable()
		{
			// Clearing first lets UnitsChanged call this again without keeping the old rows.
			m_Steel_Sheet_DataGrid.Clear();
			for (int i= 0; i < m_Steel_Sheet_Table.Rows.Count; i++)
				m_Steel_Sheet_DataGrid.AddRow(m_Steel_Sheet_Table.Rows[i]["ID"],
					m_Steel_Sheet_Table.Rows[i]["H"],
					m_Steel_Sheet_Table.Rows[i]["tw"],
					m_Steel_Sheet_Table.Rows[i]["bwe"],
					m_Steel_Sheet_Table.Rows[i]["bwc"],
					m_Steel_Sheet_Table.Rows[i]["t"]

					);
		}
		/// <summary>
		/// Fetches the entries for m_SelectedSteelProfileFamily and refills the existing table in
		/// place, so views bound to SteelProfilesFamilyEntriesList keep their source.
		/// </summary>
		private void UpdateSteelFamilyEntries()
		{
			m_SteelProfilesFamilyEntriesArrayList = r_BeamApp.DatabaseAccess.GetSectionsForType(m_SelectedSteelProfileFamily);
			// Rows are cleared and the columns are kept, so the primary key on Name still rejects
			// duplicates.
			m_SteelProfilesFamilyEntriesList.Rows.Clear();
			for (int i=0; i<m_SteelProfilesFamilyEntriesArrayList.Count; i++)
				m_SteelProfilesFamilyEntriesList.Rows.Add(new object[] { m_SteelProfilesFamilyEntriesArrayList[i] });
		}
		/// <summary>
		/// Copies the model into the fields by assigning fields directly, so no setter logic,
		/// write-back or event runs. This is what must precede any setter.
		/// </summary>
		public void GetValuesFromSectionType()
		{
			// Values common no matter which Section Type
			m_Armature_As1_Position.InternalValue = r_SectionTypeToEdit.Armature1Pos;
			m_Armature_As1.InternalValue = r_SectionTypeToEdit.ArmatureAs1;
			m_Selected_As1_Rod_Diameter = r_SectionTypeToEdit.ArmatureL1Designation;
			
			m_Armature_As2_Position.InternalValue = r_SectionTypeToEdit.Armature2Pos;
			m_Armature_As2.InternalValue = r_SectionTypeToEdit.ArmatureAs2;;
			m_Selected_As2_Rod_Diameter = r_SectionTypeToEdit.ArmatureL2Designation;
			
			m_Armature_At1_Position.InternalValue = r_SectionTypeToEdit.ArmatureT1Pos;
			m_Armature_At1.InternalValue = r_SectionTypeToEdit.ArmatureAt1;
			m_Selected_At1_Rod_Diameter = r_SectionTypeToEdit.ArmatureT1Designation;
			
			m_Armature_At2_Position.InternalValue = r_SectionTypeToEdit.ArmatureT2Pos;
			m_Armature_At2.InternalValue = r_SectionTypeToEdit.ArmatureAt2;
			m_Selected_At2_Rod_Diameter = r_SectionTypeToEdit.ArmatureT2Designation;
			
			m_HasConcreteOnSides = r_SectionTypeToEdit.HaveConcreteOnSides;
			m_ConcreteOnSidesWidth.InternalValue = r_SectionTypeToEdit.ConcreteOnSidesWidth;
			m_ConcreteThickness.InternalValue = r_SectionTypeToEdit.ConcreteHeight;
			m_PrefabSlabThickness.InternalValue = r_SectionTypeToEdit.PrefabC_hp;
			m_FireProtectionDescription = r_SectionTypeToEdit.FireProtectionDescription;
			m_lp.InternalValue = r_SectionTypeToEdit.lp;
			m_dp.InternalValue = r_SectionTypeToEdit.dp;
			m_cp.InternalValue = r_SectionTypeToEdit.cp;
			m_pp.InternalValue = r_SectionTypeToEdit.pp;
			
			// Derives the fire protection label from the model's two flags with the same rule as
			// the fire ID setter. FireResistant true with PaintProtection true gives
			// fireProtectionPaint.
			if (r_SectionTypeToEdit.FireResistant == true ) 
			{
				if (r_SectionTypeToEdit.PaintProtection == true)
					m_SelectedFireProtection = fireProtectionPaint;
				else
					m_SelectedFireProtection = fireProtectionPlates;
			} 
			else
				m_SelectedFireProtection = fireProtectionNone;

			// Any connection other than ON_EACH_STIFFENER shows as connectionEveryOther.
			if (r_SectionTypeToEdit.BeamIronSheetConnection == BEAM_AND_IRON_SHEET_CONNECTION.ON_EACH_STIFFENER)
				m_SelectedISBeamConnection = connectionEvery;
			else
				m_SelectedISBeamConnection = connectionEveryOther;


			if (r_SectionTypeToEdit.ConnectorAndBeamWelding == CONNECTOR_AND_BEAM_WELDING.THROUGH_IRON_SHEET)
				m_SelectedISConnectorAndBeamWelding = connectorAndBeamWeldingThroughIS;
			else
				m_SelectedISConnectorAndBeamWelding = connectorAndBeamWeldingDirect;

			m_IronSheetIsContinuous =r_SectionTypeToEdit.IronSheetIsContinuous;

			// Any orientation other than LONGITUDINAL shows as orientationTrans.
			if (r_SectionTypeToEdit.IronSheetOrientation == ORIENTATION.LONGITUDINAL)
				m_SelectedISOrientation = orientationLong;
			else
				m_SelectedISOrientation = orientationTrans;

			// Any continuity other than the two-openings value shows as spanningCOTOMO.
			if (r_SectionTypeToEdit.ISheetContinuity == IRON_SHEET_CONTINUITY.SIMPLY_SUPPORTED_OR_CONTINUOUS_OVER_TWO_OPENINGS )
				m_SelectedISSpanning = spanningSSOCOTO;
			else
				m_SelectedISSpanning = spanningCOTOMO;

			m_IronSheet_H.InternalValue = r_SectionTypeToEdit.ISheet_H;
			m_IronSheet_tw.InternalValue = r_SectionTypeToEdit.ISheet_tw;
			m_IronSheet_bwc.InternalValue = r_SectionTypeToEdit.ISheet_bwc;
			m_IronSheet_bwe.InternalValue = r_SectionTypeToEdit.ISheet_bwe;
			m_IronSheet_t.InternalValue = r_SectionTypeToEdit.ISheet_t;

			// Profile fields are filled only for STANDARD and WELDED. For any other type they keep
			// their previous values.
			switch (r_SectionTypeToEdit.Type)
			{
				case SECTION_TYPE.STANDARD:
					// For STANDARD the start profile is cast to SectionProfileFromDB. The entries
					// list is refilled before the category is set, so the views can offer it.
					m_SelectedSteelProfileFamily = ((SectionProfileFromDB)r_SectionTypeToEdit.ProfileStart).Type;
					UpdateSteelFamilyEntries();
					m_SelectedSteelProfileFamilyEntry = ((SectionProfileFromDB)r_SectionTypeToEdit.ProfileStart).Category;
					break;
				case SECTION_TYPE.WELDED:
					m_Variable = r_SectionTypeToEdit.IsVariable;
					m_WeldedProfile_H_Front.InternalValue = ((SectionProfileWelded)r_SectionTypeToEdit.ProfileStart).H;
					m_WeldedProfile_bu.InternalValue = ((SectionProfileWelded)r_SectionTypeToEdit.ProfileStart).bu;
					m_WeldedProfile_bl.InternalValue = ((SectionProfileWelded)r_SectionTypeToEdit.ProfileStart).bl;
					m_WeldedProfile_tu_Front.InternalValue = ((SectionProfileWelded)r_SectionTypeToEdit.ProfileStart).tu;
					m_WeldedProfile_tl_Front.InternalValue = ((SectionProfileWelded)r_SectionTypeToEdit.ProfileStart).tl;
					m_WeldedProfile_tw.InternalValue = ((SectionProfileWelded)r_SectionTypeToEdit.ProfileStart).tw;
					// The end profile gives only H, tu and tl. bu, bl and tw come from the start
					// profile alone.
					m_WeldedProfile_H_End.InternalValue = ((SectionProfileWelded)r_SectionTypeToEdit.ProfileEnd).H;
					m_WeldedProfile_tu_End.InternalValue = ((SectionProfileWelded)r_SectionTypeToEdit.ProfileEnd).tu;
					m_WeldedProfile_tl_End.InternalValue = ((SectionProfileWelded)r_SectionTypeToEdit.ProfileEnd).tl;
					break;
			}
			// During undo, the events in EnableHandlers tell the views to redraw from the reloaded
			// fields, because NotifyChange is suppressed.
			if (InUndo)
				EnableHandlers();
		}
		//
		// WORK AROUND BECAUSE SECTIONPROFILE BPANEL HANDLER WERE DISABLED ON UNDO/REDO
		//
		private void EnableHandlers()
		{
			// Raises the section change and the two concrete events directly, without touching the
			// mediator or the model.
			if (SectionTypeChanged !=null )
				SectionTypeChanged(this, new SectionTypeChangedEventArgs(r_SectionTypeToEdit.ID));

			if (ConcreteThicknessChanged !=null )
				ConcreteThicknessChanged(this, EventArgs.Empty);

			if (ConcreteOnSidesWidthChanged !=null )
				ConcreteOnSidesWidthChanged(this, EventArgs.Empty);
		}
		/// <summary>
		/// Writes every field back to the model and commits. Shared values go through plain
		/// setters; construction-method and profile values go through WithUndo setters. The
		/// branches follow the model's own method and type, not the adapter's selection strings.
		/// </summary>
		public void SetVariablesToSectionType()
		{
			// Values common no matter which Section Type

			r_SectionTypeToEdit.SetArmature1Pos(m_Armature_As1_Position.InternalValue);
			r_SectionTypeToEdit.SetArmatureAs1(m_Armature_As1.InternalValue);
			r_SectionTypeToEdit.SetArmatureL1Designation(m_Selected_As1_Rod_Diameter);
			r_SectionTypeToEdit.SetArmature2Pos(m_Armature_As2_Position.InternalValue);
			r_SectionTypeToEdit.SetArmatureAs2(m_Armature_As2.InternalValue);
			r_SectionTypeToEdit.SetArmatureL2Designation(m_Selected_As2_Rod_Diameter);
			r_SectionTypeToEdit.SetArmatureT1Pos(m_Armature_At1_Position.InternalValue);
			r_SectionTypeToEdit.SetArmatureAt1(m_Armature_At1.InternalValue);
			r_SectionTypeToEdit.SetArmatureT1Designation(m_Selected_At1_Rod_Diameter);
			r_SectionTypeToEdit.SetArmatureT2Pos(m_Armature_At2_Position.InternalValue);
			r_SectionTypeToEdit.SetArmatureAt2(m_Armature_At2.InternalValue);
			r_SectionTypeToEdit.SetArmatureT2Designation(m_Selected_At2_Rod_Diameter);

			r_SectionTypeToEdit.SetHaveConcreteOnSides(m_HasConcreteOnSides);
			r_SectionTypeToEdit.SetConcreteOnSidesWidth(m_ConcreteOnSidesWidth.InternalValue);
			r_SectionTypeToEdit.SetConcreteHeight(m_ConcreteThickness.InternalValue);
			r_SectionTypeToEdit.SetFireProtectionDescription(m_FireProtectionDescription);
			r_SectionTypeToEdit.Setlp(m_lp.InternalValue);
			r_SectionTypeToEdit.Setdp(m_dp.InternalValue);
			r_SectionTypeToEdit.Setcp(m_cp.InternalValue);
			r_SectionTypeToEdit.Setpp(m_pp.InternalValue);

			// Maps the label back to the two model flags. A string that matches none of the three
			// labels leaves both flags unchanged.
			if (m_SelectedFireProtection == fireProtectionNone)
			{
				r_SectionTypeToEdit.SetFireResistant(false);
				r_SectionTypeToEdit.SetPaintProtection(false);
			}
			else if (m_SelectedFireProtection == fireProtectionPaint)
			{
				r_SectionTypeToEdit.SetFireResistant(true);
				r_SectionTypeToEdit.SetPaintProtection(true);
			}
			else if (m_SelectedFireProtection == fireProtectionPlates)
			{
				r_SectionTypeToEdit.SetFireResistant(true);
				r_SectionTypeToEdit.SetPaintProtection(false);
			}

			// Only PREFAB_CONCRETE_BASE and IRON_SHEET write extra values. TRADITIONAL and any
			// other method write nothing here.
			switch (r_SectionTypeToEdit.ConcreteConstructionMethod)
			{
				case CONSTRUCTION_METHOD.PREFAB_CONCRETE_BASE:
					r_SectionTypeToEdit.SetPrefabC_hp(m_PrefabSlabThickness.InternalValue);
					break;
				case CONSTRUCTION_METHOD.IRON_SHEET:	// all iron sheet values are passed in one setter
					// conversion of the selections into enum values
					ORIENTATION orientation;
					BEAM_AND_IRON_SHEET_CONNECTION beamIronSheetConnection;
					IRON_SHEET_CONTINUITY isheetContinuity;
					CONNECTOR_AND_BEAM_WELDING connectorAndBeamWelding;
					// Each selection string is turned into an enum by comparing it with one label.
					// For example, connectorAndBeamWeldingDirect or any other string that is not
					// connectorAndBeamWeldingThroughIS becomes DIRECT.
					if (m_SelectedISBeamConnection == connectionEvery)
						beamIronSheetConnection = BEAM_AND_IRON_SHEET_CONNECTION.ON_EACH_STIFFENER;
					else
						beamIronSheetConnection = BEAM_AND_IRON_SHEET_CONNECTION.ON_EVERY_OTHER_STIFFENER;

					if (m_SelectedISConnectorAndBeamWelding == connectorAndBeamWeldingThroughIS)
						connectorAndBeamWelding = CONNECTOR_AND_BEAM_WELDING.THROUGH_IRON_SHEET;
					else
						connectorAndBeamWelding = CONNECTOR_AND_BEAM_WELDING.DIRECT;

					bool isheetCont = m_IronSheetIsContinuous;

					if (m_SelectedISOrientation == orientationLong)
						orientation = ORIENTATION.LONGITUDINAL;
					else
						orientation = ORIENTATION.TRANSVERSAL;
						
					if (m_SelectedISSpanning == spanningSSOCOTO)
						isheetContinuity = IRON_SHEET_CONTINUITY.SIMPLY_SUPPORTED_OR_CONTINUOUS_OVER_TWO_OPENINGS;
					else
						isheetContinuity = IRON_SHEET_CONTINUITY.CONTINUOUS_OVER_THREE_OR_MORE_OPENINGS;
					r_SectionTypeToEdit.SetIronSheetWithUndo(orientation, beamIronSheetConnection, isheetContinuity,
						m_IronSheet_H.InternalValue, m_IronSheet_tw.InternalValue, m_IronSheet_bwc.InternalValue, 
						m_IronSheet_bwe.InternalValue, m_IronSheet_t.InternalValue, connectorAndBeamWelding, isheetCont);
					

					break;
				case CONSTRUCTION_METHOD.TRADITIONAL:
					break;
			}
			switch (r_SectionTypeToEdit.Type)
			{
				case SECTION_TYPE.STANDARD:
					// The profile row is looked up by family and entry, so both must name an
					// existing database section.
					DataRow newSectionProfileData = r_BeamApp.DatabaseAccess.GetSectionRow(m_SelectedSteelProfileFamily, 
							m_SelectedSteelProfileFamilyEntry);
					// set actual values in section profile object from database
					((SectionProfileFromDB)r_SectionTypeToEdit.ProfileStart).SetSectionPropertiesWithUndo(
						(double)newSectionProfileData["h"], 
						(double)newSectionProfileData["b"],
						(double)newSectionProfileData["tf"],
						(double)newSectionProfileData["tw"],
						m_SelectedSteelProfileFamily,
						m_SelectedSteelProfileFamilyEntry, 
						(double)newSectionProfileData["A"]*100,		// SI conversion
						(double)newSectionProfileData["Iy"]*10000,
						(double)newSectionProfileData["Iz"]*10000,
						(double)newSectionProfileData["d"],
						(double)newSectionProfileData["Wply"]*1000,
						(double)newSectionProfileData["r"],
						(double)newSectionProfileData["J"]*10000	// SI conversion
						);


					break;
				case SECTION_TYPE.WELDED:
					// The variable flag is set first, because IsVariable is read just below to
					// decide whether the end profile is written.
					r_SectionTypeToEdit.SetVariableWithUndo(m_Variable);
					((SectionProfileWelded)r_SectionTypeToEdit.ProfileStart).SetSectionPropertiesWithUndo(
						m_WeldedProfile_H_Front.InternalValue,
						m_WeldedProfile_bu.InternalValue,
						m_WeldedProfile_bl.InternalValue,
						m_WeldedProfile_tu_Front.InternalValue,
						m_WeldedProfile_tl_Front.InternalValue,
						m_WeldedProfile_tw.InternalValue
						);
					// The end profile reuses bu, bl and tw from the start values and takes only H,
					// tu and tl from the End fields.
					if (r_SectionTypeToEdit.IsVariable)
					{
						((SectionProfileWelded)r_SectionTypeToEdit.ProfileEnd).SetSectionPropertiesWithUndo(
							m_WeldedProfile_H_End.InternalValue,
							m_WeldedProfile_bu.InternalValue,
							m_WeldedProfile_bl.InternalValue,
							m_WeldedProfile_tu_End.InternalValue,
							m_WeldedProfile_tl_End.InternalValue,
							m_WeldedProfile_tw.InternalValue
							);
					}
					break;
			}
			// Commit is called once, after every setter above, so it always comes last in each
			// write-back.
			r_SectionTypeToEdit.CommandHandler.Commit();
		}
	}
}
