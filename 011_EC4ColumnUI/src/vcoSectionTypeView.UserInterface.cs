/*
 * Edits one SectionType of the current column construction through a SectionTypeAdapter, which
 * holds the selection state that the bound controls read and write. Choosing a section kind in
 * SelectedSection switches tab pages and runs one of four SetMethod routines. Each routine sets
 * the section type and a default steel profile with undo, copies that profile's dimensions from a
 * database row, reloads the adapter, raises layout events, commits and redraws. The steel family
 * and entry setters refill the property grid through FillSectionTypeDataGrid and redraw. The
 * units-changed and undo/redo handlers set the adapter's InUndo flag around a reload, so that
 * GetValuesFromSectionType also raises SelectedSectionChanged and rebinds the entry list. These
 * handlers are attached in the constructor and detached when the view changes or closes.
 */
namespace EC4_Column_UI {
	using System;
    using System.Windows.Forms;
    using PriveVex.Framework.ViewProcess;
	using System.Data;
	using PriveVex.Windows.Forms;
	using EC4_Column.Construction_Data_Structure;
	using EC4_Column.Construction_Data_Structure.Section;
	using EC4_Column.EC4ColumnApp;
	using EC4_UI;
	using EC4_UI.Events;
	using Global_Classes;
    using EC4_Column_UI.Views.Adapters;
	public partial class vcoSectionTypeView: ViewContextObjectBase
	{
		#region declarations
		/// <summary>
		/// Main workspace taken from the ApplicationManager; it supplies the column application,
		/// the ID of the section to edit, the units, undo and redo events, and the section redraw
		/// used by UpdateGDI.
		/// </summary>
		private EC4_Composite_UI_Workspace r_workspace;
		private EC4ColumnApplication r_ColumnApp;
		/// <summary>
		/// Section under edit, looked up by the workspace's CurrentColumnSectionTypeID in the
		/// constructor and again in Load; every SetMethod routine and FillSectionTypeDataGrid works
		/// on it.
		/// </summary>
		private SectionType r_SectionTypeToEdit;
		/// <summary>
		/// Created once in the constructor and only re-initialised by Init in Load, so the
		/// SectionTypeChanged subscription made in the constructor stays attached to the same
		/// instance.
		/// </summary>
		private SectionTypeAdapter m_SectionTypeAdapter;
        
		/// <summary>
		/// This helper holds small strings that depend on the current metric system.
		/// They are updated when the units are changed.
		/// </summary>
		private UnitStringHelper m_UnitStringHelper;
        #endregion


        #region infrastructure

		/// <summary>
		/// Short acces to the Construction
		/// </summary>
		private Construction Construction {
			get{
				// The constructor and Load index Sections through this, so r_ColumnApp must be set
				// before it is read; the "as" cast yields null when the document's construction is
				// not a Construction.
				return r_ColumnApp.Document.Construction as Construction;
			}
		}


		/// <summary>
		/// Short access to Resource Manager
		/// </summary>
		private EC4.BaseTypes.Resourcer RM {
			get {
				// Source of the localised row headers that FillSectionTypeDataGrid writes into the
				// property grids.
				return r_ColumnApp.Document.Construction.Mediator.Resources;
			}
		}

		public UnitStringHelper UnitStringHelper {
			get {
				return m_UnitStringHelper;
			}
		}

		public SectionTypeAdapter SectionTypeAdapter {
			get {
				return m_SectionTypeAdapter;
			}
		}
        #endregion


        #region Fields of General tab and Properties
        /// <summary>
        /// Raised only from GetValuesFromSectionType while the adapter's InUndo flag is set, that
        /// is, after a units change or an undo/redo reload, not when the user picks a section here.
        /// </summary>
        public event EventHandler SelectedSectionChanged;
		
