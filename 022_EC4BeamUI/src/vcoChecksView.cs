/*
 * Presents the beam check results by forwarding a single ChecksDataAdapter's tables as read-only
 * properties and wrapping its calculation calls. On Load the adapter is initialised with the
 * remembered page, but only when results exist for the beam. OnViewCompleted subscribes the
 * workspace and this view to the adapter's draw, grid, file-failure and message events, and
 * UnRegisterEventHandlers removes the same set. Page changes record the new page and attach the
 * fire chart-pick handler only while the fire page is shown and fire is available.
 */
namespace EC4_Beam_UI {
	using System;
  using System.Data;
  using EC4_Beam_UI.Views.Adapters;
	using EC4_UI;
  using EC4_UI.Events;

	/// <summary>Summary description for vcoChecksView.</summary>
	public class vcoChecksView : EC4_Beam_UI.vcoBeamViewBase {
		// Application data storage (adapters)
			private ChecksDataAdapter m_ChecksDataAdapter;
	
		// Variables
      private string 		m_LicenseMessage;
      /// <summary>
      /// Id of the page last shown. It starts as "pgForceAndShearCheck", is overwritten on every
      /// page change and is the value Load passes to the adapter's Init.
      /// </summary>
      private string 		m_ActivePage;

    #region Access methods
			/// <summary>
			/// Each property reads through m_ChecksDataAdapter, which the constructor always
			/// assigns, so none of them needs a null check on the adapter itself.
			/// </summary>
			public ChecksDataAdapter	ChecksDataAdapter			{ get { return m_ChecksDataAdapter;	} }
			public DataTable				ConnectorCheckList		{ get { return m_ChecksDataAdapter.ConnectorCheckList;		} }
			public DataTable				ConnectorCheckEnvelopeList 
																{ get { return m_ChecksDataAdapter.ConnectorCheckEnvelopeList;} }
			public DataTable				ConnectorCombinationList 
																{ get { return m_ChecksDataAdapter.ConnectorCombinationList;	} }
			public Connector_Check_Adapter	Connector_Check_Adapter 
																{ get { return m_ChecksDataAdapter.Connector_Check_Adapter;	} }
      public DataTable				LTBCombinationList		
                                { get { return m_ChecksDataAdapter.LTBCombinationList;		} }
			public DataTable				OpeningCPhaseTableData	
																{ get { return m_ChecksDataAdapter.OpeningCPhaseTableData;} }
			public DataTable				OpeningMPhaseTableData	
																{ get { return m_ChecksDataAdapter.OpeningMPhaseTableData;	} }
			public System.Collections.ArrayList	SideSupportStates	{ get { return m_ChecksDataAdapter.SideSupportStates;			} }
			// SLS Cracking
			public DataTable				CrackSLSCombinationList	{ get { return m_ChecksDataAdapter.CrackSLSCombinationList;} }
			// SLS Deflection
			public DataTable				DefLimSLSCheckList
																{ get { return m_ChecksDataAdapter.DefLimSLSCheckList;		} }
			public DataTable				DefLimSLSCombinationList	
																{ get { return m_ChecksDataAdapter.DefLimSLSCombinationList;	} }
			// Fire
			public DataTable				FireCombinationList		{ get { return m_ChecksDataAdapter.FireCombinationList;		} }
			public DataTable				FireTimesList					{ get { return m_ChecksDataAdapter.FireTimesList;					} }
			// Forces
			public DataTable				ForcesList						{ get { return m_ChecksDataAdapter.ForcesList;						} }

			public DataTable				ChecksGrid						{ get { return m_ChecksDataAdapter.Grid; } }
			/// <summary>
			/// Stays null until OnViewCompleted sets it to the fire licence text or to an empty
			/// string.
			/// </summary>
			public string						LicenseMessage
				{ 
					get { return m_LicenseMessage;  }
				}
		#endregion

		/// <summary>
		/// The adapter is built from r_App after the base constructor has run, because base()
		/// executes first.
		/// </summary>
		public vcoChecksView() : base()	{
			m_ChecksDataAdapter				= new ChecksDataAdapter(r_App);

			// Select this initial active page to show
			m_ActivePage			= "pgForceAndShearCheck";
		}

		#region Calculation Wrappers
			#region Calculate Connectors
				/// <summary>
				/// Creates a fresh CalculatingEventArgs for callers that have none and delegates to
				/// the public variant.
				/// </summary>
				public void ConnectorCalculate() 
					{
						CalculatingEventArgs args = new CalculatingEventArgs();
						pConnectorCalculate(args);
					}

				/// <summary>
				/// Completed is set only after CalculateConnectors returns, so an exception leaves
				/// it false. The same pattern is used by every p-prefixed method below.
				/// </summary>
				public void pConnectorCalculate(CalculatingEventArgs args) 
					{
						m_ChecksDataAdapter.CalculateConnectors();
						args.Completed				= true;
					}
			#endregion

			#region Calculate LTB
				public void LTBCalculate() 
					{
						CalculatingEventArgs args = new CalculatingEventArgs();
						pLTBCalculate(args);
					}

