/*
 * Runs the slab checks pages. It forwards calculation and envelope requests to a ChecksDataAdapter
 * and exposes the adapter's result tables to the pages. It keeps string copies of the
 * armature-check labels, which bound controls read again after the matching Changed events fire.
 * When the view completes, it wires the adapter's drawing, grid, message and file-failure events
 * to the workspace and to this view's handlers, and UnRegisterEventHandlers removes the same set.
 * Opening a page chooses which result family the adapter reports and redraws the workspace. Moving
 * through dsGrid rows either combines armature results for a section or refreshes the punching
 * shear grid for a combination.
 */
using System;
using System.Data;
using PriveVex.UIToolkit.UICommon;
using PriveVex.UIToolkit.UIProcess;
using PriveVex.Framework.ViewProcess;
using EC4_UI;
using EC4_UI.Events;
using EC4_Slab;
using EC4_Slab.Operation_Objects;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using EC4_Slab_UI.Views.Adapters;
using PriveVex;
using Global_Classes;

namespace EC4_Slab_UI
{
	public class vcoChecksView : vcoSlabViewBase
	{
		/// <summary>
		/// Created in the constructor; every calculation, result table and drawing event in this
		/// view goes through it.
		/// </summary>
		private ChecksDataAdapter m_ChecksDataAdapter;
		// The application whose results this view asks the workspace to show: always the slab.
		private readonly APP m_eAPP = APP.SLAB;
		protected FireCheckSectionInfo[] m_FireSectionInfo;

		#region DataAdapter
		public ChecksDataAdapter ChecksDataAdapter
		{
			get{return m_ChecksDataAdapter;}
		}
		#endregion DataAdapter

		#region FireCalculate
		public void FireCalculate()
		{
			CalculatingEventArgs args = new CalculatingEventArgs();
			pFireCalculate(args);
		}
		/// <summary>
		/// The p-prefixed methods take the event arguments so a caller can read Completed
		/// afterwards; Completed is set only after the adapter call returns, so an exception leaves
		/// it as it was.
		/// </summary>
		public void pFireCalculate(CalculatingEventArgs args)
		{
			m_ChecksDataAdapter.CalculateFire();
			args.Completed = true;
		}
		#endregion FireCalculate

        #region ArmatureCalculations

        #region Events

        /// <summary>
        /// Each event tells bound controls to read the property of the same name again;
        /// updateArmatureSelection raises all of them together.
        /// </summary>
        public event EventHandler long_1Changed;
        public event EventHandler long_2Changed;
        public event EventHandler trans_1Changed;
        public event EventHandler trans_2Changed;
        public event EventHandler max_d_sChanged;
        public event EventHandler rho_s_minChanged;
        public event EventHandler rho_s_t_minChanged;
        public event EventHandler suf_longChanged;
        public event EventHandler suf_transChanged;
        public event EventHandler max_ds_valueChanged;

        #endregion Events

        #region Properties
        
        public string long_1 { get { return m_long_1; } }
        public string long_2 { get { return m_long_2; } }
        public string trans_1 { get { return m_trans_1; } }
        public string trans_2 { get { return m_trans_2; } }
        /// <summary>
        /// Read through get_max_ds on every access, so it follows the adapter's current value
        /// rather than the copy stored in m_max_d_s.
        /// </summary>
        public string max_d_s { get { return get_max_ds(); } }
        public string rho_s_min { get { return m_rho_s_min; } }
        public string rho_s_t_min { get { return m_rho_s_t_min; } }
        public string suf_long { get { return m_suf_long; } }
        public string suf_trans { get { return m_suf_trans; } }

