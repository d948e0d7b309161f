/*
 * Gathers five check adapters and a bending-and-shear envelope generator behind one object that
 * the UI talks to. Each child adapter's drawing, grid, message and results-failure events are
 * re-raised as this class's own events, so the UI subscribes in one place. The grid events from
 * every child and from this class's own plots all fill one shared DataTable, always in the order
 * start, add columns, end. The same pattern applies to plots: DoBeforeDrawing, then Draw calls,
 * then DoAfterDrawing. m_SelForceShearCheck records which force/shear view was produced last, so
 * Init can rebuild it when that page is shown again.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using System.Data;

using EC4.BaseTypes;
using EC4_Beam;
using EC4_Beam.EC4BeamApp;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using EC4_Beam.Mixte_Kernel_Results_Reader;
using EC4_UI;
using EC4_UI.Events;
using Global_Classes;

namespace EC4_Beam_UI.Views.Adapters
{
	/// <summary>
	/// Collects the check adapters and forwards their drawing, grid and message events.
	/// </summary>
	public class ChecksDataAdapter
	{
		#region Private variables

		/// <summary>
		/// Which of the three force/shear views was produced last; NONE, the initial value, makes
		/// Init draw nothing on the force/shear page.
		/// </summary>
		private enum SelFSCH {NONE, Shear, Bending, BendingShear}; // Envelopes Shear Bending

		/// <summary>
		/// Application handed to every child adapter and to the envelope generator; the Beam, RM
		/// and Results properties all read through it.
		/// </summary>
		protected EC4BeamApplication r_BeamApp;

		/// <summary>
		/// The connector adapter is the one child whose CheckText and CheckAdverseText change
		/// events are relayed.
		/// </summary>
		private Connector_Check_Adapter	m_ConnectorCheckAdapter;
		private LTB_Check_Adapter		m_LTBCheckAdapter;
		private Crack_SLS_Check_Adapter m_CrackSLSCheckAdapter;
		private Def_Lim_SLS_Check_Adapter m_DefLimSLSCheckAdapter;
		private Fire_Check_Adapter		m_Fire_Check_Adapter;
		/// <summary>
		/// Written at the end of FindAdverseShearCombination, FindAdverseBendingCombination and
		/// Plot_Bending_And_Shear_Envelopes; read only by Init.
		/// </summary>
		private SelFSCH m_SelForceShearCheck = SelFSCH.NONE;

		/// <summary>
		/// Supplies the curves, combination names and classes for Plot_Bending_And_Shear_Envelopes;
		/// Generate must run before its Plot_ and Get_ methods are read.
		/// </summary>
		private EC4_Beam.Operation_Objects.Envelope_Bending_And_Shear_Generator m_Envelope_Bending_And_Shear_Generator;

		/// <summary>
		/// Single table shared by every grid drawing, whether it comes from this class or from a
		/// child. StartDataTableDraw wipes its rows and columns, so it only ever holds the latest
		/// drawing. Grid returns this same instance, so a bound view sees each refill.
		/// </summary>
		private DataTable m_Grid;
		private Image m_ShearCoverPic;


		#endregion Private variables

		#region Publie methods

		#region Constructor

		/// <summary>
		/// Child adapters are created and subscribed before InitStrings and PopulateControls run,
		/// so an event a child raises during those calls is already routed to this class's
		/// handlers. Those handlers check for subscribers, and at this point none can have attached
		/// yet.
		/// </summary>
		public ChecksDataAdapter(EC4BeamApplication beamApp)
		{
			r_BeamApp = beamApp;

			// Create Connector_Check_Adapter
			m_ConnectorCheckAdapter = new Connector_Check_Adapter(r_BeamApp);
			m_LTBCheckAdapter		= new LTB_Check_Adapter(r_BeamApp);
			m_CrackSLSCheckAdapter	= new Crack_SLS_Check_Adapter(r_BeamApp);
			m_DefLimSLSCheckAdapter	= new Def_Lim_SLS_Check_Adapter(r_BeamApp);
			m_Fire_Check_Adapter	= new Fire_Check_Adapter(r_BeamApp);
			m_Envelope_Bending_And_Shear_Generator = new EC4_Beam.Operation_Objects.Envelope_Bending_And_Shear_Generator(r_BeamApp); 
			
			// Connector adapter: plot, message, text-change and all four grid events, including
			// the string-column event.
			m_ConnectorCheckAdapter.DrawEvent += new DrawEventHandler(CheckAdapter_DrawEvent);
			m_ConnectorCheckAdapter.DoBeforeDrawEvent += new DoBeforeDrawEventHandler(CheckAdapter_DoBeforeDrawEvent);
			m_ConnectorCheckAdapter.DoAfterDrawEvent += new EventHandler(CheckAdapter_DoAfterDrawEvent);
			m_ConnectorCheckAdapter.PostMessageEvent += new PostMessageEventHandler(CheckAdapter_PostMessageEvent);
			m_ConnectorCheckAdapter.CheckAdverseTextChanged += new EventHandler(pCheckAdverseTextChanged);
			m_ConnectorCheckAdapter.CheckTextChanged += new EventHandler(pCheckTextChanged);
			
			// Grid events let a child fill m_Grid. The child raises start to reset the rows, then
			// column events, then end to commit.
			m_ConnectorCheckAdapter.StartGridDrawEvent += new DrawEventHandler(CheckAdapter_StartGridDrawEvent);
			m_ConnectorCheckAdapter.DrawToGridEvent += new DrawEventHandler(CheckAdapter_DrawToGridEvent);
			m_ConnectorCheckAdapter.DrawStringsGridEvent += new DrawStringsEventHandler(CheckAdapter_DrawStringsGridEvent);
			m_ConnectorCheckAdapter.EndGridDrawEvent += new EventHandler (CheckAdapter_EndGridDrawEvent);

			m_LTBCheckAdapter.DrawEvent += new DrawEventHandler(CheckAdapter_DrawEvent);
			m_LTBCheckAdapter.DoBeforeDrawEvent += new DoBeforeDrawEventHandler(CheckAdapter_DoBeforeDrawEvent);
			m_LTBCheckAdapter.DoAfterDrawEvent += new EventHandler(CheckAdapter_DoAfterDrawEvent);
			m_LTBCheckAdapter.PostMessageEvent += new PostMessageEventHandler(CheckAdapter_PostMessageEvent);

			m_LTBCheckAdapter.StartGridDrawEvent += new DrawEventHandler(CheckAdapter_StartGridDrawEvent);
			m_LTBCheckAdapter.DrawToGridEvent += new DrawEventHandler(CheckAdapter_DrawToGridEvent);
			m_LTBCheckAdapter.EndGridDrawEvent += new EventHandler (CheckAdapter_EndGridDrawEvent);
			m_LTBCheckAdapter.DrawStringsGridEvent += new DrawStringsEventHandler(CheckAdapter_DrawStringsGridEvent);

			// Only the LTB and fire adapters have their results-file failure relayed; both go to
			// the same handler.
			m_LTBCheckAdapter.ResultsFileReadFailedEvent += new EventHandler(ResultsFileReadFailedEventHandler);

			// The crack and fire adapters are wired without the string-column grid event;
			// connector, LTB and deflection-limit adapters have it.
			m_CrackSLSCheckAdapter.DrawEvent += new DrawEventHandler(CheckAdapter_DrawEvent);
			m_CrackSLSCheckAdapter.DoBeforeDrawEvent += new DoBeforeDrawEventHandler(CheckAdapter_DoBeforeDrawEvent);
			m_CrackSLSCheckAdapter.DoAfterDrawEvent += new EventHandler(CheckAdapter_DoAfterDrawEvent);
			m_CrackSLSCheckAdapter.PostMessageEvent += new PostMessageEventHandler(CheckAdapter_PostMessageEvent);

			m_CrackSLSCheckAdapter.StartGridDrawEvent += new DrawEventHandler(CheckAdapter_StartGridDrawEvent);
			m_CrackSLSCheckAdapter.DrawToGridEvent += new DrawEventHandler(CheckAdapter_DrawToGridEvent);
			m_CrackSLSCheckAdapter.EndGridDrawEvent += new EventHandler (CheckAdapter_EndGridDrawEvent);

			m_DefLimSLSCheckAdapter.DrawEvent += new DrawEventHandler(CheckAdapter_DrawEvent);
			m_DefLimSLSCheckAdapter.DoBeforeDrawEvent += new DoBeforeDrawEventHandler(CheckAdapter_DoBeforeDrawEvent);
			m_DefLimSLSCheckAdapter.DoAfterDrawEvent += new EventHandler(CheckAdapter_DoAfterDrawEvent);
			m_DefLimSLSCheckAdapter.PostMessageEvent += new PostMessageEventHandler(CheckAdapter_PostMessageEvent);

			m_DefLimSLSCheckAdapter.StartGridDrawEvent += new DrawEventHandler(CheckAdapter_StartGridDrawEvent);
			m_DefLimSLSCheckAdapter.DrawToGridEvent += new DrawEventHandler(CheckAdapter_DrawToGridEvent);
			m_DefLimSLSCheckAdapter.DrawStringsGridEvent += new DrawStringsEventHandler(CheckAdapter_DrawStringsGridEvent);
			m_DefLimSLSCheckAdapter.EndGridDrawEvent += new EventHandler (CheckAdapter_EndGridDrawEvent);

			m_Fire_Check_Adapter.DrawEvent += new DrawEventHandler(CheckAdapter_DrawEvent);
			m_Fire_Check_Adapter.DoBeforeDrawEvent += new DoBeforeDrawEventHandler(CheckAdapter_DoBeforeDrawEvent);
			m_Fire_Check_Adapter.DoAfterDrawEvent += new EventHandler(CheckAdapter_DoAfterDrawEvent);
			m_Fire_Check_Adapter.PostMessageEvent += new PostMessageEventHandler(CheckAdapter_PostMessageEvent);

			m_Fire_Check_Adapter.StartGridDrawEvent += new DrawEventHandler(CheckAdapter_StartGridDrawEvent);
			m_Fire_Check_Adapter.DrawToGridEvent += new DrawEventHandler(CheckAdapter_DrawToGridEvent);
			m_Fire_Check_Adapter.EndGridDrawEvent += new EventHandler (CheckAdapter_EndGridDrawEvent);

			m_Fire_Check_Adapter.ResultsFileReadFailedEvent += new EventHandler(ResultsFileReadFailedEventHandler);

			// Load and resize the shear cover picture
			m_ShearCoverPic = new Bitmap(System.IO.Path.Combine(r_BeamApp.StartupDirectory, "Images", "ShearCover.bmp"));
			// Replaces the loaded bitmap with a 224 by 166 pixel copy, which ShearCoverPic then
			// returns. The constructor before it throws if ShearCover.bmp is missing from the
			// Images folder under the startup directory.
			m_ShearCoverPic = new Bitmap(m_ShearCoverPic, 224, 166);

			// Create Grid datatable
			m_Grid = new DataTable();
			
			// Init ComboBox strings
			InitStrings();
			// ComboBoxes Populating
			PopulateControls();
		}

		#endregion Constructor

		#region Destructor

		/// <summary>
		/// Removes the handlers added in the constructor. Each removal builds a new delegate, and
		/// that works because delegates compare equal when they share a target and a method. This
		/// runs only when the garbage collector finalizes the object.
		/// </summary>
		~ChecksDataAdapter()
		{
			m_ConnectorCheckAdapter.DrawEvent -= new DrawEventHandler(CheckAdapter_DrawEvent);
			m_ConnectorCheckAdapter.DoBeforeDrawEvent -= new DoBeforeDrawEventHandler(CheckAdapter_DoBeforeDrawEvent);
			m_ConnectorCheckAdapter.DoAfterDrawEvent -= new EventHandler(CheckAdapter_DoAfterDrawEvent);
			m_ConnectorCheckAdapter.PostMessageEvent -= new PostMessageEventHandler(CheckAdapter_PostMessageEvent);
			m_ConnectorCheckAdapter.CheckAdverseTextChanged -= new EventHandler(pCheckAdverseTextChanged);
			m_ConnectorCheckAdapter.CheckTextChanged -= new EventHandler(pCheckTextChanged);

			m_ConnectorCheckAdapter.StartGridDrawEvent -= new DrawEventHandler(CheckAdapter_StartGridDrawEvent);
			m_ConnectorCheckAdapter.DrawToGridEvent -= new DrawEventHandler(CheckAdapter_DrawToGridEvent);
			m_ConnectorCheckAdapter.DrawStringsGridEvent -= new DrawStringsEventHandler(CheckAdapter_DrawStringsGridEvent);
			m_ConnectorCheckAdapter.EndGridDrawEvent -= new EventHandler (CheckAdapter_EndGridDrawEvent);

			m_LTBCheckAdapter.DrawEvent -= new DrawEventHandler(CheckAdapter_DrawEvent);
			m_LTBCheckAdapter.DoBeforeDrawEvent -= new DoBeforeDrawEventHandler(CheckAdapter_DoBeforeDrawEvent);
			m_LTBCheckAdapter.DoAfterDrawEvent -= new EventHandler(CheckAdapter_DoAfterDrawEvent);

			m_LTBCheckAdapter.StartGridDrawEvent -= new DrawEventHandler(CheckAdapter_StartGridDrawEvent);
			m_LTBCheckAdapter.DrawToGridEvent -= new DrawEventHandler(CheckAdapter_DrawToGridEvent);
			m_LTBCheckAdapter.EndGridDrawEvent -= new EventHandler (CheckAdapter_EndGridDrawEvent);
			m_LTBCheckAdapter.DrawStringsGridEvent -= new DrawStringsEventHandler(CheckAdapter_DrawStringsGridEvent);

			m_LTBCheckAdapter.ResultsFileReadFailedEvent -= new EventHandler(ResultsFileReadFailedEventHandler);
			m_LTBCheckAdapter.PostMessageEvent -= new PostMessageEventHandler(CheckAdapter_PostMessageEvent);

			m_CrackSLSCheckAdapter.DrawEvent -= new DrawEventHandler(CheckAdapter_DrawEvent);
			m_CrackSLSCheckAdapter.DoBeforeDrawEvent -= new DoBeforeDrawEventHandler(CheckAdapter_DoBeforeDrawEvent);
			m_CrackSLSCheckAdapter.DoAfterDrawEvent -= new EventHandler(CheckAdapter_DoAfterDrawEvent);

			m_CrackSLSCheckAdapter.StartGridDrawEvent -= new DrawEventHandler(CheckAdapter_StartGridDrawEvent);
			m_CrackSLSCheckAdapter.DrawToGridEvent -= new DrawEventHandler(CheckAdapter_DrawToGridEvent);
			m_CrackSLSCheckAdapter.EndGridDrawEvent -= new EventHandler (CheckAdapter_EndGridDrawEvent);
			m_CrackSLSCheckAdapter.PostMessageEvent -= new PostMessageEventHandler(CheckAdapter_PostMessageEvent);

			m_DefLimSLSCheckAdapter.DrawEvent -= new DrawEventHandler(CheckAdapter_DrawEvent);
			m_DefLimSLSCheckAdapter.DoBeforeDrawEvent -= new DoBeforeDrawEventHandler(CheckAdapter_DoBeforeDrawEvent);
			m_DefLimSLSCheckAdapter.DoAfterDrawEvent -= new EventHandler(CheckAdapter_DoAfterDrawEvent);

			m_DefLimSLSCheckAdapter.StartGridDrawEvent -= new DrawEventHandler(CheckAdapter_StartGridDrawEvent);
			m_DefLimSLSCheckAdapter.DrawToGridEvent -= new DrawEventHandler(CheckAdapter_DrawToGridEvent);
			m_DefLimSLSCheckAdapter.EndGridDrawEvent -= new EventHandler (CheckAdapter_EndGridDrawEvent);
			m_DefLimSLSCheckAdapter.DrawStringsGridEvent -= new DrawStringsEventHandler(CheckAdapter_DrawStringsGridEvent);
			m_DefLimSLSCheckAdapter.PostMessageEvent -= new PostMessageEventHandler(CheckAdapter_PostMessageEvent);

			m_Fire_Check_Adapter.DrawEvent -= new DrawEventHandler(CheckAdapter_DrawEvent);
			m_Fire_Check_Adapter.DoBeforeDrawEvent -= new DoBeforeDrawEventHandler(CheckAdapter_DoBeforeDrawEvent);
			m_Fire_Check_Adapter.DoAfterDrawEvent -= new EventHandler(CheckAdapter_DoAfterDrawEvent);
			m_Fire_Check_Adapter.PostMessageEvent -= new PostMessageEventHandler(CheckAdapter_PostMessageEvent);

			m_Fire_Check_Adapter.StartGridDrawEvent -= new DrawEventHandler(CheckAdapter_StartGridDrawEvent);
			m_Fire_Check_Adapter.DrawToGridEvent -= new DrawEventHandler(CheckAdapter_DrawToGridEvent);
			m_Fire_Check_Adapter.EndGridDrawEvent -= new EventHandler (CheckAdapter_EndGridDrawEvent);

			m_Fire_Check_Adapter.ResultsFileReadFailedEvent -= new EventHandler(ResultsFileReadFailedEventHandler);
		}

		#endregion Destructor

		#region CalculateConnectors()

		/// <summary>
		/// Calculating connectors entry point
		/// </summary>
		public void CalculateConnectors()
		{
			// The connector adapter does the whole calculation. Any plot or grid output it raises
			// comes back through the handlers subscribed in the constructor.
			m_ConnectorCheckAdapter.CalculateConnectors();
		}

		#endregion CalculateConnectors()

		#region CalculateLTB()

		/// <summary>
		/// Calculating LTB Check
		/// </summary>
		public void CalculateLTB()
		{
			// Runs the LTB adapter's calculation; its output and any results-file failure come
			// back through the relayed events.
			m_LTBCheckAdapter.Calculate();
		}

		#endregion CalculateLTB()

		#region CalculateCrackSLS_Min_Rho_s()

		/// <summary>
		/// Calculating Crack SLS Min.Rho.s.
		/// </summary>
		public void CalculateCrackSLS_Min_Rho_s()
		{
			// The crack adapter offers two separate calculations, exposed here as two methods;
			// this one and the next one only delegate.
			m_CrackSLSCheckAdapter.Calculate_Min_Rho_s();
		}

		#endregion CalculateCrackSLS_Min_Rho_s()

		#region CalculateCrackSLS_Rod_Diameter()

		/// <summary>
		/// Calculating Crack SLS Rod Diameter
		/// </summary>
		public void CalculateCrackSLS_Rod_Diameter()
		{
			m_CrackSLSCheckAdapter.Calculate_Rod_Diameter();
		}

		#endregion CalculateCrackSLS_Rod_Diameter()

		#region CalculateDefLimSLS()

		/// <summary>
		/// Calculating Deflection limits SLS
		/// </summary>
		public void CalculateDefLimSLS()
		{
			// Delegates to the deflection-limit adapter, whose plot, grid and message events are
			// relayed like the others.
			m_DefLimSLSCheckAdapter.Calculate();
		}

		#endregion CalculateDefLimSLS()

		#region GenerateConnectorEnvelopesAndAdverses()

		/// <summary>
		/// Generating connector envelopes and adverses
		/// </summary>
		public void GenerateConnectorEnvelopesAndAdverses()
		{
			m_ConnectorCheckAdapter.GenerateConnectorEnvelopesAndAdverses();
		}

		#endregion GenerateConnectorEnvelopesAndAdverses()

		#region  Calculate_Max_Rod_Diam_Envelope()

		public void  Calculate_Max_Rod_Diam_Envelope()
		{
			// Envelope methods forward to their adapters in the same way; this class adds no state
			// of its own to them.
			m_CrackSLSCheckAdapter.Calculate_Max_Rod_Diam_Envelope();
		}

		#endregion  Calculate_Max_Rod_Diam_Envelope()

		#region MakeLTBEnvelope()

		/// <summary>
		/// Make LTB envelope
		/// </summary>
		public void MakeLTBEnvelope()
		{
			m_LTBCheckAdapter.MakeEnvelope();
		}

		#endregion MakeLTBEnvelope()

		#region Generate_Def_Lim_Envelope()

		public void Generate_Def_Lim_Envelope()
		{
			m_DefLimSLSCheckAdapter.GenerateEnvelope();
		}

		#endregion Generate_Def_Lim_Envelope()
		
		#region FindAdverseShearCombination() / FindAdverseBendingCombination()

		/// <summary>
		/// Asks the kernel's adverse-combination finder for the ULS FY case. When the out flag
		/// comes back true, it plots that combination's shear against the web-buckling limits and
		/// posts an information message naming it. Otherwise it only posts the all-passed message.
		/// In both cases the page is marked as the shear view, so Init reruns this method.
		/// </summary>
		public void FindAdverseShearCombination()
		{
			bool no_failure = false;

			Combination bad_combination = r_BeamApp.KernelFacade.AdverseCombinationFinder.FindAdverseCombinationULS_FY( out no_failure );
			if( no_failure )
			{
				// The plot label puts ": " between the resource text and the combination name; the
				// posted message on the next line joins them directly.
				PlotAdverseShearCombination(bad_combination.Name, RM.GetString("MSG_SHEAR_FAILED_COMBINATION") + ": " + bad_combination.Name );
				PostMessage(PriveVex.Common.Messenger.SeverityType.Information, "", "", RM.GetString("MSG_SHEAR_FAILED_COMBINATION") + bad_combination.Name, ""); 
			}
			else
			{
				PostMessage(PriveVex.Common.Messenger.SeverityType.Information, "", "", RM.GetString("MSG_SHEAR_ALL_PASSED"), ""); 
			}
			// Set after the message is posted, whatever the outcome, so that Init replays the
			// shear search on the next visit to this page.
			m_SelForceShearCheck = SelFSCH.Shear;
		}

		public void FindAdverseBendingCombination()
		{
			bool no_failure = false;

			// Same flow as the shear search, but it asks for the ULS MZ case and plots bending
			// moment against the classification curves.
			Combination bad_combination = r_BeamApp.KernelFacade.AdverseCombinationFinder.FindAdverseCombinationULS_MZ( out no_failure );
			if( no_failure )
			{
				PlotAdverseBendingCombination(bad_combination.Name, RM.GetString("MSG_BENDING_FAILED_COMBINATION") + ": " + bad_combination.Name );
				PostMessage(PriveVex.Common.Messenger.SeverityType.Information, "", "", RM.GetString("MSG_BENDING_FAILED_COMBINATION") + bad_combination.Name, ""); 
			}
			else
			{
				PostMessage(PriveVex.Common.Messenger.SeverityType.Information, "", "", RM.GetString("MSG_BENDING_ALL_PASSED"), ""); 
			}
			// Marks the bending view, so Init replays this search on the next visit.
			m_SelForceShearCheck = SelFSCH.Bending;
		}

		#endregion FindAdverseShearCombination() / FindAdverseBendingCombination()
	
		#region PlotBendingAndShearEnvelopes() FindAdverseShearCombination() / FindAdverseBendingCombination()

		/// <summary>
		/// Builds the grid and then the plot for the three envelope curves. The grid has one row
		/// per kappa point, keyed by kappa X, and columns for combination name, class, kappa Y,
		/// delta Y and kappa-delta Y. Every other array must therefore have at least as many
		/// entries as kappa. kappa must not be empty, because the limit line reads kappa[0].
		/// </summary>
		public void Plot_Bending_And_Shear_Envelopes()
		{
			PointF[] limit = new PointF[2];
			PointF[] kappa, delta, kapa_delta;

			// Generate fills the generator's state; the three Plot_ calls and the two Get_ calls
			// that follow read from it.
			m_Envelope_Bending_And_Shear_Generator.Generate();
			kappa = m_Envelope_Bending_And_Shear_Generator.Plot_Kappa();
			delta = m_Envelope_Bending_And_Shear_Generator.Plot_Delta();
			kapa_delta = m_Envelope_Bending_And_Shear_Generator.Plot_Kappa_Delta();

			// Init Grid Data
			string[] combNames = m_Envelope_Bending_And_Shear_Generator.Get_Combinations();
			int[] classes = m_Envelope_Bending_And_Shear_Generator.Get_Classes();

			// The grid is filled and committed, which raises DoAfterGridDrawEvent, before
			// DoBeforeDrawing starts the plot. Grid consumers are therefore notified before any
			// curve is drawn.
			StartDataTableDraw(kappa);
			AddStringColumnToDataTable(combNames, RM.GetString("NAME_COMBINATIONS"));
			AddIntColumnToDataTable(classes, RM.GetString("NAME_CLASS"));
			AddColumnToDataTable(kappa, RM.GetString("NAME_BENDING"));
			AddColumnToDataTable(delta, RM.GetString("NAME_SHEAR"));
			AddColumnToDataTable(kapa_delta, RM.GetString("NAME_BENDING") + " + " + RM.GetString("NAME_SHEAR"));
			EndDataTableDraw();

			// Cartesian plot; the label is the resource text for the envelopes title.
			DoBeforeDrawing( RM.GetString("NAME_BENDING_AND_SHEAR_ENVELOPES"), PLOT_TYPE.CARTESIAN);
		
			// Horizontal line at Y = 1 spanning the full X range of kappa. For example, kappa X
			// running from 0 to 8 gives the two points (0, 1) and (8, 1).
			limit[0].X = kappa[0].X;
			limit[0].Y = 1;
			limit[1].X = kappa[kappa.Length - 1].X;
			limit[1].Y = 1;

			// Drawn first in red as the limit, then bending in blue, shear in green and the
			// combined curve in dark orange.
			Draw( limit,		Color.Red		, RM.GetString("NAME_LIMIT")   , PLOT_TYPE.CARTESIAN );
			Draw( kappa,		Color.Blue		, RM.GetString("NAME_BENDING") , PLOT_TYPE.CARTESIAN );
			Draw( delta,		Color.Green		, RM.GetString("NAME_SHEAR")   , PLOT_TYPE.CARTESIAN );
			Draw( kapa_delta,	Color.DarkOrange, RM.GetString("NAME_BENDING") + " + " + RM.GetString("NAME_SHEAR"), PLOT_TYPE.CARTESIAN);

			DoAfterDrawing();
			// Recorded only after drawing completes, so an exception thrown above leaves the
			// previous selection in place.
			m_SelForceShearCheck = SelFSCH.BendingShear;
		}

		#endregion PlotBendingAndShearEnvelopes() FindAdverseShearCombination() / FindAdverseBendingCombination()


		#endregion Publie methods

		#region Properties

		#region Mapped

		/// <summary>
		/// Beam class
		/// </summary>
		Beam Beam
		{
			// Casts the construction's active sub-root. An object of another type throws
			// InvalidCastException, while null passes through as null, and Init checks for that
			// before doing anything.
			get{return(Beam)r_BeamApp.Document.Construction.ActiveSubRoot;}
		}

		/// <summary>
		/// ResourceManager (EC4)
		/// </summary>
		private Resourcer RM
		{
			// Every grid column name, curve label and message in this class is looked up through
			// this resource accessor by key.
			get{ return r_BeamApp.Document.Construction.Mediator.Resources; }
		}

		/// <summary>
		/// Results
		/// </summary>
		ResultsReader Results
		{
			// Kernel results reader used by the adverse-combination plots for forces,
			// classification curves, web buckling and class areas.
			get{ return r_BeamApp.KernelFacade.Results; }
		}

		#endregion Mapped

		#region Data

		/// <summary>
		/// Grid DataTable
		/// </summary>
		public DataTable Grid
		{
			// Returns the live shared table rather than a copy; each new grid drawing replaces its
			// contents.
			get{return m_Grid;}
		}

		/// <summary>
		/// Shear force coef pic
		/// </summary>
		public Image ShearCoverPic
		{
			// The resized 224 by 166 copy made in the constructor.
			get{return m_ShearCoverPic;}
		}

		#endregion Data

		/// <summary>
		/// Get: Selected Connector Check to Draw
		/// Set: Selected Connector Check to Draw
		/// </summary>
		public string Selected_Connector_Check_To_Draw
		{
			// The connector properties only forward to the child adapter; this class keeps no
			// copy, so reads always reflect the adapter's current value.
			get {return m_ConnectorCheckAdapter.Selected_Connector_Check_To_Draw;}
			set {m_ConnectorCheckAdapter.Selected_Connector_Check_To_Draw = value;}
		}

		/// <summary>
		/// Get: Selected Connector Check to Draw from Envelopes
		/// Set: Selected Connector Check to Draw from Envelopes
		/// </summary>
		public string Selected_Connector_Envelope_To_Draw
		{
			get {return m_ConnectorCheckAdapter.Selected_Connector_Envelope_To_Draw;}
			set {m_ConnectorCheckAdapter.Selected_Connector_Envelope_To_Draw = value;}
		}


		/// <summary>
		/// Selected Connector Check Combination
		/// </summary>
		public string Selected_Connector_Combination
		{
			get{return m_ConnectorCheckAdapter.Selected_Combination;}
			set{m_ConnectorCheckAdapter.Selected_Combination = value;}
		}


		/// <summary>
		/// Get: Connector Check List
		/// </summary>
		public DataTable ConnectorCheckList
		{
			// The list tables come straight from the child adapters and are filled by their
			// PopulateControls, which the constructor calls.
			get{return m_ConnectorCheckAdapter.ConnectorCheckList;}
		}


		/// <summary>
		/// Get: Connector Check Envelopes List
		/// </summary>
		public DataTable ConnectorCheckEnvelopeList
		{
			get{return m_ConnectorCheckAdapter.ConnectorCheckEnvelopeList;}
		}

		/// <summary>
		/// Get: Connector Combination List
		/// </summary>
		public DataTable ConnectorCombinationList
		{
			get{return m_ConnectorCheckAdapter.CombinationList;}
		}


		/// <summary>
		/// Get: Connector_Check_Adapter
		/// </summary>
		public Connector_Check_Adapter Connector_Check_Adapter
		{
			// Exposes the child itself, so callers can reach members this class does not forward.
			get{return m_ConnectorCheckAdapter;}
		}

		/// <summary>
		/// ConnectorCheck's check text
		/// </summary>
		public string CheckText
		{
			get{return m_ConnectorCheckAdapter.CheckText;}
		}
 
		/// <summary>
		/// ConnectorCheck's check adverse text
		/// </summary>
		public string CheckAdverseText
		{
			get{return m_ConnectorCheckAdapter.CheckAdverseText;}
		}

		
		/// <summary>
		/// Get: SelectedLTBCombination
		/// </summary>
		public string Selected_LTB_Combination
		{
			// Forwards to the LTB adapter.
			get{return m_LTBCheckAdapter.Selected_Combination;}
			set
			{
				// The change event is raised after every assignment, even when the value does not
				// change, because there is no equality check.
				m_LTBCheckAdapter.Selected_Combination = value;
				if (Selected_LTB_CombinationChanged != null)
					Selected_LTB_CombinationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Get: Plot_MZ
		/// </summary>
		public bool Plot_MZ{
			get{return m_LTBCheckAdapter.Plot_MZ;}
			set
			{
				// As with the LTB combination, Plot_MZChanged fires on every set, including a set
				// to the current value.
				m_LTBCheckAdapter.Plot_MZ = value;
				if (Plot_MZChanged != null)
					Plot_MZChanged(this, EventArgs.Empty);

			}
		}

		/// <summary>
		/// Get: LTBCombinationList;
		/// </summary>
		public DataTable LTBCombinationList
		{
			get{return m_LTBCheckAdapter.CombinationList;}
		}

		/// <summary>
		/// Get: OpeningCPhaseTableData
		/// </summary>
		public DataTable OpeningCPhaseTableData
		{
			// Forwards to the LTB adapter.
			get
			{return m_LTBCheckAdapter.OpeningCPhaseTableData;}
		}
		/// <summary>
		/// Get: OpeningMPhaseTableData
		/// </summary>
		public DataTable OpeningMPhaseTableData
		{
			get
			{return m_LTBCheckAdapter.OpeningMPhaseTableData;}
		}

		/// <summary>
		/// Is call to have collection of LTB_SideSupportState
		/// </summary>
		public ArrayList SideSupportStates 
		{
			// Returns the LTB adapter's list directly; changes made through it reach the adapter.
			get{return m_LTBCheckAdapter.SideSupportStates;}
		}

		/// <summary>
		/// Get and Set: check is needed
		/// </summary>
		public bool Check_For_Crack
		{
			// Pure pass-through with no change event; the same holds for the crack combination
			// below.
			get{ return m_CrackSLSCheckAdapter.Check_For_Crack;}
			set{ m_CrackSLSCheckAdapter.Check_For_Crack = value;}
		}

		/// <summary>
		/// Get: Selected Crack SLS Combination 
		/// </summary>
		public string Selected_Crack_SLS_Combination
		{
			get{return m_CrackSLSCheckAdapter.Selected_Combination;}
			set{m_CrackSLSCheckAdapter.Selected_Combination = value;}
		}
		/// <summary>
		/// Get: CrackSLSCombinationList;
		/// </summary>
		public DataTable CrackSLSCombinationList
		{
			get{return m_CrackSLSCheckAdapter.CombinationList;}
		}

		/// <summary>
		/// Get and Set: Name of selected (to be drawn) item DefLimSLS Check table
		/// </summary>
		public string Selected_Def_Lim_SLS_Check_To_Draw
		{
			get{return m_DefLimSLSCheckAdapter.Selected_Def_Lim_SLS_Check_To_Draw;}
			set{
				// Returns early when the value equals the current one; strings compare by value
				// here, so the change event fires only on a real change.
				if (value == m_DefLimSLSCheckAdapter.Selected_Def_Lim_SLS_Check_To_Draw) return;
				m_DefLimSLSCheckAdapter.Selected_Def_Lim_SLS_Check_To_Draw = value;
				if (Selected_Def_Lim_SLS_Check_To_DrawChanged != null)
					Selected_Def_Lim_SLS_Check_To_DrawChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Get and Set: Name of selected (to be drawn) combination in DefLimSLS Check table
		/// </summary>
		public string Selected_Def_Lim_SLS_Combination
		{
			get{ return m_DefLimSLSCheckAdapter.Selected_Combination;}
			set{ 
				// Unlike the check-to-draw property above, this setter raises its event on every
				// assignment.
				m_DefLimSLSCheckAdapter.Selected_Combination = value;
				if(Selected_Def_Lim_SLS_CombinationChanged != null)
					Selected_Def_Lim_SLS_CombinationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Get: DefLimSLSCheckList;
		/// </summary>
		public DataTable DefLimSLSCheckList
		{
			get{return m_DefLimSLSCheckAdapter.DefLimSLSCheckList;}
		}
		/// <summary>
		/// Get: DefLimSLSCombinationList;
		/// </summary>
		public DataTable DefLimSLSCombinationList
		{
			get{return m_DefLimSLSCheckAdapter.CombinationList;}
		}

		/// <summary>
		/// Get: Def_Lim_SLS_Check_Adapter
		/// </summary>
		public Def_Lim_SLS_Check_Adapter Def_Lim_SLS_Check_Adapter
		{
			get{return m_DefLimSLSCheckAdapter;}
		}

		/// <summary>
		/// Get: Fire_Check_Adapter
		/// </summary>
		public Fire_Check_Adapter Fire_Check_Adapter
		{
			get{return m_Fire_Check_Adapter;}
		}

		/// <summary>
		/// Get and Set: Name of selected combination in fire check table
		/// </summary>
		public string Selected_Fire_Combination
		{
			get{ return m_Fire_Check_Adapter.Selected_Combination;}
			set{ 
				// Raises Selected_Fire_CombinationChanged on every assignment, with no equality
				// check.
				m_Fire_Check_Adapter.Selected_Combination = value;
				if(Selected_Fire_CombinationChanged != null)
					Selected_Fire_CombinationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Get and Set: selected time (in minutes) in fire check table
		/// </summary>
		public double Selected_Fire_Time
		{
			get{ return m_Fire_Check_Adapter.Selected_Time;}
			set{ 
				// Selected_Fire_TimeChanged fires on every set; the LTB and connector fire times
				// below have no event.
				m_Fire_Check_Adapter.Selected_Time = value;
				if(Selected_Fire_TimeChanged != null)
					Selected_Fire_TimeChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Get and Set: selected time 4 LTB (in minutes) in fire check table
		/// </summary>
		public double Selected_Fire_Time_LTB
		{
			get{ return m_Fire_Check_Adapter.Selected_Time_LTB;}
			set{ m_Fire_Check_Adapter.Selected_Time_LTB = value;}
		}

		/// <summary>
		/// Get and Set: selected time 4 connectors (in minutes) in fire check table
		/// </summary>
		public double Selected_Fire_Time_Connectors
		{
			get{ return m_Fire_Check_Adapter.Selected_Time_Connectors;}
			set{ m_Fire_Check_Adapter.Selected_Time_Connectors = value;}
		}
		
		/// <summary>
		/// Get and Set: SelectedForce 
		/// </summary>
		public string SelectedForce
		{
			get{return m_Fire_Check_Adapter.SelectedForce;}
			set{
				// The comparison must happen before the assignment, because afterwards it would
				// always be false. For example, setting "Vz" while "Vz" is selected leaves changed
				// false, so nothing is raised and UpdatePlot is not called.
				bool changed = (m_Fire_Check_Adapter.SelectedForce != value);
				m_Fire_Check_Adapter.SelectedForce = value;
				// UpdatePlot sits inside the subscriber check, so with no SelectedForceChanged
				// subscriber the fire plot is not refreshed even on a real change.
				if (SelectedForceChanged != null)
					if(changed)
					{
						SelectedForceChanged(this, EventArgs.Empty);
						m_Fire_Check_Adapter.UpdatePlot();
					}
			}
		}

		/// <summary>
		/// Get: ForcesList 
		/// </summary>
		public DataTable ForcesList
		{
			// Forwards to the fire adapter; like the combination and times lists below, it is
			// filled by the adapter's PopulateControls.
			get{return m_Fire_Check_Adapter.ForcesList;}
		}

		/// <summary>
		/// Get: FireCombinationList;
		/// </summary>
		public DataTable FireCombinationList
		{
			get{return m_Fire_Check_Adapter.CombinationList;}
		}

		/// <summary>
		/// Get: FireTimesList;
		/// </summary>
		public DataTable FireTimesList
		{
			get{return m_Fire_Check_Adapter.TimesList;}
		}
		
		#endregion Properties

		#region Events

		#region DrawEvent

		/// <summary>
		/// OpeningWindow draw
		/// </summary>
		public event EC4_UI.Events.DrawEventHandler DrawEvent;

		#endregion DrawEvent

		#region DrawClassAreaEvent

		/// <summary>
		/// Opening Window class area draw
		/// </summary>
		public event EC4_UI.Events.DrawEventHandler DrawClassAreaEvent;

		#endregion DrawClassAreaEvent

		#region DoBeforeDrawEvent

		/// <summary>
		/// Do before OpeningWindow draws
		/// </summary>
		public event EC4_UI.Events.DoBeforeDrawEventHandler DoBeforeDrawEvent;

		#endregion DoBeforeDrawEvent

		#region DoAfterDrawEvent

		/// <summary>
		/// DoAfterDrawEvent
		/// </summary>
		public event EventHandler DoAfterDrawEvent;

		#endregion DoAfterDrawEvent
 
		#region DoBeforeGridDrawEvent

		/// <summary>
		/// Do before grid draws
		/// </summary>
		public event EventHandler DoBeforeGridDrawEvent;

		#endregion DoBeforeGridDrawEvent

		#region DoAfterGridDrawEvent

		/// <summary>
		/// Do After grid draws
		/// </summary>
		public event EventHandler DoAfterGridDrawEvent;

		#endregion DoAfterGridDrawEvent

		#region PostMessageEvent

		/// <summary>
		/// Post Messages event
		/// </summary>
		public event EC4_UI.Events.PostMessageEventHandler PostMessageEvent;

		#endregion PostMessageEvent

		#region ResultsFileReadFailedEvent

		/// <summary>
		/// OpeningWindow grid read failed
		/// </summary>
		public event EventHandler ResultsFileReadFailedEvent;

		#endregion ResultsFileReadFailedEvent

		#region CheckTextChangedEvent / CheckAdverseTextChangedEvent

		/// <summary>
		/// The method raises event thrown when attribute CheckText is modifying
		/// </summary>
		public event System.EventHandler CheckTextChanged;
		/// <summary>
		/// Raised by pCheckAdverseTextChanged; the connector adapter is its only source.
		/// </summary>
		public event EventHandler CheckAdverseTextChanged;

		#endregion CheckTextChangedEvent / CheckAdverseTextChangedEvent

		/// <summary>
		/// The method raises event thrown when combination accessible via ComboBox is changed by user
		/// </summary>
		public event EventHandler Selected_LTB_CombinationChanged;

		/// <summary>
		/// The method raises event thrown when Plot_MZ is changed by user
		/// </summary>
		public event EventHandler Plot_MZChanged;

		/// <summary>
		/// The method raises event thrown when combination accessible via ComboBox is changed by user
		/// </summary>
		public event EventHandler Selected_Def_Lim_SLS_CombinationChanged;

		/// <summary>
		/// The method raises event thrown when Selected_Def_Lim_SLS_Check_To_DrawChanged
		/// </summary>
		public event EventHandler Selected_Def_Lim_SLS_Check_To_DrawChanged;

		/// <summary>
		/// The method raises event thrown when combination accessible via ComboBox is changed by user
		/// </summary>
		public event EventHandler Selected_Fire_CombinationChanged;

		/// <summary>
		/// The method raises event thrown when  fire time is changed by user
		/// </summary>
		public event EventHandler Selected_Fire_TimeChanged;

		/// <summary>
		/// The method raises event thrown when Force to be fire time is changed by user
		/// </summary>
		public event EventHandler SelectedForceChanged;

		#endregion Events

		#region Inner methods

		/// <summary>
		/// Populating controls
		/// </summary>
		private void PopulateControls()
		{
			// Called once from the constructor after InitStrings; each child builds its own list
			// tables.
			m_ConnectorCheckAdapter.PopulateControls();
			m_LTBCheckAdapter.PopulateControls();
			m_CrackSLSCheckAdapter.PopulateControls();
			m_DefLimSLSCheckAdapter.PopulateControls();
			m_Fire_Check_Adapter.PopulateControls();
		}

		/// <summary>
		/// Initializes combo box strings
		/// </summary>
		private void InitStrings()
		{
			// Only the connector, LTB and deflection-limit adapters get an InitStrings call; the
			// crack and fire adapters are not called here.
			m_ConnectorCheckAdapter.InitStrings();
			m_LTBCheckAdapter.InitStrings();
			m_DefLimSLSCheckAdapter.InitStrings();
		}

		/// <summary>
		/// The method is intitialize control\background graph painter
		/// </summary>
		public void Init(string activepage)
		{
			// Does nothing when no Beam is active. Otherwise the LTB and fire adapters are
			// initialised on every call, whatever the page, and then the named page's view is
			// rebuilt. A page name that matches no case gets only those two Init calls.
			if (Beam!=null)
			{
				m_LTBCheckAdapter.Init();
				m_Fire_Check_Adapter.Init();

				switch( activepage )
				{
					case "pgForceAndShearCheck":
						// Replays the last force/shear view; with NONE no case matches and nothing
						// is drawn.
						switch (m_SelForceShearCheck)
						{
							case SelFSCH.Bending:
								FindAdverseBendingCombination();
								break;
							case SelFSCH.Shear:
								FindAdverseShearCombination();
								break;
							case SelFSCH.BendingShear:
								Plot_Bending_And_Shear_Envelopes();
								break;
						}
						break;
					// The other pages ask their adapter to redraw, and the output returns through
					// the relayed events.
					case "pgConnectorCheck":
						m_ConnectorCheckAdapter.RefreshDrawing();
						break;
					case "pgLTBCheck":
						m_LTBCheckAdapter.RefreshDrawing();
						break;
					case "pgCrackSLSCheck":
						m_CrackSLSCheckAdapter.RefreshDrawing();
						break;
					case "pgDefLimSLSCheck":
						m_DefLimSLSCheckAdapter.RefreshDrawing();
						break;
					case "pgFireCheck":	// always drawed from Grid
						m_Fire_Check_Adapter.RefreshDrawing();
						break;
				}
			}
		}

		#region Graphing

		/// <summary>
		/// Opens a grid drawing. It raises DoBeforeGridDrawEvent, clears rows and then columns, and
		/// adds one row per point holding the X value rounded to three decimals, for example
		/// 2.71828 becomes 2.718. The row count set here is the length that every later column call
		/// expects.
		/// </summary>
		private void StartDataTableDraw(PointF[] res)
		{
			if (DoBeforeGridDrawEvent != null)
				DoBeforeGridDrawEvent(this, EventArgs.Empty);

			m_Grid.Clear();
			m_Grid.Columns.Clear();

			DataColumn col;
			// Column names are localised resource strings; DataColumnCollection.Add throws if a
			// second column with the same name is added to the same drawing.
			col = m_Grid.Columns.Add( RM.GetString("NAME_POSITION"), typeof(double)); // Ln
			
			for(int i = 0 ; i < res.Length ; i++)
				m_Grid.Rows.Add(new object[]{System.Math.Round((double)res[i].X, 3)});
		}

		/// <summary>
		/// Writes only the Y values; each point is assumed to line up with the row created from the
		/// matching X. A shorter array throws IndexOutOfRangeException, and extra entries are
		/// ignored. Values are rounded to three decimals, like the position column.
		/// </summary>
		private void AddColumnToDataTable(PointF[] Res, string name)
		{
			DataColumn col;
			col = new DataColumn(name);
			m_Grid.Columns.Add( name, typeof(double));

			for(int i = 0 ; i < m_Grid.Rows.Count; i++)
				m_Grid.Rows[i][name] = System.Math.Round((double)Res[i].Y, 3);
		}

		/// <summary>
		/// String version of the column fill; the array needs at least one entry per row, and its
		/// values are stored as they are.
		/// </summary>
		private void AddStringColumnToDataTable(string[] Res, string name)
		{
			DataColumn col;
			col = new DataColumn(name);
			m_Grid.Columns.Add( name, typeof(string));

			for(int i = 0 ; i < m_Grid.Rows.Count; i++)
				m_Grid.Rows[i][name] = Res[i];
		}

		/// <summary>
		/// Integer version of the column fill, used for the class column of the envelope grid; the
		/// same length rule applies.
		/// </summary>
		private void AddIntColumnToDataTable(int[] Res, string name)
		{
			DataColumn col;
			col = new DataColumn(name);
			m_Grid.Columns.Add( name, typeof(int));

			for(int i = 0 ; i < m_Grid.Rows.Count; i++)
				m_Grid.Rows[i][name] = Res[i];
		}

		/// <summary>
		/// Closes a grid drawing; must follow StartDataTableDraw and the column calls.
		/// </summary>
		private void EndDataTableDraw()
		{
			// Finalize DataTable 
			m_Grid.AcceptChanges();

			// Struct is on plotting
			if (DoAfterGridDrawEvent != null)
				DoAfterGridDrawEvent(this, EventArgs.Empty);
		}

		/// <summary>
		/// Convenience path for a grid made of a position column and one value column.
		/// </summary>
		private void DrawToGrid(string label, PointF[] data)
		{
			StartDataTableDraw(data);
			AddColumnToDataTable(data, label);
			EndDataTableDraw();
		}

		/// <summary>
		/// Raises DrawClassAreaEvent directly, with no null check, so a subscriber must be attached
		/// before a bending plot runs, or it throws NullReferenceException.
		/// </summary>
		private void DrawClassArea(PointF[] points, Color color, string label, PLOT_TYPE plotType)
		{
			DrawEventArgs e = new DrawEventArgs(points, color, label, plotType);
			DrawClassAreaEvent(this, e);
		}

		/// <summary>
		/// Raises DrawEvent without checking for subscribers, so every plotting path here needs a
		/// DrawEvent handler attached.
		/// </summary>
		private void Draw(PointF[] points, Color color, string label, PLOT_TYPE plotType)
		{
			DrawEventArgs e = new DrawEventArgs(points, color, label, plotType);
			DrawEvent(this, e);
		}

		private void DoAfterDrawing()
		{
			if (DoAfterDrawEvent != null)
				DoAfterDrawEvent(this, EventArgs.Empty);
		}

		/// <summary>
		/// The event args carry the title and the plot type; the bending and shear paths pass
		/// CARTESIAN.
		/// </summary>
		private void DoBeforeDrawing(string label, PLOT_TYPE plotType)
		{
			if (DoBeforeDrawEvent != null)
			{
				DoBeforeDrawEventArgs e = new DoBeforeDrawEventArgs( label, plotType);
				DoBeforeDrawEvent(this, e);
			}
		}

		#endregion Graphing

		#region Events serving

		/// <summary>
		/// Relays the child's curve with this object as sender, wrapping the same points, color,
		/// label and plot type in new event args.
		/// </summary>
		private void CheckAdapter_DrawEvent(object sender, DrawEventArgs e)
		{
			if (DrawEvent != null)
				DrawEvent(this, new DrawEventArgs( e.Points, e.Color, e.Label, e.PlotType ));
		}

		/// <summary>
		/// Passes the child's args through unchanged, but with this object as sender.
		/// </summary>
		private void CheckAdapter_DoBeforeDrawEvent(object sender, DoBeforeDrawEventArgs e)
		{
			if (DoBeforeDrawEvent != null)
				DoBeforeDrawEvent(this, e);
		}

		private void CheckAdapter_DoAfterDrawEvent(object sender, EventArgs e)
		{
			if (DoAfterDrawEvent != null)
				DoAfterDrawEvent(this, EventArgs.Empty);
		}

		/// <summary>
		/// Child adapters fill the shared table through these four handlers. Because they share
		/// m_Grid with each other and with this class, any child's start event wipes whatever the
		/// previous drawing left.
		/// </summary>
		private void CheckAdapter_StartGridDrawEvent(object sender, DrawEventArgs e)
		{
			StartDataTableDraw(e.Points);
		}
		
		private void CheckAdapter_DrawToGridEvent(object sender, DrawEventArgs e)
		{
			AddColumnToDataTable(e.Points, e.Label);
		}

		private void CheckAdapter_DrawStringsGridEvent(object sender, DrawStringsEventArgs e)
		{
			AddStringColumnToDataTable(e.Strings, e.Label);
		}

		private void CheckAdapter_EndGridDrawEvent(object sender, System.EventArgs e)
		{
			EndDataTableDraw();
		}

		/// <summary>
		/// Relays with this object as sender and empty args, so listeners cannot tell whether the
		/// LTB or the fire adapter failed.
		/// </summary>
		private void ResultsFileReadFailedEventHandler(object sender, System.EventArgs e)
		{
			if (ResultsFileReadFailedEvent != null)
				ResultsFileReadFailedEvent(this, EventArgs.Empty);
		}

		/// <summary>
		/// Unlike the other relays, this keeps the child as sender and forwards its args unchanged.
		/// </summary>
		private void CheckAdapter_PostMessageEvent(object sender, EC4_UI.Events.PostMessageEventArgs e)
		{
			if (PostMessageEvent != null) 
				PostMessageEvent(sender, e);
		}

		private void pCheckAdverseTextChanged(object sender, EventArgs e)
		{
			if (CheckAdverseTextChanged != null)
				CheckAdverseTextChanged(this, EventArgs.Empty);
		}
		/// <summary>
		/// Relays the connector adapter's CheckText change, replacing the sender with this object.
		/// </summary>
		private void pCheckTextChanged(object sender, EventArgs e)
		{
			if (CheckTextChanged != null)
				CheckTextChanged(this, EventArgs.Empty);
		}

		#endregion Events serving

		/// <summary>
		/// Raises the message with this object as sender. The force/shear searches pass empty
		/// recommendation, url and name values.
		/// </summary>
		protected void PostMessage(PriveVex.Common.Messenger.SeverityType severity, string recommendation, string url, string text, string name)
		{
			if (PostMessageEvent != null)
			{
				EC4_UI.Events.PostMessageEventArgs e = new EC4_UI.Events.PostMessageEventArgs( severity, recommendation, url, text, name );
				PostMessageEvent(this, e);
			}
		}
		#region Shear and bending checks

		/// <summary>
		/// Looks up the ULS combination by name, then draws its MZ forces with the four
		/// classification curves and class areas, and fills the grid in step. The last matching
		/// name wins, and no match leaves index 0. For example, names A, B, A searched for A give
		/// index 2. The classification arrays need at least as many points as the forces, since
		/// they fill columns keyed by the force rows.
		/// </summary>
		protected void PlotAdverseBendingCombination(string CombName, string label)
		{
			bool success = false;
			PointF[] points;

			int combination_index = 0;
			for(int i = 0 ; i < Beam.BeamULSCombinations.NumberOfChildren ; i++)
				if(Beam.BeamULSCombinations[i].Name == CombName)
					combination_index = i;

			// Plot Forces in Bending
			DoBeforeDrawing(label, PLOT_TYPE.CARTESIAN);
			// The force points fix the grid rows, because StartDataTableDraw runs on them next.
			points = Results.PlotForces( RESULT_SOURCE.Comb_ULS, FORCES_SELECTOR.MZ, combination_index, out success );

			StartDataTableDraw(points);

			// Get classification data
			bool	bSupInterPlus = false, bSupInterMinus = false, bInfInterPlus = false, bInfInterMinus = false;
			// Each call reports through its own out flag; the four flags are combined into success
			// below.
			PointF[]pSupInterPlus = Results.PlotClassificationEC4( CLASSIFICEC4.Moment_Ultimum_Plus,	combination_index, out bSupInterPlus);
			PointF[]pSupInterMinus= Results.PlotClassificationEC4( CLASSIFICEC4.Moment_Ultimum_Minus,	combination_index, out bSupInterMinus);
			PointF[]pInfInterPlus = Results.PlotClassificationEC4( CLASSIFICEC4.Moment_Ultimum_Inter_Plus,	combination_index, out bInfInterPlus);
			PointF[]pInfInterMinus= Results.PlotClassificationEC4( CLASSIFICEC4.Moment_Ultimum_Inter_Minus,	combination_index, out bInfInterMinus);
			
			if	(!(bSupInterPlus && bSupInterMinus && bInfInterPlus && bInfInterMinus)) success = false;	
			else																		success = true;
	
			// Plot classifications
			Draw(pInfInterPlus, Color.Blue, RM.GetString("NAME_MPInterPLUS"), PLOT_TYPE.CARTESIAN);
			// The two inter curves are drawn in blue, and the ultimate plus and minus curves below
			// in red.
			Draw(pInfInterMinus, Color.Blue, RM.GetString("NAME_MPInterMINUS"), PLOT_TYPE.CARTESIAN);

			// Limits
			Draw(pSupInterPlus, Color.Red, RM.GetString("NAME_MOMENT_ULTIMUM_PLUS")  , PLOT_TYPE.CARTESIAN);
			Draw(pSupInterMinus, Color.Red, RM.GetString("NAME_MOMENT_ULTIMUM_MINUS"), PLOT_TYPE.CARTESIAN);

			// Store the data	
			AddColumnToDataTable(pSupInterPlus , RM.GetString("NAME_MOMENT_ULTIMUM_PLUS"));
			AddColumnToDataTable(pSupInterMinus, RM.GetString("NAME_MOMENT_ULTIMUM_MINUS"));
			AddColumnToDataTable(pInfInterPlus, RM.GetString("NAME_M_ULT_INTER_PLUS"));
			AddColumnToDataTable(pInfInterMinus, RM.GetString("NAME_M_ULT_INTER_MINUS"));

			// Plot class areas
			DrawClassArea(
				Results.GetMaxClass(combination_index),
				Color.LightGray, RM.GetString("NAME_CLASS_1_2_AREAS"), PLOT_TYPE.POLAR);

			// Store the data	
			AddColumnToDataTable(points, RM.GetString("NAME_MZ"));
			// The MZ column goes in last, after the class-area polar plot has been raised, and the
			// grid is committed before the force curve is drawn.
			EndDataTableDraw();

			// Plot Forces
			Draw(points, Color.Green, RM.GetString("NAME_MZ"), PLOT_TYPE.CARTESIAN);

			DoAfterDrawing();
		}

		/// <summary>
		/// Same name lookup as the bending plot, with the last match winning and index 0 when none
		/// matches. It then draws the FY forces with the web-buckling limit and its mirror, and
		/// fills the grid.
		/// </summary>
		protected void PlotAdverseShearCombination(string CombName, string label)
		{
			bool success = false;
			PointF[] points;

			int combination_index = 0;
			for(int i = 0 ; i < Beam.BeamULSCombinations.NumberOfChildren ; i++)
				if(Beam.BeamULSCombinations[i].Name == CombName)
					combination_index = i;

			// Plot Forces in Shear
			DoBeforeDrawing(label, PLOT_TYPE.CARTESIAN);
			// The FY force points fix the grid rows for the web-buckling and force columns.
			points = Results.PlotForces( RESULT_SOURCE.Comb_ULS, FORCES_SELECTOR.FY,	combination_index, out success );

			StartDataTableDraw(points);

			// Get Web Shear Buckling
			bool bReal = false, bNeg = false;
			// The same call is made twice with the same combination; the second result is the one
			// negated below.
			PointF[] w_b = Results.PlotWebbuckling(out bReal, combination_index);
			PointF[] w_b_neg = Results.PlotWebbuckling(out bNeg, combination_index);
	
			if	(!(bReal && bNeg)) success = false;	
			else					success = true;

			// Plot WebShear Buckling
			Draw(w_b,		Color.Red, RM.GetString("NAME_VRD"), PLOT_TYPE.CARTESIAN);
			// Flips the second array's Y values in place, for example 120 becomes -120, before it
			// is drawn and stored as the minus column.
			for( int i = 0; i < w_b_neg.Length; i++ ) w_b_neg[i].Y = -w_b_neg[i].Y;
			Draw(w_b_neg, Color.Red, RM.GetString("NAME_MINUS_VRD"), PLOT_TYPE.CARTESIAN);

			// Store the data	
			AddColumnToDataTable(w_b,	RM.GetString("NAME_WEBBUCKLING"));
			AddColumnToDataTable(w_b_neg,RM.GetString("NAME_MINUS_WEBBUCKLING"));
			// The force column goes in after both web-buckling columns, then the grid is committed
			// and the force curve is drawn last in green.
			AddColumnToDataTable(points, RM.GetString("NAME_V"));
			EndDataTableDraw();
			// Plot Forces
			Draw(points,	Color.Green, RM.GetString("NAME_V"),PLOT_TYPE.CARTESIAN);

			DoAfterDrawing();
		}
		#endregion Shear and bending checks	
		#endregion Inner methods
	}
}