				public void pLTBCalculate(CalculatingEventArgs args) 
					{
						m_ChecksDataAdapter.CalculateLTB();
						args.Completed				= true;
					}
			#endregion

			#region Calculate Crack SLS
				/// <summary>
				/// Crack SLS offers two separate calculations, one for minimum rho_s and one for
				/// rod diameter, each with its own wrapper pair.
				/// </summary>
				public void CalculateCrackSLS_Min_Rho_s() 
					{
						CalculatingEventArgs args = new CalculatingEventArgs();
						pCalculateCrackSLS_Min_Rho_s(args);
					}
					public void pCalculateCrackSLS_Min_Rho_s(CalculatingEventArgs args) 
						{
							m_ChecksDataAdapter.CalculateCrackSLS_Min_Rho_s();
							args.Completed				= true;
						}
				public void CalculateCrackSLS_Rod_Diameter() 
					{
						CalculatingEventArgs args = new CalculatingEventArgs();
						pCalculateCrackSLS_Rod_Diameter(args);
					}
					public void pCalculateCrackSLS_Rod_Diameter(CalculatingEventArgs args) 
						{
							m_ChecksDataAdapter.CalculateCrackSLS_Rod_Diameter();
							args.Completed				= true;
						}
			#endregion

			#region Calculate DefLim_SLS
				public void DefLimSLSCalculate() 
					{
						CalculatingEventArgs args = new CalculatingEventArgs();
						pDefLimSLSCalculate(args);
					}

				public void pDefLimSLSCalculate(CalculatingEventArgs args) 
					{
						// The result selection is re-enabled before calculating, because
						// Generate_Def_Lim_Envelope disables it. The two calls therefore toggle
						// this control.
						ViewState("rdDefLimSLSCheckResultSelection").Disabled = false;
						m_ChecksDataAdapter.CalculateDefLimSLS();
						args.Completed				= true;
					}
			#endregion

			public void MakeLTBEnvelope() 
			{
				CalculatingEventArgs args = new CalculatingEventArgs();
				pMakeLTBEnvelope(args);
			}
			private void pMakeLTBEnvelope(CalculatingEventArgs args) 
				{
					m_ChecksDataAdapter.MakeLTBEnvelope();
					args.Completed				= true;
				}

			public void GenerateConnectorEnvelopesAndAdverses() 
			{
				CalculatingEventArgs args = new CalculatingEventArgs();
				pGenerateConnectorEnvelopesAndAdverses(args);
			}
			private void pGenerateConnectorEnvelopesAndAdverses(CalculatingEventArgs args) 
				{
					m_ChecksDataAdapter.GenerateConnectorEnvelopesAndAdverses();
					args.Completed				= true;
				}

			public void Calculate_Max_Rod_Diam_Envelope() 
			{
				CalculatingEventArgs args = new CalculatingEventArgs();
				pCalculate_Max_Rod_Diam_Envelope(args);
			}
			private void pCalculate_Max_Rod_Diam_Envelope(CalculatingEventArgs args) 
				{
					m_ChecksDataAdapter.Calculate_Max_Rod_Diam_Envelope();
					args.Completed				= true;
				}

			/// <summary>
			/// These methods call the adapter directly, with no CalculatingEventArgs and no
			/// completion flag.
			/// </summary>
			public void FindAdverseShearCombination() 
				{
					m_ChecksDataAdapter.FindAdverseShearCombination();
				}

			public void FindAdverseBendingCombination() 
				{
					m_ChecksDataAdapter.FindAdverseBendingCombination();
				}

			public void Plot_Bending_And_Shear_Envelopes() 
				{
					m_ChecksDataAdapter.Plot_Bending_And_Shear_Envelopes();
				}

			public void Generate_Def_Lim_Envelope() 
				{
					// The per-check result selection is disabled while the envelope is generated.
					ViewState("rdDefLimSLSCheckResultSelection").Disabled = true;
					m_ChecksDataAdapter.Generate_Def_Lim_Envelope();
				}

			/// <summary>
			/// Fire calculations go straight to the adapter's Fire_Check_Adapter rather than
			/// through ChecksDataAdapter methods.
			/// </summary>
			public void Calculate_Connectors_Fire() 
				{
					m_ChecksDataAdapter.Fire_Check_Adapter.Calculate_Connectors_Fire();
				}

			public void Calculate_LTB_Fire() 
				{
					m_ChecksDataAdapter.Fire_Check_Adapter.Calculate_LTB_Fire();
				}
		#endregion
		#region PriveVex.UIProcess.VCO_UI implementation
    public override void Load() {
        base.Load();
				// With no results for r_Beam the adapter is not initialised at all, and the fire
				// page keeps its previous state.
				if (r_App.CheckForResults(r_Beam)) {
					if (!r_App.HasFire) {
						// Without fire available the fire page is disabled before Init runs.
						ViewState("pgFireCheck").Disabled			= true;
					}

					m_ChecksDataAdapter.Init(m_ActivePage);
				}
    }

    /// <summary>
    /// Edits the "dsFireTimesList" view manager, then refreshes so the change is displayed.
    /// </summary>
    protected override void EditVMCalls() {
        EditViewManager("dsFireTimesList");

        ViewManager().Refresh();
    }