        public string SelectedSection {
            get {
                return m_SectionTypeAdapter.SelectedSection;
            }
            set {
                // Assigning the value already held does nothing, so a rebind that writes back the
                // current value does not run a SetMethod routine again and does not add more undo
                // commands.
                if (value != m_SectionTypeAdapter.SelectedSection) {
                    m_SectionTypeAdapter.SelectedSection = value;
                    // The value is compared with the adapter's four section names; a value that
                    // matches none of them is only stored and the view redrawn. Each branch
                    // selects the outer section page first, then the inner page for that kind.
                    if(m_SectionTypeAdapter.SelectedSection == m_SectionTypeAdapter.enclosed_I_Section) {
                        ViewManager().SelectPage("pgI_Section");
                        ViewManager().SelectPage("pgEnclosed");
                        SetMethodEnclosed();
                    } else if(m_SectionTypeAdapter.SelectedSection == m_SectionTypeAdapter.partially_Enclosed_I_Section) {
                        ViewManager().SelectPage("pgI_Section");
                        ViewManager().SelectPage("pgPartially_Enclosed");
                        SetMethodPartiallyEnclosed();
                    } else if(m_SectionTypeAdapter.SelectedSection == m_SectionTypeAdapter.rectangular_Section) {
                        ViewManager().SelectPage("pgRectangular_Section");
                        ViewManager().SelectPage("pgRectangular");
                        SetMethodRectangular();
                    } else if(m_SectionTypeAdapter.SelectedSection == m_SectionTypeAdapter.round_Section) {
                        ViewManager().SelectPage("pgRound_Section");
                        ViewManager().SelectPage("pgRound");
                        SetMethodRound();
                    }
                    UpdateGDI();
                }
            }
        }

        /// <summary>
        /// Order matters here: the type is set first, then the profile kind, so that SteelProfile
        /// is an I_SectionProfileFromDB whose Type and Category select the database row. Row values
        /// are scaled before storing: A by 100, Iy, Iz and J by 10000, Wply by 1000; for example A
        /// = 53.8 is stored as 5380. h, b, tf, tw, d and r pass unscaled.
        /// </summary>
        private void SetMethodEnclosed() {
            r_SectionTypeToEdit.SetTypeWithUndo(EC4.BaseTypes.COLUMN_SECTION_TYPE.I_ENCLOSED);
            r_SectionTypeToEdit.SetSteelSectionProfileWithUndo(EC4.BaseTypes.COLUMN_STEEL_SECTION_TYPE.I_STANDARD);
            // Each column is unboxed with a (double) cast, so a column holding DBNull or another
            // numeric type throws InvalidCastException.
            System.Data.DataRow row = r_ColumnApp.DatabaseAccess.GetSectionRow((r_SectionTypeToEdit.SteelProfile as I_SectionProfileFromDB).Type, (r_SectionTypeToEdit.SteelProfile as I_SectionProfileFromDB).Category);
            (r_SectionTypeToEdit.SteelProfile as I_SectionProfileFromDB).SetSectionPropertiesWithUndo((double)row["h"], (double)row["b"], (double)row["tf"], (double)row["tw"],
                (r_SectionTypeToEdit.SteelProfile as I_SectionProfileFromDB).Type, (r_SectionTypeToEdit.SteelProfile as I_SectionProfileFromDB).Category, (double)row["A"] * 100.0,
                (double)row["Iy"] * 10000.0, (double)row["Iz"] * 10000.0, (double)row["d"], (double)row["Wply"] * 1000.0, (double)row["r"], (double)row["J"] * 10000.0);
            // Reloads the adapter from the section just changed, so the layout and grid events
            // below see the new values.
            GetValuesFromSectionType();
            if(Selected_I_Enclosed_Reinforcement_Rod_LayoutChanged != null) {
                Selected_I_Enclosed_Reinforcement_Rod_LayoutChanged(this, new EventArgs());
            }
            // The commit comes after all the WithUndo calls and after the reload, and before the
            // family lists are rebound.
            r_SectionTypeToEdit.CommandHandler.Commit();
            // Rebinding both I-profile lists lets their combo boxes show the family and entry of
            // the new default profile.
            ViewManager().Rebind("dsI_SteelProfileFamilies");
            ViewManager().Rebind("dsI_SteelFamilyEntries");
            UpdateGDI();
        }

