/*
 * Turns the column application's check results into DataTables and drawing events for the
 * column-check views. The constructor first loads display labels from the document's resourcer. It
 * then builds the one-column choice tables for loading cases, result types and axes, and the
 * columns of four result tables, so that later fills only add rows. PopulateSummaryTables and
 * PopulatePerLCTables read values from the application's Check object; the per-case table uses the
 * loading case named by Selected_LC_Name. UpdatePlot and the grid helpers send curves and table
 * rows out through events, while CHECK_THE_LOT and DisplayGeometryCheckResults post messages to
 * the task list through MessengerBroadcast.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;

using PriveVex.Common.Messenger;
using EC4;
using Global_Classes;
using EC4_UI.Events;
using EC4_UI.Views;
using EC4_Column.EC4ColumnApp;
using EC4_Column.Construction_Data_Structure;
using EC4_Column.Construction_Data_Structure.Composite_Children;



namespace EC4_Column_UI.Views.Adapters
{
    /// <summary>
    /// This is a mediator for the column checks views and the sole conduit to the column application
    /// (which serves as a data repository)
    /// </summary>
    public class ChecksDataAdapter
    {
        /// <summary>
        /// The application that every result and name here comes from: its Document gives the
        /// active column and the resourcer, its Check object gives the computed values, and
        /// Calculate runs the checks.
        /// </summary>
        protected EC4_Column.EC4ColumnApp.EC4ColumnApplication r_ColumnApp;

        /// <summary>
        /// Casts the construction's active sub-root again on every read, so it always follows the
        /// current root; it throws InvalidCastException if that root is not a Column, and gives
        /// null if the root is null.
        /// </summary>
        private Column Column
        {
            get { return (Column)this.r_ColumnApp.Document.Construction.ActiveSubRoot; }
        }

        /// <summary>
        /// Resourcer through which every translatable label and message in this class is looked up
        /// by key.
        /// </summary>
        private EC4.BaseTypes.Resourcer RM
        {
            get { return this.r_ColumnApp.Document.Construction.Mediator.Resources; }
        }

        #region Clients and producers of events

        // events from the EC4ColumnApplication (producer)
        public event PostMessageEventHandler PostMessageEvent;
        /// <summary>
        /// Raised by ResultsFileReadFailedEventHandler. Every event of this adapter is raised with
        /// the adapter as sender, except PostMessageEvent, which keeps the sender it received.
        /// </summary>
        public event EventHandler ResultsFileReadFailedEvent;
        /// <summary>
        /// Carries one curve or point set per raise; Draw raises it without checking for
        /// subscribers, so a view must subscribe before UpdatePlot runs.
        /// </summary>
        public event DrawEventHandler DrawEvent;
        /// <summary>
        /// Like DrawCurveEvent, raised with no subscriber check, so it needs a handler whenever
        /// DrawClassArea runs.
        /// </summary>
        public event DrawEventHandler DrawClassAreaEvent;
        /// <summary>
        /// Opens each plot sequence with the plot label and type; DoAfterDrawEvent closes it, and
        /// the Draw calls come in between.
        /// </summary>
        public event DoBeforeDrawEventHandler DoBeforeDrawEvent;
        public event EventHandler DoAfterDrawEvent;
        //events passed on from graph_representation (client)
        public event EventHandler DoBeforeGridDrawEvent;
        /// <summary>
        /// The grid events bracket a rebuild of the Grid table: the before event is raised as the
        /// table is cleared, the after event once its changes are accepted.
        /// </summary>
        public event EventHandler DoAfterGridDrawEvent;
        public event EventHandler CheckTextChanged;
        public event EventHandler CheckAdverseTextChanged;
        public event DrawEventHandler DrawCurveEvent;

        #endregion

        #region private members

        #region Published members
        //  Controls
        // private members for the data tables provide values of the data grid
        private DataTable m_SummaryShearDataGrid;
        /// <summary>
        /// The summary tables hold three string columns (axis or check, ratio, loading case) and
        /// the per-case tables two (value name, value); PopulateControls creates the columns and
        /// the Populate methods only clear and add rows, so the row arrays must keep those widths.
        /// </summary>
        private DataTable m_SummaryBNCDataGrid;
        private DataTable m_PerLCShearDataGrid;
        private DataTable m_PerLCBNCDataGrid;
        /// <summary>
        /// Table rebuilt from scratch by the grid helpers: the first column holds positions, each
        /// later column one value per position row.
        /// </summary>
        private DataTable m_Grid;
        /// <summary>
        /// One-column tables, column "code", listing the choices for loading case, result type and
        /// axis; PopulateControls fills them once.
        /// </summary>
        private DataTable m_LoadingCases;
        private DataTable m_ResultTypes;
        private DataTable m_ResultAxes;
        /// <summary>
        /// Current choices, compared by string value against the choice tables' entries:
        /// Selected_LC_Name picks the loading case by name, and SelectedResultAxis decides which
        /// axis is plotted and which single-axis bending rows are listed.
        /// </summary>
        private string m_Selected_LC_Name;
        private string m_SelectedResultType;
        private string m_SelectedResultAxis;
        //  Strings
        public string summary = "";
        public string perLC = "";
        public string no_val = "";
        public string compression_txt = "";
        public string axial_y_txt = "";
        public string axial_z_txt = "";
        public string biaxial_txt = "";
        public string axis_txt = "";
        public string ratio_txt = "";
        public string load_txt = "";
        public string check_txt = "";
        public string valname_txt = "";
        public string val_txt = "";
        public string V_y_ed_max_txt = "";
        public string Vpl_a_y_Rd_txt = "";
        public string V_y_ed_Vpl_a_y_Rd_txt = "";
        public string V_z_ed_max_txt = "";
        public string Vpl_a_z_Rd_txt = "";
        public string V_z_ed_Vpl_a_z_Rd_txt = "";
        public string check_type_txt = "";
        public string lambda_y_txt = "";
        public string lambda_z_txt = "";
        public string Fi_y_txt = "";
        public string Fi_z_txt = "";
        public string Xi_txt = "";
        public string Ned_max_txt = "";
        public string Npl_a_Rd_txt = "";
        public string Ned_Npl_a_Rd_txt = "";
        public string M_y_ed_txt = "";
        public string M_z_ed_txt = "";
        public string Mpl_y_Rd_txt = "";
        public string Mpl_z_Rd_txt = "";
        public string mi_y_txt = "";
        public string mi_z_txt = "";
        public string axial_y_ratio_txt = "";
        public string axial_z_ratio_txt = "";
        public string axis_y = "";
        public string axis_z = "";
        #endregion

        #endregion

        #region published members and properties

        /// <summary>
        /// Callers get the same DataTable instances that the Populate and grid methods clear and
        /// refill in place, so anything holding a reference sees each refill.
        /// </summary>
        public DataTable SummaryShearDataGrid
        {
            get { return m_SummaryShearDataGrid; }
        }
        public DataTable SummaryBNCDataGrid
        {
            get { return m_SummaryBNCDataGrid; }
        }
        public DataTable PerLCShearDataGrid
        {
            get { return m_PerLCShearDataGrid; }
        }
        public DataTable PerLCBNCDataGrid
        {
            get { return m_PerLCBNCDataGrid; }
        }
        public DataTable Grid
        {
            get { return m_Grid; }
        }
        public DataTable LoadingCases
        {
            get { return this.m_LoadingCases; }
        }
        public DataTable ResultTypes
        {
            get { return this.m_ResultTypes; }
        }
        public DataTable ResultAxes
        {
            get { return this.m_ResultAxes; }
        }
        /// <summary>
        /// The setters only store the value; nothing is refilled until a Populate method or
        /// UpdatePlot is called again.
        /// </summary>
        public string Selected_LC_Name
        {
            get { return this.m_Selected_LC_Name; }
            set { this.m_Selected_LC_Name = value; }
        }
        public string SelectedResultType
        {
            get { return this.m_SelectedResultType; }
            set { this.m_SelectedResultType = value; }
        }
        public string SelectedResultAxis
        {
            get { return this.m_SelectedResultAxis; }
            set { this.m_SelectedResultAxis = value; }
        }

        #endregion

        /// <summary>
        /// Order matters: InitStrings must run before PopulateControls, which uses the labels as
        /// column names and choice values, and the defaults set last use those same strings.
        /// Construction reads the active column and the resourcer at once, so the application's
        /// document must already provide both.
        /// </summary>
        public ChecksDataAdapter(EC4_Column.EC4ColumnApp.EC4ColumnApplication ColumnApp)
        {
            // make local reference to the column app
            this.r_ColumnApp = ColumnApp;

            // initlise the result grid
            m_Grid = new DataTable();
            m_LoadingCases = new DataTable();
            m_ResultTypes = new DataTable();
            m_ResultAxes = new DataTable();
            m_SummaryShearDataGrid = new DataTable();
            m_SummaryBNCDataGrid = new DataTable();
            m_PerLCShearDataGrid = new DataTable();
            m_PerLCBNCDataGrid = new DataTable();

            // initlise the strings
            InitStrings();

            // fill up the controls that are populated by the appliction
            PopulateControls();

            // set controls to default values
            SelectedResultType = summary;
            // Sets the field directly, while SelectedResultType goes through its property; both
            // are equivalent, since the setters only store.
            m_SelectedResultAxis = axis_y;
        }

        /// <summary>
        /// Populate the summary tables
        /// </summary>
        public void PopulateSummaryTables()
        {
            // Each envelope row asks Check for the index of the loading case with the largest
            // ratio, reads the ratio at that index and names that loading case in the third
            // column.
            int ind_shear_y, ind_shear_z;
            ind_shear_y = r_ColumnApp.Check.Get_shear_y_Max_ratio_index();
            ind_shear_z = r_ColumnApp.Check.Get_shear_z_Max_ratio_index();

            double y_ratio_val, z_ratio_val;
            string y_ratio, z_ratio;

            y_ratio_val = r_ColumnApp.Check.Get_shear_ratio_y(ind_shear_y);
            z_ratio_val = r_ColumnApp.Check.Get_shear_ratio_z(ind_shear_z);

            // A zero ratio shows as no_val; any other ratio is rounded to three places and
            // formatted with the current culture, so 0.87654 becomes "0.877", or "0,877" under a
            // comma-decimal culture.
            if (y_ratio_val != 0.0)
                y_ratio = Convert.ToString(Math.Round(y_ratio_val, 3));
            else
                y_ratio = no_val;

            if (z_ratio_val != 0.0)
                z_ratio = Convert.ToString(Math.Round(z_ratio_val, 3));
            else
                z_ratio = no_val;

            // now populate the shear grid
            m_SummaryShearDataGrid.Rows.Clear();

            // Clearing first makes repeated calls replace rows rather than append them. The index
            // from Check is used directly on ColumnLoadingCases, so it must be a valid child index
            // even when the ratio is zero.
            m_SummaryShearDataGrid.Rows.Add(new object[3]{"Y",y_ratio,
                this.Column.ColumnLoadingCases[ind_shear_y].Name});
            m_SummaryShearDataGrid.Rows.Add(new object[3]{"Z",z_ratio,
                this.Column.ColumnLoadingCases[ind_shear_z].Name});


            // get indexes of the maximum ratio
            int ind_comp, ind_y, ind_z, ind_bi;
            // The four BNC envelopes follow the same pattern: index of the worst case, ratio at
            // that index, text, then the loading-case name.
            ind_comp = r_ColumnApp.Check.Get_max_compression_ratio_index();
            ind_y = r_ColumnApp.Check.Get_max_single_axis_bending_ratio_y_index();
            ind_z = r_ColumnApp.Check.Get_max_single_axis_bending_ratio_z_index();
            ind_bi = r_ColumnApp.Check.Get_max_biaxial_bending_ratio_index();

            // get the maximum ratios
            double comp_ratio, y_bend_ratio, z_bend_ratio, bi_bend_ratio;
            comp_ratio = r_ColumnApp.Check.Get_compression_ratio(ind_comp);
            y_bend_ratio = r_ColumnApp.Check.Get_single_axis_bending_ratio_y(ind_y);
            z_bend_ratio = r_ColumnApp.Check.Get_single_axis_bending_ratio_z(ind_z);
            bi_bend_ratio = r_ColumnApp.Check.Get_biaxial_bending_ratio(ind_bi);

            string comp, y, z, bi;
            if (comp_ratio != 0.0)
                comp = Convert.ToString(Math.Round(comp_ratio, 3));
            else
                comp = no_val;

            if (y_bend_ratio != 0.0)
                y = Convert.ToString(Math.Round(y_bend_ratio, 3));
            else
                y = no_val;

            if (z_bend_ratio != 0.0)
                z = Convert.ToString(Math.Round(z_bend_ratio, 3));
            else
                z = no_val;

            if (bi_bend_ratio != 0.0)
                bi = Convert.ToString(Math.Round(bi_bend_ratio, 3));
            else
                bi = no_val;

            // Rows keep a fixed order of compression, y bending, z bending and biaxial, each
            // labelled with its InitStrings text.
            m_SummaryBNCDataGrid.Rows.Clear();

            // NOTA BENE: BNC is an abbreviation for Buckling, Normal forces and Combined
            m_SummaryBNCDataGrid.Rows.Add(new object[3]{compression_txt,comp,
                this.Column.ColumnLoadingCases[ind_comp].Name});
            m_SummaryBNCDataGrid.Rows.Add(new object[3]{axial_y_txt,y,
                this.Column.ColumnLoadingCases[ind_y].Name});
            m_SummaryBNCDataGrid.Rows.Add(new object[3]{axial_z_txt,z,
                this.Column.ColumnLoadingCases[ind_z].Name});
            m_SummaryBNCDataGrid.Rows.Add(new object[3]{biaxial_txt,bi,
                this.Column.ColumnLoadingCases[ind_bi].Name});

        }

        /// <summary>
        /// Populate the per loading case tables
        /// </summary>
        public void PopulatePerLCTables()
        {
            // Throws if Selected_LC_Name matches no loading case, so a valid selection must exist
            // before this runs.
            int ind_LC = GetSelectedLC_Index();

            // The largest design shear of the case decides whether the shear rows show values; a
            // zero on one axis shows no_val in all three of that axis's rows.
            double Max_V_y_ed = r_ColumnApp.Check.Get_Max_V_y_ed(ind_LC);
            double Max_V_z_ed = r_ColumnApp.Check.Get_Max_V_z_ed(ind_LC);

            //Shear list
            m_PerLCShearDataGrid.Rows.Clear();

            if (Max_V_y_ed != 0.0)
            {
                // Only the design shear is rounded to three places and turned into text here; the
                // resistance and the ratio go in as unrounded doubles for the string column to
                // store. Both forces pass through CCS_UNITS.U_I2E with UFORCE, while the ratio is
                // stored unconverted.
                m_PerLCShearDataGrid.Rows.Add(new object[2]{V_y_ed_max_txt,
                    Convert.ToString(Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE,
                    Max_V_y_ed), 3))});
                m_PerLCShearDataGrid.Rows.Add(new object[2]{Vpl_a_y_Rd_txt,
                CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE,
                    r_ColumnApp.Check.Get_V_pl_a_y_Rd(ind_LC))});
                m_PerLCShearDataGrid.Rows.Add(new object[2]{V_y_ed_Vpl_a_y_Rd_txt,
                    r_ColumnApp.Check.Get_shear_ratio_y(ind_LC)});
            }
            else
            {
                m_PerLCShearDataGrid.Rows.Add(new object[2] { V_y_ed_max_txt, no_val });
                m_PerLCShearDataGrid.Rows.Add(new object[2] { Vpl_a_y_Rd_txt, no_val });
                m_PerLCShearDataGrid.Rows.Add(new object[2] { V_y_ed_Vpl_a_y_Rd_txt, no_val });
            }

            // The z axis repeats the y logic with its own values, so the shear table always ends
            // with six rows, three per axis.
            if (Max_V_z_ed != 0.0)
            {
                m_PerLCShearDataGrid.Rows.Add(new object[2]{V_z_ed_max_txt,
                    Convert.ToString(Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE,
                    Max_V_z_ed), 3))});
                m_PerLCShearDataGrid.Rows.Add(new object[2]{Vpl_a_z_Rd_txt,
                CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE,
                    r_ColumnApp.Check.Get_V_pl_a_z_Rd(ind_LC))});
                m_PerLCShearDataGrid.Rows.Add(new object[2]{V_z_ed_Vpl_a_z_Rd_txt,
                    r_ColumnApp.Check.Get_shear_ratio_z(ind_LC)});
            }
            else
            {
                m_PerLCShearDataGrid.Rows.Add(new object[2] { V_z_ed_max_txt, no_val });
                m_PerLCShearDataGrid.Rows.Add(new object[2] { Vpl_a_z_Rd_txt, no_val });
                m_PerLCShearDataGrid.Rows.Add(new object[2] { V_z_ed_Vpl_a_z_Rd_txt, no_val });
            }

            //BNC list
            m_PerLCBNCDataGrid.Rows.Clear();

            EC4.BaseTypes.DESIGN_CHECK_PERFORMED check_performed;
            // The check that Check reports for this case decides which rows are listed; NONE
            // leaves the BNC table empty.
            check_performed = r_ColumnApp.Check.Get_Design_Check_Performed(ind_LC);

            switch (check_performed)
            {
                case EC4.BaseTypes.DESIGN_CHECK_PERFORMED.NONE:
                    //No action
                    break;
                case EC4.BaseTypes.DESIGN_CHECK_PERFORMED.Compression:
	                // Lists the λ, Φ and X values as raw doubles and the two forces converted with
	                // UFORCE, ending with the compression ratio.
	                m_PerLCBNCDataGrid.Rows.Add(new object[2]{check_type_txt,compression_txt});
                    m_PerLCBNCDataGrid.Rows.Add(new object[2]{lambda_y_txt,
                        r_ColumnApp.Check.Get_lambda_y(ind_LC)});
                    m_PerLCBNCDataGrid.Rows.Add(new object[2]{lambda_z_txt,
                        r_ColumnApp.Check.Get_lambda_z(ind_LC)});
                    m_PerLCBNCDataGrid.Rows.Add(new object[2]{Fi_y_txt,
                        r_ColumnApp.Check.Get_Fi_y(ind_LC)});
                    m_PerLCBNCDataGrid.Rows.Add(new object[2]{Fi_z_txt,
                        r_ColumnApp.Check.Get_Fi_z(ind_LC)});
                    m_PerLCBNCDataGrid.Rows.Add(new object[2]{Xi_txt,
                        r_ColumnApp.Check.Get_Xi(ind_LC)});
                    m_PerLCBNCDataGrid.Rows.Add(new object[2]{Ned_max_txt,
                        CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE,
                        r_ColumnApp.Check.Get_max_Ned(ind_LC))});
                    m_PerLCBNCDataGrid.Rows.Add(new object[2]{Npl_a_Rd_txt,
                        CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE,
                        r_ColumnApp.Check.Get_N_pl_Rd(ind_LC))});
                    m_PerLCBNCDataGrid.Rows.Add(new object[2]{Ned_Npl_a_Rd_txt,
                        r_ColumnApp.Check.Get_compression_ratio(ind_LC)});
                    break;
	            case EC4.BaseTypes.DESIGN_CHECK_PERFORMED.Compression_and_Axial_Bending_y:
                    // Single-axis rows appear only when the selected axis matches the bending
                    // axis; otherwise one row pairs check_type_txt with no_val. For example, a
                    // case checked for y bending while Z is selected shows only that one row.
                    if (m_SelectedResultAxis == axis_y)
                    {
                        m_PerLCBNCDataGrid.Rows.Add(new object[2]{check_type_txt,axial_y_txt});
                        // Moments pass through U_I2E with UMOMENT and forces with UFORCE; the μ
                        // value and the ratio are stored unconverted.
                        m_PerLCBNCDataGrid.Rows.Add(new object[2]{Ned_max_txt,
                            CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE,
                            r_ColumnApp.Check.Get_max_Ned(ind_LC))});
                        m_PerLCBNCDataGrid.Rows.Add(new object[2]{M_y_ed_txt,
                            CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT,
                            r_ColumnApp.Check.Get_M_y_ed(ind_LC))});
                        m_PerLCBNCDataGrid.Rows.Add(new object[2]{Mpl_y_Rd_txt,
                            CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT,
                            r_ColumnApp.Check.Get_Mpl_y_Rd(ind_LC))});
                        m_PerLCBNCDataGrid.Rows.Add(new object[2]{mi_y_txt,
                            r_ColumnApp.Check.Get_mi_dy(ind_LC)});
                        m_PerLCBNCDataGrid.Rows.Add(new object[2]{axial_y_ratio_txt,
                            r_ColumnApp.Check.Get_single_axis_bending_ratio_y(ind_LC)});
                    }
                    else
                    {
                        m_PerLCBNCDataGrid.Rows.Add(new object[2]{check_type_txt,no_val});
                    }
                    break;
	            case EC4.BaseTypes.DESIGN_CHECK_PERFORMED.Compression_and_Axial_Bending_z:
                    // Mirror of the y branch for z bending, filled only when the selected axis is
                    // Z.
                    if (m_SelectedResultAxis == axis_z)
                    {
                        m_PerLCBNCDataGrid.Rows.Add(new object[2]{check_type_txt,axial_z_txt});
                        m_PerLCBNCDataGrid.Rows.Add(new object[2]{Ned_max_txt,
                            CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE,
                            r_ColumnApp.Check.Get_max_Ned(ind_LC))});
                        m_PerLCBNCDataGrid.Rows.Add(new object[2]{M_z_ed_txt,
                            CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT,
                            r_ColumnApp.Check.Get_M_z_ed(ind_LC))});
                        m_PerLCBNCDataGrid.Rows.Add(new object[2]{Mpl_z_Rd_txt,
                            CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT,
                            r_ColumnApp.Check.Get_Mpl_z_Rd(ind_LC))});
                        m_PerLCBNCDataGrid.Rows.Add(new object[2]{mi_z_txt,
                            r_ColumnApp.Check.Get_mi_dz(ind_LC)});
                        m_PerLCBNCDataGrid.Rows.Add(new object[2]{axial_z_ratio_txt,
                            r_ColumnApp.Check.Get_single_axis_bending_ratio_z(ind_LC)});
                    }
                    else
                    {
                        m_PerLCBNCDataGrid.Rows.Add(new object[2] { check_type_txt, no_val });
                    }
                    break;
                case EC4.BaseTypes.DESIGN_CHECK_PERFORMED.Compression_and_Biaxial_Bending_y_and_z:
                    // Biaxial results ignore the selected axis and list both axes' moments,
                    // resistances and μ values, then the combined ratio.
                    m_PerLCBNCDataGrid.Rows.Add(new object[2] { check_type_txt, biaxial_txt });
                    m_PerLCBNCDataGrid.Rows.Add(new object[2]{Ned_max_txt,
                        CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE,
                        r_ColumnApp.Check.Get_max_Ned(ind_LC))});
                    m_PerLCBNCDataGrid.Rows.Add(new object[2]{M_y_ed_txt,
                        CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT,
                        r_ColumnApp.Check.Get_M_y_ed(ind_LC))});
                    m_PerLCBNCDataGrid.Rows.Add(new object[2]{M_z_ed_txt,
                        CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT,
                        r_ColumnApp.Check.Get_M_z_ed(ind_LC))});
                    m_PerLCBNCDataGrid.Rows.Add(new object[2]{Mpl_y_Rd_txt,
                        CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT,
                        r_ColumnApp.Check.Get_Mpl_y_Rd(ind_LC))});
                    m_PerLCBNCDataGrid.Rows.Add(new object[2]{Mpl_z_Rd_txt,
                        CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT,
                        r_ColumnApp.Check.Get_Mpl_z_Rd(ind_LC))});
                    m_PerLCBNCDataGrid.Rows.Add(new object[2]{mi_y_txt,
                        r_ColumnApp.Check.Get_mi_dy(ind_LC)});
                    m_PerLCBNCDataGrid.Rows.Add(new object[2]{mi_z_txt,
                        r_ColumnApp.Check.Get_mi_dz(ind_LC)});
                    m_PerLCBNCDataGrid.Rows.Add(new object[2]{ratio_txt,
                        r_ColumnApp.Check.Get_biaxial_bending_ratio(ind_LC)});
                    break;
            }

        }

        /// <summary>
        /// Must run only once per adapter: it adds columns, and a second call would add another
        /// column named "code", which DataTable rejects with an exception. Loading-case names are
        /// read only here, so later changes to the column's loading cases do not reach the choice
        /// table.
        /// </summary>
        public void PopulateControls()
        {
            //Loading case table
            m_LoadingCases.Columns.Add("code");
            for (int i = 0; i < this.Column.ColumnLoadingCases.NumberOfChildren; i++)
            {
                m_LoadingCases.Rows.Add(new object[1] { this.Column.ColumnLoadingCases[i].Name });
            }

            // Defaults the selection to the first loading case; with no cases, Selected_LC_Name
            // stays null until a caller sets it, and GetSelectedLC_Index throws.
            if (m_LoadingCases.Rows.Count > 0)
            {
                m_Selected_LC_Name = (string)m_LoadingCases.Rows[0][0];
            }

            //Result type table
            m_ResultTypes.Columns.Add("code");
            m_ResultTypes.Rows.Add(new object[1] { summary });
            m_ResultTypes.Rows.Add(new object[1] { perLC });

            //Result axis table
            m_ResultAxes.Columns.Add("code");
            m_ResultAxes.Rows.Add(new object[1] { axis_y });
            m_ResultAxes.Rows.Add(new object[1] { axis_z });

            //Create columns for the summary tables
            m_SummaryShearDataGrid.Columns.Add(axis_txt, typeof(string));
            // ratio_txt and load_txt name columns in both summary tables, which works because each
            // table has its own column collection; every column here is typed string.
            m_SummaryShearDataGrid.Columns.Add(ratio_txt, typeof(string));
            m_SummaryShearDataGrid.Columns.Add(load_txt, typeof(string));

            m_SummaryBNCDataGrid.Columns.Add(check_txt, typeof(string));
            m_SummaryBNCDataGrid.Columns.Add(ratio_txt, typeof(string));
            m_SummaryBNCDataGrid.Columns.Add(load_txt, typeof(string));

            //Create columns for the per lc tables
            m_PerLCShearDataGrid.Columns.Add(valname_txt, typeof(string));
            m_PerLCShearDataGrid.Columns.Add(val_txt, typeof(string));

            m_PerLCBNCDataGrid.Columns.Add(valname_txt, typeof(string));
            m_PerLCBNCDataGrid.Columns.Add(val_txt, typeof(string));
        }

        /// <summary>
        /// Resource-backed labels come from RM by key, while the engineering symbols and axis
        /// letters are fixed text. axis_y and axis_z equal the "Y" and "Z" labels that
        /// PopulateSummaryTables writes into the shear table.
        /// </summary>
        private void InitStrings()
        {
            summary = this.RM.GetString("NAME_ENVELOPES");
            perLC = this.RM.GetString("NAME_PER_LC");
            no_val = this.RM.GetString("NAME_NO_CHECK_REQUIRED");
            compression_txt = this.RM.GetString("NAME_COMPRESSION");
            axial_y_txt = this.RM.GetString("NAME_Y_BENDING");
            axial_z_txt = this.RM.GetString("NAME_Z_BENDING");
            biaxial_txt = this.RM.GetString("NAME_BIAXIAL_BENDING");
            axis_txt = this.RM.GetString("NAME_AXIS");
            ratio_txt = this.RM.GetString("NAME_RATIO");
            load_txt = this.RM.GetString("NAME_LOAD");
            check_txt = this.RM.GetString("NAME_CHECK");
            valname_txt = this.RM.GetString("NAME_VALUE_NAME");
            val_txt = this.RM.GetString("NAME_VALUE");
            V_y_ed_max_txt = "V_y_ed (max)";
            Vpl_a_y_Rd_txt = "Vpl_a_y_Rd";
            V_y_ed_Vpl_a_y_Rd_txt = "V_y_ed/Vpl_a_y_Rd";
            V_z_ed_max_txt = "V_z_ed (max)";
            Vpl_a_z_Rd_txt = "Vpl_a_z_Rd";
            V_z_ed_Vpl_a_z_Rd_txt = "V_z_ed/Vpl_a_z_Rd";
            check_type_txt = this.RM.GetString("NAME_CHECK_TYPE");
            lambda_y_txt = "λy";
            lambda_z_txt = "λz";
            Fi_y_txt = "Φy";
            Fi_z_txt = "Φz";
            Xi_txt = "X";
            Ned_max_txt = "Ned (max)";
            Npl_a_Rd_txt = "Npl,a,Rd";
            Ned_Npl_a_Rd_txt = "Ned/Npl,a,Rd";
            M_y_ed_txt = "M,y,ed";
            M_z_ed_txt = "M,z,ed";
            Mpl_y_Rd_txt = "Mpl,y,Rd";
            Mpl_z_Rd_txt = "Mpl,z,Rd";
            mi_y_txt = "μd,y";
            mi_z_txt = "μd,z";
            axial_y_ratio_txt = "M,y,ed/(μd,y*Mpl,y,Rd)";
            axial_z_ratio_txt = "M,z,ed/(μd,z*Mpl,z,Rd)";
            axis_y = "Y";
            axis_z = "Z";
        }

        public void Init(string activepage)
        {
            if (this.Column != null)
            {
                switch (activepage)
                {
                    case "pgForceAndShearCheck":
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Linear search by name that returns the first match, so among duplicate names only the
        /// first loading case can ever be selected.
        /// </summary>
        private int GetSelectedLC_Index()
        {
            for (int i = 0; i < this.Column.ColumnLoadingCases.NumberOfChildren; i++)
            {
                if (this.Selected_LC_Name == this.Column.ColumnLoadingCases[i].Name)
                    return i;
            }
            throw new Exception("GetSelectedLC: Shouldn't get here!");
        }

        /// <summary>
        /// The application fills result through the out parameter. When it is invalid, the task
        /// list is filled first and the modal warning box shown afterwards, so the messages are
        /// already posted while the box is open.
        /// </summary>
        public void CHECK_THE_LOT()
        {
            // here we check all the fields and publish errors for non-constructed ones
            EC4.BaseTypes.ColumnValidityCheckerResults result;
            this.r_ColumnApp.Calculate(out result);

            // output the results
            if (result.Valid == false)
            {
                this.PublishConstructionErrors(ref result);
                System.Windows.Forms.MessageBox.Show(this.RM.GetString("MSG_THERE_ARE_CONSTRUCTION_ERRORS"),
                    this.RM.GetString("MSG_THERE_ARE_CONSTRUCTION_ERRORS_HEADER"),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        protected void PublishConstructionErrors(ref EC4.BaseTypes.ColumnValidityCheckerResults res)
        {
            // Checks validity again, so a valid result posts nothing and leaves the messenger
            // untouched.
            if (res.Valid == false)
            {
                // start the messenger
                MessengerBroadcast.ClearAll();
                MessengerBroadcast.StartMessenger();

                // cast to a local resourcer so we can determine enum strings
                EC4.BaseTypes.Resourcer locrm = this.RM;

                // get an array list
                ArrayList store = res.PublishConstructionErrors(ref locrm);

                // scan through the array list to form output message
                for (int i = 0; i < store.Count; i++)
                {
                    // Each entry of the returned list is cast to string and posted, in list order,
                    // as one Error message under the construction-error title.
                    MessengerBroadcast.AddMessage("TaskList",
                        new EC4_UI.Views.EC4_Message(SeverityType.Error, "", "", (string)store[i], this.RM.GetString("NAME_CONSTRUCTION_ERROR")));
                }
            }
        }

        /// <summary>
        /// Posts the geometry checks of the column to the task list: a warning naming each *_Check
        /// of the Output table that failed, or one message that all passed. Before a calculation,
        /// or for a section no geometry check covers, there are no data, and the task list keeps
        /// what it holds (the construction errors, say).
        /// </summary>
        public void DisplayGeometryCheckResults()
        {
            DataSet data = this.r_ColumnApp.Check.Geometry_Checks_Data;
            if (data == null)
                return;

            // Only the first row of the Output table is read, so whenever the DataSet is present
            // that table must exist and hold at least one row.
            DataRow output = data.Tables["Output"].Rows[0];
            bool passed = true;

            // The messenger is cleared and started only once data exist, just before posting, in
            // the same order PublishConstructionErrors uses.
            MessengerBroadcast.ClearAll();
            MessengerBroadcast.StartMessenger();

            foreach (DataColumn check in data.Tables["Output"].Columns)
            {
                // A column counts as a failed check only if its name ends in _Check and its value
                // is the boolean false; DBNull, true and non-bool values are skipped. For example,
                // columns A_Check=false, B_Check=true and C=false give one warning, naming
                // A_Check, and no success message.
                if (check.ColumnName.EndsWith("_Check") && output[check] is bool && !(bool)output[check])
                {
                    passed = false;
                    MessengerBroadcast.AddMessage("TaskList",
                        new EC4_UI.Views.EC4_Message(SeverityType.Warning, "", "", check.ColumnName, this.RM.GetString("MSG_GEO_CHECK_RESULTS_FAIL")));
                }
            }

            // The success message is posted when no column failed, which includes an Output table
            // with no _Check columns.
            if (passed)
            {
                MessengerBroadcast.AddMessage("TaskList",
                    new EC4_UI.Views.EC4_Message(SeverityType.Information, "", "", "", this.RM.GetString("MSG_GEO_CHECK_RESULTS_SUC")));
            }
        }

        /// <summary>
        /// Does nothing if the selected axis is neither axis_y nor axis_z. For the chosen axis it
        /// plots the interaction curve from Check in green and the case's own point in red, between
        /// the before and after draw events.
        /// </summary>
        public void UpdatePlot()
        {
            int ind_LC = GetSelectedLC_Index();

            if (this.SelectedResultAxis == axis_y)
            {
                PointF[] points = r_ColumnApp.Check.Get_y_Points(ind_LC);
                // The point is normalised: X is the design moment over its plastic resistance and
                // Y the design force over its resistance. For example, Ned 500 with Npl 1000 and M
                // 60 with Mpl 120 gives the point (0.5, 0.5).
                double N = r_ColumnApp.Check.Get_max_Ned(ind_LC) / r_ColumnApp.Check.Get_N_pl_Rd(ind_LC);
                double M = r_ColumnApp.Check.Get_M_y_ed(ind_LC) / r_ColumnApp.Check.Get_Mpl_y_Rd(ind_LC);

                PointF[] Ushaped = { new PointF((float)M, (float)N)};

                // Both axes use the BiaxialBending plot type; the label passed here matches the
                // label of the curve drawn next.
                this.DoBeforeDrawing("Y", PLOT_TYPE.BiaxialBending);

                this.Draw(points, Color.Green, "Y", PLOT_TYPE.BiaxialBending);
                this.Draw(Ushaped, Color.Red, "Y point", PLOT_TYPE.BiaxialBending);
                
                this.DoAfterDrawing();

            }
            else if (this.SelectedResultAxis == axis_z)
            {
                PointF[] points = r_ColumnApp.Check.Get_z_Points(ind_LC);
                double N = r_ColumnApp.Check.Get_max_Ned(ind_LC) / r_ColumnApp.Check.Get_N_pl_Rd(ind_LC);
                double M = r_ColumnApp.Check.Get_M_z_ed(ind_LC) / r_ColumnApp.Check.Get_Mpl_z_Rd(ind_LC);

                PointF[] Ushaped = { new PointF((float)M, (float)N)};

                this.DoBeforeDrawing("Z", PLOT_TYPE.BiaxialBending);

                this.Draw(points, Color.Green, "Z", PLOT_TYPE.BiaxialBending);
                this.Draw(Ushaped, Color.Red, "Z point", PLOT_TYPE.BiaxialBending);

                this.DoAfterDrawing();
            }
        }

        /// <summary>
        /// First step of a grid rebuild: clears the rows, then the columns, adds the position
        /// column, and adds one row per point with X rounded to three places. The
        /// Add*ColumnToDataTable methods then add value columns, and EndDataTableDraw completes the
        /// table.
        /// </summary>
        private void StartDataTableDraw(PointF[] res)
        {
            if (this.DoBeforeGridDrawEvent != null)
                this.DoBeforeGridDrawEvent(this, EventArgs.Empty);

            m_Grid.Clear();
            m_Grid.Columns.Clear();
            m_Grid.Columns.Add(this.RM.GetString("NAME_POSITION"), typeof(double)); // mandatory - 1st column is always positios
            for (int i = 0; i < res.Length; i++)
                m_Grid.Rows.Add(new object[1] { Math.Round(res[i].X, 3) });
        }

        /// <summary>
        /// String form of the first step: the first column is named by the caller and gets one row
        /// per string.
        /// </summary>
        private void StartDataTableDraw(string[] Success, string columnName)
        {
            if (this.DoBeforeGridDrawEvent != null)
                this.DoBeforeGridDrawEvent(this, EventArgs.Empty);

            m_Grid.Clear();
            m_Grid.Columns.Clear();
            m_Grid.Columns.Add(columnName, typeof(string));
            for (int i = 0; i < Success.Length; i++)
                m_Grid.Rows.Add(new object[1] { Success[i] });
        }

        /// <summary>
        /// Writes each point's Y, rounded to three places, into the row with the same index, so Res
        /// must hold at least as many points as the grid has rows; a point with Y 1.23456 stores
        /// 1.235.
        /// </summary>
        private void AddColumnToDataTable(PointF[] Res, string name)
        {
            DataColumn col = new DataColumn(name);
            m_Grid.Columns.Add(name, typeof(double));
            for (int i = 0; i < m_Grid.Rows.Count; i++)
                m_Grid.Rows[i][name] = Math.Round(Res[i].Y, 3);
        }

        /// <summary>
        /// Same fill by row index for string values, which are stored unchanged.
        /// </summary>
        private void AddStringColumnToDataTable(string[] Res, string name)
        {
            DataColumn col = new DataColumn(name);
            m_Grid.Columns.Add(name, typeof(string));
            for (int i = 0; i < m_Grid.Rows.Count; i++)
                m_Grid.Rows[i][name] = Res[i];
        }

        /// <summary>
        /// Same fill by row index for integer values.
        /// </summary>
        private void AddIntColumnToDataTable(int[] Res, string name)
        {
            DataColumn col = new DataColumn(name);
            m_Grid.Columns.Add(name, typeof(int));
            for (int i = 0; i < m_Grid.Rows.Count; i++)
                m_Grid.Rows[i][name] = Res[i];
        }

        /// <summary>
        /// AcceptChanges marks the added rows as unchanged before the after event tells the view
        /// the table is complete.
        /// </summary>
        private void EndDataTableDraw()
        {
            // OK tell the client that it's done:
            this.m_Grid.AcceptChanges();

            if (this.DoAfterGridDrawEvent != null)
                this.DoAfterGridDrawEvent(this, EventArgs.Empty);
        }


        /// <summary>
        /// Draw to grid is a wrapper to publish results to the grid
        /// </summary>
        /// <param name="label">tHE NAME OF THE COLUMN</param>
        /// <param name="data">AN ARRAY OF POINTF STRUCTURES TO DRAW</param>
        private void DrawToGrid(string label, PointF[] data)
        {
            // Runs the three grid steps in order with one value column, taking both positions and
            // values from the same points.
            StartDataTableDraw(data);
            AddColumnToDataTable(data, label);
            EndDataTableDraw();
        }

        private void Draw_Curve(PointF[] points, Color color, string label, PLOT_TYPE plotType)
        {
            DrawEventArgs e = new DrawEventArgs(points, color, label, plotType);
            // Needs a subscriber: raising an event that has no handlers throws
            // NullReferenceException.
            this.DrawCurveEvent(this, e);
        }

        private void DrawClassArea(PointF[] points, Color color, string label, PLOT_TYPE plotType)
        {
            DrawEventArgs e = new DrawEventArgs(points, color, label, plotType);
            // Needs a subscriber, as in Draw_Curve.
            DrawClassAreaEvent(this, e);
        }

        /// <summary>
        /// Invokes the Draw Event witht he appropriate event arguments
        /// </summary>
        private void Draw(PointF[] points, Color color, string label, PLOT_TYPE plotType)
        {
            DrawEventArgs e = new DrawEventArgs(points, color, label, plotType);
            // Needs a subscriber; UpdatePlot calls this twice per plot, once for the curve and
            // once for the point.
            this.DrawEvent(this, e);
        }

        private void DoAfterDrawing()
        {
            // Unlike Draw, the before and after notifications check for subscribers first, so they
            // are harmless when no view is attached.
            if (this.DoAfterDrawEvent != null)
                this.DoAfterDrawEvent(this, EventArgs.Empty);
        }

        private void DoBeforeDrawing(string label, PLOT_TYPE plotType)
        {
            if (this.DoBeforeDrawEvent != null)
            {
                DoBeforeDrawEventArgs e = new DoBeforeDrawEventArgs(label, plotType);
                this.DoBeforeDrawEvent(this, e);
            }
        }

        /// <summary>
        /// This handler just takes the incoming DrawEvent and passes it up to the view
        /// </summary>
        private void CheckAdapter_DrawEvent(object sender, DrawEventArgs e)
        {
            // Raises the event again with fresh DrawEventArgs built from the incoming fields, and
            // this adapter as sender.
            if (this.DrawEvent != null)
                this.DrawEvent(this, new DrawEventArgs(e.Points, e.Color, e.Label, e.PlotType));
        }

        /// <summary>
        /// This handler just takes the incoming DoBeforeDrawEvent and passes it up to the view
        /// </summary>
        private void CheckAdapter_DoBeforeDrawEvent(object sender, DoBeforeDrawEventArgs e)
        {
            // Passes the incoming arguments on unchanged, with this adapter as sender.
            if (this.DoBeforeDrawEvent != null)
                this.DoBeforeDrawEvent(this, e);
        }

        /// <summary>
        /// This handler just takes the incoming DoAfterDrawEvent and passes it up to the view
        /// </summary>
        private void CheckAdapter_DoAfterDrawEvent(object sender, EventArgs e)
        {
            if (this.DoAfterDrawEvent != null)
                this.DoAfterDrawEvent(this, EventArgs.Empty);
        }
        
        /// <summary>
        /// This handler takes the data from the checks class ands populates the data grid. First
        /// it begins the datatable creation
        /// </summary>
        private void CheckAdapter_StartGridDrawEvent(object sender, DrawEventArgs e)
        {
            // Maps an incoming start event to the first grid step; the draw events then add
            // columns and the end event finishes the table, so they must arrive in that order.
            this.StartDataTableDraw(e.Points);
        }

        /// <summary>
        /// Iterates over the points in the arg structure and populates them in the grid
        /// </summary>
        private void CheckAdapter_DrawToGridEvent(object sender, DrawEventArgs e)
        {
            // Adds a column named by the event label, so the labels within one table must differ
            // from each other and from the position column.
            this.AddColumnToDataTable(e.Points, e.Label);
        }

        private void CheckAdapter_DrawStringsGridEvent(object sender, DrawStringsEventArgs e)
        {
            this.AddStringColumnToDataTable(e.Strings, e.Label);
        }

        /// <summary>
        /// Completes the databtable creation.
        /// </summary>
        private void CheckAdapter_EndGridDrawEvent(object sender, EventArgs e)
        {
            this.EndDataTableDraw();
        }


        /// <summary>
        /// Informs the client of a failed read of the results file.
        /// </summary>
        private void ResultsFileReadFailedEventHandler(object sender, EventArgs e)
        {
            // Raised again with this adapter as sender and empty arguments.
            if (this.ResultsFileReadFailedEvent != null)
                this.ResultsFileReadFailedEvent(this, EventArgs.Empty);
        }

        /// <summary>
        /// This handler just takes the incoming PostMessageEvent and passes it up to the view
        /// </summary>
        private void CheckAdapter_PostMessageEvent(object sender, PostMessageEventArgs e)
        {
            // Forwards the original sender rather than this adapter, with the same arguments.
            if (this.PostMessageEvent != null)
                this.PostMessageEvent(sender, e);
        }

        private void pCheckAdverseTextChanged(object sender, EventArgs e)
        {
            // Relays with this adapter as sender and empty arguments; the null check keeps an
            // event with no subscribers from throwing.
            if (this.CheckTextChanged != null)
                this.CheckTextChanged(this, EventArgs.Empty);
        }

        private void pCheckTextChanged(object sender, EventArgs e)
        {
            if (this.CheckAdverseTextChanged != null)
                this.CheckAdverseTextChanged(this, EventArgs.Empty);
        }
    }
}
