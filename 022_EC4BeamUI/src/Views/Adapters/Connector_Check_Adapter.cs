/*
 * Computes and charts the shear connector checks of a composite beam for the user's selected load
 * combination, and also charts envelopes taken over all combinations. The UI is expected to call
 * InitStrings, then PopulateControls to fill the selection tables, and then CalculateConnectors or
 * GenerateConnectorEnvelopesAndAdverses to run the checks. Those two calls fix the plot mode.
 * After that, changing a selection redraws through RefreshDrawing in whichever mode is active.
 * Results reach the UI through the base-class chart and grid calls, through posted messages, and
 * through the three text-changed events.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using PriveVex.Common;
using PriveVex.Windows.Forms;
using Global_Classes;
using C1.Win.C1Chart;

using EC4;
using EC4.BaseTypes;
using EC4.Tools.Tool_Connectors;
using EC4.Tools.Tool_Connectors.Objects_Connectors;

using EC4_UI;
using EC4_UI.Events;

using EC4_Beam.Construction_Data_Structure;
using EC4_Beam.EC4BeamApp;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using EC4_Beam.Operation_Objects;

namespace EC4_Beam_UI.Views.Adapters
{
	public class Connector_Check_Adapter : Check_Data_Adapter_Base
	{
		#region Variables
		/// <summary>
		/// These display names are filled by InitStrings. Each one serves as a row in a selection
		/// table, as the key that the selection properties are compared against, and as part of a
		/// chart title, so every one must be set before PopulateControls runs.
		/// </summary>
		public string DRAW_CONNECTOR_CHECK;
		public string DRAW_CONNECTOR_CONCRETE_SHEAR_COVER_AA;
		public string DRAW_CONNECTOR_CONCRETE_SHEAR_COVER_BB;
		public string DRAW_CONNECTOR_E_D;
		public string DRAW_CONNECTOR_E_D_ENVELOPE;
		public string DRAW_CONNECTOR_CHECK_ENVELOPE;
		public string DRAW_AA_BB_ENVELOPE;
		private string m_Selected_Connector_Check_To_Draw;
		private string m_Selected_Connector_Envelope_To_Draw;
		private string m_Selected_Combination;
		private string m_CheckText;
		private string m_CheckAdverseText;
		private string m_CheckMethodText;

		public event EventHandler CheckTextChanged;
		public event EventHandler CheckAdverseTextChanged;
		public event EventHandler CheckMethodTextChanged;

		private DataTable m_ConnectorCheckList;
		private DataTable m_ConnectorCheckEnvelopeList;
		private DataTable m_CombinationList;

		/// <summary>
		/// Tracks which of the two drawing routines RefreshDrawing replays. It stays NONE until one
		/// of the two calculation methods has run successfully.
		/// </summary>
		enum SELECTED_PLOT
		{
			NONE,
			REGULAR,
			ENVELOPE
		}

		private SELECTED_PLOT m_Selected_Plot;

		/// <summary>
		/// The series below cache the last computed plot data, so a redraw only re-reads it from
		/// the check objects and does not rerun the check.
		/// </summary>
		private PointF[] m_ConnectorRes;
		private PointF[] m_ConnectorRes_for_Class_1;
		private PointF[] m_CurrentConnectors;
		private PointF[] m_ConcreteShearCoverRes_Vsd_aa;
		private PointF[] m_ConcreteShearCoverRes_Vrd_aa;
		private PointF[] m_ConcreteShearCoverRes_Vsd_bb;
		private PointF[] m_ConcreteShearCoverRes_Vrd_bb;
		private PointF[] m_Current_e_D;
		private PointF[] m_Required_Max_e_D;
		private PointF[] m_Required_Min_e_D;

		private PointF[] m_ConnectorResMAX;
		private PointF[] m_Required_Max_e_D_Min;
		private PointF[] m_Required_Min_e_D_Max;
		private PointF[] m_aa_bb_Envelope;
		private string[] m_aa_bb_Envelope_Strings;


		private Connector_Check m_Connector_Check;
		private Concrete_Shear_Cover_Check m_Concrete_Shear_Cover_Check;
		private Connector_And_Shear_Cover_Adverse_And_Envelope_Generator m_Connector_And_Shear_Cover_Adverse_And_Envelope_Generator;

		private CONNECTOR_CHECK_RESULTS[] m_CheckResuts;
		#endregion

		#region Constructor
		public Connector_Check_Adapter(EC4_Beam.EC4BeamApp.EC4BeamApplication beamApp)
			:
			base(beamApp)
		{
			m_CombinationList = new DataTable();
			m_ConnectorCheckList = new DataTable();
			m_ConnectorCheckEnvelopeList = new DataTable();
			m_CheckText = "";
			m_CheckAdverseText = "";
			m_CheckMethodText = "";

			m_Connector_Check = new Connector_Check(r_BeamApp);
			m_Concrete_Shear_Cover_Check = new Concrete_Shear_Cover_Check(r_BeamApp);
			m_Connector_And_Shear_Cover_Adverse_And_Envelope_Generator = new Connector_And_Shear_Cover_Adverse_And_Envelope_Generator(r_BeamApp);
			  
			m_Selected_Plot = SELECTED_PLOT.NONE;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Setting this redraws in the active mode. While the envelope mode is active, the redraw
		/// shows the envelope selection, not this one.
		/// </summary>
		public string Selected_Connector_Check_To_Draw
		{
			get { return m_Selected_Connector_Check_To_Draw; }
			set 
			{ 
				m_Selected_Connector_Check_To_Draw = value; 
				RefreshDrawing();
			}
		}

		public string Selected_Connector_Envelope_To_Draw
		{
			get { return m_Selected_Connector_Envelope_To_Draw; }
			set 
			{ 
				m_Selected_Connector_Envelope_To_Draw = value;
				RefreshDrawing();
			}
		}

		/// <summary>
		/// Changing the combination does not recompute anything; CalculateConnectors has to be
		/// called before the new combination shows up in the plots.
		/// </summary>
		public string Selected_Combination
		{
			get { return m_Selected_Combination; }
			set { m_Selected_Combination = value; }
		}

		/// <summary>
		/// These setters raise their event on every assignment, even when the value is unchanged.
		/// </summary>
		public string CheckText
		{
			get { return m_CheckText; }
			set
			{
				m_CheckText = value;
				if (CheckTextChanged != null)
				{
					CheckTextChanged(this, EventArgs.Empty);
				}
			}
		}

		public string CheckAdverseText
		{
			get { return m_CheckAdverseText; }
			set
			{
				m_CheckAdverseText = value;
				if (CheckAdverseTextChanged != null)
				{
					CheckAdverseTextChanged(this, EventArgs.Empty);
				}
			}
		}

		public string CheckMethodText
		{
			get { return m_CheckMethodText; }
			set
			{
				m_CheckMethodText = value;
				if (CheckMethodTextChanged != null)
				{
					CheckMethodTextChanged(this, EventArgs.Empty);
				}
			}
		}

		public DataTable ConnectorCheckList
		{
			get { return m_ConnectorCheckList; }
		}

		public DataTable ConnectorCheckEnvelopeList
		{
			get { return m_ConnectorCheckEnvelopeList; }
		}

		public DataTable CombinationList
		{
			get { return m_CombinationList; }
		}
		#endregion Properties

		#region Methods
		/// <summary>
		/// Must run before PopulateControls, which copies these values into the selection tables
		/// and uses them as the default selections.
		/// </summary>
		public void InitStrings()
		{
			DRAW_CONNECTOR_CHECK = Res.GetString("NAME_CONNECTOR_CHECK");
			DRAW_CONNECTOR_CONCRETE_SHEAR_COVER_AA = Res.GetString("NAME_CONNECTOR_CONCRETE_SHEAR_COVER_AA");
			DRAW_CONNECTOR_CONCRETE_SHEAR_COVER_BB = Res.GetString("NAME_CONNECTOR_CONCRETE_SHEAR_COVER_BB");
			DRAW_CONNECTOR_E_D = Res.GetString("NAME_CONNECTOR_E_D");
			DRAW_CONNECTOR_E_D_ENVELOPE = Res.GetString("NAME_DRAW_CONNECTOR_E_D_ENVELOPE");
			DRAW_CONNECTOR_CHECK_ENVELOPE = Res.GetString("NAME_DRAW_CONNECTOR_CHECK_ENVELOPE");
			DRAW_AA_BB_ENVELOPE = Res.GetString("NAME_AA_BB_ENVELOPE");
		}

		/// <summary>
		/// In NONE mode no results exist yet, so the method returns without drawing.
		/// </summary>
		public void RefreshDrawing()
		{
			switch (m_Selected_Plot)
			{
				case SELECTED_PLOT.NONE:
					return;
				case SELECTED_PLOT.REGULAR:
					UpdatePlot();
					break;
				case SELECTED_PLOT.ENVELOPE:
					UpdateEnvelopePlot();
					break;
			}
		}

		/// <summary>
		/// Each table gets a single "code" column. Calling this a second time would try to add a
		/// duplicate column name, which DataTable rejects, so it should run once. The defaults are
		/// assigned to the fields directly, which avoids the property setters and their redraw.
		/// </summary>
		public void PopulateControls()
		{
			m_ConnectorCheckList.Columns.Add("code");
			m_ConnectorCheckList.Rows.Add(DRAW_CONNECTOR_CHECK);
			m_ConnectorCheckList.Rows.Add(DRAW_CONNECTOR_CONCRETE_SHEAR_COVER_AA);
			m_ConnectorCheckList.Rows.Add(DRAW_CONNECTOR_CONCRETE_SHEAR_COVER_BB);
			m_ConnectorCheckList.Rows.Add(DRAW_CONNECTOR_E_D);
			m_Selected_Connector_Check_To_Draw = DRAW_CONNECTOR_CHECK;

			m_CombinationList.Columns.Add("code");

			m_ConnectorCheckEnvelopeList.Columns.Add("code");
			m_ConnectorCheckEnvelopeList.Rows.Add(DRAW_CONNECTOR_CHECK_ENVELOPE);
			m_ConnectorCheckEnvelopeList.Rows.Add(DRAW_CONNECTOR_E_D_ENVELOPE);
			m_ConnectorCheckEnvelopeList.Rows.Add(DRAW_AA_BB_ENVELOPE);
			m_Selected_Connector_Envelope_To_Draw = DRAW_CONNECTOR_CHECK_ENVELOPE;

			if (Beam != null)
			{
				for (int i = 0; i < Beam.BeamULSCombinations.NumberOfChildren; i++)
				{
					// Only mixed-phase combinations that are not short-term are offered for the
					// connector check.
					if (((Combination)Beam.BeamULSCombinations[i]).Phase == CONSTRUCTION_PHASE.MIXED && ((Combination)Beam.BeamULSCombinations[i]).Type != COMB_TYPE.SHORT_TERM)
					{
						m_CombinationList.Rows.Add(Beam.BeamULSCombinations[i].Name);
					}
				}

				if (m_CombinationList.Rows.Count > 0)
				{
					// The first listed combination becomes the default. If none qualifies,
					// Selected_Combination stays null and CalculateConnectors will find nothing to
					// run.
					Selected_Combination = (string)m_CombinationList.Rows[0]["code"];
				}
			}
		}

		/// <summary>
		/// Re-reads every cached series from the check objects whatever the selection, then draws
		/// only the selected group to both the chart and the grid. The connector check must have
		/// run first, because the shear cover series are derived from its Data.
		/// </summary>
		private void UpdatePlot()
		{
			m_ConnectorRes = m_Connector_Check.Plot_N_Results();
			m_CurrentConnectors = m_Connector_Check.Plot_Current_Connector_Distribution();
			m_ConnectorRes_for_Class_1 = m_Connector_Check.Plot_N_req_for_class_1_Results();
			m_CheckResuts = m_Connector_Check.GetCheckResults();
			m_Current_e_D = m_Connector_Check.Plot_e_D_Current();
			m_Required_Max_e_D = m_Connector_Check.Plot_e_D_Required_Results();
			m_Required_Min_e_D = m_Connector_Check.Plot_e_D_Minimum();

			m_ConcreteShearCoverRes_Vsd_aa = m_Concrete_Shear_Cover_Check.Plot_Results_Vsd_aa(m_Connector_Check.Data);
			m_ConcreteShearCoverRes_Vrd_aa = m_Concrete_Shear_Cover_Check.Plot_Results_Vrd_aa(m_Connector_Check.Data);
			m_ConcreteShearCoverRes_Vsd_bb = m_Concrete_Shear_Cover_Check.Plot_Results_Vsd_bb(m_Connector_Check.Data);
			m_ConcreteShearCoverRes_Vrd_bb = m_Concrete_Shear_Cover_Check.Plot_Results_Vrd_bb(m_Connector_Check.Data);

			// The grid is started from the required-connector series for every selection,
			// including the aa, bb and e_D views.
			StartGridDraw(m_ConnectorRes);
			UpdateCkeckLabels();

			string messageHeader = Res.GetString("NAME_CONNECTORS_ULS") + " ";
			// The footer names the combination, because a regular plot reflects a single
			// combination.
			string messageFooter = ". " + Res.GetString("NAME_LOAD") + ": " + Selected_Combination;
			CALCULATION_METHOD method = m_Connector_Check.CalculationMethod;

			if (method == CALCULATION_METHOD.ELASTIC_THEORY)
			{
				CheckMethodText = Res.GetString("MSG_CONNECTOR_CALCULATION_METHOD_ELASTIC");
			}
			else
			{
				CheckMethodText = Res.GetString("MSG_CONNECTOR_CALCULATION_METHOD_PLASTIC");
			}
			
			// Each selection is matched by value against the display strings loaded in
			// InitStrings.
			if (Selected_Connector_Check_To_Draw == DRAW_CONNECTOR_CHECK)
			{
				DoBeforeDrawing(messageHeader + DRAW_CONNECTOR_CHECK + messageFooter, PLOT_TYPE.POINTS);

				Draw(m_ConnectorRes, Color.Red, Res.GetString("NAME_REQUIRED"), PLOT_TYPE.POINTS);
				Draw(m_ConnectorRes_for_Class_1, Color.Plum, Res.GetString("NAME_REQUIRED_FOR_CLASS_1"), PLOT_TYPE.POINTS);
				Draw(m_CurrentConnectors, Color.Green, Res.GetString("NAME_CURRENT"), PLOT_TYPE.POINTS);

				DrawToGrid(m_ConnectorRes, Res.GetString("NAME_REQUIRED"));
				DrawToGrid(m_ConnectorRes_for_Class_1, Res.GetString("NAME_REQUIRED_FOR_CLASS_1"));
				DrawToGrid(m_CurrentConnectors, Res.GetString("NAME_CURRENT"));
			}
			else if (Selected_Connector_Check_To_Draw == DRAW_CONNECTOR_CONCRETE_SHEAR_COVER_AA)
			{
				DoBeforeDrawing(messageHeader + DRAW_CONNECTOR_CONCRETE_SHEAR_COVER_AA + messageFooter, PLOT_TYPE.POINTS);

				Draw(m_ConcreteShearCoverRes_Vsd_aa, Color.Green, Res.GetString("NAME_VSD_AA"), PLOT_TYPE.POINTS);
				Draw(m_ConcreteShearCoverRes_Vrd_aa, Color.Red, Res.GetString("NAME_VRD_AA"), PLOT_TYPE.POINTS);
				DrawToGrid(m_ConcreteShearCoverRes_Vsd_aa, Res.GetString("NAME_VSD_AA"));
				DrawToGrid(m_ConcreteShearCoverRes_Vrd_aa, Res.GetString("NAME_VRD_AA"));
			}
			else if (Selected_Connector_Check_To_Draw == DRAW_CONNECTOR_CONCRETE_SHEAR_COVER_BB)
			{
				DoBeforeDrawing(messageHeader + DRAW_CONNECTOR_CONCRETE_SHEAR_COVER_BB + messageFooter, PLOT_TYPE.POINTS);

				Draw(m_ConcreteShearCoverRes_Vsd_bb, Color.Green, Res.GetString("NAME_VSD_BB"), PLOT_TYPE.POINTS);
				Draw(m_ConcreteShearCoverRes_Vrd_bb, Color.Red, Res.GetString("NAME_VRD_BB"), PLOT_TYPE.POINTS);
				DrawToGrid(m_ConcreteShearCoverRes_Vsd_bb, Res.GetString("NAME_VSD_BB"));
				DrawToGrid(m_ConcreteShearCoverRes_Vrd_bb, Res.GetString("NAME_VRD_BB"));
			}
			else if (Selected_Connector_Check_To_Draw == DRAW_CONNECTOR_E_D)
			{
				DoBeforeDrawing(messageHeader + DRAW_CONNECTOR_E_D + messageFooter, PLOT_TYPE.POINTS);
			
				Draw(m_Current_e_D, Color.Green, Res.GetString("NAME_CURRENT_E_D"), PLOT_TYPE.POINTS);
				Draw(m_Required_Max_e_D, Color.Red, Res.GetString("NAME_REQUIRED_MAX_E_D"), PLOT_TYPE.POINTS);
				Draw(m_Required_Min_e_D, Color.Blue, Res.GetString("NAME_REQUIRED_MIN_E_D"), PLOT_TYPE.POINTS);
				
				DrawToGrid(m_Current_e_D, Res.GetString("NAME_CURRENT_E_D"));
				DrawToGrid(m_Required_Max_e_D, Res.GetString("NAME_REQUIRED_MAX_E_D"));
				DrawToGrid(m_Required_Min_e_D, Res.GetString("NAME_REQUIRED_MIN_E_D"));
			}

			DoAfterDrawing();
			EndGridDraw();
		}

		/// <summary>
		/// Combines envelope series from the generator with the current connector layout and the
		/// class-1 requirement from the last regular check. For this reason
		/// GenerateConnectorEnvelopesAndAdverses reruns that check before calling here.
		/// </summary>
		private void UpdateEnvelopePlot()
		{
			m_ConnectorResMAX = m_Connector_And_Shear_Cover_Adverse_And_Envelope_Generator.Plot_ConnectorResMAX();
			m_Required_Max_e_D_Min = m_Connector_And_Shear_Cover_Adverse_And_Envelope_Generator.Plot_Required_Max_e_D_Min();
			m_Required_Min_e_D_Max = m_Connector_And_Shear_Cover_Adverse_And_Envelope_Generator.Plot_Required_Min_e_D_Max();

			m_aa_bb_Envelope = m_Connector_And_Shear_Cover_Adverse_And_Envelope_Generator.Plot_aa_bb_Envelope();
			m_aa_bb_Envelope_Strings = m_Connector_And_Shear_Cover_Adverse_And_Envelope_Generator.aa_bb_Envelope_Names;
			m_CurrentConnectors = m_Connector_Check.Plot_Current_Connector_Distribution();
			m_ConnectorRes_for_Class_1 = m_Connector_Check.Plot_N_req_for_class_1_Results();
			m_Current_e_D = m_Connector_Check.Plot_e_D_Current();
			
			// No combination appears in the header, since the envelope covers every combination.
			string messageHeader = Res.GetString("NAME_CONNECTORS_ULS") + ": ";

			StartGridDraw(m_ConnectorResMAX);

			if (Selected_Connector_Envelope_To_Draw == DRAW_CONNECTOR_CHECK_ENVELOPE)
			{
				DoBeforeDrawing(messageHeader + DRAW_CONNECTOR_CHECK_ENVELOPE, PLOT_TYPE.POINTS);

				Draw(m_ConnectorResMAX, Color.Red, Res.GetString("NAME_REQUIRED_ENVELOPE"), PLOT_TYPE.POINTS);
				Draw(m_ConnectorRes_for_Class_1, Color.Plum, Res.GetString("NAME_REQUIRED_FOR_CLASS_1"), PLOT_TYPE.POINTS);
				Draw(m_CurrentConnectors, Color.Green, Res.GetString("NAME_CURRENT"), PLOT_TYPE.POINTS);

				// In this routine the chart is finished before the grid columns are written.
				DoAfterDrawing();

				DrawToGrid(m_ConnectorResMAX, Res.GetString("NAME_REQUIRED_ENVELOPE"));
				DrawToGrid(m_ConnectorRes_for_Class_1, Res.GetString("NAME_REQUIRED_FOR_CLASS_1"));
				DrawToGrid(m_CurrentConnectors, Res.GetString("NAME_CURRENT"));
			}
			else if (Selected_Connector_Envelope_To_Draw == DRAW_CONNECTOR_E_D_ENVELOPE)
			{
				DoBeforeDrawing(messageHeader + DRAW_CONNECTOR_E_D_ENVELOPE, PLOT_TYPE.POINTS);

				Draw(m_Current_e_D, Color.Green, Res.GetString("NAME_CURRENT_E_D"), PLOT_TYPE.POINTS);
				Draw(m_Required_Max_e_D_Min, Color.Red, Res.GetString("NAME_REQUIRED_MAX_E_D_MIN"), PLOT_TYPE.POINTS);
				Draw(m_Required_Min_e_D_Max, Color.Red, Res.GetString("NAME_REQUIRED_MIN_E_D_MAX"), PLOT_TYPE.POINTS);

				DoAfterDrawing();

				DrawToGrid(m_Current_e_D, Res.GetString("NAME_CURRENT_E_D"));
				DrawToGrid(m_Required_Max_e_D_Min, Res.GetString("NAME_REQUIRED_MAX_E_D_MIN"));
				DrawToGrid(m_Required_Min_e_D_Max, Res.GetString("NAME_REQUIRED_MIN_E_D_MAX"));
			}
			else if (Selected_Connector_Envelope_To_Draw == DRAW_AA_BB_ENVELOPE)
			{
				DoBeforeDrawing(messageHeader + DRAW_AA_BB_ENVELOPE, PLOT_TYPE.POINTS);

				// Builds a two-point reference series at Y = 1 spanning the envelope's X range.
				// For example, if the first envelope point has X = 0 and the last has X = 8, the
				// line runs from (0, 1) to (8, 1). The envelope must contain at least one point
				// for this indexing to work.
				PointF[] limitLine = new PointF[2];
				limitLine[0].X = m_aa_bb_Envelope[0].X;
				limitLine[0].Y = 1;
				limitLine[1].X = m_aa_bb_Envelope[m_aa_bb_Envelope.Length - 1].X;
				limitLine[1].Y = 1;

				Draw(limitLine, Color.Red, Res.GetString("NAME_LIMIT"), PLOT_TYPE.POINTS);
				Draw(m_aa_bb_Envelope, Color.Green, DRAW_AA_BB_ENVELOPE, PLOT_TYPE.POINTS);

				DoAfterDrawing();

				DrawToGrid(m_aa_bb_Envelope, DRAW_AA_BB_ENVELOPE);
				// Lists, alongside each envelope point, the combination name supplied by the
				// generator.
				DrawStringsToGrid(m_aa_bb_Envelope_Strings, Res.GetString("NAME_COMBINATION"));
			}
			
			EndGridDraw();
		}

		/// <summary>
		/// Does nothing, and leaves the plot mode unchanged, unless the selected name matches a ULS
		/// combination and the beam has at least one connector region.
		/// </summary>
		public void CalculateConnectors()
		{
			EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination combination = GetSelectedCombinationObject(Selected_Combination);
			if (combination != null && Beam.ConnectorRegions.NumberOfChildren > 0)
			{
				m_Selected_Plot = SELECTED_PLOT.REGULAR;
				// The connector check runs first because the shear cover check consumes its Data.
				m_Connector_Check.RunCheck(ref combination, 0);
				m_Concrete_Shear_Cover_Check.RunCheck(ref combination, m_Connector_Check.Data);
				UpdatePlot();
			}
		}

		/// <summary>
		/// Builds the envelopes for every combination. It then reruns the regular check for the
		/// selected combination so that the current layout, the class-1 series and the check
		/// results shown beside the envelope are up to date.
		/// </summary>
		public void GenerateConnectorEnvelopesAndAdverses()
		{
			if (Beam.ConnectorRegions.NumberOfChildren > 0)
			{
				m_Selected_Plot = SELECTED_PLOT.ENVELOPE;
				m_Connector_And_Shear_Cover_Adverse_And_Envelope_Generator.Generate();

				EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination combination = GetSelectedCombinationObject(Selected_Combination);
				m_Connector_Check.RunCheck(ref combination, 0);
				m_CheckResuts = m_Connector_Check.GetCheckResults();

				UpdateEnvelopePlot();
				// Labels are posted after the envelope is drawn, from the check results of the
				// regular rerun.
				UpdateCkeckLabels();
			}
		}

		/// <summary>
		/// Searches every ULS combination by Name, not just the filtered list, and returns the
		/// first match, or null if no name matches.
		/// </summary>
		private EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination GetSelectedCombinationObject(string ID)
		{
			EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination combination;

			for (int i = 0; i < Beam.BeamULSCombinations.NumberOfChildren; i++)
			{
				if (Beam.BeamULSCombinations[i].Name == ID)
				{
					combination = (EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination)Beam.BeamULSCombinations[i];
					return combination;
				}
			}
			return null;
		}

		/// <summary>
		/// Posts a heading message, then one result message per row of the check results table,
		/// using its Check_Name and Check_Result columns.
		/// </summary>
		private void UpdateCkeckLabels()
		{
			DataTable resultsTable = m_Connector_Check.GetCheckResultsTable();

			PostMessage(PriveVex.Common.Messenger.SeverityType.Result, "", "", "", Res.GetString("NAME_CHECKS_RESULTS"));

			for (int i = 0; i < resultsTable.Rows.Count; i++)
			{
				PostMessage(PriveVex.Common.Messenger.SeverityType.Result, "", "", resultsTable.Rows[i]["Check_Result"].ToString(), resultsTable.Rows[i]["Check_Name"].ToString());
			}

			// The event is raised without changing CheckText, so listeners can refresh after new
			// results have been posted.
			if (CheckTextChanged != null)
			{
				CheckTextChanged(this, EventArgs.Empty);
			}
		}
		#endregion

	}
}