        /// <summary>
        /// Same sequence as SetMethodEnclosed, but with the I_PARTIALLY_ENCLOSED type and the
        /// partially enclosed layout event.
        /// </summary>
        private void SetMethodPartiallyEnclosed() {
            r_SectionTypeToEdit.SetTypeWithUndo(EC4.BaseTypes.COLUMN_SECTION_TYPE.I_PARTIALLY_ENCLOSED);
            r_SectionTypeToEdit.SetSteelSectionProfileWithUndo(EC4.BaseTypes.COLUMN_STEEL_SECTION_TYPE.I_STANDARD);
            System.Data.DataRow row = r_ColumnApp.DatabaseAccess.GetSectionRow((r_SectionTypeToEdit.SteelProfile as I_SectionProfileFromDB).Type, 
                (r_SectionTypeToEdit.SteelProfile as I_SectionProfileFromDB).Category);
            (r_SectionTypeToEdit.SteelProfile as I_SectionProfileFromDB).SetSectionPropertiesWithUndo((double)row["h"], (double)row["b"], (double)row["tf"], (double)row["tw"],
                (r_SectionTypeToEdit.SteelProfile as I_SectionProfileFromDB).Type, (r_SectionTypeToEdit.SteelProfile as I_SectionProfileFromDB).Category, (double)row["A"] * 100.0,
                (double)row["Iy"] * 10000.0, (double)row["Iz"] * 10000.0, (double)row["d"], (double)row["Wply"] * 1000.0, (double)row["r"], (double)row["J"] * 10000.0);
            GetValuesFromSectionType();
            if(Selected_I_Part_Enclosed_Reinforcement_Rod_LayoutChanged != null) {
                Selected_I_Part_Enclosed_Reinforcement_Rod_LayoutChanged(this, new EventArgs());
            }
            r_SectionTypeToEdit.CommandHandler.Commit();
            ViewManager().Rebind("dsI_SteelProfileFamilies");
            ViewManager().Rebind("dsI_SteelFamilyEntries");
            UpdateGDI();
        }

        private void SetMethodRectangular() {
            r_SectionTypeToEdit.SetTypeWithUndo(EC4.BaseTypes.COLUMN_SECTION_TYPE.RECTANGULAR);
            r_SectionTypeToEdit.SetSteelSectionProfileWithUndo(EC4.BaseTypes.COLUMN_STEEL_SECTION_TYPE.RECTANGULAR_STANDARD);
            DataRow row = r_ColumnApp.DatabaseAccess.GetSectionRow("RHS", (r_SectionTypeToEdit.SteelProfile as Rectangular_SectionProfileFromDB).Category);
            (r_SectionTypeToEdit.SteelProfile as Rectangular_SectionProfileFromDB).SetSectionPropertiesWithUndo((double)row["h"], (double)row["b"], (double)row["t"],
                "RHS", (r_SectionTypeToEdit.SteelProfile as Rectangular_SectionProfileFromDB).Category, (double)row["A"] * 100.0,
                (double)row["Iy"] * 10000.0, (double)row["Iz"] * 10000.0, (double)row["h"], (double)row["Wply"] * 1000.0, (double)row["ri"], (double)row["J"] * 10000.0);
            GetValuesFromSectionType();
            if(Selected_Rectangular_Reinforcement_Rod_LayoutChanged != null) {
                Selected_Rectangular_Reinforcement_Rod_LayoutChanged(this, new EventArgs());
            }
            if(Selected_Rectangular_SteelProfileFamilyEntryChanged != null) {
                Selected_Rectangular_SteelProfileFamilyEntryChanged(this, new EventArgs());
            }
            r_SectionTypeToEdit.CommandHandler.Commit();
            UpdateGDI();
        }


		private void SetMethodRound() {
            r_SectionTypeToEdit.SetTypeWithUndo(EC4.BaseTypes.COLUMN_SECTION_TYPE.ROUND);
            r_SectionTypeToEdit.SetSteelSectionProfileWithUndo(EC4.BaseTypes.COLUMN_STEEL_SECTION_TYPE.ROUND_STANDARD);
			DataRow row = r_ColumnApp.DatabaseAccess.GetSectionRow("CHS", (r_SectionTypeToEdit.SteelProfile as Round_SectionProfileFromDB).Category);
            (r_SectionTypeToEdit.SteelProfile as Round_SectionProfileFromDB).SetSectionPropertiesWithUndo((double)row["d"], (double)row["t"], "CHS", (r_SectionTypeToEdit.SteelProfile as Round_SectionProfileFromDB).Category, (double)row["A"] * 100.0,
                (double)row["I"] * 10000.0, (double)row["I"] * 10000.0, (double)row["d"], (double)row["Wpl"] * 1000.0, (double)row["Wpl"], (double)row["J"] * 10000.0);
            GetValuesFromSectionType();
			if(Selected_Round_Reinforcement_Rod_LayoutChanged != null) {
                Selected_Round_Reinforcement_Rod_LayoutChanged(this, new EventArgs());
            }
			if(Selected_Round_SteelProfileFamilyEntryChanged != null) {
                Selected_Round_SteelProfileFamilyEntryChanged(this, new EventArgs());
            }
			r_SectionTypeToEdit.CommandHandler.Commit();
            UpdateGDI();
		}

