/*
 * Edits stud connector settings (connector ID, number of rows, and longitudinal and transverse
 * spacing) on a chosen set of composite beams. The view shows a sorted checklist of beam names
 * plus a connector catalogue copied from the database. After every change to the checked set,
 * Regen rebuilds the list and fills the view's common fields with the values all checked composite
 * beams share, leaving a field blank where they differ. A ConnectorData_Changed event writes the
 * view's four values to every checked composite beam and runs Regen again. Spacings pass through
 * CCS_Number fields, so beams and common fields use internal values while the view shows the
 * current unit, and a units change re-renders all of it.
 */
using System.Collections.Generic;
using PassiveView;
using PassiveView.Utilities;
using PassiveView.ApplicationManagement.Structural;
using SupervisingController.Utilities;
using BasicOperations;
using System.Data;
using static PassiveView.Utilities.DataSetConnectorUtility;
using BuildingKernel;
using BuildingApp;
using BasicEnums;
using BuildingStruct;
using BuildingShell.Selection;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;
using UnitStringHelper = Global_Classes.UnitStringHelper;

namespace PresentationLayer.Presenter.Utils
{
    public class StudUtilityPresenter: IStudUtilityPresenter
    {
        private UnitStringHelper unit_helper;
        private string strCompositeBeamRootPrimary = "";
        private string strCompositeBeamRootSecondary = "";
        private Resourcer m_RM;

        IList<string> total_name_list;
        /// <summary>
        /// selectedBeamNamesList starts as the caller's list and is edited in place by the filter
        /// and check handlers. CheckAll(true) replaces it with a new list, after which the caller's
        /// list no longer changes.
        /// </summary>
        IList<string> selectedBeamNamesList;
		CCS_Number longDist;
		CCS_Number transDist;
		/// <summary>
		/// These hold the shared spacings found by Regen, so OnUnitsChanged can re-express them in
		/// a new unit.
		/// </summary>
		CCS_Number common_longDist;
		CCS_Number common_transDist;
        /// <summary>
        /// The connector catalogue, with its value columns marked as lengths, is rebuilt by
        /// RegenerateStudTable.
        /// </summary>
        Unit_Table tableStud;
		/// <summary>
		/// Regen sets these flags from the checked beams. All are false until Regen first sees a
		/// non-empty selection, and an empty selection returns before they are set.
		/// </summary>
		bool common_longDist_Exists;
		bool common_transDist_Exists;
		bool common_nser_Exists;
		bool common_type_Exists;
		
        IRequestManager requestManager;
        Informer informer;
        IStudUtilityVco m_view;

        public StudUtilityPresenter(IStudUtilityVco view, IRequestManager rm, Informer info,
            IList<string> inlist, IList<string> insellist, Resourcer res)
        {
            m_RM = res;
            InitTypeStrings();
			// Units are built before the view is bound so that no handler can reach a null
			// CCS_Number.
			InitUnits();
            
			unit_helper = new UnitStringHelper();
            
			m_view = view;
            requestManager = rm;
            informer = info;
            StructuralElementsComparer comparer = new StructuralElementsComparer(info);
            total_name_list = inlist;
            ((List<string>)total_name_list).Sort(comparer);
            selectedBeamNamesList = insellist;
            InitViewBndings();
		}
		
		private void InitTypeStrings()
		{
			strCompositeBeamRootPrimary = m_RM.GetResourceString("IDS_COMPOSITEBEAMROOT_P");
            strCompositeBeamRootSecondary = m_RM.GetResourceString("IDS_COMPOSITEBEAMROOT_S");
        }

        private void InitViewBndings()
        {
            m_view.CheckAllChange_Requested += new CheckAllChangedHandler(m_view_CheckAllChange_Requested);
            m_view.CheckElementChange_Requested += new CheckElementChangedHandler(m_view_CheckElementChange_Requested);
            
            m_view.ConnectorData_Changed += new System.EventHandler(m_view_ConnectorData_Changed);
            
            m_view.Loaded += new System.EventHandler(m_view_Loaded);
            m_view.Disposed += new System.EventHandler(m_view_Disposed);
            m_view.SelectedItemChange_Requested += new SelectedItemChangedHandler(m_view_SelectedItemChange_Requested);

            m_view.SelectOnlyThose_Requested += new SelectOnlyThoseFilterHandler(m_view_SelectByLevel_Requested);

            m_view.LongDist_Val_Changed += new System.EventHandler(m_view_LongDist_Val_Changed);
            m_view.TransDist_Val_Changed += new System.EventHandler(m_view_TransDist_Val_Changed);
        }