    public override void OnViewCompleted(PriveVex.UIToolkit.UICommon.ViewCompletedEventArgs e) {
        base.OnViewCompleted(e);

			// Check whether results are current, if not the display will be cleared
				CheckIfResultsAreCurrent();

			// Clear the window
				ClearPlots();

			// Bind the event handlers that draw connectors
				m_ChecksDataAdapter.DrawClassAreaEvent		+= new DrawEventHandler(r_workspace.DrawClassArea);
				// Handlers are added with new delegate instances. UnRegisterEventHandlers can
				// remove them using new instances too, because delegates compare equal by target
				// and method.
				m_ChecksDataAdapter.DrawEvent								+= new DrawEventHandler(r_workspace.Draw);
				m_ChecksDataAdapter.DoBeforeDrawEvent				+= new DoBeforeDrawEventHandler(r_workspace.DoBeforeDraw);
				m_ChecksDataAdapter.DoAfterDrawEvent				+= new System.EventHandler(r_workspace.DoAfterDraw);
				m_ChecksDataAdapter.DoBeforeGridDrawEvent		+= new System.EventHandler(pDoBeforeGridDrawEvent);
				m_ChecksDataAdapter.DoAfterGridDrawEvent		+= new System.EventHandler(pDoAfterGridDrawEvent);
				m_ChecksDataAdapter.ResultsFileReadFailedEvent += new System.EventHandler(pFileReadFailedEvent);
				m_ChecksDataAdapter.PostMessageEvent				+= new PostMessageEventHandler(this.pPostMessageEvent);

			// Make sure current result is shown in the window
				r_workspace.UpdateResults(APP.BEAM);

			// Check if Fire module is available.
				if (!r_App.HasFire) 									{
					// Without fire the licence label is enabled and shows the message; with fire
					// the message is emptied and the label is hidden.
					m_LicenseMessage = Res.GetString("MSG_FIRE_LICENSE");
					ViewState("mlbFireLicense").Disabled				= false;					
				} else																{
					m_LicenseMessage	= "";
					ViewState("mlbFireLicense").Hidden					= true;					
				}
    }

		/// <summary>
		/// Mirrors the subscriptions made in OnViewCompleted. It also detaches the fire chart-pick
		/// handler, which is attached only in OnViewPageChanged.
		/// </summary>
		protected override void UnRegisterEventHandlers() {
			base.UnRegisterEventHandlers();
			m_ChecksDataAdapter.DrawClassAreaEvent		-= new DrawEventHandler(r_workspace.DrawClassArea);
			m_ChecksDataAdapter.DrawEvent							-= new DrawEventHandler(r_workspace.Draw);
			m_ChecksDataAdapter.DoBeforeDrawEvent			-= new DoBeforeDrawEventHandler(r_workspace.DoBeforeDraw);
			m_ChecksDataAdapter.DoAfterDrawEvent			-= new System.EventHandler(r_workspace.DoAfterDraw);
			m_ChecksDataAdapter.DoBeforeGridDrawEvent	-= new System.EventHandler(pDoBeforeGridDrawEvent);
			m_ChecksDataAdapter.DoAfterGridDrawEvent	-= new System.EventHandler(pDoAfterGridDrawEvent);
			m_ChecksDataAdapter.ResultsFileReadFailedEvent -= new System.EventHandler(pFileReadFailedEvent);
			m_ChecksDataAdapter.PostMessageEvent			-= new PostMessageEventHandler(this.pPostMessageEvent);

			// The pick handler is detached whether or not fire is available or the fire page was
			// ever shown.
			r_workspace.PickInChartEvent			-= new PickInChartEventHandler(m_ChecksDataAdapter.Fire_Check_Adapter.PickInChartEvent);
		}

    protected override void OnViewPageChanged(object sender, PriveVex.UIToolkit.UICommon.ViewEventArgs e){
			base.OnViewPageChanged(sender, e);
			// The page is recorded before the switch, so even pages not listed below become the
			// one a later Load initialises.
			m_ActivePage = e.Id;

      switch(e.Id){
        case "pgForceAndShearCheck" :
        case "pgConnectorCheck" :
				case "pgLTBCheck" :
				case "pgCrackSLSCheck":
				case "pgDefLimSLSCheck":
          // Leaving for any listed non-fire page detaches the chart-pick handler so clicks in the
          // chart no longer reach the fire adapter. This happens only when fire is available.
          if (r_App.HasFire) {
              r_workspace.PickInChartEvent -= new PickInChartEventHandler(m_ChecksDataAdapter.Fire_Check_Adapter.PickInChartEvent);
          }
          break;
        case "pgFireCheck" : 
          if (r_App.HasFire) {
              // On the fire page the handler is attached and the fire plot is redrawn. Without
              // fire, nothing is wired.
              r_workspace.PickInChartEvent += new PickInChartEventHandler(m_ChecksDataAdapter.Fire_Check_Adapter.PickInChartEvent);
              m_ChecksDataAdapter.Fire_Check_Adapter.UpdatePlot();
          }
          break;
      }
    }
		#endregion
	}
}