		#endregion

        #region Fields of sections
		/// <summary>
		/// Raised by the matching SetMethod routine after the section is rebuilt, so controls bound
		/// to the layout can re-read it.
		/// </summary>
		public event EventHandler Selected_I_Enclosed_Reinforcement_Rod_LayoutChanged;
		public event EventHandler Selected_I_Part_Enclosed_Reinforcement_Rod_LayoutChanged;
		public event EventHandler Selected_Rectangular_Reinforcement_Rod_LayoutChanged;
		public event EventHandler Selected_Round_Reinforcement_Rod_LayoutChanged;

        /// <summary>
        /// Each layout setter writes to the profile helper for its section kind and redraws, but
        /// only when the value differs; it issues no undo command and no commit.
        /// </summary>
        public string Selected_I_Enclosed_Reinforcement_Rod_Layout {
            get {
                return m_SectionTypeAdapter.I_Enclosed_Column_Profile_Helper.Selected_Reinforcement_Rod_Layout;
            }
            set {
                if (value != m_SectionTypeAdapter.I_Enclosed_Column_Profile_Helper.Selected_Reinforcement_Rod_Layout) {
                    m_SectionTypeAdapter.I_Enclosed_Column_Profile_Helper.Selected_Reinforcement_Rod_Layout = value;
                    UpdateGDI();
                }
            }
        }
        public string Selected_I_Part_Enclosed_Reinforcement_Rod_Layout {
            get {
                return m_SectionTypeAdapter.I_Partially_Enclosed_Column_Profile_Helper.Selected_Reinforcement_Rod_Layout;
            }
            set {
                if (value != m_SectionTypeAdapter.I_Partially_Enclosed_Column_Profile_Helper.Selected_Reinforcement_Rod_Layout) {
                    m_SectionTypeAdapter.I_Partially_Enclosed_Column_Profile_Helper.Selected_Reinforcement_Rod_Layout = value;
                    UpdateGDI();
                }
            }
        }
        public string Selected_Rectangular_Reinforcement_Rod_Layout {
            get {
                return m_SectionTypeAdapter.Rectangular_Column_Profile_Helper.Selected_Reinforcement_Rod_Layout;
            }
            set {
                if (value != m_SectionTypeAdapter.Rectangular_Column_Profile_Helper.Selected_Reinforcement_Rod_Layout) {
                    m_SectionTypeAdapter.Rectangular_Column_Profile_Helper.Selected_Reinforcement_Rod_Layout = value;
                    UpdateGDI();
                }
            }
        }
        public string Selected_Round_Reinforcement_Rod_Layout {
            get {
                return m_SectionTypeAdapter.Round_Column_Profile_Helper.Selected_Reinforcement_Rod_Layout;
            }
            set {
                if (value != m_SectionTypeAdapter.Round_Column_Profile_Helper.Selected_Reinforcement_Rod_Layout) {
                    m_SectionTypeAdapter.Round_Column_Profile_Helper.Selected_Reinforcement_Rod_Layout = value;
                    UpdateGDI();
                }
            }
        }

        /// <summary>
        /// These getters hand out the adapter's DataTables directly, so the bound data sources see
        /// any later changes the adapter makes to them.
        /// </summary>
        public DataTable SectionsList {
            get {
                return m_SectionTypeAdapter.SectionsList;
            }
        }
        public DataTable I_enclosed_reinf_rodsList {
            get {
                return m_SectionTypeAdapter.I_Enclosed_Column_Profile_Helper.reinf_rodsList;
            }
        }
        public DataTable I_part_enclosed_reinf_rodsList {
            get {
                return m_SectionTypeAdapter.I_Partially_Enclosed_Column_Profile_Helper.reinf_rodsList;
            }
        }
        public DataTable Rectangular_reinf_rodsList {
            get {
                return m_SectionTypeAdapter.Rectangular_Column_Profile_Helper.reinf_rodsList;
            }
        }
        public DataTable Round_reinf_rodsList {
            get {
                return m_SectionTypeAdapter.Round_Column_Profile_Helper.reinf_rodsList;
            }
        }
        public DataTable I_SteelProfilesFamiliesList {
            get {
                return m_SectionTypeAdapter.I_Steel_Profile_Helper.SteelProfilesFamiliesList;
            }
        }
        public DataTable I_SteelProfilesFamilyEntriesList {
            get {
                return m_SectionTypeAdapter.I_Steel_Profile_Helper.SteelProfilesFamilyEntriesList;
            }
        }
        /// <summary>
        /// Returns the table inside the grid wrapper that FillSectionTypeDataGrid clears and
        /// refills; the rebind there makes the control show the new rows.
        /// </summary>
        public DataTable I_SectionTypeDataGrid {
            get {
                return m_SectionTypeAdapter.I_Steel_Profile_Helper.SectionTypeDataGrid.Table;
            }
        }
        public DataTable Rectangular_SteelProfilesFamilyEntriesList {
            get {
                return m_SectionTypeAdapter.Rectangular_Steel_Profile_Helper.SteelProfilesFamilyEntriesList;
            }
        }
        public DataTable Rectangular_SectionTypeDataGrid {
            get {
                return m_SectionTypeAdapter.Rectangular_Steel_Profile_Helper.SectionTypeDataGrid.Table;
            }
        }
        public DataTable Round_SteelProfilesFamilyEntriesList {
            get {
                return m_SectionTypeAdapter.Round_Steel_Profile_Helper.SteelProfilesFamilyEntriesList;
            }
        }
        public DataTable Round_SectionTypeDataGrid {
            get {
                return m_SectionTypeAdapter.Round_Steel_Profile_Helper.SectionTypeDataGrid.Table;
            }
        }
		#endregion

