/*
 * Binds one section type's slab data to an editing view: concrete thickness and hf, five
 * reinforcement layers (As1–As3, At1, At2), the steel sheet's geometry and effective properties,
 * and the legend images. Most setters store the value in a CCS_Number field and then call
 * NotifyChange. NotifyChange copies every field into the section type through
 * SetVariablesToSectionType, commits its command handler, tells the mediator and raises
 * SectionTypeChanged. GetValuesFromSectionType reads the other way, from the section type into the
 * fields. While InUndo is true, NotifyChange does nothing, so values can be reloaded without being
 * written straight back. Picking a sheet, or calling one of the Calculate_ or Get_…_From_DB
 * methods, updates several fields at once and raises the matching per-value events.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;

using EC3.Tools.Tool_SectionProperties;
using EC3.Tools.Tool_SectionProperties.Objects_SectionProperties;

using EC4_Slab.Construction_Data_Structure.Section;
using EC4_Slab.EC4SlabApp;
using EC4_Slab.EC4_Slab_Application.Construction_Mediator;
using EC4_Slab.Lanrevan.Calculations;

using EC4_UI.Events;

using EC4.BaseTypes;

using PriveVex.Framework.ApplicationSystem;

using Global_Classes;
using static Global_Classes.Database_Access.Objects.Beam_Editor_Database;

namespace EC4_Slab_UI.Views.Adapters
{
    public class SectionTypeAdapter
    {
        /// <summary>
        /// SectionTypeChanged carries the section type's ID and is raised by Notify. Each other
        /// event is raised only when the adapter itself changes that value, for example from a
        /// sheet lookup or a calculation, so the view can read the property again.
        /// </summary>
        public event SectionTypeChangedEventHandler SectionTypeChanged;
		public event EventHandler ConcreteThicknessChanged;
		public event EventHandler hfChanged;
		public event EventHandler IronSheet_zG_effChanged;
		public event EventHandler IronSheet_Iy_effChanged;
		public event EventHandler IronSheet_AeffChanged;
		public event EventHandler IronSheet_HChanged;
		public event EventHandler IronSheet_twChanged;
		public event EventHandler IronSheet_bwcChanged;
		public event EventHandler IronSheet_bweChanged;
		public event EventHandler IronSheet_tChanged;
		public event EventHandler IronSheet_rChanged;
		public event EventHandler IronSheet_tmetalChanged;
		public event EventHandler IronSheet_Weff_PosChanged;
		public event EventHandler IronSheet_Weff_NegChanged;
		public event EventHandler IronSheet_mChanged;
		public event EventHandler IronSheet_kChanged;
		public event EventHandler Armature_As1Changed;
		public event EventHandler Armature_As2Changed;
		public event EventHandler Armature_As3Changed;
		public event EventHandler Armature_At1Changed;
		public event EventHandler Armature_At2Changed;

		#region Public Properties

		/// <summary>
		/// Gives access to the database, the document's mediator and the startup directory. It is
		/// set by the constructor and can be replaced by Init.
		/// </summary>
		EC4SlabApplication r_SlabApp;

		/// <summary>
		/// The section type being edited. SetVariablesToSectionType writes to it and
		/// GetValuesFromSectionType reads from it.
		/// </summary>
		SectionType r_SectionTypeToEdit;

		/// <summary>
		/// Casts the application to Global_Classes.ApplicationBase to reach the mediator's
		/// Resourcer. It is used here only to test whether a sheet ID begins with a localized name.
		/// </summary>
		private Resourcer Res
		{
			get { return ((Global_Classes.ApplicationBase)r_SlabApp).Document.Construction.Mediator.Resources; }
		}

		/// <summary>
		/// One "Name" column with a primary key, filled in PopulateTables from the rod designations
		/// that the database returns.
		/// </summary>
		DataTable m_RodsList;
		public DataTable RodsList
		{
			get { return m_RodsList; }
		}
		/// <summary>
		/// Built the same way as m_RodsList from the database designations. Its first row becomes
		/// the default Selected_…_FromDB value for all five layers.
		/// </summary>
		DataTable m_As_FromDB_List;
		public DataTable As_FromDB_List
		{
			get { return m_As_FromDB_List; }
		}
		/// <summary>
		/// The grid shown to the user for picking a steel sheet. Its columns are declared with unit
		/// kinds in PopulateTables, and FillSteelSheetTable refills it.
		/// </summary>
		protected CCS_Table m_Steel_Sheet_DataGrid;
		public CCS_Table Steel_Sheet_DataGrid
		{
			get { return m_Steel_Sheet_DataGrid; }
		}
		/// <summary>
		/// Source table of steel sheets from the database. The ID setter below finds a row by key,
		/// and FillSteelSheetTable copies every row into the grid.
		/// </summary>
		Steel_Sheeting_DatabaseDataTable m_Steel_Sheet_Table;
		/// <summary>
		/// Selecting a sheet by ID copies that row's geometry into the adapter, raises each value's
		/// event and then pushes the result to the section type once.
		/// </summary>
		public string Selected_Steel_Sheet_ID
		{
			get
			{
				return "";
			}
			set
			{
				// Rows.Find returns null when no row has this key, so the indexers below would
				// then fail. The value must be an ID that exists in m_Steel_Sheet_Table.
				DataRow matching = m_Steel_Sheet_Table.Rows.Find(value);
	
				// Values are written to InternalValue directly, not through the public setters.
				// Going through the setters would push the whole section type once per column
				// instead of once at the end.
				m_IronSheet_H.InternalValue = (double)matching["H"];
				m_IronSheet_tw.InternalValue = (double)matching["tw"];
				m_IronSheet_bwe.InternalValue = (double)matching["bwe"];
				m_IronSheet_bwc.InternalValue = (double)matching["bwc"];
				m_IronSheet_t.InternalValue = (double)matching["t"];
				m_IronSheet_r.InternalValue = (double)matching["r"];
				m_IronSheet_tmetal.InternalValue = (double)matching["tmetalic_coating"];
				if ((IronSheet_rChanged != null))
					IronSheet_rChanged(this, EventArgs.Empty);
				if ((IronSheet_tmetalChanged != null))
					IronSheet_tmetalChanged(this, EventArgs.Empty);
				if ((IronSheet_HChanged != null))
					IronSheet_HChanged(this, EventArgs.Empty);
				if ((IronSheet_twChanged != null))
					IronSheet_twChanged(this, EventArgs.Empty);
				if ((IronSheet_bwcChanged != null))
					IronSheet_bwcChanged(this, EventArgs.Empty);
				if ((IronSheet_bweChanged != null))
					IronSheet_bweChanged(this, EventArgs.Empty);
				if ((IronSheet_tChanged != null))
					IronSheet_tChanged(this, EventArgs.Empty);
				// m and k are plain doubles with no unit object, so they are copied as they are
				// and get their events only after the seven length values.
				m_IronSheet_m = (double)matching["m"];
				m_IronSheet_k = (double)matching["k"];
				if ((IronSheet_mChanged != null))
					IronSheet_mChanged(this, EventArgs.Empty);
				if ((IronSheet_kChanged != null))
					IronSheet_kChanged(this, EventArgs.Empty);

				// Only IDs that start with the localized sheet name get effective properties from
				// LanrevanManager; every other sheet keeps its previous A, Iy and zG until
				// Calculate_Inertial is called.
				if (value.IndexOf(Res.GetString("IDS_ISOBAUSHEETNAME")) == 0)
				{
					// NotifyChange runs first so the section type already holds the new H, tw,
					// bwc, bwe, t, m and k before the Lanrevan calculation reads them from it.
					NotifyChange();
					Calculate_Inertial_Lanrevan();
				}
				else
					NotifyChange();
			}
		}
		/// <summary>
		/// Fills Aeff, Iy_eff and zG_eff from LanrevanManager, which reads r_SectionTypeToEdit, so
		/// the section type must be up to date before this is called.
		/// </summary>
		private void Calculate_Inertial_Lanrevan()
		{
			obsolete_LanrevanManager l_manager = new obsolete_LanrevanManager(r_SlabApp);
			double l_zG = 0;
			double l_Iy = l_zG;
			double l_A = l_zG; 
            // Only the sheet thickness read from the section type is passed in. A, Iy and zG start
            // at zero and come back through ref, so a value the manager leaves unassigned stays
            // zero.
            l_manager.CalculateInertialChars(r_SectionTypeToEdit.ISheet_t, ref l_A, ref l_Iy, ref l_zG);
			m_IronSheet_Aeff.InternalValue = l_A;
			m_IronSheet_Iy_eff.InternalValue = l_Iy;
			m_IronSheet_zG_eff.InternalValue = l_zG;
			// These events are raised with no null check, so each must have a subscriber before an
			// Lanrevan sheet is selected.
			IronSheet_AeffChanged(this, EventArgs.Empty);
			IronSheet_Iy_effChanged(this, EventArgs.Empty);
			IronSheet_zG_effChanged(this, EventArgs.Empty);
			NotifyChange();
		}
		/// <summary>
		/// Finds the sheet's effective area, inertia and centroid by describing it to the section
		/// properties processor as a single section made from H, t, tw, bwc and bwe. It always
		/// raises the three effective-value events and pushes the result, whether or not processing
		/// succeeded.
		/// </summary>
		public void Calculate_Inertial()
		{ 
			// A new dataset is expected to already hold one input row, because Input[0] is filled
			// here without adding a row.
			Steel_Properties_WICS dataSet = new Steel_Properties_WICS();

			dataSet.Input[0].aweld = 0.000000001;
			dataSet.Input[0].blf = m_IronSheet_bwc.InternalValue;
			dataSet.Input[0].buf = m_IronSheet_tw.InternalValue; 
			// The web height is the sheet height minus one thickness. For example, H = 60 and t =
			// 1 give hw = 59.
			dataSet.Input[0].hw = m_IronSheet_H.InternalValue - m_IronSheet_t.InternalValue;
			dataSet.Input[0].sectionName = "dummy";
			dataSet.Input[0].sectionSymbol = "dummy";
			dataSet.Input[0].tlf = m_IronSheet_t.InternalValue;
			dataSet.Input[0].tuf = m_IronSheet_t.InternalValue;
			// Example: t = 1, H = 60, bwe = 100, tw = 40. Then |100 − 40| = 60 and 2·60/60 = 2.
			// atan(2) ≈ 63.43° and its sine ≈ 0.894, so tw ≈ 2/0.894 ≈ 2.236. If bwe equals tw,
			// the division gives infinity, atan gives 90° and the result is 2t.
			dataSet.Input[0].tw = 2*m_IronSheet_t.InternalValue / Math.Sin(Math.Atan(2*m_IronSheet_H.InternalValue / Math.Abs(m_IronSheet_bwe.InternalValue - m_IronSheet_tw.InternalValue)));

			Processor_SectionProperties processor = new Processor_SectionProperties(dataSet);

			try
			{
				processor.Process();
				// A copy of the processor's data replaces the local dataset, so the output is read
				// from that copy.
				dataSet = (Steel_Properties_WICS)(processor.GetData().Copy());
	 
				// A, Iy and zG are read from output row 0. These three are the only outputs the
				// adapter keeps.
				m_IronSheet_Aeff.InternalValue = (double)dataSet.Output.Rows[0]["A"];
				m_IronSheet_Iy_eff.InternalValue = (double)dataSet.Output.Rows[0]["Iy"];
				m_IronSheet_zG_eff.InternalValue = (double)dataSet.Output.Rows[0]["zG"];
			}
			catch(Exception ex)
			{
				// On failure the adapter's effective properties keep their earlier values; the
				// local dataset records the error, which is shown to the user below.
				dataSet.Tables["Error"].Rows[0]["flag"]=true;

				// If there is an inner exception, its message, base exception and stack trace are
				// recorded instead of those of the outer exception.
				if (ex.InnerException != null)
				{
					dataSet.Tables["Error"].Rows[0]["ExceptionMessage"]=ex.InnerException.Message;
					dataSet.Tables["Error"].Rows[0]["BaseException"]=ex.InnerException.GetBaseException().ToString();
					dataSet.Tables["Error"].Rows[0]["StackTrace"]=ex.InnerException.StackTrace;
				}
				else
				{
					dataSet.Tables["Error"].Rows[0]["ExceptionMessage"]=ex.Message;
					dataSet.Tables["Error"].Rows[0]["BaseException"]=ex.GetBaseException().ToString();
					dataSet.Tables["Error"].Rows[0]["StackTrace"]=ex.StackTrace;
				}

				//clear any table data (if any was left from a previous operation)
				try
				{
					// The loop counts down from Count and indexes with i−1 and j−1, setting each
					// output cell to DBNull. Any error while clearing is swallowed so that the
					// message box still appears.
					for(int i=dataSet.Tables["Output"].Rows.Count;i>0;i--)
					{
						for(int j=dataSet.Tables["Output"].Columns.Count;j>0;j--)
						{
							dataSet.Tables["Output"].Rows[i-1][j-1] = System.DBNull.Value;
						}
					}
				}
				catch(Exception){}
				//do not rethrow the Exception
				System.Windows.Forms.MessageBox.Show((string)dataSet.Tables["Error"].Rows[0]["ExceptionMessage"], "EC4 Composite", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

			}
			finally
			{
				// Runs after both success and failure. After a failure, the unchanged effective
				// values are still announced and written to the section type.
				IronSheet_AeffChanged(this, EventArgs.Empty);
				IronSheet_Iy_effChanged(this, EventArgs.Empty);
				IronSheet_zG_effChanged(this, EventArgs.Empty);
				NotifyChange();			
			}
		}

		#region Concrete Part
		/// <summary>
		/// Each public property of this kind exposes the CCS_Number's ExternalValue, while the
		/// section type is given its InternalValue. Both come from the same object, which was
		/// created with a physical unit kind.
		/// </summary>
		CCS_Number m_ConcreteThickness;
		public double ConcreteThickness
		{
			get
			{
				return m_ConcreteThickness.ExternalValue;
			}
			set
			{
				m_ConcreteThickness.ExternalValue = value;
				NotifyChange();
			}
		}
		CCS_Number m_hf;
		public double hf
		{
			get
			{
				return m_hf.ExternalValue;
			}
			set
			{
				m_hf.ExternalValue = value;
				NotifyChange();
			}
		}		
		#endregion		
		
		#region Structural (Armature) Part
		/// <summary>
		/// The layer position is stored like every other number here: setting it pushes the whole
		/// adapter state to the section type.
		/// </summary>
		CCS_Number m_Armature_As1_Position;
		public double Armature_As1_Position
		{
			get
			{
				return m_Armature_As1_Position.ExternalValue;
			}
			set
			{
				m_Armature_As1_Position.ExternalValue = value;
				NotifyChange();
			}
		}
        CCS_Number m_Armature_As1;
		public double Armature_As1
		{
			get
			{
				return m_Armature_As1.ExternalValue;
			}
			set
			{
				m_Armature_As1.ExternalValue = value;
				NotifyChange();
			}
		}
		string m_Selected_As1_Rod_Diameter;
		public string Selected_As1_Rod_Diameter
		{
			get
			{
				return m_Selected_As1_Rod_Diameter;
			}
			set
			{
				m_Selected_As1_Rod_Diameter = value;
				NotifyChange();
			}
		}
		/// <summary>
		/// The setter stores the designation only. It has effect when Get_As1_From_DB reads it.
		/// </summary>
		string m_Selected_As1_FromDB;
		public string Selected_As1_FromDB
		{
			get
			{
				return m_Selected_As1_FromDB;
			}
			set
			{
				m_Selected_As1_FromDB = value;
			}
		}
		/// <summary>
		/// Setting the divisor does not push anything to the section type. It only keeps the value
		/// that Calculate_As1 passes on.
		/// </summary>
		CCS_Number m_Armature_As1_Divisor;
		public double Armature_As1_Divisor
		{
			get
			{
				return m_Armature_As1_Divisor.ExternalValue;
			}
			set
			{
				m_Armature_As1_Divisor.ExternalValue = value;
			}
		}
		/// <summary>
		/// Gets the area for the chosen rod designation from the database and hands it, together
		/// with the divisor, to SetAs1WithUndo. The section type works out the layer's As1, and the
		/// adapter reads it back. When the divisor is equal to zero, nothing happens.
		/// </summary>
		public void Calculate_As1()
		{
			// The zero test uses CCS_Math.CompareDouble with a length unit rather than ==, so a
			// divisor that counts as equal to 0.0 under that comparison is treated as zero.
			if (CCS_Math.CompareDouble(m_Armature_As1_Divisor.InternalValue, 0.0, DERIVATIVE_PHYSICAL_UNITS.ULENGTH) != COMPARISON.EQUAL)
			{
                double l_ReinforcementArea = r_SlabApp.DatabaseAccess.GetReinforcementArea(Selected_As1_Rod_Diameter); 
				r_SectionTypeToEdit.SetAs1WithUndo(l_ReinforcementArea, m_Armature_As1_Divisor.InternalValue);
				// The value is read back from the section type and written to InternalValue before
				// the event, so subscribers see the value the section type computed.
				m_Armature_As1.InternalValue = r_SectionTypeToEdit.ArmatureAs1;
				Armature_As1Changed(this, EventArgs.Empty);
				NotifyChange();
			}
		}
		/// <summary>
		/// Replaces As1 with the database value for the designation picked in Selected_As1_FromDB.
		/// That designation starts as the first row of As_FromDB_List. NotifyChange then writes it
		/// to the section type.
		/// </summary>
		public void Get_As1_From_DB()
		{
			m_Armature_As1.InternalValue = r_SlabApp.DatabaseAccess.GetReinforcementLongitudinalFromDB(Selected_As1_FromDB);
			Armature_As1Changed(this, EventArgs.Empty);
			NotifyChange();
		}		
        CCS_Number m_Armature_As2_Position;
		public double Armature_As2_Position
		{
			get
			{
				return m_Armature_As2_Position.ExternalValue;
			}
			set
			{
				m_Armature_As2_Position.ExternalValue = value;
				NotifyChange();
			}
		}
        CCS_Number m_Armature_As2;
		public double Armature_As2
		{
			get
			{
				return m_Armature_As2.ExternalValue;
			}
			set
			{
				m_Armature_As2.ExternalValue = value;
				NotifyChange();
			}
		}
		/// <summary>
		/// Same pattern as Calculate_As1 for the second layer: the zero-divisor check,
		/// SetAs2WithUndo, then the value read back and announced.
		/// </summary>
		public void Calculate_As2()
		{
			if (CCS_Math.CompareDouble(m_Armature_As2_Divisor.InternalValue, 0.0, DERIVATIVE_PHYSICAL_UNITS.ULENGTH) != COMPARISON.EQUAL)
			{
                double l_ReinforcementArea = r_SlabApp.DatabaseAccess.GetReinforcementArea(Selected_As2_Rod_Diameter);	
				r_SectionTypeToEdit.SetAs2WithUndo(l_ReinforcementArea, m_Armature_As2_Divisor.InternalValue);
				m_Armature_As2.InternalValue = r_SectionTypeToEdit.ArmatureAs2;
				Armature_As2Changed(this, EventArgs.Empty);
				NotifyChange();
			}
		}
        CCS_Number m_Armature_As2_Divisor;
		public double Armature_As2_Divisor
		{
			get
			{
				return m_Armature_As2_Divisor.ExternalValue;
			}
			set
			{
				m_Armature_As2_Divisor.ExternalValue = value;
			}
		}
		/// <summary>
		/// Same as Get_As1_From_DB, using the designation held in Selected_As2_FromDB.
		/// </summary>
		public void Get_As2_From_DB()
		{
			m_Armature_As2.InternalValue = r_SlabApp.DatabaseAccess.GetReinforcementLongitudinalFromDB(Selected_As2_FromDB);
			Armature_As2Changed(this, EventArgs.Empty);
			NotifyChange();
		}
		string m_Selected_As2_Rod_Diameter;
		public string Selected_As2_Rod_Diameter
		{
			get
			{
				return m_Selected_As2_Rod_Diameter;
			}
			set
			{
				m_Selected_As2_Rod_Diameter = value;
				NotifyChange();
			}
		}
		string m_Selected_As2_FromDB;
		public string Selected_As2_FromDB
		{
			get
			{
				return m_Selected_As2_FromDB;
			}
			set
			{
				m_Selected_As2_FromDB = value;
			}
		}
        CCS_Number m_Armature_As3_Position;
		public double Armature_As3_Position
		{
			get
			{
				return m_Armature_As3_Position.ExternalValue;
			}
			set
			{
				m_Armature_As3_Position.ExternalValue = value;
				NotifyChange();
			}
		}
        CCS_Number m_Armature_As3;
		public double Armature_As3
		{
			get
			{
				return m_Armature_As3.ExternalValue;
			}
			set
			{
				m_Armature_As3.ExternalValue = value;
				NotifyChange();
			}
		}
		/// <summary>
		/// For this layer the rod count, not a divisor, is passed to SetAs3WithUndo, and no zero
		/// check is made before the database lookup.
		/// </summary>
		public void Calculate_As3()
		{
            double l_ReinforcementArea = r_SlabApp.DatabaseAccess.GetReinforcementArea(Selected_As3_Rod_Diameter);	
			r_SectionTypeToEdit.SetAs3WithUndo(l_ReinforcementArea, m_Armature_As3_NoOfRods);
			m_Armature_As3.InternalValue = r_SectionTypeToEdit.ArmatureAs3;
			Armature_As3Changed(this, EventArgs.Empty);
			NotifyChange();
		}
		/// <summary>
		/// The rod count is a plain int. Setting it pushes the adapter state, just as the numeric
		/// properties do.
		/// </summary>
		int m_Armature_As3_NoOfRods;
		public int Armature_As3_NoOfRods
		{
			get
			{
				return m_Armature_As3_NoOfRods;
			}
			set
			{
				m_Armature_As3_NoOfRods = value;
				NotifyChange();
			}
		}
        CCS_Number m_Armature_As3_Divisor;
		public double Armature_As3_Divisor
		{
			get
			{
				return m_Armature_As3_Divisor.ExternalValue;
			}
			set
			{
				m_Armature_As3_Divisor.ExternalValue = value;
			}
		}
		public void Get_As3_From_DB()
		{
			m_Armature_As3.InternalValue = r_SlabApp.DatabaseAccess.GetReinforcementLongitudinalFromDB(Selected_As3_FromDB);
			Armature_As3Changed(this, EventArgs.Empty);
			NotifyChange();
		}
		string m_Selected_As3_Rod_Diameter;
		public string Selected_As3_Rod_Diameter
		{
			get
			{
				return m_Selected_As3_Rod_Diameter;
			}
			set
			{
				m_Selected_As3_Rod_Diameter = value;
				NotifyChange();
			}
		}
		string m_Selected_As3_FromDB;
		public string Selected_As3_FromDB
		{
			get
			{
				return m_Selected_As3_FromDB;
			}
			set
			{
				m_Selected_As3_FromDB = value;
			}
		}
        CCS_Number m_Armature_At1_Position;
		public double Armature_At1_Position
		{
			get
			{
				return m_Armature_At1_Position.ExternalValue;
			}
			set
			{
				m_Armature_At1_Position.ExternalValue = value;
				NotifyChange();
			}
		}
        CCS_Number m_Armature_At1;
		public double Armature_At1
		{
			get
			{
				return m_Armature_At1.ExternalValue;
			}
			set
			{
				m_Armature_At1.ExternalValue = value;
				NotifyChange();
			}
		}
		/// <summary>
		/// Same pattern as Calculate_As1 for the first transverse layer. The result is read back
		/// from ArmatureAt1.
		/// </summary>
		public void Calculate_At1()
		{
			if (CCS_Math.CompareDouble(m_Armature_At1_Divisor.InternalValue, 0.0, DERIVATIVE_PHYSICAL_UNITS.ULENGTH) != COMPARISON.EQUAL)
			{
                double l_ReinforcementArea = r_SlabApp.DatabaseAccess.GetReinforcementArea(Selected_At1_Rod_Diameter);	
				r_SectionTypeToEdit.SetAt1WithUndo(l_ReinforcementArea, m_Armature_At1_Divisor.InternalValue);
				m_Armature_At1.InternalValue = r_SectionTypeToEdit.ArmatureAt1;
				Armature_At1Changed(this, EventArgs.Empty);
				NotifyChange();
			}
		}
        CCS_Number m_Armature_At1_Divisor;
		public double Armature_At1_Divisor
		{
			get
			{
				return m_Armature_At1_Divisor.ExternalValue;
			}
			set
			{
				m_Armature_At1_Divisor.ExternalValue = value;
			}
		}
		public void Get_At1_From_DB()
		{
			m_Armature_At1.InternalValue = r_SlabApp.DatabaseAccess.GetReinforcementLongitudinalFromDB(Selected_At1_FromDB);
			Armature_At1Changed(this, EventArgs.Empty);
			NotifyChange();
		}
		string m_Selected_At1_Rod_Diameter;
		public string Selected_At1_Rod_Diameter
		{
			get
			{
				return m_Selected_At1_Rod_Diameter;
			}
			set
			{
				m_Selected_At1_Rod_Diameter = value;
				NotifyChange();
			}
		}
		string m_Selected_At1_FromDB;
		public string Selected_At1_FromDB
		{
			get
			{
				return m_Selected_At1_FromDB;
			}
			set
			{
				m_Selected_At1_FromDB = value;
			}
		}
        CCS_Number m_Armature_At2_Position;
		public double Armature_At2_Position
		{
			get
			{
				return m_Armature_At2_Position.ExternalValue;
			}
			set
			{
				m_Armature_At2_Position.ExternalValue = value;
				NotifyChange();
			}
		}
        CCS_Number m_Armature_At2;
		public double Armature_At2
		{
			get
			{
				return m_Armature_At2.ExternalValue;
			}
			set
			{
				m_Armature_At2.ExternalValue = value;
				NotifyChange();
			}
		}
		/// <summary>
		/// Same pattern for the second transverse layer, through SetAt2WithUndo and ArmatureAt2.
		/// </summary>
		public void Calculate_At2()
		{
			if (CCS_Math.CompareDouble(m_Armature_At2_Divisor.InternalValue, 0.0, DERIVATIVE_PHYSICAL_UNITS.ULENGTH) != COMPARISON.EQUAL)
			{
                double l_ReinforcementArea = r_SlabApp.DatabaseAccess.GetReinforcementArea(Selected_At2_Rod_Diameter);	
				r_SectionTypeToEdit.SetAt2WithUndo(l_ReinforcementArea, m_Armature_At2_Divisor.InternalValue);
				m_Armature_At2.InternalValue = r_SectionTypeToEdit.ArmatureAt2;
				Armature_At2Changed(this, EventArgs.Empty);
				NotifyChange();
			}
		}
        CCS_Number m_Armature_At2_Divisor;
		public double Armature_At2_Divisor
		{
			get
			{
				return m_Armature_At2_Divisor.ExternalValue;
			}
			set
			{
				m_Armature_At2_Divisor.ExternalValue = value;
			}
		}
		/// <summary>
		/// Reads At2 from the database by the designation held in Selected_At2_FromDB, then raises
		/// Armature_At2Changed and pushes.
		/// </summary>
		public void Get_At2_From_DB()
		{
			m_Armature_At2.InternalValue = r_SlabApp.DatabaseAccess.GetReinforcementLongitudinalFromDB(Selected_At2_FromDB);
			Armature_At2Changed(this, EventArgs.Empty);
			NotifyChange();
		}
		string m_Selected_At2_Rod_Diameter;
		public string Selected_At2_Rod_Diameter
		{
			get
			{
				return m_Selected_At2_Rod_Diameter;
			}
			set
			{
				m_Selected_At2_Rod_Diameter = value;
				NotifyChange();
			}
		}
		string m_Selected_At2_FromDB;
		public string Selected_At2_FromDB
		{
			get
			{
				return m_Selected_At2_FromDB;
			}
			set
			{
				m_Selected_At2_FromDB = value;
			}
		}
		#endregion
		
		#region Iron Sheet Part
        /// <summary>
        /// The three effective values are filled by Calculate_Inertial, by the Lanrevan path of the
        /// sheet selection, by GetValuesFromSectionType or directly by the user through these
        /// setters.
        /// </summary>
        CCS_Number m_IronSheet_zG_eff;
		public double IronSheet_zG_eff
		{
			get
			{
				return m_IronSheet_zG_eff.ExternalValue;
			}
			set
			{
				m_IronSheet_zG_eff.ExternalValue = value;
				NotifyChange();
			}
		}
		CCS_Number m_IronSheet_Iy_eff;
		public double IronSheet_Iy_eff
		{
			get
			{
				return m_IronSheet_Iy_eff.ExternalValue;
			}
			set
			{
				m_IronSheet_Iy_eff.ExternalValue = value;
				NotifyChange();
			}
		}
		CCS_Number m_IronSheet_Aeff;
		public double IronSheet_Aeff
		{
			get
			{
				return m_IronSheet_Aeff.ExternalValue;
			}
			set
			{
				m_IronSheet_Aeff.ExternalValue = value;
				NotifyChange();
			}
		}
		CCS_Number m_IronSheet_H;
		public double IronSheet_H
		{
			get
			{
				return m_IronSheet_H.ExternalValue;
			}
			set
			{
				m_IronSheet_H.ExternalValue = value;
				NotifyChange();
			}
		}
		CCS_Number m_IronSheet_tw;
		public double IronSheet_tw
		{
			get
			{
				return m_IronSheet_tw.ExternalValue;
			}
			set
			{
				m_IronSheet_tw.ExternalValue = value;
				NotifyChange();
			}
		}
		CCS_Number m_IronSheet_bwc;
		public double IronSheet_bwc
		{
			get
			{
				return m_IronSheet_bwc.ExternalValue;
			}
			set
			{
				m_IronSheet_bwc.ExternalValue = value;
				NotifyChange();
			}
		}
		CCS_Number m_IronSheet_bwe;
		public double IronSheet_bwe
		{
			get
			{
				return m_IronSheet_bwe.ExternalValue;
			}
			set
			{
				m_IronSheet_bwe.ExternalValue = value;
				NotifyChange();
			}
		}
		CCS_Number m_IronSheet_t;
		public double IronSheet_t
		{
			get
			{
				return m_IronSheet_t.ExternalValue;
			}
			set
			{
				m_IronSheet_t.ExternalValue = value;
				NotifyChange();
			}
		}
		CCS_Number m_IronSheet_r;
		public double IronSheet_r
		{
			get
			{
				return m_IronSheet_r.ExternalValue;
			}
			set
			{
				m_IronSheet_r.ExternalValue = value;
				NotifyChange();
			}
		}
		CCS_Number m_IronSheet_tmetal;
		public double IronSheet_tmetal
		{
			get
			{
				return m_IronSheet_tmetal.ExternalValue;
			}
			set
			{
				m_IronSheet_tmetal.ExternalValue = value;
				NotifyChange();
			}
		}
		/// <summary>
		/// The two Weff values are changed only by their setters and by GetValuesFromSectionType.
		/// The sheet lookup and both inertia calculations leave them as they are.
		/// </summary>
		CCS_Number m_IronSheet_Weff_Pos;
		public double IronSheet_Weff_Pos
		{
			get
			{
				return m_IronSheet_Weff_Pos.ExternalValue;
			}
			set
			{
				m_IronSheet_Weff_Pos.ExternalValue = value;
				NotifyChange();
			}
		}
		CCS_Number m_IronSheet_Weff_Neg;
		public double IronSheet_Weff_Neg
		{
			get
			{
				return m_IronSheet_Weff_Neg.ExternalValue;
			}
			set
			{
				m_IronSheet_Weff_Neg.ExternalValue = value;
				NotifyChange();
			}
		}
		double m_IronSheet_m;
		public double IronSheet_m
		{
			get
			{
				return m_IronSheet_m;
			}
			set
			{
				m_IronSheet_m = value;
				NotifyChange();
			}
		}
		double m_IronSheet_k;
		public double IronSheet_k
		{
			get
			{
				return m_IronSheet_k;
			}
			set
			{
				m_IronSheet_k = value;
				NotifyChange();
			}
		}
		#endregion 
		
		#region Image Panel
        /// <summary>
        /// These images are loaded once in the constructor, already resized, and are exposed
        /// read-only.
        /// </summary>
        Image m_IronSheetPic;
        public Image IronSheetPic
		{
			get
			{
				return m_IronSheetPic;
			}
		}
		Image m_ReinforcementPic;
        public Image ReinforcementPic
		{
			get
			{
				return m_ReinforcementPic;
			}
		}
		Image m_SteelSectionPic;
        public Image SteelSectionPic
        {
			get
			{
				return m_SteelSectionPic;
			}
		}
		#endregion
		
		#region General
		/// <summary>
		/// The getter reads the ID straight from the section type. The setter asks the application
		/// to rename it instead of changing the ID here.
		/// </summary>
		public string SectionTypeID
		{
			get
			{
				return r_SectionTypeToEdit.ID;
			}
			set
			{
				r_SlabApp.RenameSectionType(r_SectionTypeToEdit, value);
			}
		}
		#endregion


		#endregion

		#region Constructors

		/// <summary>
		/// Stores the references, creates one CCS_Number per numeric field, loads the database
		/// lists and builds the tables. It then loads the legend bitmaps from the Images folder
		/// under the startup directory. The numeric fields are not read from sType here;
		/// GetValuesFromSectionType does that.
		/// </summary>
		public SectionTypeAdapter(SectionType sType, EC4SlabApplication SlabApp)
		{
			r_SlabApp = SlabApp;
			r_SectionTypeToEdit = sType;

			m_ConcreteThickness = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_hf = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_IronSheet_zG_eff = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_IronSheet_Iy_eff = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UINERTIA);
			m_IronSheet_Aeff = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.USURFACE);
			m_IronSheet_H = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_IronSheet_tw = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_IronSheet_bwc = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_IronSheet_bwe = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_IronSheet_t = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_IronSheet_r = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_IronSheet_tmetal = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_IronSheet_Weff_Pos = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UVOLUME);
			m_IronSheet_Weff_Neg = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UVOLUME);

			m_Armature_As1_Position = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Armature_As1 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Armature_As1_Divisor = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Armature_As2_Position = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Armature_As2 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Armature_As2_Divisor = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Armature_As3_Position = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Armature_As3 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Armature_As3_Divisor = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Armature_At1_Position = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Armature_At1 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Armature_At1_Divisor = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Armature_At2_Position = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Armature_At2 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Armature_At2_Divisor = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

            // These three must be fetched before PopulateTables, which reads all of them.
            m_ReinfAreaDesignations = r_SlabApp.DatabaseAccess.GetReinforcementRodDesignations();
            m_ReinfAsDesignations = r_SlabApp.DatabaseAccess.GetReinforcementDBDesignations();
            m_Steel_Sheet_Table = r_SlabApp.DatabaseAccess.GetSteelSheetTable();

			m_RodsList = new DataTable();
			m_As_FromDB_List = new DataTable();
			m_Steel_Sheet_DataGrid = new CCS_Table();
			PopulateTables();
			
		// Every case of this switch loads the same two files, whatever the culture.
		switch (MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture.Name)
		{
			case "el":
			case "el-GR":
				m_SteelSectionPic = new Bitmap(System.IO.Path.Combine(SlabApp.StartupDirectory, "Images", "SteelSectionLegend.bmp"));
				m_IronSheetPic = new Bitmap(System.IO.Path.Combine(SlabApp.StartupDirectory, "Images", "IronSheetLegend.bmp"));
				break;
			case "en-US":
			case "en":
				m_SteelSectionPic = new Bitmap(System.IO.Path.Combine(SlabApp.StartupDirectory, "Images", "SteelSectionLegend.bmp"));
				m_IronSheetPic = new Bitmap(System.IO.Path.Combine(SlabApp.StartupDirectory, "Images", "IronSheetLegend.bmp"));
				break;
			default:
				m_SteelSectionPic = new Bitmap(System.IO.Path.Combine(SlabApp.StartupDirectory, "Images", "SteelSectionLegend.bmp"));
				m_IronSheetPic = new Bitmap(System.IO.Path.Combine(SlabApp.StartupDirectory, "Images", "IronSheetLegend.bmp"));
				break;
		}
			// Each resize builds a new Bitmap from the loaded one: 147×150 pixels for the steel
			// section legend and 256×95 for the sheet legend.
			m_SteelSectionPic = new Bitmap(m_SteelSectionPic, 147, 150);
			m_IronSheetPic = new Bitmap(m_IronSheetPic, 256, 95);

		// The reinforcement image depends on the culture name: "el"/"el-GR" loads Armature.bmp,
		// "fr"/"fr-FR" loads Armature_FR.bmp, and every other name, English included, loads
		// Armature_EN.bmp.
		switch (MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture.Name)
		{
			case "el":
			case "el-GR":
				m_ReinforcementPic = new Bitmap(System.IO.Path.Combine(SlabApp.StartupDirectory, "Images", "Armature.bmp"));
				break;
			case "en-US":
			case "en":
				m_ReinforcementPic = new Bitmap(System.IO.Path.Combine(SlabApp.StartupDirectory, "Images", "Armature_EN.bmp"));
				break;
			case "fr-FR":
			case "fr":
				m_ReinforcementPic = new Bitmap(System.IO.Path.Combine(SlabApp.StartupDirectory, "Images", "Armature_FR.bmp"));
				break;
			default:
				m_ReinforcementPic = new Bitmap(System.IO.Path.Combine(SlabApp.StartupDirectory, "Images", "Armature_EN.bmp"));
				break;
		}
			// Resized to 450×250 pixels in the same way as the two legends.
			m_ReinforcementPic = new Bitmap(m_ReinforcementPic, 450, 250);

			// Starting outside undo mode means the first property set already writes through to
			// the section type.
			m_InUndo = false;
		}

		#endregion
		
		/// <summary>
		/// Rebuilds the sheet grid from the source table. The grid rows are cleared and added
		/// again; the columns stay.
		/// </summary>
		public void UnitsChanged()
		{
			FillSteelSheetTable();
		}

		/// <summary>
		/// Only swaps the two references. The fields, tables and images keep what they held for the
		/// earlier section type until GetValuesFromSectionType is called.
		/// </summary>
		public void Init(SectionType sType, EC4SlabApplication SlabApp)
		{
			r_SlabApp = SlabApp;
			r_SectionTypeToEdit = sType;
		}
		
        /// <summary>
        /// Designation lists from the database. PopulateTables copies them into m_RodsList and
        /// m_As_FromDB_List.
        /// </summary>
        ArrayList m_ReinfAreaDesignations;
        ArrayList m_ReinfAsDesignations;

		/// <summary>
		/// The single gate for writing back. When InUndo is true, neither the section type nor any
		/// listener hears about the change.
		/// </summary>
		private void NotifyChange()
		{
			if (!m_InUndo)
			{ 
				SetVariablesToSectionType();
				Notify();
			}
		}
		/// <summary>
		/// The mediator is told first, and SectionTypeChanged follows with the current ID. This
		/// method is public and does not check InUndo, so it can announce a change without writing
		/// values back.
		/// </summary>
		public void Notify()
		{
			((EC4_Slab_Mediator)(r_SlabApp.Document.Construction.Mediator)).NotifySectionTypeChange();
			if (SectionTypeChanged != null)			
				SectionTypeChanged(this, new SectionTypeChangedEventArgs(r_SectionTypeToEdit.ID));
		}
		
		#region populate tables and CCS_Lists
		/// <summary>
		/// Builds the two name lists and declares the sheet grid's columns once, then fills the
		/// grid. The constructor calls it a single time.
		/// </summary>
		private void PopulateTables()
		{
			m_RodsList.Columns.Add("Name");
			// With Name as the primary key, adding a designation that is already in the list
			// throws, so the database lists must not repeat a name.
			m_RodsList.PrimaryKey = new DataColumn[] { m_RodsList.Columns[0] };
			
			for(int i=0;i<m_ReinfAreaDesignations.Count;i++)
			{
				m_RodsList.Rows.Add(new object[]{m_ReinfAreaDesignations[i]});
			}

			m_As_FromDB_List.Columns.Add("Name");
			m_As_FromDB_List.PrimaryKey = new DataColumn[] {m_As_FromDB_List.Columns[0]};
			for(int i=0; i < m_ReinfAsDesignations.Count; i++)
			{
				m_As_FromDB_List.Rows.Add(new object[] { m_ReinfAsDesignations[i] });
			}
			
        	// All five layers default to the first designation. An empty designation list makes
        	// Rows[0] throw here.
        	m_Selected_As1_FromDB = (string)m_As_FromDB_List.Rows[0][0];
			m_Selected_As2_FromDB = (string)m_As_FromDB_List.Rows[0][0];
			m_Selected_As3_FromDB = (string)m_As_FromDB_List.Rows[0][0];
			m_Selected_At1_FromDB = (string)m_As_FromDB_List.Rows[0][0];
			m_Selected_At2_FromDB = (string)m_As_FromDB_List.Rows[0][0];

			// Steel Sheet Table
			m_Steel_Sheet_DataGrid.AddColumn("ID", typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			m_Steel_Sheet_DataGrid.AddColumn("H", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Steel_Sheet_DataGrid.AddColumn("tw", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Steel_Sheet_DataGrid.AddColumn("bwe", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Steel_Sheet_DataGrid.AddColumn("bwc", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Steel_Sheet_DataGrid.AddColumn("t", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Steel_Sheet_DataGrid.AddColumn("m", typeof(double), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			m_Steel_Sheet_DataGrid.AddColumn("k", typeof(double), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			m_Steel_Sheet_DataGrid.AddColumn("r", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Steel_Sheet_DataGrid.AddColumn("tmetalic_coating", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			// ID is the grid's key, which matches the sheet table that the ID setter searches with
			// Rows.Find.
			m_Steel_Sheet_DataGrid.PrimaryKey = new DataColumn[] {m_Steel_Sheet_DataGrid.Table.Columns[0]};
			FillSteelSheetTable();
		}
		/// <summary>
		/// Clears the grid and adds one row per source row. The values are passed by position, so
		/// their order must follow the column order declared in PopulateTables: ID, H, tw, bwe,
		/// bwc, t, m, k, r, tmetalic_coating.
		/// </summary>
		private void FillSteelSheetTable()
		{
			this.m_Steel_Sheet_DataGrid.Clear();
			//Fill table (all are data rows)
			for(int i=0;i<m_Steel_Sheet_Table.Rows.Count;i++)
			{
				m_Steel_Sheet_DataGrid.AddRow(m_Steel_Sheet_Table.Rows[i]["ID"], 
					m_Steel_Sheet_Table.Rows[i]["H"], 
					m_Steel_Sheet_Table.Rows[i]["tw"], 
					m_Steel_Sheet_Table.Rows[i]["bwe"], 
					m_Steel_Sheet_Table.Rows[i]["bwc"], 
					m_Steel_Sheet_Table.Rows[i]["t"], 
					m_Steel_Sheet_Table.Rows[i]["m"], 
					m_Steel_Sheet_Table.Rows[i]["k"], 
					m_Steel_Sheet_Table.Rows[i]["r"], 
					m_Steel_Sheet_Table.Rows[i]["tmetalic_coating"]);
			}
		}
		#endregion

		/// <summary>
		/// Copies every value from the section type into the adapter fields, writing InternalValue
		/// and the plain fields directly, so nothing is pushed back and no per-value event is
		/// raised.
		/// </summary>
		public void GetValuesFromSectionType()
		{
    	 	m_Armature_As1_Position.InternalValue = r_SectionTypeToEdit.Armature1Pos;
			m_Armature_As1.InternalValue = r_SectionTypeToEdit.ArmatureAs1;
			m_Selected_As1_Rod_Diameter = r_SectionTypeToEdit.ArmatureL1Designation;
			m_Armature_As2_Position.InternalValue = r_SectionTypeToEdit.Armature2Pos;
			m_Armature_As2.InternalValue = r_SectionTypeToEdit.ArmatureAs2;
			m_Selected_As2_Rod_Diameter = r_SectionTypeToEdit.ArmatureL2Designation;
			m_Armature_As3_Position.InternalValue = r_SectionTypeToEdit.Armature3Pos;
			m_Armature_As3.InternalValue = r_SectionTypeToEdit.ArmatureAs3;
			m_Selected_As3_Rod_Diameter = r_SectionTypeToEdit.ArmatureL3Designation;
			m_Armature_As3_NoOfRods = r_SectionTypeToEdit.Armature_As3_NoOfRods;
			m_Armature_At1_Position.InternalValue = r_SectionTypeToEdit.ArmatureT1Pos;
			m_Armature_At1.InternalValue = r_SectionTypeToEdit.ArmatureAt1;
			m_Selected_At1_Rod_Diameter = r_SectionTypeToEdit.ArmatureT1Designation;
			m_Armature_At2_Position.InternalValue = r_SectionTypeToEdit.ArmatureT2Pos;
			m_Armature_At2.InternalValue = r_SectionTypeToEdit.ArmatureAt2;
			m_Selected_At2_Rod_Diameter = r_SectionTypeToEdit.ArmatureT2Designation;
			m_ConcreteThickness.InternalValue = r_SectionTypeToEdit.ConcreteHeight;
			m_hf.InternalValue = r_SectionTypeToEdit.hf;
			m_IronSheet_zG_eff.InternalValue = r_SectionTypeToEdit.ISheet_zG_eff;
			m_IronSheet_Iy_eff.InternalValue = r_SectionTypeToEdit.ISheet_Iy_eff;
			m_IronSheet_Aeff.InternalValue = r_SectionTypeToEdit.ISheet_Aeff;
			m_IronSheet_H.InternalValue = r_SectionTypeToEdit.ISheet_H;
			m_IronSheet_tw.InternalValue = r_SectionTypeToEdit.ISheet_tw;
			m_IronSheet_bwc.InternalValue = r_SectionTypeToEdit.ISheet_bwc;
			m_IronSheet_bwe.InternalValue = r_SectionTypeToEdit.ISheet_bwe;
			m_IronSheet_t.InternalValue = r_SectionTypeToEdit.ISheet_t;
			m_IronSheet_r.InternalValue = r_SectionTypeToEdit.ISheet_r;
			m_IronSheet_tmetal.InternalValue = r_SectionTypeToEdit.ISheet_tmetallic_coating;
			m_IronSheet_Weff_Pos.InternalValue = r_SectionTypeToEdit.ISheet_Weff_pos;
			m_IronSheet_Weff_Neg.InternalValue = r_SectionTypeToEdit.ISheet_Weff_neg;
			m_IronSheet_m = r_SectionTypeToEdit.ISheet_m;
			m_IronSheet_k = r_SectionTypeToEdit.ISheet_k;			
			
            // In undo mode, SectionTypeChanged, ConcreteThicknessChanged and hfChanged are raised
            // after the reload so the view can refresh from the restored values.
            if (InUndo)
				EnableHandlers();
		}
   
        /// <summary>
        /// Writes the entire adapter state, not just the value that changed, to the section type.
        /// NotifyChange calls it after every qualifying set.
        /// </summary>
        public void SetVariablesToSectionType()
		{
			r_SectionTypeToEdit.SetArmature1Pos(m_Armature_As1_Position.InternalValue);
			r_SectionTypeToEdit.SetArmatureAs1(m_Armature_As1.InternalValue);
			r_SectionTypeToEdit.SetArmatureL1Designation(m_Selected_As1_Rod_Diameter);
			r_SectionTypeToEdit.SetArmature2Pos(m_Armature_As2_Position.InternalValue);
			r_SectionTypeToEdit.SetArmatureAs2(m_Armature_As2.InternalValue); 
			r_SectionTypeToEdit.SetArmatureL2Designation(m_Selected_As2_Rod_Diameter);
			r_SectionTypeToEdit.SetArmature3Pos(m_Armature_As3_Position.InternalValue);
			r_SectionTypeToEdit.SetArmatureAs3(m_Armature_As3.InternalValue);
			r_SectionTypeToEdit.SetArmatureL3Designation(m_Selected_As3_Rod_Diameter);
			r_SectionTypeToEdit.SetArmature_As3_NoOfRods(m_Armature_As3_NoOfRods);
			r_SectionTypeToEdit.SetArmatureT1Pos(m_Armature_At1_Position.InternalValue);
			r_SectionTypeToEdit.SetArmatureAt1(m_Armature_At1.InternalValue);
			r_SectionTypeToEdit.SetArmatureT1Designation(m_Selected_At1_Rod_Diameter);
			r_SectionTypeToEdit.SetArmatureT2Pos(m_Armature_At2_Position.InternalValue);
			r_SectionTypeToEdit.SetArmatureAt2(m_Armature_At2.InternalValue); 
			r_SectionTypeToEdit.SetArmatureT2Designation(m_Selected_At2_Rod_Diameter);

			r_SectionTypeToEdit.SetConcreteHeight(m_ConcreteThickness.InternalValue);
			r_SectionTypeToEdit.Sethf(m_hf.InternalValue);

			// The sheet values travel in one undo-aware call. Note the argument order: Weff_Neg
			// comes before Weff_Pos, and m and k are passed as raw doubles between t and r.
			r_SectionTypeToEdit.SetIronSheetWithUndo(m_IronSheet_zG_eff.InternalValue, m_IronSheet_Iy_eff.InternalValue, m_IronSheet_Aeff.InternalValue,
			                                         m_IronSheet_H.InternalValue, m_IronSheet_tw.InternalValue, m_IronSheet_bwc.InternalValue, m_IronSheet_bwe.InternalValue, 
			                                         m_IronSheet_t.InternalValue, m_IronSheet_m, m_IronSheet_k, m_IronSheet_r.InternalValue, m_IronSheet_tmetal.InternalValue,
			                                         m_IronSheet_Weff_Neg.InternalValue, m_IronSheet_Weff_Pos.InternalValue);

			// The commit comes after all the setters, so one push is committed as a single step of
			// the command handler.
			r_SectionTypeToEdit.CommandHandler.Commit();
		}
		
		/// <summary>
		/// Set by the caller around undo handling. When true, NotifyChange does nothing and
		/// GetValuesFromSectionType raises the events in EnableHandlers.
		/// </summary>
		public bool InUndo
		{
			get
			{
				return m_InUndo;
			}
			set
			{
				m_InUndo = value;
			}
		}
		/// <summary>
		/// Called only from GetValuesFromSectionType while InUndo is true. It raises the three
		/// events without null checks, so each needs a subscriber at that point.
		/// </summary>
		private void EnableHandlers()
		{
			SectionTypeChanged(this, new SectionTypeChangedEventArgs(r_SectionTypeToEdit.ID));
			ConcreteThicknessChanged(this, EventArgs.Empty);
			hfChanged(this,EventArgs.Empty);
		}
		/// <summary>
		/// False from the constructor onward until a caller sets InUndo.
		/// </summary>
		private bool m_InUndo;
    }
}