        void m_view_TransDist_Val_Changed(object sender, System.EventArgs e)
        {
            // Only the stored spacing changes here. Beams are updated when the view raises
            // ConnectorData_Changed.
            transDist.ExternalValue = m_view.ConnectorTransDist;
        }

        void m_view_LongDist_Val_Changed(object sender, System.EventArgs e)
        {
            longDist.ExternalValue = m_view.ConnectorLongDist;
        }

        void m_view_SelectByLevel_Requested(object obj, SpecificSelectionFilterEventArgs args)
        {
            // The filter's names replace the checked set without duplicates, then Regen refreshes
            // the list and the common fields.
            selectedBeamNamesList.Clear();
            foreach (string nm in args.list)
            {
                if (!selectedBeamNamesList.Contains(nm))
                {
                    selectedBeamNamesList.Add(nm);
                }
            }
            this.Regen();
        }

        void m_view_Disposed(object sender, System.EventArgs e)
        {
            // A new delegate for the same method on the same instance compares equal, so this
            // removes the handler added in m_view_Loaded.
            CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
        }

        void m_view_SelectedItemChange_Requested(object obj, SelectionByNameEventArgs args)
        {
            this.SelectedItem = args.name;
        }
		
		void m_view_Loaded(object sender, System.EventArgs e)
        {
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            // ShowInitialData writes defaults to the view, fills the catalogue and builds the
            // checklist, so it needs the loaded view.
            ShowInitialData();
        }
		
		void m_view_ConnectorData_Changed(object sender, System.EventArgs e)
        {
            // All four values are read from the view together, so one event applies type, rows and
            // both spacings at once.
            RequestStudInfoChanged(
                m_view.ConnectorType, 
                m_view.ConnectorNSer,
                m_view.ConnectorLongDist,
                m_view.ConnectorTransDist);
        }

        void m_view_CheckElementChange_Requested(object obj, SelectionOfElementEventArgs args)
        {
            CheckItem(args.name, args.select);
        }

        void m_view_CheckAllChange_Requested(object obj, SelectionOrNotEventArgs args)
        {
            CheckAll(args.select);
        }

        private void GenerateViewDataSource(IList<string> inlist, IList<string> insellist)
        {
            PassiveView.Utilities.DataSetConnectorUtility.tblTargetItemDataTable data = null;
            // An existing table is updated by primary key lookup, so each name must already have a
            // row. Otherwise a new table of name, check, level and type label is built.
            if (m_view.TargetList != null)
            {
                data = m_view.TargetList;
                foreach (string s in inlist)
                {
                    data.Rows.Find(s)[1] = insellist.Contains(s);
                    data.Rows.Find(s)[2] = this.getItemDescription(s);
                    m_view.TargetList = data;
                }
            }
            else
            {
                data = new PassiveView.Utilities.DataSetConnectorUtility.tblTargetItemDataTable();
                foreach (string s in inlist)
                {
                    data.Rows.Add(new object[] { s, insellist.Contains(s), this.getItemDescription(s), 
						getTypeString(s) }
                    );
                }
                m_view.TargetList = data;
            }
        }

        // A meaningful indication of the item type, for the user.
		private string getTypeString(string str)
        {
            // Primary composite beams are tested before secondary ones. Anything else, including
            // non-composite beams, gets an empty label.
            ModelComponent elm = informer.GetConstructionItem(str);
			
            if (elm is BuildingStruct.CompositeBeam &&
                ((elm as BuildingStruct.CompositeBeam).BeamType == BEAM_TYPE.PRIMARY))
                return strCompositeBeamRootPrimary;
            else if (elm is BuildingStruct.CompositeBeam &&
                ((elm as BuildingStruct.CompositeBeam).BeamType == BEAM_TYPE.SECONDARY))
                return strCompositeBeamRootSecondary;

			return "";
        }

        private double getItemDescription(string str)
        {
            // Every listed name must resolve to a Beam, since the cast throws otherwise. The level
            // is returned in the displayed length unit.
            Beam elm = (Beam)this.informer.GetConstructionItem(str);
            double level_double = this.informer.GetLevelOf(elm);
            return CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, level_double); 
        }