        #region SteelProfilesFamiliesList
		public event EventHandler Selected_I_SteelProfileFamilyChanged;
		public event EventHandler Selected_I_SteelProfileFamilyEntryChanged;
		public event EventHandler I_SectionTypeDataGridChanged;
		public event EventHandler Selected_I_Steel_Profile_TypeChanged;
        /// <summary>
        /// After storing the family, this rebinds the entry list, refills the grid and redraws. It
        /// then assigns the first entry of the new list (Rows[0][0]), which runs the entry setter
        /// and fills the grid a second time. The entry list must not be empty, or Rows[0] throws
        /// IndexOutOfRangeException.
        /// </summary>
        public string Selected_I_SteelProfileFamily {
            get {
                return m_SectionTypeAdapter.I_Steel_Profile_Helper.SelectedSteelProfileFamily;
            }
            set {
                if (value != m_SectionTypeAdapter.I_Steel_Profile_Helper.SelectedSteelProfileFamily) {
                    m_SectionTypeAdapter.I_Steel_Profile_Helper.SelectedSteelProfileFamily = value;
                    ViewManager().Rebind("dsI_SteelFamilyEntries");//Sets rows combo box
                    EditViewManager("dsI_SteelFamilyEntries");//Sets rows combo box
                    FillSectionTypeDataGrid();
                    UpdateGDI();
                    Selected_I_SteelProfileFamilyEntry = (string)I_SteelProfilesFamilyEntriesList.Rows[0][0];

                }
            }
        }
        /// <summary>
        /// Unlike the section and layout setters, this has no equality check, so every assignment,
        /// including the one made by the family setter, refills the grid and redraws.
        /// </summary>
        public string Selected_I_SteelProfileFamilyEntry {
            get {
                return m_SectionTypeAdapter.I_Steel_Profile_Helper.SelectedSteelProfileFamilyEntry;
            }
            set {
                m_SectionTypeAdapter.I_Steel_Profile_Helper.SelectedSteelProfileFamilyEntry = value;
                FillSectionTypeDataGrid();
                UpdateGDI();
            }

        }
		#endregion

        #region Rectangular_SteelProfilesFamiliesList
		public event EventHandler Selected_Rectangular_SteelProfileFamilyEntryChanged;
		public event EventHandler Rectangular_SectionTypeDataGridChanged;
		public event EventHandler Selected_Rectangular_Steel_Profile_TypeChanged;
        /// <summary>
        /// FillSectionTypeDataGrid picks its grid by the section's SteelType, not by which helper
        /// changed, so this refreshes the rectangular grid only while the section's steel type is
        /// RECTANGULAR_STANDARD.
        /// </summary>
        public string Selected_Rectangular_SteelProfileFamilyEntry {
            get {
                return m_SectionTypeAdapter.Rectangular_Steel_Profile_Helper.SelectedSteelProfileFamilyEntry;
            }
            set {
                m_SectionTypeAdapter.Rectangular_Steel_Profile_Helper.SelectedSteelProfileFamilyEntry = value;
                FillSectionTypeDataGrid();
                UpdateGDI();
            }
        }

        #endregion

