using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Global_Classes;
using EC4_Column.EC4ColumnApp;
using EC4_Column.Construction_Data_Structure.Section;
using EC4_UI.Events;
using EC4.BaseTypes;

namespace EC4_Column_UI.Views.Adapters
{
	/// <summary>
	/// Holds the application and the section type being edited, and raises SectionTypeChanged with
	/// that section's ID. Subclasses fill their tables in their constructors, load a selection with
	/// GetValuesFromSectionType and store it with SetVariablesToSectionType.
	/// </summary>
	public abstract class Steel_Profile_Helper_Base
	{
		public event EC4_UI.Events.SectionTypeChangedEventHandler SectionTypeChanged=null;
		
		protected EC4ColumnApplication r_ColumnApp;
		protected SectionType r_SectionTypeToEdit;
		
		protected Resourcer Res
		{
			get
			{
				// Needs r_ColumnApp set, with its document, construction and mediator in place,
				// before resources are read.
				return r_ColumnApp.Document.Construction.Mediator.Resources;
			}
		}
		
		public Steel_Profile_Helper_Base(SectionType sType, EC4ColumnApplication ColumnApp)
		{
            r_ColumnApp = ColumnApp;
            r_SectionTypeToEdit = sType;
		}
		
		/// <summary>
		/// Points the helper at another section type and application without rebuilding its tables,
		/// so the lists keep the catalogue data loaded at construction.
		/// </summary>
		public void Init(SectionType sType, EC4ColumnApplication ColumnApp)
		{
			r_ColumnApp = ColumnApp;
			r_SectionTypeToEdit = sType;
		}
		
		protected abstract void PopulateTables();
		
		public abstract void GetValuesFromSectionType();
		
		public abstract void SetVariablesToSectionType();
		
		protected void NotifyChange()
		{
			if (SectionTypeChanged!=null)
			{
				// Carries only the ID of the edited section type, not which value changed.
				SectionTypeChanged(this, new SectionTypeChangedEventArgs(r_SectionTypeToEdit.ID));
			}
		}
		
		/// <summary>
		/// Empty by default; the steel helpers only call through to it.
		/// </summary>
		public virtual void UnitsChanged() {}
	}
	
	public class I_Steel_Profile_Helper : Steel_Profile_Helper_Base
	{
		private ArrayList m_SteelProfilesFamiliesArrayList;
		private ArrayList m_SteelProfilesFamilyEntriesArrayList;
		
		private DataTable m_SteelProfilesFamiliesList;
		private DataTable m_SteelProfilesFamilyEntriesList;

		protected CCS_Table m_SectionTypeDataGrid;				//der Anzeige im Fenster
		
        private string m_SelectedSteelProfileFamily;
        private string m_SelectedSteelProfileFamilyEntry;

        #region properties
        public DataTable SteelProfilesFamiliesList
        {
            get { return m_SteelProfilesFamiliesList; }
        }
		
		public DataTable SteelProfilesFamilyEntriesList 
		{
			get{ return m_SteelProfilesFamilyEntriesList; }
		}

		public CCS_Table SectionTypeDataGrid
		{
			get{ return m_SectionTypeDataGrid; }
		}
		
		public string SelectedSteelProfileFamily
		{
			get
			{
				return m_SelectedSteelProfileFamily;
			}
			set
			{
				m_SelectedSteelProfileFamily = value;
				UpdateSteelFamilyEntries();
				// A new family always resets the entry to the first one in the refreshed list.
				// This goes through the entry setter, so NotifyChange fires. A family with no
				// entries makes Rows[0] throw IndexOutOfRangeException.
				SelectedSteelProfileFamilyEntry = (string)m_SteelProfilesFamilyEntriesList.Rows[0][0];
			}
		}
		
		public string SelectedSteelProfileFamilyEntry
		{
			get
			{
				return m_SelectedSteelProfileFamilyEntry;
			}
			set
			{
				m_SelectedSteelProfileFamilyEntry = value;

                NotifyChange();
			}
		}
		#endregion
		