		private void InitUnits()
		{
			this.longDist = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            this.transDist = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

            this.common_longDist = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            this.common_transDist = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

            tableStud = new Unit_Table();
            // ID becomes the primary key, so each connector ID can occupy only one row. The six
            // value columns are registered as lengths.
            tableStud.AddColumn("ID", typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            tableStud.AddColumn("a1", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tableStud.AddColumn("a2", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tableStud.AddColumn("a3", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tableStud.AddColumn("a4", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tableStud.AddColumn("a5", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tableStud.AddColumn("a6", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tableStud.PrimaryKey = new DataColumn[] { tableStud.Table.Columns[0] };
        }

        public void OnUnitsChanged(object anObj, System.EventArgs args)
        {
			// Spacings are pushed again in the new unit. Common values are rewritten only when the
			// last Regen found them shared, so blank fields stay blank.
			m_view.ConnectorLongDist = longDist.ExternalValue;
            m_view.ConnectorTransDist = transDist.ExternalValue;
			
			if(common_longDist_Exists)
			{
				m_view.CommonConnectorLongDist = common_longDist.ExternalValue.ToString();
			}
			
			if(common_transDist_Exists)
			{
				m_view.CommonConnectorTransDist = common_transDist.ExternalValue.ToString();
			}

            // Rebuilding the catalogue and refreshing the checklist makes the length columns and
            // levels show in the new unit.
            this.RegenerateStudTable();
            unit_helper.UpdateStrings();
            this.GenerateViewDataSource(total_name_list, selectedBeamNamesList);
        }

        private void RegenerateStudTable()
        {
            this.tableStud.Table.Rows.Clear();
            // Rows are copied by position through ItemArray, so the database table, tableStud and
            // tblStudDataTable must have the same column count and order.
            DataTable data = BuildingKernel.Database_Access.DatabaseFacade.Instance.GetConnectorsTable();
            foreach (DataRow row in data.Rows)
            {
                // Each database row goes into tableStud first, whose columns carry unit kinds, and
                // from there into the typed table the view binds.
                tableStud.AddRow((object[])row.ItemArray.Clone());
            }

            PassiveView.ApplicationManagement.Structural.ConnectorComDataSet.tblStudDataTable data_1
              = new PassiveView.ApplicationManagement.Structural.ConnectorComDataSet.tblStudDataTable();
            foreach (DataRow row in tableStud.Table.Rows)
            {
                data_1.Rows.Add((object[])row.ItemArray.Clone());
            }

            m_view.ConnectorData = data_1;
        }
        
        private void ShowInitialData()
        {
			// Defaults are zero spacings, zero rows and a fixed connector type. The common fields
			// are blanked here and then refilled by Regen if any beam is checked.
			this.longDist.InternalValue = 0.0;
			this.transDist.InternalValue = 0.0;

            m_view.ConnectorLongDist = this.longDist.ExternalValue;
            m_view.ConnectorTransDist = this.transDist.ExternalValue;
            m_view.ConnectorNSer = 0;
            m_view.ConnectorType = "Nelson 15-09-17";


			m_view.CommonConnectorTransDist = "";
            m_view.CommonConnectorLongDist = "";
            m_view.CommonConnectorNSer = "";
            m_view.CommonConnectorType = "";
			
            RegenerateStudTable();
            Regen();
		}

        private void Regen()
        {
            GenerateViewDataSource(total_name_list, selectedBeamNamesList);
            
			// With no selection, the common fields are blanked and Regen returns without touching
			// the flags.
			if ((selectedBeamNamesList == null) || (selectedBeamNamesList.Count == 0))
            {
                m_view.CommonConnectorType = "";
                m_view.CommonConnectorTransDist = "";
                m_view.CommonConnectorLongDist = "";
                m_view.CommonConnectorNSer = "";
                return;
            }
			
			this.common_longDist_Exists = true;
			this.common_transDist_Exists = true;
			this.common_nser_Exists = true;
			this.common_type_Exists = true;
			
            double longitDist = 0.0;
            double transDist = 0.0;
			int nser = 0;
			string conn_ID = "";
			
			// The first composite beam found becomes the reference. Names that are not composite
			// beams are skipped, and spacings are compared for exact equality.
			bool first = false;
            CompositeBeam beam;
            foreach (string name in selectedBeamNamesList)
            {
                beam = informer.GetConstructionItem(name) as CompositeBeam;
                if (beam == null)
                {
                    continue;
                }
				
                if (!first)
                {
					first = true;
					longitDist = beam.ConnectorDistanceAlongBeam;
					transDist = beam.ConnectorDistanceTransversal;
					nser = beam.NumberOfRows;
					conn_ID = beam.ConnectorID;
					
					continue;
				}

                // For example, A (150, 100, 2 rows, ID X) followed by B (150, 120, 2 rows, ID X)
                // turns only the transverse flag false, so the view shows 150, blank, 2 and X.
                if (beam.ConnectorDistanceAlongBeam != longitDist)
                {
					this.common_longDist_Exists = false;
                }
                
                if (beam.ConnectorDistanceTransversal != transDist)
                {
                    this.common_transDist_Exists = false;
                }
				
				if(beam.ConnectorID != conn_ID)
				{
					this.common_type_Exists = false;
				}
				
				if(beam.NumberOfRows != nser)
				{
					this.common_nser_Exists = false;
				}

				// Once all four flags are false, no further beam can change the result, so the
				// loop stops.
				if(!common_type_Exists && !common_nser_Exists && !common_transDist_Exists && !common_longDist_Exists)
				{
					break;
				}
            }
			
            // If no checked name is a composite beam, the flags stay true and the reference values
            // stay 0 and empty. The view then shows zero spacings, 0 rows and an empty type.
            common_longDist.InternalValue = longitDist;
            common_transDist.InternalValue = transDist;
			
			if (common_longDist_Exists)
            {
                m_view.CommonConnectorLongDist = common_longDist.ExternalValue.ToString();
            }
            else
            {
                m_view.CommonConnectorLongDist = "";
            }
            if (common_transDist_Exists)
            {
                m_view.CommonConnectorTransDist = common_transDist.ExternalValue.ToString();
            }
            else
            {
                m_view.CommonConnectorTransDist = "";
            }
			

			if (common_nser_Exists)
            {
                m_view.CommonConnectorNSer = nser.ToString();
            }
            else
            {
                m_view.CommonConnectorNSer = "";
            }
			
			if(common_type_Exists)
			{
				m_view.CommonConnectorType = conn_ID;
			}
			else
			{
				m_view.CommonConnectorType = "";
			}
		}

        public IStudUtilityVco StudUtilityView
        {
            get { return m_view; }
        }

        private string SelectedItem
        {
            set { requestManager.RequestSelection(value); }
        }
        
        private bool RequestStudInfoChanged(string type, int nser, double longit_dist, double trans_dist)
        {
			// The spacings are stored even when nothing is checked, so OnUnitsChanged can show
			// them again in another unit.
			this.longDist.ExternalValue = longit_dist;
            this.transDist.ExternalValue = trans_dist;

            // With nothing checked, no beam changes and Regen is not run. The method returns true
            // on every path.
            if (selectedBeamNamesList == null || (selectedBeamNamesList.Count == 0))
            {
                return true;
            }
			
            CompositeBeam beam;
            foreach (string name in selectedBeamNamesList)
            {
                beam = informer.GetConstructionItem(name) as CompositeBeam;
                if (beam == null)
                {
                    continue;
                }
                // Non-composite names are skipped, and every checked composite beam gets the same
                // ID and row count.
                beam.ConnectorID = type;
                // Spacings go through the CCS_Number fields so beams get internal millimetres
                // whatever unit is displayed.
                beam.ConnectorDistanceAlongBeam = longDist.InternalValue;
                beam.ConnectorDistanceTransversal = transDist.InternalValue;
                beam.NumberOfRows = nser;
            }
            // Regen re-reads the beams, so the common fields now show the values just written.
            Regen();
            return true;
        }
        
        private void CheckAll(bool select)
        {
            if (select)
            {
                // This is a new list, so later unchecks edit neither the caller's list nor
                // total_name_list.
                selectedBeamNamesList = new List<string>(total_name_list);
            }
            else
            {
                selectedBeamNamesList.Clear();
            }
            Regen();
        }
        

        /// <summary>
        /// A name is added at most once or removed, then Regen refreshes the list and the common
        /// fields for the new set.
        /// </summary>
        private void CheckItem(string name, bool select)
        {
            if (select)
            {
                if (!selectedBeamNamesList.Contains(name))
                {
                    selectedBeamNamesList.Add(name);
                }
            }
            else
            {
                if (selectedBeamNamesList.Contains(name))
                {
                    selectedBeamNamesList.Remove(name);
                }
            }
            Regen();
        }
    }
   
}