        #region Round_SteelProfilesFamiliesList
		public event EventHandler Selected_Round_SteelProfileFamilyEntryChanged;
		public event EventHandler Round_SectionTypeDataGridChanged;
		public event EventHandler Selected_Round_Steel_Profile_TypeChanged;
        /// <summary>
        /// Like the rectangular entry setter, this has no equality check, and the grid it refreshes
        /// is chosen by the section's current SteelType.
        /// </summary>
        public string Selected_Round_SteelProfileFamilyEntry {
            get {
                return m_SectionTypeAdapter.Round_Steel_Profile_Helper.SelectedSteelProfileFamilyEntry;
            }
            set {
                m_SectionTypeAdapter.Round_Steel_Profile_Helper.SelectedSteelProfileFamilyEntry = value;
                FillSectionTypeDataGrid();
                UpdateGDI();
            }
        }

        #endregion

		/// <summary>
		/// Called by the viewProcess after the creation of this Application View Context Object
		/// containing all the data and links to it-
		/// eg: Construction
		/// </summary>
		public vcoSectionTypeView(){
            // The order is required: workspace, then column application, then the section, looked
            // up through Construction, which reads r_ColumnApp. After that come the adapter, which
            // needs the section, and the unit strings.
            r_workspace = PriveVex.Framework.ApplicationSystem.ApplicationManager.MyApplication.GetMainWorkspace() as EC4_Composite_UI_Workspace;
            r_ColumnApp = r_workspace.App.ColumnApp;
            r_SectionTypeToEdit = Construction.Sections[r_workspace.CurrentColumnSectionTypeID] as SectionType;
            m_SectionTypeAdapter = new SectionTypeAdapter(r_SectionTypeToEdit, r_ColumnApp);
            m_UnitStringHelper = new UnitStringHelper();
            // The four subscriptions made here are the ones UnregisterEventHandlers removes.
            r_workspace.UnitsChangedCalled += r_workspace_UnitsChangedCalled;
            r_workspace.NotifyUndoCalled += pNotifyUndoRedoCalled;
            r_workspace.NotifyRedoCalled += pNotifyUndoRedoCalled;
            m_SectionTypeAdapter.SectionTypeChanged += m_SectionTypeAdapter_SectionTypeChanged;
		}


		/// <summary>
		/// Reloads the adapter, then selects the inner page before the outer one, in the reverse
		/// order to the SelectedSection setter. It writes the adapter's SelectedSection directly,
		/// so this class's setter and its SetMethod routines do not run. A Type outside the four
		/// cases leaves the pages and the selection as they were, but the grid is still refilled.
		/// </summary>
		private void GetValuesFromSectionType() {
			m_SectionTypeAdapter.GetValuesFromSectionType();
            switch(r_SectionTypeToEdit.Type) {
                case EC4.BaseTypes.COLUMN_SECTION_TYPE.I_ENCLOSED:
                    ViewManager().SelectPage("pgEnclosed");
                    ViewManager().SelectPage("pgI_Section");
                    m_SectionTypeAdapter.SelectedSection = m_SectionTypeAdapter.enclosed_I_Section;
                    break;
                case EC4.BaseTypes.COLUMN_SECTION_TYPE.I_PARTIALLY_ENCLOSED:
                    ViewManager().SelectPage("pgPartially_Enclosed");
                    ViewManager().SelectPage("pgI_Section");
                    m_SectionTypeAdapter.SelectedSection = m_SectionTypeAdapter.partially_Enclosed_I_Section;
                    break;
                case EC4.BaseTypes.COLUMN_SECTION_TYPE.RECTANGULAR:
                    ViewManager().SelectPage("pgRectangular");
                    ViewManager().SelectPage("pgRectangular_Section");
                    m_SectionTypeAdapter.SelectedSection = m_SectionTypeAdapter.rectangular_Section;
                    break;
                case EC4.BaseTypes.COLUMN_SECTION_TYPE.ROUND:
                    ViewManager().SelectPage("pgRound");
                    ViewManager().SelectPage("pgRound_Section");
                    m_SectionTypeAdapter.SelectedSection = m_SectionTypeAdapter.round_Section;
                    break;
            }
            FillSectionTypeDataGrid();
            // The change event and the entry-list rebind run only when this is reached from the
            // units or undo/redo handlers, which set InUndo around the call.
            if(m_SectionTypeAdapter.InUndo) {
                if(SelectedSectionChanged != null) {
                    SelectedSectionChanged(this, EventArgs.Empty);
                }
                ViewManager().Rebind("dsI_SteelFamilyEntries");//Sets rows combo box
                EditViewManager("dsI_SteelFamilyEntries");//Sets rows combo box
            }
		}