        public DataTable ArmatureResult
        {
            get
            {
                return m_ChecksDataAdapter.ArmatureCheckResult;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// The adapter writes its results into ArmatureCheckResult; the label strings are refreshed
        /// only by initArmature, not by this call.
        /// </summary>
        public void ArmatureCalculate()
        {
            CalculatingEventArgs args = new CalculatingEventArgs();
            pArmatureCalculate(args);
        }

        /// <summary>
        /// Copies the adapter's armature labels into this view and then raises every change event;
        /// called from the constructor and after a section row is chosen.
        /// </summary>
        public void initArmature()
        {
            m_long_1 = m_ChecksDataAdapter.long_1;
            m_long_2 = m_ChecksDataAdapter.long_2;
            m_trans_1 = m_ChecksDataAdapter.trans_1;
            m_trans_2 = m_ChecksDataAdapter.trans_2;

            m_rho_s_min = m_ChecksDataAdapter.rho_s_min;
            m_rho_s_t_min = m_ChecksDataAdapter.rho_s_t_min;
            m_suf_long = m_ChecksDataAdapter.suf_long;
            m_suf_trans = m_ChecksDataAdapter.suf_trans;

            // A fresh length number (the largest spacing of the rods) is needed before get_max_ds,
            // which writes its internal value; calling get_max_ds earlier would fail on a null field.
            m_max_ds_value = new Global_Classes.CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_max_d_s = get_max_ds();
            
            m_RegionsBySelectedSectionType = m_ChecksDataAdapter.RegionsBySelectedSectionType;

            updateArmatureSelection();
        }


        /// <summary>
        /// Returns an empty string when the adapter has no max_d_s label; otherwise it appends the
        /// value converted to display units and rounded to three decimals, for example a label
        /// followed by 0.2 for 200 mm shown in m.
        /// </summary>
        protected string get_max_ds()
        {
            if (m_ChecksDataAdapter.max_d_s != "")
            {
                m_max_ds_value.InternalValue = m_ChecksDataAdapter.max_ds_value;
                return (m_ChecksDataAdapter.max_d_s + Math.Round(m_max_ds_value.ExternalValue,3).ToString());
            }
            else
                return "";
        }
        
        /// <summary>
        /// Every subscribed event fires on each call, even when its value is unchanged, so handlers
        /// must accept repeated notices.
        /// </summary>
        public void updateArmatureSelection()
        {
            if (long_1Changed != null)
                long_1Changed(this, EventArgs.Empty);
            if (long_2Changed != null)
                long_2Changed(this, EventArgs.Empty);
            if (trans_1Changed != null)
                trans_1Changed(this, EventArgs.Empty);
            if (trans_2Changed != null)
                trans_2Changed(this, EventArgs.Empty);
            if(max_d_sChanged!=null)
                max_d_sChanged(this,EventArgs.Empty);
            if (rho_s_minChanged != null)
                rho_s_minChanged(this, EventArgs.Empty);
            if (rho_s_t_minChanged != null)
                rho_s_t_minChanged(this, EventArgs.Empty);
            if (suf_longChanged != null)
                suf_longChanged(this, EventArgs.Empty);
            if (suf_transChanged != null)
                suf_transChanged(this, EventArgs.Empty);
            if(max_ds_valueChanged!=null)
                max_ds_valueChanged(this,EventArgs.Empty);
        }

        public void pArmatureCalculate(CalculatingEventArgs args)
        {
            m_ChecksDataAdapter.CalculateArmature();
            args.Completed = true;
        }

        #endregion Methods

        /// <summary>
        /// Label strings copied from the adapter by initArmature; they stay unchanged until the
        /// next initArmature call.
        /// </summary>
        protected string m_long_1;
        protected string m_long_2;
        protected string m_trans_1;
        protected string m_trans_2;
        protected string m_max_d_s;
        protected string m_rho_s_min;
        protected string m_rho_s_t_min;
        protected string m_suf_long;
        protected string m_suf_trans;
        /// <summary>
        /// Holds the value in internal length units; get_max_ds writes the adapter's value into it
        /// and reads back the display conversion.
        /// </summary>
        protected CCS_Number m_max_ds_value;
        protected ArmatureCheckRegionInfo[] m_RegionsBySelectedSectionType;
        #endregion ArmatureCalculations






        #region SLSCalculations
        public DataTable InteracCombList
        {
            get
            {
                return m_ChecksDataAdapter.InteracCombList;
            }
        }
        /// <summary>
        /// These SLS members pass straight through to the adapter, which owns the listed tables.
        /// </summary>
        public void InteracCalcul()
        {
            m_ChecksDataAdapter.InteracCalcul();
        }
        public void InteracEnvelop()
        {
            m_ChecksDataAdapter.InteracEnvelop();
        }
        public DataTable DiamCombList
        {
            get
            {
                return m_ChecksDataAdapter.DiamCombList;
            }
        }
        public void DiamCalcul()
        {
            m_ChecksDataAdapter.DiamCalcul();
        }
        public void DiamEnvelop()
        {
            m_ChecksDataAdapter.DiamEnvelop();
        }
        #endregion SLSCalculations




        #region DefLimSLSCalculation
        public DataTable DefLimSLSCheckList
        {
            get
            {
                return m_ChecksDataAdapter.DefLimSLSCheckList;
            }
        }
        public DataTable DefLimSLSCombinationList
        {
            get
            {
                return m_ChecksDataAdapter.DefLimSLSCombinationList;
            }
        }
        public void DefLimSLSCalculate()
        {
            CalculatingEventArgs args = new CalculatingEventArgs();
            pDefLimSLSCalculate(args);
        }
        public void pDefLimSLSCalculate(CalculatingEventArgs args)
        {
            // The result-selection control is enabled for calculated results;
            // Generate_Def_Lim_Envelope disables it again.
            ViewState("rdDefLimSLSCheckResultSelection").Disabled = false;

            m_ChecksDataAdapter.CalculateDefLimSLS();
            args.Completed = true;
        }
        #endregion DefLimSLSCalculation







        #region PSChecks
        public DataTable PunchingShearGrid
        {
            get
            {
                return m_ChecksDataAdapter.PunchingShearGrid;
            }
        }

        /// <summary>
        /// Pass-through; the per-combination grid is refreshed by UpdatePunchingShearGrid when a
        /// combination row is chosen.
        /// </summary>
        public void Check_Combinations_For_Punching_Shear()
        {
            m_ChecksDataAdapter.Check_Combinations_For_Punching_Shear();
        }
        #endregion PSChecks

        
        public DataTable ChecksGrid
        {
            get
            {
                return m_ChecksDataAdapter.Grid;
            }
        }

        #region constructor
        public vcoChecksView()
		{
			// r_SlabApp comes from the base class and must already be set here; initArmature runs
			// now so the label fields and m_max_ds_value exist before any property is read.
			m_ChecksDataAdapter = new ChecksDataAdapter(r_SlabApp);
            initArmature();
		}
		#endregion constructor

        public void Plot_Bending_And_Shear_Envelopes()
        {
            m_ChecksDataAdapter.Plot_Bending_And_Shear_Envelopes();
        }

		#region LoadVC
		public override void Load()
		{
			base.Load();
			// The adapter loads results only when the application reports results for this slab;
			// otherwise its tables stay as they were.
			if(r_SlabApp.CheckForResults(r_Slab))
                m_ChecksDataAdapter.Init();		
		}
		#endregion

		#region EditVMCalls
		protected override void EditVMCalls()
		{
			// Registers the dsGrid data source, whose row changes are handled in
			// OnPositionChanged.
			base.EditViewManager("dsGrid");
		}
		#endregion

		#region EventHandlers

		#region OnViewCompleted

		public override void OnViewCompleted(ViewCompletedEventArgs e)
		{
			base.OnViewCompleted(e);
			// Plots are cleared and the grid registered before the adapter events are wired, so
			// the UpdateResults at the end runs with every handler attached.
			CheckIfResultsAreCurrent();
			CheckifmkNormal();
			ClearPlots();
			EditVMCalls();

            // Each subscription here has a matching removal in UnRegisterEventHandlers; running
            // this again without unregistering would attach every handler a second time.
            m_ChecksDataAdapter.DrawEvent += new EC4_UI.Events.DrawEventHandler(r_workspace.Draw);
            m_ChecksDataAdapter.DrawReactionsEvent += new DrawReactionsEventHandler(r_workspace.DrawReactions);
            m_ChecksDataAdapter.DoBeforeDrawEvent += new EC4_UI.Events.DoBeforeDrawEventHandler(r_workspace.DoBeforeDraw);
			m_ChecksDataAdapter.DoAfterDrawEvent += new EventHandler(r_workspace.DoAfterDraw);
			m_ChecksDataAdapter.DoBeforeGridDrawEvent += new EventHandler(pDoBeforeGridDrawEvent);
			m_ChecksDataAdapter.DoAfterGridDrawEvent += new EventHandler(pDoAfterGridDrawEvent);
            m_ChecksDataAdapter.ResultsFileReadFailedEvent += new EventHandler(pFileReadFailedEvent);

			m_ChecksDataAdapter.PostMessageEvent += new PostMessageEventHandler(pPostMessageEvent);
			r_workspace.UpdateResults(m_eAPP);
		}
		protected override void UnRegisterEventHandlers()
		{
			base.UnRegisterEventHandlers();

            // Removing through new delegate instances works because delegates compare equal by
            // target and method.
            m_ChecksDataAdapter.DrawEvent -= new EC4_UI.Events.DrawEventHandler(r_workspace.Draw);
            m_ChecksDataAdapter.DrawReactionsEvent -= new DrawReactionsEventHandler(r_workspace.DrawReactions);
            m_ChecksDataAdapter.DoBeforeDrawEvent -= new EC4_UI.Events.DoBeforeDrawEventHandler(r_workspace.DoBeforeDraw);
			m_ChecksDataAdapter.DoAfterDrawEvent -= new EventHandler(r_workspace.DoAfterDraw);
			m_ChecksDataAdapter.DoBeforeGridDrawEvent -= new EventHandler(pDoBeforeGridDrawEvent);
			m_ChecksDataAdapter.DoAfterGridDrawEvent -= new EventHandler(pDoAfterGridDrawEvent);
            m_ChecksDataAdapter.ResultsFileReadFailedEvent -= new EventHandler(pFileReadFailedEvent);

			m_ChecksDataAdapter.PostMessageEvent -= new PostMessageEventHandler(pPostMessageEvent);
		}
		#endregion

		protected override void OnPositionChanged(object sender, EditViewNewRowEventArgs args)
		{
			switch(args.DataSourceId)
			{
				case "dsGrid":
					// The workspace plot is updated for every row change, before the grid-specific
					// work; a grid being cleared for a new check has no row.
					DataRow dr = args.NewRow;
					if (dr == null)
						break;
					// The first cell holds the row's name, which the plot update and the adapter
					// calls below use as the key.
					string sUl = (string)dr[0];
					r_workspace.UpdateCheckLoadsGDI(m_eAPP, sUl, m_ChecksDataAdapter.Punching_Shear_Results);

					// The first column's header, compared with resource strings, shows which grid
					// is bound. A section list leads to combined armature results and fresh
					// labels, and a combination list leads to the punching shear grid for that
					// combination. Any other grid only updates the plot.
					string sColumnName = dr.Table.Columns[0].ColumnName;
					if (sColumnName == r_SlabApp.Document.Construction.Mediator.Resources.GetString("NAME_SECTION"))
					{
						m_ChecksDataAdapter.CombineResults(sUl);
						this.initArmature();
					}
					else if (sColumnName == r_SlabApp.Document.Construction.Mediator.Resources.GetString("NAME_COMBINATION"))
					{
						m_ChecksDataAdapter.UpdatePunchingShearGrid(sUl);
					}
					break;
			}			
		}
		protected override void OnViewPageChanged(object sender, ViewEventArgs e)
		{
			base.OnViewPageChanged (sender, e);
			// Every page other than punching shear follows UpdateResults with an empty temporary
			// DoBeforeDraw and DoAfterDraw pair; the armature and fire pages leave
			// Selected_Results as it was.
			switch(e.Id)
			{
				case "pgULSPunchingShearCheck":
					m_ChecksDataAdapter.Selected_Results = SELECTED_CHECKS_RESULTS.PunchingShear;
					// The punching shear page passes an empty name and no results instead of
					// redrawing; loads appear once a combination row is chosen.
					r_workspace.UpdateCheckLoadsGDI(m_eAPP, "", null);
					break;
				case "pgSLSArmatureCheck":
					r_workspace.UpdateResults(m_eAPP);
					r_workspace.DoBeforeDraw(this, new DoBeforeDrawEventArgs("", PLOT_TYPE.TEMP));
					r_workspace.DoAfterDraw(this, EventArgs.Empty);
					break;
				case "pgULSFireCheck":
					r_workspace.UpdateResults(m_eAPP);
					r_workspace.DoBeforeDraw(this, new DoBeforeDrawEventArgs("", PLOT_TYPE.TEMP));
					r_workspace.DoAfterDraw(this, EventArgs.Empty);
					break;
				case "pgSLSDeformationLimitsCheck":
					m_ChecksDataAdapter.Selected_Results = SELECTED_CHECKS_RESULTS.Def_Lim_SLS;
					r_workspace.UpdateResults(m_eAPP);
					r_workspace.DoBeforeDraw(this, new DoBeforeDrawEventArgs("", PLOT_TYPE.TEMP));
					r_workspace.DoAfterDraw(this, EventArgs.Empty);
					break;
				case "pgForceAndShearCheck":
					m_ChecksDataAdapter.Selected_Results = SELECTED_CHECKS_RESULTS.Bending_And_Shear;
					r_workspace.UpdateResults(m_eAPP);
					r_workspace.DoBeforeDraw(this,new DoBeforeDrawEventArgs("",PLOT_TYPE.TEMP));
					r_workspace.DoAfterDraw(this,EventArgs.Empty);
					break;
				case "pgULSInteractionReacMom":
					m_ChecksDataAdapter.Selected_Results = SELECTED_CHECKS_RESULTS.Interaction_ULS;
					r_workspace.UpdateResults(m_eAPP);
					r_workspace.DoBeforeDraw(this, new DoBeforeDrawEventArgs("", PLOT_TYPE.TEMP));
					r_workspace.DoAfterDraw(this, EventArgs.Empty);
					break;
				case "pgULSDiam":
					m_ChecksDataAdapter.Selected_Results = SELECTED_CHECKS_RESULTS.Diam_ULS;
					r_workspace.UpdateResults(m_eAPP);
					r_workspace.DoBeforeDraw(this,new DoBeforeDrawEventArgs("",PLOT_TYPE.TEMP));
					r_workspace.DoAfterDraw(this,EventArgs.Empty);
					break;
			}		
		}

		#endregion

		#region DefLim
		public void Generate_Def_Lim_Envelope()
		{
			// Disabled before the envelope is generated; pDefLimSLSCalculate enables it again.
			ViewState("rdDefLimSLSCheckResultSelection").Disabled = true;
			m_ChecksDataAdapter.Generate_Def_Lim_Envelope();
		}
		#endregion DefLim
	}
}
