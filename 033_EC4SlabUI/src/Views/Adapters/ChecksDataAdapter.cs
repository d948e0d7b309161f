/*
 * Owns five per-check adapters (m_DefLimSLSCheckAdapter, m_InteracULS_Adapter, m_DiamULS_Adapter,
 * m_Armature_Check_Adapter, m_Fire_Check_Adapter) and re-raises their draw, grid and message
 * events as its own, with itself as the sender. It also builds the bending-and-shear envelope plot
 * and the punching-shear status table by itself. Every public check entry point first stores which
 * result set is selected in m_Selected_Results, so that Init can run the same check again. Grid
 * output goes through the one shared DataTable m_Grid in a fixed order: a Start call clears it and
 * writes the first column, one Add call per further column follows, and EndDataTableDraw closes.
 * Armature labels for one section are assembled into string fields by CombineResults.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Drawing;


using EC4;
using Global_Classes;
using EC4_Slab.EC4SlabApp;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_UI.Events;

using System.Windows.Forms;
using PriveVex.Framework.ApplicationSystem;
using EC4_Slab.Mixte_Kernel_Results_Reader;
using EC3.Tools.Tool_SectionProperties;

namespace EC4_Slab_UI.Views.Adapters
{
    public class ChecksDataAdapter
    {
        public String insulationYes;
        public String insulationNo;

        #region Fields
        /// <summary>
        /// Gives access to the document, resources, kernel results and startup directory. The
        /// constructor must assign it first because the RM, Slab and Results properties all read
        /// through it.
        /// </summary>
        protected EC4_Slab.EC4SlabApp.EC4SlabApplication r_SlabApp;
        private Def_Lim_SLS_Check_Adapter m_DefLimSLSCheckAdapter;
        private InteracULS_Adapter m_InteracULS_Adapter;
        private DiamULS_Adapter m_DiamULS_Adapter;

        /// <summary>
        /// Created once in the constructor and reused. Each call to
        /// Plot_Bending_And_Shear_Envelopes calls its Generate again before reading any curves from
        /// it.
        /// </summary>
        private EC4_Slab.Operation_Objects.Envelope_Bending_And_Shear_Generator m_Envelope_Bending_And_Shear_Generator;
        /// <summary>
        /// The one grid that every check writes into. Each StartDataTableDraw overload clears both
        /// its rows and its columns, so only the most recent check's table survives.
        /// </summary>
        private System.Data.DataTable m_Grid;
        /// <summary>
        /// Has four double columns created in the constructor. Only UpdatePunchingShearGrid adds
        /// rows to it, and Init clears it.
        /// </summary>
        private System.Data.DataTable m_PunchingShearGrid;
        /// <summary>
        /// Stays null until Check_Combinations_For_Punching_Shear runs. UpdatePunchingShearGrid
        /// reads it without a null check, so that method must have run first.
        /// </summary>
        private EC4_Slab.Operation_Objects.Punching_Shear_Result[] m_Results;
        #endregion

        #region Public properties
        /// <summary>
        /// Records which check ran last. The constructor sets it to NONE, and Init's switch uses it
        /// to run the same check again.
        /// </summary>
        private SELECTED_CHECKS_RESULTS m_Selected_Results;
        public SELECTED_CHECKS_RESULTS Selected_Results
        {
            get { return m_Selected_Results; }
            set { m_Selected_Results = value; }
        }
        public System.Data.DataTable Grid
        {
            get { return m_Grid; }
        }
        public System.Data.DataTable PunchingShearGrid
        {
            get { return m_PunchingShearGrid; }
        }
        public EC4_Slab.Operation_Objects.Punching_Shear_Result[] Punching_Shear_Results
        {
            get { return m_Results; }
        }
        #endregion

        #region Events
        public event PostMessageEventHandler PostMessageEvent;
        public event BindingDataTableEventHandler BindingDataTableEvent;
        public event EventHandler ResultsFileReadFailedEvent;

        public event DrawEventHandler DrawEvent;
        public event DrawReactionsEventHandler DrawReactionsEvent;
        public event DoBeforeDrawEventHandler DoBeforeDrawEvent;
        public event EventHandler DoAfterDrawEvent;
        public event EventHandler DoBeforeGridDrawEvent;
        public event EventHandler DoAfterGridDrawEvent;

        public event EventHandler Selected_Def_Lim_SLS_CombinationChanged;
        public event EventHandler Selected_Def_Lim_SLS_Check_To_DrawChanged;
        public event EventHandler Selected_Interac_ULS_CombinationChanged;
        public event EventHandler Selected_Diam_ULS_CombinationChanged;
        #endregion

        #region Properties
        private Slab Slab
        {
            // Uses an explicit cast, so a null subroot yields null and Init skips its work. A
            // subroot of another type throws InvalidCastException.
            get { return (Slab)r_SlabApp.Document.Construction.ActiveSubRoot; }
        }
        private EC4.BaseTypes.Resourcer RM
        {
            get { return r_SlabApp.Document.Construction.Mediator.Resources; }
        }
        private ResultsReader Results
        {
            get { return r_SlabApp.KernelFacade.Results; }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// The order of the steps matters. r_SlabApp is set first because RM depends on it, and the
        /// child adapters are built before any of their events are subscribed. InitStrings and
        /// PopulateControls come last because they call into those adapters.
        /// </summary>
        public ChecksDataAdapter(EC4SlabApplication SlabApp)
        {
            this.r_SlabApp = SlabApp;
            // Caches the localized prefixes that CombineResults puts in front of each armature
            // value. They are read once here, so a later change of resources does not reach them.
            long_1_prefix = RM.GetString("MSG_PREFIX_LONG_1");
            long_2_prefix = RM.GetString("MSG_PREFIX_LONG_2");
            trans_1_prefix = RM.GetString("MSG_PREFIX_TRANS_1");
            trans_2_prefix = RM.GetString("MSG_PREFIX_TRANS_2");
            max_d_s_prefix = RM.GetString("MSG_PREFIX_MAX_D_S");
            rho_s_min_prefix = RM.GetString("MSG_PREFIX_MIN_RHO_S");
            rho_s_t_min_prefix = RM.GetString("MSG_PREFIX_MIN_RHO_S_T");
            suf_long_prefix = RM.GetString("MSG_PREFIX_SUF_LONG");
            suf_trans_prefix = RM.GetString("MSG_PREFIX_SUF_TRANS");
            this.m_Envelope_Bending_And_Shear_Generator = new EC4_Slab.Operation_Objects.Envelope_Bending_And_Shear_Generator(r_SlabApp);




            // Each adapter gets the same application object. They must exist before the
            // subscriptions below, which dereference them.
            this.m_DefLimSLSCheckAdapter = new Def_Lim_SLS_Check_Adapter(this.r_SlabApp);
            this.m_Armature_Check_Adapter = new Armature_Check_Adapter(this.r_SlabApp);
            this.m_Fire_Check_Adapter = new Fire_Check_Adapter(this.r_SlabApp);
            this.m_InteracULS_Adapter = new InteracULS_Adapter(this.r_SlabApp);
            this.m_DiamULS_Adapter = new DiamULS_Adapter(this.r_SlabApp);



            // All adapters report to the same shared handlers. Whichever adapter raises an event,
            // it reaches this class's listeners with this object as the sender and fills the
            // shared m_Grid.
            m_DefLimSLSCheckAdapter.DrawEvent += new DrawEventHandler(CheckAdapter_DrawEvent);
            m_DefLimSLSCheckAdapter.DoBeforeDrawEvent += new DoBeforeDrawEventHandler(CheckAdapter_DoBeforeDrawEvent);
            m_DefLimSLSCheckAdapter.DoAfterDrawEvent += new EventHandler(CheckAdapter_DoAfterDrawEvent);
            m_DefLimSLSCheckAdapter.PostMessageEvent += new PostMessageEventHandler(CheckAdapter_PostMessageEvent);
            m_DefLimSLSCheckAdapter.StartGridDrawEvent += new DrawEventHandler(CheckAdapter_StartGridDrawEvent);
            m_DefLimSLSCheckAdapter.DrawToGridEvent += new DrawEventHandler(CheckAdapter_DrawToGridEvent);
            m_DefLimSLSCheckAdapter.DrawStringsGridEvent += new DrawStringsEventHandler(CheckAdapter_DrawStringsGridEvent);
            m_DefLimSLSCheckAdapter.EndGridDrawEvent += new EventHandler(CheckAdapter_EndGridDrawEvent);

            // Of the five adapters, only m_InteracULS_Adapter has its DrawReactionsEvent
            // forwarded.
            m_InteracULS_Adapter.DrawEvent += new DrawEventHandler(CheckAdapter_DrawEvent);
            m_InteracULS_Adapter.DrawReactionsEvent += new DrawReactionsEventHandler(CheckAdapter_DrawReactionsEvent);
            m_InteracULS_Adapter.DoBeforeDrawEvent += new DoBeforeDrawEventHandler(CheckAdapter_DoBeforeDrawEvent);
            m_InteracULS_Adapter.DoAfterDrawEvent += new EventHandler(CheckAdapter_DoAfterDrawEvent);
            m_InteracULS_Adapter.PostMessageEvent += new PostMessageEventHandler(CheckAdapter_PostMessageEvent);
            m_InteracULS_Adapter.StartGridDrawEvent += new DrawEventHandler(CheckAdapter_StartGridDrawEvent);
            m_InteracULS_Adapter.DrawToGridEvent += new DrawEventHandler(CheckAdapter_DrawToGridEvent);
            m_InteracULS_Adapter.DrawStringsGridEvent += new DrawStringsEventHandler(CheckAdapter_DrawStringsGridEvent);
            m_InteracULS_Adapter.EndGridDrawEvent += new EventHandler(CheckAdapter_EndGridDrawEvent);

            m_DiamULS_Adapter.DrawEvent += new DrawEventHandler(CheckAdapter_DrawEvent);
            m_DiamULS_Adapter.DoBeforeDrawEvent += new DoBeforeDrawEventHandler(CheckAdapter_DoBeforeDrawEvent);
            m_DiamULS_Adapter.DoAfterDrawEvent += new EventHandler(CheckAdapter_DoAfterDrawEvent);
            m_DiamULS_Adapter.PostMessageEvent += new PostMessageEventHandler(CheckAdapter_PostMessageEvent);
            m_DiamULS_Adapter.StartGridDrawEvent += new DrawEventHandler(CheckAdapter_StartGridDrawEvent);
            m_DiamULS_Adapter.DrawToGridEvent += new DrawEventHandler(CheckAdapter_DrawToGridEvent);
            m_DiamULS_Adapter.DrawStringsGridEvent += new DrawStringsEventHandler(CheckAdapter_DrawStringsGridEvent);
            m_DiamULS_Adapter.EndGridDrawEvent += new EventHandler(CheckAdapter_EndGridDrawEvent);

            m_Armature_Check_Adapter.DrawEvent += new DrawEventHandler(CheckAdapter_DrawEvent);
            m_Armature_Check_Adapter.DoBeforeDrawEvent += new DoBeforeDrawEventHandler(CheckAdapter_DoBeforeDrawEvent);
            m_Armature_Check_Adapter.DoAfterDrawEvent += new EventHandler(CheckAdapter_DoAfterDrawEvent);
            m_Armature_Check_Adapter.PostMessageEvent += new PostMessageEventHandler(CheckAdapter_PostMessageEvent);
            m_Armature_Check_Adapter.StartGridDrawEvent += new DrawEventHandler(CheckAdapter_StartGridDrawEvent);
            m_Armature_Check_Adapter.DrawToGridEvent += new DrawEventHandler(CheckAdapter_DrawToGridEvent);
            m_Armature_Check_Adapter.DrawStringsGridEvent += new DrawStringsEventHandler(CheckAdapter_DrawStringsGridEvent);
            m_Armature_Check_Adapter.EndGridDrawEvent += new EventHandler(CheckAdapter_EndGridDrawEvent);


            // Of the five adapters, only m_Fire_Check_Adapter has its DrawDoublesGridEvent wired,
            // which routes to AddDoubleColumnToDataTable.
            m_Fire_Check_Adapter.DrawEvent += new DrawEventHandler(CheckAdapter_DrawEvent);
            m_Fire_Check_Adapter.DoBeforeDrawEvent += new DoBeforeDrawEventHandler(CheckAdapter_DoBeforeDrawEvent);
            m_Fire_Check_Adapter.DoAfterDrawEvent += new EventHandler(CheckAdapter_DoAfterDrawEvent);
            m_Fire_Check_Adapter.PostMessageEvent += new PostMessageEventHandler(CheckAdapter_PostMessageEvent);
            m_Fire_Check_Adapter.StartGridDrawEvent += new DrawEventHandler(CheckAdapter_StartGridDrawEvent);
            m_Fire_Check_Adapter.DrawToGridEvent += new DrawEventHandler(CheckAdapter_DrawToGridEvent);
            m_Fire_Check_Adapter.DrawStringsGridEvent += new DrawStringsEventHandler(CheckAdapter_DrawStringsGridEvent);
            m_Fire_Check_Adapter.DrawDoublesGridEvent += new DrawDoublesEventHandler(CheckAdapter_DrawDoublesGridEvent);
            m_Fire_Check_Adapter.EndGridDrawEvent += new EventHandler(CheckAdapter_EndGridDrawEvent);



            // m_Grid starts with no columns, and the first Start call defines them. The punching
            // grid's column headers come from localized resource strings, so
            // UpdatePunchingShearGrid fills them by position, not by name.
            this.m_Grid = new System.Data.DataTable();
            this.m_PunchingShearGrid = new System.Data.DataTable();
            this.m_PunchingShearGrid.Columns.Add(RM.GetString("NAME_LEFT_EDGE_LOAD"), typeof(double));
            this.m_PunchingShearGrid.Columns.Add(RM.GetString("NAME_RIGHT_EDGE_LOAD"), typeof(double));
            this.m_PunchingShearGrid.Columns.Add(RM.GetString("NAME_CONCENTRATED_LOAD"), typeof(double));
            this.m_PunchingShearGrid.Columns.Add(RM.GetString("NAME_PUNCHING_RESISTANCE"), typeof(double));
            // Clears the armature label fields so the properties do not return null before the
            // first call to CombineResults.
            initArmatureResults();
            this.m_Selected_Results = SELECTED_CHECKS_RESULTS.NONE;
            // Picks the fire picture by the exact culture name. Only "el", "el-GR", "en", "en-US",
            // "fr" and "fr-FR" are matched, so a name such as "fr-CA" falls through to the default
            // English image.
            switch (MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture.Name)
            {
                case "el":
                case "el-GR":
                    this.m_SlabFirePic = new System.Drawing.Bitmap(System.IO.Path.Combine(r_SlabApp.StartupDirectory, "Images", "slab_fire.bmp"));
                    break;
                case "en-US":
                case "en":
                    this.m_SlabFirePic = new System.Drawing.Bitmap(System.IO.Path.Combine(r_SlabApp.StartupDirectory, "Images", "slab_fire_EN.bmp"));
                    break;
                case "fr-FR":
                case "fr":
                    this.m_SlabFirePic = new System.Drawing.Bitmap(System.IO.Path.Combine(r_SlabApp.StartupDirectory, "Images", "slab_fire_FR.bmp"));
                    break;
                default:
                    this.m_SlabFirePic = new System.Drawing.Bitmap(System.IO.Path.Combine(r_SlabApp.StartupDirectory, "Images", "slab_fire_EN.bmp"));
                    break;
            }

            // Replaces the loaded image with a copy scaled to 550 by 298 pixels. SlabFirePic
            // always returns this scaled copy.
            this.m_SlabFirePic = new System.Drawing.Bitmap(this.m_SlabFirePic, new Size(550, 298));

            // InitStrings reaches only the Def_Lim and InteracULS adapters. PopulateControls
            // reaches every adapter except the fire one.
            this.InitStrings();
            this.PopulateControls();
        }
        /// <summary>
        /// The finalizer removes the handlers that the constructor added. Removing with newly
        /// created delegates works because delegates compare equal when they have the same target
        /// and method.
        /// </summary>
        ~ChecksDataAdapter()
        {
            m_DefLimSLSCheckAdapter.DrawEvent -= new DrawEventHandler(CheckAdapter_DrawEvent);
            m_DefLimSLSCheckAdapter.DoBeforeDrawEvent -= new DoBeforeDrawEventHandler(CheckAdapter_DoBeforeDrawEvent);
            m_DefLimSLSCheckAdapter.DoAfterDrawEvent -= new EventHandler(CheckAdapter_DoAfterDrawEvent);
            m_DefLimSLSCheckAdapter.StartGridDrawEvent -= new DrawEventHandler(CheckAdapter_StartGridDrawEvent);
            m_DefLimSLSCheckAdapter.DrawToGridEvent -= new DrawEventHandler(CheckAdapter_DrawToGridEvent);
            m_DefLimSLSCheckAdapter.EndGridDrawEvent -= new EventHandler(CheckAdapter_EndGridDrawEvent);
            m_DefLimSLSCheckAdapter.DrawStringsGridEvent -= new DrawStringsEventHandler(CheckAdapter_DrawStringsGridEvent);
            m_DefLimSLSCheckAdapter.PostMessageEvent -= new PostMessageEventHandler(CheckAdapter_PostMessageEvent);

            m_InteracULS_Adapter.DrawEvent -= new DrawEventHandler(CheckAdapter_DrawEvent);
            m_InteracULS_Adapter.DrawReactionsEvent -= new DrawReactionsEventHandler(CheckAdapter_DrawReactionsEvent);
            m_InteracULS_Adapter.DoBeforeDrawEvent -= new DoBeforeDrawEventHandler(CheckAdapter_DoBeforeDrawEvent);
            m_InteracULS_Adapter.DoAfterDrawEvent -= new EventHandler(CheckAdapter_DoAfterDrawEvent);
            m_InteracULS_Adapter.StartGridDrawEvent -= new DrawEventHandler(CheckAdapter_StartGridDrawEvent);
            m_InteracULS_Adapter.DrawToGridEvent -= new DrawEventHandler(CheckAdapter_DrawToGridEvent);
            m_InteracULS_Adapter.EndGridDrawEvent -= new EventHandler(CheckAdapter_EndGridDrawEvent);
            m_InteracULS_Adapter.DrawStringsGridEvent -= new DrawStringsEventHandler(CheckAdapter_DrawStringsGridEvent);
            m_InteracULS_Adapter.PostMessageEvent -= new PostMessageEventHandler(CheckAdapter_PostMessageEvent);

            m_DiamULS_Adapter.DrawEvent -= new DrawEventHandler(CheckAdapter_DrawEvent);
            m_DiamULS_Adapter.DoBeforeDrawEvent -= new DoBeforeDrawEventHandler(CheckAdapter_DoBeforeDrawEvent);
            m_DiamULS_Adapter.DoAfterDrawEvent -= new EventHandler(CheckAdapter_DoAfterDrawEvent);
            m_DiamULS_Adapter.StartGridDrawEvent -= new DrawEventHandler(CheckAdapter_StartGridDrawEvent);
            m_DiamULS_Adapter.DrawToGridEvent -= new DrawEventHandler(CheckAdapter_DrawToGridEvent);
            m_DiamULS_Adapter.EndGridDrawEvent -= new EventHandler(CheckAdapter_EndGridDrawEvent);
            m_DiamULS_Adapter.DrawStringsGridEvent -= new DrawStringsEventHandler(CheckAdapter_DrawStringsGridEvent);
            m_DiamULS_Adapter.PostMessageEvent -= new PostMessageEventHandler(CheckAdapter_PostMessageEvent);

            m_Armature_Check_Adapter.DrawEvent -= new DrawEventHandler(CheckAdapter_DrawEvent);
            m_Armature_Check_Adapter.DoBeforeDrawEvent -= new DoBeforeDrawEventHandler(CheckAdapter_DoBeforeDrawEvent);
            m_Armature_Check_Adapter.DoAfterDrawEvent -= new EventHandler(CheckAdapter_DoAfterDrawEvent);
            m_Armature_Check_Adapter.PostMessageEvent -= new PostMessageEventHandler(CheckAdapter_PostMessageEvent);
            m_Armature_Check_Adapter.StartGridDrawEvent -= new DrawEventHandler(CheckAdapter_StartGridDrawEvent);
            m_Armature_Check_Adapter.DrawToGridEvent -= new DrawEventHandler(CheckAdapter_DrawToGridEvent);
            m_Armature_Check_Adapter.DrawStringsGridEvent -= new DrawStringsEventHandler(CheckAdapter_DrawStringsGridEvent);
            m_Armature_Check_Adapter.EndGridDrawEvent -= new EventHandler(CheckAdapter_EndGridDrawEvent);

            m_Fire_Check_Adapter.DrawEvent -= new DrawEventHandler(CheckAdapter_DrawEvent);
            m_Fire_Check_Adapter.DoBeforeDrawEvent -= new DoBeforeDrawEventHandler(CheckAdapter_DoBeforeDrawEvent);
            m_Fire_Check_Adapter.DoAfterDrawEvent -= new EventHandler(CheckAdapter_DoAfterDrawEvent);
            m_Fire_Check_Adapter.PostMessageEvent -= new PostMessageEventHandler(CheckAdapter_PostMessageEvent);
            m_Fire_Check_Adapter.StartGridDrawEvent -= new DrawEventHandler(CheckAdapter_StartGridDrawEvent);
            m_Fire_Check_Adapter.DrawToGridEvent -= new DrawEventHandler(CheckAdapter_DrawToGridEvent);
            m_Fire_Check_Adapter.DrawStringsGridEvent -= new DrawStringsEventHandler(CheckAdapter_DrawStringsGridEvent);
            m_Fire_Check_Adapter.DrawDoublesGridEvent -= new DrawDoublesEventHandler(CheckAdapter_DrawDoublesGridEvent);
            m_Fire_Check_Adapter.EndGridDrawEvent -= new EventHandler(CheckAdapter_EndGridDrawEvent);
        }
        /// <summary>
        /// Marks Def_Lim_SLS as the current result, so that Init can repeat this calculation, then
        /// hands the work to the Def_Lim adapter. The adapter's output returns through the
        /// forwarded draw and grid events.
        /// </summary>
        public void CalculateDefLimSLS()
        {
            m_Selected_Results = SELECTED_CHECKS_RESULTS.Def_Lim_SLS;
            this.m_DefLimSLSCheckAdapter.Calculate();
        }
        /// <summary>
        /// Sets Def_Lim_Envelope as the current result before asking the adapter for the envelope,
        /// so Init replays the envelope and not the single-combination check.
        /// </summary>
        public void Generate_Def_Lim_Envelope()
        {
            m_Selected_Results = SELECTED_CHECKS_RESULTS.Def_Lim_Envelope;
            this.m_DefLimSLSCheckAdapter.GenerateEnvelope();
        }
        /// <summary>
        /// Builds both the grid and the plot from one generator run. The grid has a position
        /// column, a combination-name column, a bending column and a shear column. The plot has a
        /// horizontal limit line at 1 plus the bending and shear curves.
        /// </summary>
        public void Plot_Bending_And_Shear_Envelopes()
        {
            this.m_Selected_Results = SELECTED_CHECKS_RESULTS.Bending_And_Shear;
            // lim must hold exactly two points for the limit line. The initial kappa and delta
            // arrays are replaced by the arrays the generator returns.
            System.Drawing.PointF[] lim = new System.Drawing.PointF[2];
            System.Drawing.PointF[] kappa = new System.Drawing.PointF[2];
            System.Drawing.PointF[] delta = new System.Drawing.PointF[2];

            // Generate has to run before Plot_Kappa, Plot_Delta and Get_Combinations so that they
            // read the current results.
            this.m_Envelope_Bending_And_Shear_Generator.Generate();
            kappa = this.m_Envelope_Bending_And_Shear_Generator.Plot_Kappa();
            delta = this.m_Envelope_Bending_And_Shear_Generator.Plot_Delta();
            string[] comb = this.m_Envelope_Bending_And_Shear_Generator.Get_Combinations();

            // The grid takes its row count and position column from kappa's X values. comb and
            // delta must have at least as many entries as kappa, because each Add call indexes
            // them by grid row.
            this.StartDataTableDraw(kappa);
            this.AddColumnToDataTable(comb, r_SlabApp.Document.Construction.Mediator.Resources.GetString("NAME_COMBINATIONS"));
            this.AddColumnToDataTable(kappa, r_SlabApp.Document.Construction.Mediator.Resources.GetString("NAME_BENDING"));
            this.AddColumnToDataTable(delta, r_SlabApp.Document.Construction.Mediator.Resources.GetString("NAME_SHEAR"));
            this.EndDataTableDraw();



            // Raises DoBeforeDrawEvent with the plot title and CRM type so the receiver can
            // prepare. The Draw calls that follow add the curves, and DoAfterDrawing closes the
            // plot.
            this.DoBeforeDrawing(RM.GetString("NAME_BENDING_AND_SHEAR_ENVELOPES"), EC4_UI.Events.PLOT_TYPE.CRM);
            // Spans the limit line over kappa's x-range at y = 1. For example, kappa X values from
            // 0 to 6 give the points (0,1) and (6,1). An empty kappa throws here.
            lim[0].X = kappa[0].X;
            lim[0].Y = 1;
            lim[1].X = kappa[kappa.Length - 1].X;
            lim[1].Y = 1;

            // Draw raises DrawEvent without a null check, so a listener must already be subscribed
            // when this method runs.
            this.Draw(lim, System.Drawing.Color.Red, r_SlabApp.Document.Construction.Mediator.Resources.GetString("NAME_LIMIT"), EC4_UI.Events.PLOT_TYPE.CRM);
            this.Draw(kappa, System.Drawing.Color.Blue, r_SlabApp.Document.Construction.Mediator.Resources.GetString("NAME_BENDING"), EC4_UI.Events.PLOT_TYPE.CRM);
            this.Draw(delta, System.Drawing.Color.Green, r_SlabApp.Document.Construction.Mediator.Resources.GetString("NAME_SHEAR"), EC4_UI.Events.PLOT_TYPE.CRM);
            this.DoAfterDrawing();
        }
        #region Punching Shear check
        /// <summary>
        /// Fills the punching grid with only the results for one combination. Each matching result
        /// adds a row holding the left and right load coordinates, the load P and the resistance
        /// Vp_Rd.
        /// </summary>
        public void UpdatePunchingShearGrid(string combinationName)
        {
            // Removes the previous combination's rows, so the grid only ever shows one
            // combination.
            this.m_PunchingShearGrid.Rows.Clear();
            for (int i = 0; i < m_Results.Length; i++)
            {
                // Uses ordinal string equality, so the name must match exactly, including case.
                // When no result matches, the grid is left empty.
                if (this.m_Results[i].Combination_Name == combinationName)
                {
                    // Each value is rounded to three decimals in internal units before
                    // CCS_UNITS.U_I2E converts it. The displayed number can therefore show more
                    // decimals than three; for example, 1.23456 is rounded to 1.235 and then
                    // converted.
                    this.m_PunchingShearGrid.Rows.Add (
                        new Object[] { 
                        CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH,Math.Round(this.m_Results[i].Left_Load_Coordinate,3)), 
                        CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH,Math.Round(this.m_Results[i].Right_Load_Coordinate,3)), 
                        CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE,Math.Round(this.m_Results[i].P,3)),
                        CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE,Math.Round(this.m_Results[i].Vp_Rd,3))
                        }
                        );
                }
            }
            // Marks the new rows as unchanged so that bound views see a clean table.
            this.m_PunchingShearGrid.AcceptChanges();
        }
        /// <summary>
        /// Runs a new punching-shear check and keeps its results for UpdatePunchingShearGrid. It
        /// then shows a grid listing every MIXED-phase ULS combination with a status string.
        /// </summary>
        public void Check_Combinations_For_Punching_Shear()
        {
            this.m_Selected_Results = SELECTED_CHECKS_RESULTS.PunchingShear;
            // Creates a new check object on every call, so m_Results always reflects the current
            // slab data.
            EC4_Slab.Operation_Objects.Punching_Shear_Check punchShearCheck = new EC4_Slab.Operation_Objects.Punching_Shear_Check(this.r_SlabApp);
            m_Results = punchShearCheck.Check_Loads();

            // Flattens the results into parallel arrays indexed the same way as m_Results.
            int length = this.m_Results.Length;
            string[] combination_name = new string[length];
            string[] error_message = new string[length];
            string[] check = new string[length];
            double[] P = new double[length];
            double[] VpRd = new double[length];
            double[] Left_Load_Coordinate = new double[length];
            double[] Right_Load_Coordinate = new double[length];

            for (int i = 0; i < length; i++)
            {
                // An entry whose Error_message is neither null nor empty copies that message and
                // zeroes its numbers. Otherwise the status is the MSG_FAILED resource and the
                // numbers are rounded to three decimals.
                if (this.m_Results[i].Error_message != "" && this.m_Results[i].Error_message != null)
                {
                    combination_name[i] = this.m_Results[i].Combination_Name;
                    error_message[i] = this.m_Results[i].Error_message;
                    P[i] = 0;
                    VpRd[i] = 0;
                    Left_Load_Coordinate[i] = 0;
                    Right_Load_Coordinate[i] = 0;
                }
                else
                {
                    combination_name[i] = this.m_Results[i].Combination_Name;
                    error_message[i] = RM.GetString("MSG_FAILED");
                    P[i] = Math.Round(this.m_Results[i].P, 3);
                    VpRd[i] = Math.Round(this.m_Results[i].Vp_Rd, 3);
                    Left_Load_Coordinate[i] = Math.Round(this.m_Results[i].Left_Load_Coordinate, 3);
                    Right_Load_Coordinate[i] = Math.Round(this.m_Results[i].Right_Load_Coordinate, 3);


                }
            }


            // Filters the object that Clone returns, not the slab's ULSCombinations collection
            // itself.
            Global_Classes.Composite ULSCombinations = (Global_Classes.Composite)((Slab)r_SlabApp.Document.Construction.ActiveSubRoot).ULSCombinations.Clone();
            int numOfChilds = ULSCombinations.NumberOfChildren;
            for (int i = 0; i < numOfChilds; i++)
            {
                // Every child is cast to Combination. A child of another type throws
                // InvalidCastException.
                if (((EC4_Slab.Construction_Data_Structure.Leaf_Children.Combination)ULSCombinations[i]).Phase != EC4.BaseTypes.CONSTRUCTION_PHASE.MIXED)
                {
                    // After a removal the next child moves down into index i, so i is decremented
                    // to check that index again. For example, with [A mixed, B not, C mixed], B is
                    // removed at i = 1, C moves to index 1, the count drops to 2, and C is checked
                    // on the next pass.
                    ULSCombinations.Remove(ULSCombinations[i]);
                    numOfChilds--;
                    i--;
                }
            }
            // Reads the count again after filtering. The two arrays below match the remaining
            // MIXED combinations one for one.
            numOfChilds = ULSCombinations.NumberOfChildren;
            string[] successCombinations = new string[numOfChilds];
            string[] successCombinationsStatus = new string[numOfChilds];
            for (int i = 0; i < numOfChilds; i++)
            {
                successCombinations[i] = ULSCombinations[i].Name;
                // Every remaining combination starts with the MSG_SUCCEDED status. Only the
                // matches found below overwrite it.
                successCombinationsStatus[i] = RM.GetString("MSG_SUCCEDED");
            }



            // Copies each result's status onto the combination with the same name. When several
            // results share a name, the last one wins. Results whose name is not among the MIXED
            // combinations are ignored.
            for (int i = 0, numNames = combination_name.Length; i < numNames; i++)
            {
                for (int j = 0; j < numOfChilds; j++)
                    if (successCombinations[j] == combination_name[i])
                    {
                        successCombinationsStatus[j] = error_message[i];

                    }
            }



            // The grid's first column lists the combination names, and the second column holds the
            // status for each one.
            this.StartDataTableDraw(successCombinations);
            this.AddColumnToDataTable(successCombinationsStatus, r_SlabApp.Document.Construction.Mediator.Resources.GetString("NAME_CHECKS_RESULT"));
            this.EndDataTableDraw();
        }
        #endregion
        #region ULS Interaction check
        /// <summary>
        /// Marks Interaction_ULS as the current result, then lets the InteracULS adapter compute it
        /// and report through the forwarded events.
        /// </summary>
        public void InteracCalcul()
        {
            this.m_Selected_Results = SELECTED_CHECKS_RESULTS.Interaction_ULS;
            this.m_InteracULS_Adapter.InteracCalcul();
        }
        /// <summary>
        /// Marks the envelope variant so that Init reruns InteracEnvelop and not InteracCalcul.
        /// </summary>
        public void InteracEnvelop()
        {
            this.m_Selected_Results = SELECTED_CHECKS_RESULTS.Interaction_ULS_ENV;
            this.m_InteracULS_Adapter.InteracEnvelop();
        }
        /// <summary>
        /// Property for the combination selected by the user
        /// </summary>
        public string Selected_Interac_ULS_Combination
        {
            // Reads straight from the adapter, so the value always matches the adapter's state.
            get { return this.m_InteracULS_Adapter.Selected_Combination; }
            set
            {
                // The setter always raises the change event, even when the new value equals the
                // old one.
                this.m_InteracULS_Adapter.Selected_Combination = value;
                if (Selected_Interac_ULS_CombinationChanged != null)
                    Selected_Interac_ULS_CombinationChanged(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Propertu for the combinations that where calculated.
        /// </summary>
        public System.Data.DataTable InteracCombList
        {
            // Returns the adapter's own table, not a copy, so changes made by the adapter show up
            // immediately.
            get { return this.m_InteracULS_Adapter.CombinationList; }
        }
        #endregion
        #region ULS Diam check
        /// <summary>
        /// Marks Diam_ULS as the current result, then lets the DiamULS adapter compute it and
        /// report through the forwarded events.
        /// </summary>
        public void DiamCalcul()
        {
            this.m_Selected_Results = SELECTED_CHECKS_RESULTS.Diam_ULS;
            this.m_DiamULS_Adapter.DiamCalcul();
        }
        /// <summary>
        /// Marks the envelope variant so that Init reruns DiamEnvelop.
        /// </summary>
        public void DiamEnvelop()
        {
            this.m_Selected_Results = SELECTED_CHECKS_RESULTS.Diam_ULS_ENV;
            this.m_DiamULS_Adapter.DiamEnvelop();
        }
        /// <summary>
        /// Property for the combination selected by the user
        /// </summary>
        public string Selected_Diam_ULS_Combination
        {
            get { return this.m_DiamULS_Adapter.Selected_Combination; }
            set
            {
                // Stores the value in the adapter first, so listeners of the change event read the
                // new value. The event fires on every assignment.
                this.m_DiamULS_Adapter.Selected_Combination = value;
                if (this.Selected_Diam_ULS_CombinationChanged != null)
                    Selected_Diam_ULS_CombinationChanged(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Propertu for the combinations that where calculated.
        /// </summary>
        public System.Data.DataTable DiamCombList
        {
            get { return this.m_DiamULS_Adapter.CombinationList; }
        }
        #endregion

        #region Deformations
        public string Selected_Def_Lim_SLS_Check_To_Draw
        {
            // Passes through to the Def_Lim adapter. The setter below forwards the value and then
            // always raises Selected_Def_Lim_SLS_Check_To_DrawChanged.
            get { return this.m_DefLimSLSCheckAdapter.Selected_Def_Lim_SLS_Check_To_Draw; }
            set
            {
                this.m_DefLimSLSCheckAdapter.Selected_Def_Lim_SLS_Check_To_Draw = value;
                if (this.Selected_Def_Lim_SLS_Check_To_DrawChanged != null)
                    Selected_Def_Lim_SLS_Check_To_DrawChanged(this, EventArgs.Empty);
            }
        }
        public string Selected_Def_Lim_SLS_Combination
        {
            // Passes through to the Def_Lim adapter. Each assignment raises
            // Selected_Def_Lim_SLS_CombinationChanged after the adapter has been updated.
            get { return this.m_DefLimSLSCheckAdapter.Selected_Combination; }
            set
            {
                this.m_DefLimSLSCheckAdapter.Selected_Combination = value;
                if (this.Selected_Def_Lim_SLS_CombinationChanged != null)
                    Selected_Def_Lim_SLS_CombinationChanged(this, EventArgs.Empty);
            }
        }
        public System.Data.DataTable DefLimSLSCheckList
        {
            get
            {
                // Returns the adapter's own table, so bound controls follow its updates.
                return this.m_DefLimSLSCheckAdapter.DefLimSLSCheckList;
            }
        }

        public System.Data.DataTable DefLimSLSCombinationList
        {
            get
            {
                // Returns the Def_Lim adapter's own combination table.
                return this.m_DefLimSLSCheckAdapter.CombinationList;
            }
        }

        #endregion

        #region Private methods
        /// <summary>
        /// Called once from the constructor. The fire adapter is not included.
        /// </summary>
        private void PopulateControls()
        {
            this.m_DefLimSLSCheckAdapter.PopulateControls();
            this.m_Armature_Check_Adapter.PopulateControls();
            this.m_InteracULS_Adapter.PopulateControls();
            this.m_DiamULS_Adapter.PopulateControls();
        }

        /// <summary>
        /// Only the Def_Lim and InteracULS adapters receive this call.
        /// </summary>
        private void InitStrings()
        {
            this.m_DefLimSLSCheckAdapter.InitStrings();
            this.m_InteracULS_Adapter.InitStrings();
        }

        /// <summary>
        /// Refreshes the view for the current slab. It reruns the check stored in
        /// m_Selected_Results, clears the punching grid and resets three child adapters. It does
        /// nothing when there is no active slab.
        /// </summary>
        public void Init()
        {
            if (this.Slab != null)
            {

                // NONE and any value without a case fall through, so nothing is recalculated for
                // them.
                switch (this.m_Selected_Results)
                {
                    case SELECTED_CHECKS_RESULTS.Bending_And_Shear:
                        this.Plot_Bending_And_Shear_Envelopes();
                        break;
                    case SELECTED_CHECKS_RESULTS.PunchingShear:
                        this.Check_Combinations_For_Punching_Shear();
                        break;
                    case SELECTED_CHECKS_RESULTS.Def_Lim_SLS:
                        this.CalculateDefLimSLS();
                        break;
                    case SELECTED_CHECKS_RESULTS.Def_Lim_Envelope:
                        this.Generate_Def_Lim_Envelope();
                        break;
                    case SELECTED_CHECKS_RESULTS.Slab_Fire:
                        this.Generate_Slab_Fire();
                        break;
                    case SELECTED_CHECKS_RESULTS.Interaction_ULS:
                        this.InteracCalcul();
                        break;
                    case SELECTED_CHECKS_RESULTS.Interaction_ULS_ENV:
                        this.InteracEnvelop();
                        break;
                    case SELECTED_CHECKS_RESULTS.Diam_ULS:
                        this.DiamCalcul();
                        break;
                    case SELECTED_CHECKS_RESULTS.Diam_ULS_ENV:
                        this.DiamEnvelop();
                        break;
                }
                // This runs after the check has been replayed, so the punching rows are always
                // empty afterwards until UpdatePunchingShearGrid is called again. The armature and
                // fire adapters are not reset here.
                this.m_PunchingShearGrid.Clear();
                this.m_DefLimSLSCheckAdapter.Init();
                this.m_InteracULS_Adapter.Init();
                this.m_DiamULS_Adapter.Init();
            }
        }
        #endregion

        #region Data Table Event Related
        /// <summary>
        /// Same pattern as StartDataTableDraw, except that the first column is always named "Var".
        /// </summary>
        private void StartDataTableBind(string[] Success)
        {
            if (this.DoBeforeGridDrawEvent != null)
                this.DoBeforeGridDrawEvent(this, EventArgs.Empty);

            // Clears rows, then columns, so the table rebuilds from nothing.
            this.m_Grid.Clear();
            this.m_Grid.Columns.Clear();

            this.m_Grid.Columns.Add("Var", typeof(string));
            for (int i = 0; i < Success.Length; i++)
            {
                this.m_Grid.Rows.Add(new string[] { Success[i] });
            }

        }

        /// <summary>
        /// Counterpart to StartDataTableBind. It accepts changes, then raises DoAfterGridDrawEvent.
        /// </summary>
        private void EndDataTableBind()
        {
            this.m_Grid.AcceptChanges();
            if (this.DoAfterGridDrawEvent != null)
                this.DoAfterGridDrawEvent(this, EventArgs.Empty);
        }

        /// <summary>
        /// Res must have at least as many entries as the grid has rows. Cells are assigned by the
        /// column name just added.
        /// </summary>
        private void AddStringColumnToTable(string[] Res, string name)
        {
            DataColumn col = new DataColumn(name);
            m_Grid.Columns.Add(name, typeof(string));

            for (int i = 0; i < this.m_Grid.Rows.Count; i++)
            {
                this.m_Grid.Rows[i][name] = Res[i];
            }
        }

        /// <summary>
        /// Start overload used by adapters that supply row labels and their own first-column
        /// header, through CheckAdapter_StartGridDrawEvent.
        /// </summary>
        private void StartDataTableDraw(string[] Success, string columnName)
        {
            if (this.DoBeforeGridDrawEvent != null)
                this.DoBeforeGridDrawEvent(this, EventArgs.Empty);

            this.m_Grid.Clear();
            this.m_Grid.Columns.Clear();

            this.m_Grid.Columns.Add(columnName, typeof(string));
            for (int i = 0; i < Success.Length; i++)
            {
                this.m_Grid.Rows.Add(new string[] { Success[i] });
            }
        }

        /// <summary>
        /// Same as the overload above, but the first column header is the localized
        /// NAME_COMBINATION string.
        /// </summary>
        private void StartDataTableDraw(string[] Success)
        {
            if (this.DoBeforeGridDrawEvent != null)
                this.DoBeforeGridDrawEvent(this, EventArgs.Empty);

            this.m_Grid.Clear();
            this.m_Grid.Columns.Clear();

            this.m_Grid.Columns.Add(r_SlabApp.Document.Construction.Mediator.Resources.GetString("NAME_COMBINATION"), typeof(string));
            for (int i = 0; i < Success.Length; i++)
            {
                this.m_Grid.Rows.Add(new string[] { Success[i] });
            }

        }
        /// <summary>
        /// Uses the X of each point, rounded to three decimals, as the position column. Later Add
        /// calls fill in the Y values row by row.
        /// </summary>
        private void StartDataTableDraw(PointF[] res)
        {
            if (this.DoBeforeGridDrawEvent != null)
                this.DoBeforeGridDrawEvent(this, EventArgs.Empty);

            this.m_Grid.Clear();
            this.m_Grid.Columns.Clear();

            // The grid's row count comes from res.Length, and every later column must supply at
            // least that many values.
            this.m_Grid.Columns.Add(RM.GetString("NAME_POSITION"), typeof(double));
            for (int i = 0; i < res.Length; i++)
            {
                this.m_Grid.Rows.Add(new object[] { Math.Round(res[i].X, 3) });
            }

        }
        /// <summary>
        /// Writes each point's Y, rounded to three decimals, into the row with the same index.
        /// Adding a column name that already exists throws DuplicateNameException, so each label in
        /// one table must be unique.
        /// </summary>
        private void AddColumnToDataTable(System.Drawing.PointF[] Res, string name)
        {
            DataColumn col = new DataColumn(name);
            this.m_Grid.Columns.Add(name, typeof(double));



            for (int i = 0; i < this.m_Grid.Rows.Count; i++)
            {
                this.m_Grid.Rows[i][name] = Math.Round(Res[i].Y, 3);
            }

        }

        /// <summary>
        /// String column version. Res[i] goes into row i without any change.
        /// </summary>
        private void AddColumnToDataTable(string[] Res, string name)
        {
            DataColumn col = new DataColumn(name);
            this.m_Grid.Columns.Add(name, typeof(string));



            for (int i = 0; i < this.m_Grid.Rows.Count; i++)
            {
                this.m_Grid.Rows[i][name] = Res[i];
            }

        }

        /// <summary>
        /// Integer column version. It has the same length requirement as the other Add methods.
        /// </summary>
        private void AddIntColumnToDataTable(int[] Res, string name)
        {
            DataColumn col = new DataColumn(name);
            this.m_Grid.Columns.Add(name, typeof(int));



            for (int i = 0; i < this.m_Grid.Rows.Count; i++)
            {
                this.m_Grid.Rows[i][name] = Res[i];
            }

        }
        /// <summary>
        /// Rounds each value to three decimals; for example, 2.71828 is stored as 2.718. Fire
        /// results reach this method through CheckAdapter_DrawDoublesGridEvent.
        /// </summary>
        private void AddDoubleColumnToDataTable(double[] Res, string name)
        {
            DataColumn col = new DataColumn(name);
            this.m_Grid.Columns.Add(name, typeof(double));



            for (int i = 0; i < this.m_Grid.Rows.Count; i++)
            {
                this.m_Grid.Rows[i][name] = Math.Round(Res[i], 3);
            }

        }

        /// <summary>
        /// Closes every Start sequence. AcceptChanges runs before DoAfterGridDrawEvent, so
        /// listeners see a committed table.
        /// </summary>
        private void EndDataTableDraw()
        {
            this.m_Grid.AcceptChanges();
            if (this.DoAfterGridDrawEvent != null)
                this.DoAfterGridDrawEvent(this, EventArgs.Empty);

        }

        /// <summary>
        /// Builds a two-column grid from one array: the X values form the position column and the Y
        /// values form the column named by label.
        /// </summary>
        private void DrawToGrid(string label, PointF[] data)
        {
            this.StartDataTableDraw(data);
            this.AddColumnToDataTable(data, label);
            this.EndDataTableDraw();
        }

        /// <summary>
        /// Raises DrawEvent without a null check, which requires a subscriber.
        /// </summary>
        private void Draw(System.Drawing.PointF[] points, System.Drawing.Color color,
      string label, EC4_UI.Events.PLOT_TYPE plotType)
        {
            DrawEventArgs e = new DrawEventArgs(points, color, label, plotType);
            this.DrawEvent(this, e);
        }

        /// <summary>
        /// Raises DrawReactionsEvent without a null check. At least one handler must be attached
        /// before this is called.
        /// </summary>
        private void DrawReactions(System.Drawing.PointF[] points, System.Drawing.Color color,
     string label, EC4_UI.Events.PLOT_TYPE plotType)
        {
            DrawEventArgs e = new DrawEventArgs(points, color, label, plotType);

            this.DrawReactionsEvent(this, e);
        }

        /// <summary>
        /// Raised only when at least one handler is attached. It marks the end of the Draw calls
        /// for the current plot.
        /// </summary>
        private void DoAfterDrawing()
        {
            if (this.DoAfterDrawEvent != null)
                this.DoAfterDrawEvent(this, EventArgs.Empty);
        }

        /// <summary>
        /// Sends the plot title and plot type before any curve is drawn.
        /// </summary>
        private void DoBeforeDrawing(
            string label, EC4_UI.Events.PLOT_TYPE plotType)
        {

            if (this.DoBeforeDrawEvent != null)
            {
                DoBeforeDrawEventArgs null_e = new DoBeforeDrawEventArgs(label, plotType);

                this.DoBeforeDrawEvent(this, null_e);
            }


        }
        #endregion



        #endregion

        #region Private CheckAdapter Event Handlers
        /// <summary>
        /// Rebuilds the arguments from the adapter's values and raises them with this object as the
        /// sender, so listeners see one source.
        /// </summary>
        private void CheckAdapter_DrawEvent(object sender, DrawEventArgs e)
        {
            if (this.DrawEvent != null)
                this.DrawEvent(this, new DrawEventArgs(e.Points, e.Color, e.Label, e.PlotType));
        }
        private void CheckAdapter_DrawReactionsEvent(object sender, DrawEventArgs e)
        {
            if (this.DrawReactionsEvent != null)
                this.DrawReactionsEvent(this, new DrawEventArgs(e.Points, e.Color, e.Label, e.PlotType));
        }
        /// <summary>
        /// Passes on the adapter's argument object itself; only the sender changes.
        /// </summary>
        private void CheckAdapter_DoBeforeDrawEvent(object sender, DoBeforeDrawEventArgs e)
        {
            if (this.DoBeforeDrawEvent != null)
                this.DoBeforeDrawEvent(this, e);
        }
        private void CheckAdapter_DoAfterDrawEvent(object sender, EventArgs e)
        {
            if (this.DoAfterDrawEvent != null)
                this.DoAfterDrawEvent(this, EventArgs.Empty);
        }
        /// <summary>
        /// A non-empty Strings array means the rows are labelled by strings under ColName;
        /// otherwise the rows come from the X values of Points. Strings must not be null.
        /// </summary>
        private void CheckAdapter_StartGridDrawEvent(object sender, DrawEventArgs e)
        {
            if (e.Strings.Length > 0)
                this.StartDataTableDraw(e.Strings, e.ColName);
            else
                this.StartDataTableDraw(e.Points);
        }
        /// <summary>
        /// Uses the same rule as the start handler: the column holds Strings when there are any,
        /// otherwise the Y values of Points.
        /// </summary>
        private void CheckAdapter_DrawToGridEvent(object sender, DrawEventArgs e)
        {
            if (e.Strings.Length > 0)
                this.AddColumnToDataTable(e.Strings, e.Label);
            else
                this.AddColumnToDataTable(e.Points, e.Label);
        }
        /// <summary>
        /// Adds a string column to the grid started by the adapter's StartGridDrawEvent.
        /// </summary>
        private void CheckAdapter_DrawStringsGridEvent(object sender, DrawStringsEventArgs e)
        {
            this.AddColumnToDataTable(e.Strings, e.Label);
        }
        /// <summary>
        /// Adds a column of rounded doubles.
        /// </summary>
        private void CheckAdapter_DrawDoublesGridEvent(object sender, DrawDoublesEventArgs e)
        {
            this.AddDoubleColumnToDataTable(e.Doubles, e.Label);
        }
        /// <summary>
        /// Finishes the adapter's grid sequence by accepting changes and raising
        /// DoAfterGridDrawEvent.
        /// </summary>
        private void CheckAdapter_EndGridDrawEvent(object sender, EventArgs e)
        {
            this.EndDataTableDraw();
        }
        /// <summary>
        /// Re-raises the failure with this object as the sender and empty arguments.
        /// </summary>
        private void ResultsFileReadFailedEventHandler(object sender, EventArgs e)
        {
            if (this.ResultsFileReadFailedEvent != null)
                this.ResultsFileReadFailedEvent(this, EventArgs.Empty);
        }
        /// <summary>
        /// Unlike the draw handlers, this keeps the adapter as the sender and passes on the same
        /// arguments.
        /// </summary>
        private void CheckAdapter_PostMessageEvent(object sender, PostMessageEventArgs e)
        {
            if (this.PostMessageEvent != null)
                this.PostMessageEvent(sender, e);
        }
        /// <summary>
        /// Forwards the binding event unchanged, keeping the original sender.
        /// </summary>
        private void CheckAdapter_BindingDataTableEvent(object sender, BindingDataTableEventArgs e)
        {
            if (this.BindingDataTableEvent != null)
                this.BindingDataTableEvent(sender, e);
        }



        #endregion



        #region Fire

        /// <summary>
        /// Its events are wired in the constructor. It is not included in PopulateControls,
        /// InitStrings or Init.
        /// </summary>
        protected Fire_Check_Adapter m_Fire_Check_Adapter;
        /// <summary>
        /// Set in the constructor from the culture-specific bitmap, then replaced by the scaled
        /// copy.
        /// </summary>
        protected System.Drawing.Image m_SlabFirePic = null;

        /// <summary>
        /// CalculateFire and Generate_Slab_Fire both set Slab_Fire and call the fire adapter's
        /// Calculate. Init replays the fire check through Generate_Slab_Fire.
        /// </summary>
        public void CalculateFire()
        {
            this.m_Selected_Results = SELECTED_CHECKS_RESULTS.Slab_Fire;
            m_Fire_Check_Adapter.Calculate();
        }
        public void Generate_Slab_Fire()
        {
            this.m_Selected_Results = SELECTED_CHECKS_RESULTS.Slab_Fire;
            this.m_Fire_Check_Adapter.Calculate();
        }
        /// <summary>
        /// Returns the scaled image prepared in the constructor.
        /// </summary>
        public System.Drawing.Image SlabFirePic
        {
            get { return this.m_SlabFirePic; }
        }
        #endregion

        #region Armature
        protected Armature_Check_Adapter m_Armature_Check_Adapter;
        /// <summary>
        /// Display labels for the section chosen in CombineResults. initArmatureResults resets them
        /// whenever no section data is present.
        /// </summary>
        protected string m_long_1 = null;
        protected string m_long_2 = null;
        protected string m_trans_1 = null;
        protected string m_trans_2 = null;
        protected string m_max_d_s = null;
        protected string m_rho_s_min = null;
        protected string m_rho_s_t_min = null;
        protected string m_suf_long = null;
        protected string m_suf_trans = null;
        /// <summary>
        /// Holds the numeric max_d_s of the last matched section apart from its text label.
        /// </summary>
        protected double m_max_ds_value = 0;
        public System.Data.DataTable ArmatureCheckInDepthResults
        {
            get
            {
                // Returns the adapter's table. CombineResults reads the section_ID, long_1,
                // long_2, trans_1, trans_2, max_d_s, rho_s_min, rho_s_t_min, suf_long and
                // suf_trans columns from it.
                return this.m_Armature_Check_Adapter.InDepthResults;
            }
        }

        public System.Data.DataTable ArmatureCheckResult
        {

            get
            {
                return this.m_Armature_Check_Adapter.SectionArmatureResultsList;
            }
        }

        public string long_1
        {
            get { return m_long_1; }
        }
        public string long_2
        {
            get { return m_long_2; }
        }
        public string trans_1
        {
            get { return m_trans_1; }
        }
        public string trans_2
        {
            get { return m_trans_2; }
        }
        public string max_d_s
        {
            get { return m_max_d_s; }
        }
        public string rho_s_min
        {
            get { return m_rho_s_min; }
        }
        public string rho_s_t_min
        {
            get { return m_rho_s_t_min; }
        }
        public string suf_long
        {
            get { return m_suf_long; }
        }
        public string suf_trans
        {
            get { return m_suf_trans; }
        }
        public double max_ds_value
        {
            get { return m_max_ds_value; }
        }

        /// <summary>
        /// Set at the end of every CombineResults call from the armature adapter's regions for that
        /// section ID.
        /// </summary>
        protected EC4_Slab.Operation_Objects.ArmatureCheckRegionInfo[] m_RegionsBySelectedSectionType = null;
        public EC4_Slab.Operation_Objects.ArmatureCheckRegionInfo[] RegionsBySelectedSectionType
        {
            get { return m_RegionsBySelectedSectionType; }
        }

        /// <summary>
        /// Resets all nine label fields and the numeric max_d_s value together, so a stale
        /// section's values never mix with new ones.
        /// </summary>
        protected void initArmatureResults()
        {
            this.m_long_1 = "";
            this.m_long_2 = "";
            this.m_trans_1 = "";
            this.m_trans_2 = "";
            this.m_max_d_s = "";
            this.m_rho_s_min = "";
            this.m_rho_s_t_min = "";
            this.m_suf_long = "";
            this.m_suf_trans = "";
            this.m_max_ds_value = 0;
        }

        /// <summary>
        /// The prefixes are filled from resources in the constructor. no_armature is used when a
        /// reinforcement column in the matched row is empty.
        /// </summary>
        private string no_armature = "";
        private string long_1_prefix = "";
        private string long_2_prefix = "";
        private string trans_1_prefix = "";
        private string trans_2_prefix = "";
        private string max_d_s_prefix = "";
        private string rho_s_min_prefix = "";
        private string rho_s_t_min_prefix = "";
        private string suf_long_prefix = "";
        private string suf_trans_prefix = "";

        /// <summary>
        /// Finds the row for section_ID and builds each label as its prefix plus the row value. A
        /// row that does not match resets the fields, and the first match fills them and stops the
        /// loop. When no row matches, the fields end up reset.
        /// </summary>
        public void CombineResults(string section_ID)
        {
            if (this.m_Armature_Check_Adapter.InDepthResults.Rows.Count > 0)
            {
                foreach (System.Data.DataRow row in this.m_Armature_Check_Adapter.InDepthResults.Rows)
                {
                    // The (string) and (double) casts throw InvalidCastException if a cell holds
                    // DBNull or a value of another type.
                    if ((string)row["section_ID"] == section_ID)
                    {
                        // An empty long, trans or surface value is shown as no_armature, not as a
                        // bare prefix.
                        if ((string)row["long_1"] != "")
                            this.m_long_1 = this.long_1_prefix + row["long_1"];
                        else
                        {
                            this.m_long_1 = this.no_armature;
                        }
                        if ((string)row["long_2"] != "")
                            this.m_long_2 = this.long_2_prefix + row["long_2"];
                        else
                        {
                            this.m_long_2 = this.no_armature;
                        }
                        if ((string)row["trans_1"] != "")
                            this.m_trans_1 = this.trans_1_prefix + row["trans_1"];
                        else
                        {
                            this.m_trans_1 = this.no_armature;
                        }
                        if ((string)row["trans_2"] != "")
                            this.m_trans_2 = this.trans_2_prefix + row["trans_2"];
                        else
                        {
                            this.m_trans_2 = this.no_armature;
                        }
                        // max_d_s keeps only its prefix as text, and its number is stored
                        // separately in m_max_ds_value.
                        this.m_max_d_s = this.max_d_s_prefix;
                        this.m_max_ds_value = (double)row["max_d_s"];
                        // Ratios are rounded to five decimals before being turned into text; for
                        // example, 0.0012345678 becomes "0.00123".
                        this.m_rho_s_min = this.rho_s_min_prefix + Math.Round((double)row["rho_s_min"], 5).ToString();
                        this.m_rho_s_t_min = this.rho_s_t_min_prefix + Math.Round((double)row["rho_s_t_min"], 5).ToString();
                        this.m_suf_long = this.suf_long_prefix + row["suf_long"];
                        this.m_suf_trans = this.suf_trans_prefix + row["suf_trans"];
                        break;
                    }
                    else
                        this.initArmatureResults();
                }
            }
            else
                initArmatureResults();
            // Runs whether or not a row matched, so RegionsBySelectedSectionType always follows
            // the latest section_ID.
            this.m_RegionsBySelectedSectionType = this.m_Armature_Check_Adapter.get_RegionsByST(section_ID);
        }
        /// <summary>
        /// Runs the armature adapter's calculation. Unlike the other checks, it does not change
        /// m_Selected_Results, so Init does not replay it.
        /// </summary>
        public void CalculateArmature()
        {
            this.m_Armature_Check_Adapter.Calculate();
        }

        /// <summary>
        /// Returns the adapter's regions for several section IDs at once. Unlike CombineResults, it
        /// stores nothing.
        /// </summary>
        public EC4_Slab.Operation_Objects.ArmatureCheckRegionInfo[] get_RegionsBySectionTypes(string[] SectionIDs_list)
        {
            return this.m_Armature_Check_Adapter.get_RegionsByST(SectionIDs_list);
        }

        #endregion
    }
}