		/// <summary>
		/// Passes straight through to the adapter; nothing in this class calls it.
		/// </summary>
		private void SetVariablesToSectionType() {
            m_SectionTypeAdapter.SetVariablesToSectionType();
        }

        /// <summary>
        /// Redraws the column application's picture of this section, identified by its ID.
        /// </summary>
        private void UpdateGDI() {
            r_workspace.UpdateSectionGDI(EC4_UI.APP.COLUMN, r_SectionTypeToEdit.ID);
        }
           

        private void SectionTypeChanged(object sender, SectionTypeChangedEventArgs e) {
            UpdateGDI();
        }

		#region Miscellaneous Functions
        /// <summary>
        /// Only the grid for the section's current SteelType is cleared and refilled; any other
        /// steel type leaves all three grids untouched. Values are rounded to 3 decimals, for
        /// example 12.34567 shows as 12.346.
        /// </summary>
        private void FillSectionTypeDataGrid() {
            if(r_SectionTypeToEdit.SteelType == EC4.BaseTypes.COLUMN_STEEL_SECTION_TYPE.I_STANDARD) {
                I_SectionProfileFromDB profile = r_SectionTypeToEdit.SteelProfile as I_SectionProfileFromDB;
                m_SectionTypeAdapter.I_Steel_Profile_Helper.SectionTypeDataGrid.Clear();
                // The I-profile rows are, in order, h, tw, tf, r and b.
                m_SectionTypeAdapter.I_Steel_Profile_Helper.SectionTypeDataGrid.AddRow(RM.GetString("NAME_STEEL_SHEET_TABLE_HEADER_H"), Math.Round(profile.h, 3));
                m_SectionTypeAdapter.I_Steel_Profile_Helper.SectionTypeDataGrid.AddRow(RM.GetString("NAME_STEEL_SHEET_TABLE_HEADER_TW"), Math.Round(profile.tw, 3));
                m_SectionTypeAdapter.I_Steel_Profile_Helper.SectionTypeDataGrid.AddRow(RM.GetString("NAME_STEEL_SHEET_TABLE_HEADER_TF"), Math.Round(profile.tf, 3));
                m_SectionTypeAdapter.I_Steel_Profile_Helper.SectionTypeDataGrid.AddRow(RM.GetString("NAME_STEEL_SHEET_TABLE_HEADER_R"), Math.Round(profile.r, 3));
                m_SectionTypeAdapter.I_Steel_Profile_Helper.SectionTypeDataGrid.AddRow(RM.GetString("NAME_STEEL_SHEET_TABLE_HEADER_B"), Math.Round(profile.b, 3));
                ViewManager().Rebind("dsI_SectionTypeDataGrid");
            } else if(r_SectionTypeToEdit.SteelType == EC4.BaseTypes.COLUMN_STEEL_SECTION_TYPE.RECTANGULAR_STANDARD) {
                Rectangular_SectionProfileFromDB profile = r_SectionTypeToEdit.SteelProfile as Rectangular_SectionProfileFromDB;
                m_SectionTypeAdapter.Rectangular_Steel_Profile_Helper.SectionTypeDataGrid.Clear();
                m_SectionTypeAdapter.Rectangular_Steel_Profile_Helper.SectionTypeDataGrid.AddRow(RM.GetString("NAME_STEEL_SHEET_TABLE_HEADER_H"), Math.Round(profile.h, 3));
                m_SectionTypeAdapter.Rectangular_Steel_Profile_Helper.SectionTypeDataGrid.AddRow(RM.GetString("NAME_STEEL_SHEET_TABLE_HEADER_B"), Math.Round(profile.b, 3));
                m_SectionTypeAdapter.Rectangular_Steel_Profile_Helper.SectionTypeDataGrid.AddRow(RM.GetString("NAME_T"), Math.Round(profile.t, 3));
                ViewManager().Rebind("dsRectangular_SectionTypeDataGrid");
            } else if(r_SectionTypeToEdit.SteelType == EC4.BaseTypes.COLUMN_STEEL_SECTION_TYPE.ROUND_STANDARD) {
                Round_SectionProfileFromDB profile = r_SectionTypeToEdit.SteelProfile as Round_SectionProfileFromDB;
                m_SectionTypeAdapter.Round_Steel_Profile_Helper.SectionTypeDataGrid.Clear();
                m_SectionTypeAdapter.Round_Steel_Profile_Helper.SectionTypeDataGrid.AddRow(RM.GetString("NAME_D"), Math.Round(profile.d, 3));
                m_SectionTypeAdapter.Round_Steel_Profile_Helper.SectionTypeDataGrid.AddRow(RM.GetString("NAME_T"), Math.Round(profile.t, 3));
                ViewManager().Rebind("dsRound_SectionTypeDataGrid");
            }
        }
        /// <summary>
        /// Called on both view changing and view closing, so it may run twice; removing a handler
        /// that is no longer attached leaves a C# event unchanged.
        /// </summary>
        private void UnregisterEventHandlers() {
            r_workspace.UnitsChangedCalled -= r_workspace_UnitsChangedCalled;
            r_workspace.NotifyUndoCalled -= pNotifyUndoRedoCalled;
            r_workspace.NotifyRedoCalled -= pNotifyUndoRedoCalled;
            m_SectionTypeAdapter.SectionTypeChanged -= m_SectionTypeAdapter_SectionTypeChanged;
        }