		public I_Steel_Profile_Helper(SectionType sType, EC4ColumnApplication ColumnApp)  : base(sType, ColumnApp)
		{
			// Families come from the "RICS" group, and the first entries shown belong to the first
			// family, so an empty group makes the [0] index throw.
			m_SteelProfilesFamiliesArrayList = r_ColumnApp.DatabaseAccess.GetSectionTypesForGroup("RICS");
			m_SteelProfilesFamilyEntriesArrayList = r_ColumnApp.DatabaseAccess.GetSectionsForType(m_SteelProfilesFamiliesArrayList[0].ToString());
			
			m_SteelProfilesFamiliesList = new DataTable();
			m_SteelProfilesFamilyEntriesList = new DataTable();
            m_SectionTypeDataGrid = new CCS_Table();
			PopulateTables();
		}
		
		private void UpdateSteelFamilyEntries()
		{
			// The same DataTable instance is cleared and refilled, so anything holding
			// SteelProfilesFamilyEntriesList sees the new family's entries.
			m_SteelProfilesFamilyEntriesArrayList = r_ColumnApp.DatabaseAccess.GetSectionsForType(m_SelectedSteelProfileFamily);
			m_SteelProfilesFamilyEntriesList.Rows.Clear();

			for (int i=0; i<m_SteelProfilesFamilyEntriesArrayList.Count; i++)
			{
				m_SteelProfilesFamilyEntriesList.Rows.Add(new object[]{m_SteelProfilesFamilyEntriesArrayList[i]});
			}
		}
		
		public override void UnitsChanged()
		{
			base.UnitsChanged();
		}
		
		protected override void PopulateTables()
		{
			#region Static
			m_SteelProfilesFamiliesList.Columns.Add("Name");
			// Name is the primary key, so a duplicate name from the database makes Rows.Add throw
			// a ConstraintException.
			m_SteelProfilesFamiliesList.PrimaryKey = new DataColumn[]{m_SteelProfilesFamiliesList.Columns[0]};
			
			for (int i=0; i<m_SteelProfilesFamiliesArrayList.Count; i++)
			{
				m_SteelProfilesFamiliesList.Rows.Add(new object[]{m_SteelProfilesFamiliesArrayList[i]});
			}
			// The first family is selected through the field, so construction raises no change.
			// The entry selection stays null until it is set.
			m_SelectedSteelProfileFamily = (string)m_SteelProfilesFamiliesList.Rows[0][0];
            #endregion
			#region Static

            m_SteelProfilesFamilyEntriesList.Columns.Add("Name");
            m_SteelProfilesFamilyEntriesList.PrimaryKey = new DataColumn[] { m_SteelProfilesFamilyEntriesList.Columns[0] };

            for (int i = 0; i < m_SteelProfilesFamilyEntriesArrayList.Count; i++)
			{
				m_SteelProfilesFamilyEntriesList.Rows.Add(new object[]{m_SteelProfilesFamilyEntriesArrayList[i]});
			}

			#endregion
			#region Dynamic
			m_SectionTypeDataGrid.AddColumn("Name", typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			m_SectionTypeDataGrid.AddColumn("Value", typeof(double), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			#endregion

			// The key is set after both columns exist; Name must then be unique across grid rows.
			m_SectionTypeDataGrid.PrimaryKey = new DataColumn[]{m_SectionTypeDataGrid.Table.Columns[0]};
		}

        public override void GetValuesFromSectionType()
        {
            // The profile must be an I_SectionProfileFromDB. The fields are set directly, so
            // loading raises no NotifyChange. The entry list is refilled for the loaded family
            // before its entry is selected, which keeps the list and the selection consistent.
            m_SelectedSteelProfileFamily = ((r_SectionTypeToEdit.SteelProfile as I_SectionProfileFromDB).Type);
            UpdateSteelFamilyEntries();
            m_SelectedSteelProfileFamilyEntry = ((r_SectionTypeToEdit.SteelProfile as I_SectionProfileFromDB).Category);
        }
        public override void SetVariablesToSectionType()
        {
            // The row is found by family and entry name, and each column is unboxed with (double),
            // so a missing column or a non-double value throws. h, b, tf, tw, d and r pass
            // unchanged. A is multiplied by 100, Iy, Iz and J by 10000, and Wply by 1000, so A =
            // 53.8 becomes 5380. The write goes through SetSectionPropertiesWithUndo.
            DataRow sectionRow = r_ColumnApp.DatabaseAccess.GetSectionRow(m_SelectedSteelProfileFamily, m_SelectedSteelProfileFamilyEntry);
            (r_SectionTypeToEdit.SteelProfile as I_SectionProfileFromDB).SetSectionPropertiesWithUndo(
                (double)sectionRow["h"], (double)sectionRow["b"], (double)sectionRow["tf"], (double)sectionRow["tw"], m_SelectedSteelProfileFamily, m_SelectedSteelProfileFamilyEntry,
                (double)sectionRow["A"] * 100.0, (double)sectionRow["Iy"] * 10000.0, (double)sectionRow["Iz"] * 10000.0, (double)sectionRow["d"], (double)sectionRow["Wply"] * 1000.0,
                (double)sectionRow["r"], (double)sectionRow["J"] *10000.0);
        }
	}
	
	public class Rectangular_Steel_Profile_Helper : Steel_Profile_Helper_Base
	{
		private ArrayList m_SteelProfilesFamilyEntriesArrayList;
		
		private DataTable m_SteelProfilesFamilyEntriesList;

		protected CCS_Table m_SectionTypeDataGrid;				//der Anzeige im Fenster
		
		private string m_SelectedSteelProfileFamilyEntry;
        public DataTable SteelProfilesFamilyEntriesList
        {
			get{ return m_SteelProfilesFamilyEntriesList; }
		}

		public CCS_Table SectionTypeDataGrid
		{
			get{ return m_SectionTypeDataGrid; }
		}
		
		public string SelectedSteelProfileFamilyEntry
		{
			get
			{
				return m_SelectedSteelProfileFamilyEntry;
			}
			set
			{
				m_SelectedSteelProfileFamilyEntry = value;
                // Raised on every assignment, even if the value is the same.
                NotifyChange();
			}
		}
		
		public Rectangular_Steel_Profile_Helper(SectionType sType, EC4ColumnApplication ColumnApp) : base(sType, ColumnApp)
		{
			// Only the "RHS" type is listed, so there is no family level. The same string is used
			// for the database lookup and stored in the profile.
			m_SteelProfilesFamilyEntriesArrayList = r_ColumnApp.DatabaseAccess.GetSectionsForType("RHS");
			
			m_SteelProfilesFamilyEntriesList = new DataTable();
			m_SectionTypeDataGrid = new CCS_Table();
			PopulateTables();
		}
		
		public override void UnitsChanged()
		{
			base.UnitsChanged();
		}
		
		protected override void PopulateTables()
		{
			#region Static

            m_SteelProfilesFamilyEntriesList.Columns.Add("Name");
            m_SteelProfilesFamilyEntriesList.PrimaryKey = new DataColumn[] { m_SteelProfilesFamilyEntriesList.Columns[0] };

            for (int i = 0; i < m_SteelProfilesFamilyEntriesArrayList.Count; i++)
			{
				m_SteelProfilesFamilyEntriesList.Rows.Add(new object[]{m_SteelProfilesFamilyEntriesArrayList[i]});
			}

			#endregion
			#region Dynamic
			m_SectionTypeDataGrid.AddColumn("Name", typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			m_SectionTypeDataGrid.AddColumn("Value", typeof(double), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			#endregion

			m_SectionTypeDataGrid.PrimaryKey = new DataColumn[]{m_SectionTypeDataGrid.Table.Columns[0]};
		}

        public override void GetValuesFromSectionType()
        {
            // Loads only the entry name, through the field, so no NotifyChange fires. The profile
            // must be a Rectangular_SectionProfileFromDB.
            m_SelectedSteelProfileFamilyEntry = ((r_SectionTypeToEdit.SteelProfile as Rectangular_SectionProfileFromDB).Category);
        }
        public override void SetVariablesToSectionType()
        {
            DataRow sectionRow = r_ColumnApp.DatabaseAccess.GetSectionRow("RHS", m_SelectedSteelProfileFamilyEntry);
            (r_SectionTypeToEdit.SteelProfile as Rectangular_SectionProfileFromDB).SetSectionPropertiesWithUndo(
                (double)sectionRow["h"], (double)sectionRow["b"], (double)sectionRow["t"],  "RHS", m_SelectedSteelProfileFamilyEntry,
                (double)sectionRow["A"] * 100.0, (double)sectionRow["Iy"] * 10000.0, (double)sectionRow["Iz"] * 10000.0, (double)sectionRow["h"], (double)sectionRow["Wply"] * 1000.0,
                (double)sectionRow["ri"], (double)sectionRow["J"] * 10000.0);
        }
    }

    public class Round_Steel_Profile_Helper : Steel_Profile_Helper_Base
    {
        private ArrayList m_SteelProfilesFamilyEntriesArrayList;

        private DataTable m_SteelProfilesFamilyEntriesList;

        protected CCS_Table m_SectionTypeDataGrid;				//der Anzeige im Fenster

        private string m_SelectedSteelProfileFamilyEntry;
        public DataTable SteelProfilesFamilyEntriesList
        {
            get { return m_SteelProfilesFamilyEntriesList; }
        }

        public CCS_Table SectionTypeDataGrid
        {
            get { return m_SectionTypeDataGrid; }
        }

        public string SelectedSteelProfileFamilyEntry
        {
            get
            {
                return m_SelectedSteelProfileFamilyEntry;
            }
            set
            {
                m_SelectedSteelProfileFamilyEntry = value;
                NotifyChange();
            }
        }

        public Round_Steel_Profile_Helper(SectionType sType, EC4ColumnApplication ColumnApp)
            : base(sType, ColumnApp)
        {
            // Only "CHS" entries are listed; as with RHS, there is no family level.
            m_SteelProfilesFamilyEntriesArrayList = r_ColumnApp.DatabaseAccess.GetSectionsForType("CHS");

            m_SteelProfilesFamilyEntriesList = new DataTable();
            m_SectionTypeDataGrid = new CCS_Table();
            PopulateTables();
        }

        public override void UnitsChanged()
        {
            base.UnitsChanged();
        }

        protected override void PopulateTables()
        {
            #region Static
            // Same one-column Name layout and primary key as the other entry lists, so duplicate
            // names throw here too.
            m_SteelProfilesFamilyEntriesList.Columns.Add("Name");
            m_SteelProfilesFamilyEntriesList.PrimaryKey = new DataColumn[] { m_SteelProfilesFamilyEntriesList.Columns[0] };

            for (int i = 0; i < m_SteelProfilesFamilyEntriesArrayList.Count; i++)
            {
                m_SteelProfilesFamilyEntriesList.Rows.Add(new object[] { m_SteelProfilesFamilyEntriesArrayList[i] });
            }

            #endregion
            #region Dynamic
            m_SectionTypeDataGrid.AddColumn("Name", typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            m_SectionTypeDataGrid.AddColumn("Value", typeof(double), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            #endregion

            m_SectionTypeDataGrid.PrimaryKey = new DataColumn[] { m_SectionTypeDataGrid.Table.Columns[0] };
        }

        public override void GetValuesFromSectionType()
        {
            // The profile must be a Round_SectionProfileFromDB; otherwise the as-cast gives null
            // and the access throws.
            m_SelectedSteelProfileFamilyEntry = ((r_SectionTypeToEdit.SteelProfile as Round_SectionProfileFromDB).Category);
        }
        public override void SetVariablesToSectionType()
        {
            DataRow sectionRow = r_ColumnApp.DatabaseAccess.GetSectionRow("CHS", m_SelectedSteelProfileFamilyEntry);
            (r_SectionTypeToEdit.SteelProfile as Round_SectionProfileFromDB).SetSectionPropertiesWithUndo(
                (double)sectionRow["d"], (double)sectionRow["t"], "CHS", m_SelectedSteelProfileFamilyEntry,
                (double)sectionRow["A"] * 100.0, (double)sectionRow["I"] * 10000.0, (double)sectionRow["I"] * 10000.0, (double)sectionRow["d"], (double)sectionRow["Wpl"] * 1000.0, (double)sectionRow["Wpl"] *1.0,(double)sectionRow["J"] * 10000.0);
        }
    }
}