		#endregion

		#region implementation of ViewContextObject members

		/// <summary>
		/// The workspace's current section ID is read again here and the adapter re-initialised
		/// with Init before the reload, so the view shows the section that is current when it
		/// loads.
		/// </summary>
		public override void Load() {
            r_ColumnApp = r_workspace.App.ColumnApp;
            r_SectionTypeToEdit = Construction.Sections[r_workspace.CurrentColumnSectionTypeID] as SectionType;
            m_SectionTypeAdapter.Init(r_SectionTypeToEdit, r_ColumnApp);
            GetValuesFromSectionType();
        }

		/// <summary>
		/// The base handler runs first, then the workspace and adapter handlers are detached, so
		/// this view stops reacting to units and undo/redo events.
		/// </summary>
		protected override void OnViewChanging(object sender, System.ComponentModel.CancelEventArgs e){
			base.OnViewChanging (sender, e);
            UnregisterEventHandlers();
		}

		protected override void OnViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			base.OnViewClosing (sender, e);
            UnregisterEventHandlers();
		}

		/// <summary>
		/// InUndo is set before the reload so GetValuesFromSectionType also raises
		/// SelectedSectionChanged and rebinds the entry list. The unit strings are updated before
		/// the adapter converts its values, and everything is rebound before the flag is cleared.
		/// </summary>
		private void r_workspace_UnitsChangedCalled(object sender, EventArgs e) {
			m_SectionTypeAdapter.InUndo = true;
			m_UnitStringHelper.UpdateStrings();
			m_SectionTypeAdapter.UnitsChanged();
			GetValuesFromSectionType();
			ViewManager().Rebind();
			m_SectionTypeAdapter.InUndo = false;
		}

		/// <summary>
		/// The same InUndo bracket as the units handler; the adapter's Notify runs after the full
		/// rebind and before the flag is cleared. The method is virtual, so a derived view may
		/// replace this reaction.
		/// </summary>
		protected virtual void pNotifyUndoRedoCalled(object sender, EventArgs e) {
			m_SectionTypeAdapter.InUndo = true;
			GetValuesFromSectionType();
			ViewManager().Rebind();
			m_SectionTypeAdapter.Notify();
			m_SectionTypeAdapter.InUndo = false;
		}

		/// <summary>
		/// Draws the section once all bindings are in place, so the first picture matches the
		/// loaded values.
		/// </summary>
		public override void OnBindViewCompleted(){
			base.OnBindViewCompleted();
			UpdateGDI();
        }

		/// <summary>
		/// Nothing happens when the view completes.
		/// </summary>
		public override void OnViewCompleted(PriveVex.UIToolkit.UICommon.ViewCompletedEventArgs args) {
		}

		/// <summary>
		/// Always accepts; no filtering is done.
		/// </summary>
		public override bool ApplyFilter(){
			return true;
		}

		/// <summary>
		/// Both this keyed Load and Save are empty; section edits reach the model through the
		/// WithUndo calls and the commits in the SetMethod routines.
		/// </summary>
		public override void Load(object key) {
		}

		public override void Save() {
		}

		#endregion

        /// <summary>
        /// Redraws whenever the adapter reports a change to the section type.
        /// </summary>
        private void m_SectionTypeAdapter_SectionTypeChanged(object sender, SectionTypeChangedEventArgs e) {
            UpdateGDI();
        }
	}
}
