/*
 * Builds and configures the calculation report for the active composite beam. The view's report
 * checkboxes read and write the report tool's visibility flags. ShowReport selects each requested
 * beam, reads its section properties and EFW results, and runs the enabled ULS, SLS and fire-time
 * checks into DataTables. It passes those tables to the report tool and hands the finished report
 * to the workspace. Calls must go StartReport, then AddBeamToReport for each beam, then EndReport.
 * Load resets the results flags, converts the fire times for display, and enables or disables the
 * fire controls from the application and the beam's combinations.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using PriveVex.Framework.ApplicationSystem;
using Global_Classes;
using EC4_Beam;
using EC4_Beam.Construction_Data_Structure.Section;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4_Beam.Mixte_Kernel_Results_Reader;
using EC4_Beam.Operation_Objects;
using EC4_Beam.ReportTool;
using EC4.BaseTypes;
using EC4.Beam.FW_UI;

namespace EC4_Beam_UI
{
public class vcoReportsView : vcoBeamViewBase
{
	/// <summary>
	/// One row per root child that has a meshed model: "code" holds the beam name and "use"
	/// defaults to true; "code" is the primary key.
	/// </summary>
	private System.Data.DataTable m_BeamsTable;
	/// <summary>
	/// Fire times list: "code" holds a time in UTIME units and "use" marks the times to report;
	/// rows follow the order of Beam.TimesTable.
	/// </summary>
	private CCS_Table m_TimesList;
	private ReportTool m_ReportTool;
	private EFW_RESULTS m_efw;
	/// <summary>
	/// Section properties from the results reader for the beam being reported, passed by ref to the
	/// report tool.
	/// </summary>
	private SECTION_PROPERTIES_REC[][] m_SectionProperties;
	private Envelope_Bending_And_Shear_Generator m_Envelope_Bending_And_Shear_Generator;
	private Lateral_Torsional_Buckling_Check m_LTBCheck;
	private Connector_And_Shear_Cover_Adverse_And_Envelope_Generator m_Connector_And_Shear_Cover_Adverse_And_Envelope_Generator;
	private Connector_Check m_Connector_Check;
	private Deformation_Limit_SLS_Check m_Def_Lim_SLS_Check;
	private Crack_SLS_Check m_Crack_SLS_Check;
	private System.Data.DataTable m_Bending_And_Shear_Table;
	/// <summary>
	/// One table per selected fire time; slot j belongs to timeIndexes[j] of the current ShowReport
	/// call.
	/// </summary>
	private System.Data.DataTable[] m_Bending_And_Shear_Fire_Table;
	private System.Data.DataTable m_LTB_Table;
	private System.Data.DataTable[] m_LTB_Fire_Table;
	private System.Data.DataTable m_Connector_Check_Results;
	private System.Data.DataTable m_Connector_e_D_Envelope_Table;
	private System.Data.DataTable m_Connector_Check_Envelope_Table;
	private System.Data.DataTable[] m_Connector_Check_Envelope_Fire_Table;
	private System.Data.DataTable m_aa_bb_Envelope_Table;
	private System.Data.DataTable m_Def_Lim_Envelope;
	private System.Data.DataTable m_Max_Rod_Diam_Envelope_Table;
	private System.Data.DataTable m_Min_Rho_s_Results;
	private bool m_Results_Are_Current = false;
	private bool m_GotResults = false;

	/// <summary>
	/// Occurs when generate section type data checkbox changes state.
	/// </summary>
	public event EventHandler Generate_Section_Type_DataChanged;

	/// <summary>
	/// Returns the live table instance, so edits made through data binding change this view's data
	/// directly.
	/// </summary>
	public DataTable BeamsTable
	{
		get
		{
			return this.m_BeamsTable;
		}
	} // BeamsTable

	public DataTable FireTimesList
	{
		get 
		{
			// Exposes the CCS_Table's underlying DataTable; its "use" column decides which time
			// indexes ShowReport passes on.
			return this.m_TimesList.Table;
		}
	} // FireTimesList

	private ResultsReader ResReader
	{
		get
		{
			// Fetched from the kernel facade on every access, so a read returns results for
			// whatever beam is current at that moment.
			return this.r_App.KernelFacade.Results;
		}
	} // ResReader

	// Report tab
	public bool Generate_Report_Data_Page
	{
		get
		{
			return this.m_ReportTool.ReportVisibility.showMainLabel;
		}
		set
		{
			this.m_ReportTool.ReportVisibility.showMainLabel = value;
		}
	} // Generate_Report_Data_Page

	public bool Generate_Index
	{
		get
		{
			return this.m_ReportTool.ReportVisibility.showContents;
		}
		set
		{
			this.m_ReportTool.ReportVisibility.showContents = value;
		}
	} // Generate_Index

	public bool Generate_Legend
	{
		get
		{
			return this.m_ReportTool.ReportVisibility.showNotation;
		}
		set
		{
			this.m_ReportTool.ReportVisibility.showNotation = value;
		}
	} // Generate_Legend

	// Topology checkbox

	public bool Generate_Topology
	{
		get
		{
			return this.m_ReportTool.ReportVisibility.TopoVisibility.ShowTopology;
		}
		set
		{
			this.m_ReportTool.ReportVisibility.TopoVisibility.ShowTopology = value;
		}
	} // Generate_Topology

	/// <summary>
	/// Section properties follow section type: turning type off forces properties off and disables
	/// their checkbox; turning it on forces properties back on, whatever they were before, and
	/// re-enables it.
	/// </summary>
	public bool Generate_Section_Type_Data
	{
		get
		{
			return this.m_ReportTool.ReportVisibility.SecVisibility.ShowSections;
		}
		set
		{
			m_ReportTool.ReportVisibility.SecVisibility.ShowSections = value;

			if ( value == false )
			{
				this.m_ReportTool.ReportVisibility.SecVisibility.ShowSectionProperties = false;
				base.ViewState("chkGenerate_Section_Properties_Data").Disabled = true; 
			}
			else
			{
				this.m_ReportTool.ReportVisibility.SecVisibility.ShowSectionProperties = true;
				base.ViewState("chkGenerate_Section_Properties_Data").Disabled = false; 
			}
			// The event is raised only when it has subscribers.
			if (Generate_Section_Type_DataChanged != null)
                Generate_Section_Type_DataChanged(this, EventArgs.Empty);
		}
			
	} // Generate_Section_Type_Data

	public bool Generate_Section_Properties_Data
	{
		get
		{
			return this.m_ReportTool.ReportVisibility.SecVisibility.ShowSectionProperties;
		}
		set
		{
			m_ReportTool.ReportVisibility.SecVisibility.ShowSectionProperties = value;
		}
	} // Generate_Section_Properties_Data
	
	public bool Generate_Loads
	{
		get
		{
			return this.m_ReportTool.ReportVisibility.LoadVisibility.ShowLoads;
		}
		set
		{
			this.m_ReportTool.ReportVisibility.LoadVisibility.ShowLoads = value;		
		}
	} // Generate_Loads
	
	/// <summary>
	/// After storing the flag, the master ShowChecks flag is recomputed as the OR of ULS, ULS fire
	/// and SLS; e.g. ULS off, fire off, SLS on gives ShowChecks true, and all three off gives
	/// false.
	/// </summary>
	public bool Generate_Checks_ULS
	{
		get
		{
			return this.m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULS;
		}
		set
		{
			m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULS = value;
			
			if (!m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULS
				&& !m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULSFire
				&& !m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksSLS)
			{
				m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecks= false;
			}
			else
			{
				m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecks= true;
			}
			
		}
	} // Generate_Checks_ULS
	
	/// <summary>
	/// Stores the fire flag and recomputes ShowChecks from the three check flags, as the ULS setter
	/// does.
	/// </summary>
	public bool Generate_Checks_ULS_FIRE
	{
		get
		{
			return this.m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULSFire;
		}
		set
		{
			m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULSFire = value;
			
			if (!m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULS
				&& !m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULSFire
				&& !m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksSLS)
			{
				m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecks= false;
			}
			else
			{
				m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecks= true;
			}
		}
	} // Generate_Checks_ULS_FIRE
	
	/// <summary>
	/// Stores the SLS flag and recomputes ShowChecks from the three check flags, as the ULS setter
	/// does.
	/// </summary>
	public bool Generate_Checks_SLS
	{
		get
		{
			return this.m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksSLS;
		}
		set
		{
			m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksSLS = value;
			
			if (!m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULS
				&& !m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULSFire
				&& !m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksSLS)
			{
				m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecks= false;
			}
			else
			{
				m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecks= true;
			}
		}
	} // Generate_Checks_SLS
	
	/// <summary>
	/// Explicit cast of the active sub-root, so an active component that is not a Beam throws
	/// InvalidCastException.
	/// </summary>
	private Beam Beam
	{
		get
		{
			return (Beam) this.r_App.Document.Construction.ActiveSubRoot;
		}
	} // Beam

	//*******************************************************

  public vcoReportsView() : base()
  {
    // The report tool is created first because every Generate_* property forwards to its
    // ReportVisibility.
    m_ReportTool               = new ReportTool(r_App, PriveVex.Framework.ApplicationSystem.MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture);
    m_BeamsTable               = new System.Data.DataTable();
    m_TimesList                = new CCS_Table();
    m_TimesList.AddColumn("code", typeof(Double), DERIVATIVE_PHYSICAL_UNITS.UTIME);
    m_TimesList.AddColumn("use",  typeof(Boolean), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
    // The time value column is the primary key of the times list.
    m_TimesList.PrimaryKey     = new DataColumn[] {m_TimesList.Table.Columns[0]};

    // InitTables adds the beam table's columns itself, so it expects a table that has no columns
    // yet.
    InitTables();
  }//constructor
  public void InitTables()
  {
	    // Initialize beams tables
		m_BeamsTable.Columns.Add("code", typeof(System.String));
		m_BeamsTable.Columns.Add("use",  typeof(System.Boolean));
		m_BeamsTable.PrimaryKey = new DataColumn[] {m_BeamsTable.Columns[0]};
    
		// if we have meshed model, ONLY !, add it to the table
		for (int i = 0; i < this.r_App.Document.Construction.Root.NumberOfChildren; i++)
		{
			Beam beam = (Beam) this.r_App.Document.Construction.Root[i];
			if (beam.MeshedModel != null)
			{
				object[] row = {beam.Name,true}; 
				m_BeamsTable.Rows.Add(row);
			}
		}

		// Marks the loaded rows as unchanged, so later edits are the only pending changes.
		m_BeamsTable.AcceptChanges();
		m_BeamsTable.EndLoadData();

		// Initialize fire table
		m_TimesList.Clear();
    
		for (int i = 0; i < Beam.TimesTable.Rows.Count; i++)
		{
			double doubleValue = (Double) Beam.TimesTable.Rows[i][0];
			bool boolValue;
			// Only the first time is preselected, and only when the application has fire; e.g.
			// times [t0, t1, t2] with fire give use = true, false, false, and without fire all
			// three are false.
			if ((i==0) && (this.r_App.HasFire))
				boolValue = true; // t0 selected by default	
			else	
				boolValue = false;
			
			// Times are stored as read from TimesTable; UnitTime converts them for display.
			m_TimesList.AddRow(new Object[] {doubleValue, boolValue});
		}
  }//end InitTables()
   
  /// <summary>
  /// Rewrites "code" row by row as U_I2E of the TimesTable value at the same index, so it relies on
  /// m_TimesList having the same row count and order as TimesTable. Because it starts from the
  /// source value each time, repeated calls do not stack conversions.
  /// </summary>
  public void UnitTime()
  {
	  for (int i = 0; i < Beam.TimesTable.Rows.Count; i++)
		{
			double value = (Double) Beam.TimesTable.Rows[i][0];      
      
		  m_TimesList.Table.Rows[i][0] = CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UTIME, value);
		}
  }//end UnitTime()

  public void ShowReport()
  {
    // The current directory is restored once the report is built, so a directory change during
    // generation does not persist.
    string     oldDirectory = System.IO.Directory.GetCurrentDirectory();// get project directory
    System.Collections.ArrayList beams = new System.Collections.ArrayList();
    System.Collections.ArrayList times = new System.Collections.ArrayList();
    // Only the active sub-root is reported, even though the private overload accepts a list.
    beams.Add(this.r_App.Document.Construction.ActiveSubRoot);

    for (int i = 0; i < this.m_TimesList.Table.Rows.Count; i++)
    {
					// Row indexes are collected, not time values; e.g. "use" = [true, false, true]
					// gives times {0, 2}.
					if ((bool) this.m_TimesList.Table.Rows[i]["use"])
          {
						times.Add(i);
          }
    }
    this.ShowReport(beams, times);
    System.IO.Directory.SetCurrentDirectory(oldDirectory);// reset project directory 
  }//ShowReport()

  /// <summary>
  /// One drawing object is reused: its SectionType is set before each GetImage, and the image is
  /// keyed by section ID. Hashtable.Add throws ArgumentException on a repeated ID.
  /// </summary>
  public System.Collections.Hashtable GetSectionTypeBitmaps()
  {
	BeamSectionTypeDrawing pbd = new BeamSectionTypeDrawing(Res);

	IDictionaryEnumerator sectionsEnumerator = this.r_App.Document.Construction.Sections.GetEnumerator();
	Hashtable table  = new Hashtable();

	while (sectionsEnumerator.MoveNext()) 
	{
	  EC4_Beam.Construction_Data_Structure.Section.SectionType sectionType = (EC4_Beam.Construction_Data_Structure.Section.SectionType) sectionsEnumerator.Value;
	  pbd.SectionType = sectionType;
	  table.Add(sectionType.ID, pbd.GetImage());
	}
	return table;
  }//end GetSectionTypeBitmaps

  //******************************
  private void ShowReport(System.Collections.ArrayList beams, System.Collections.ArrayList timeIndexes)
  {
    // With no beams, no report is started and the workspace is not updated.
    if (beams.Count == 0)
    return;

    // Receives the out flags of the result reads, which are not examined.
    bool dummyBool = false;

    // The user's data page and legend choices are saved here because the loop overwrites them for
    // each beam; they are restored after the loop.
    bool generate_Report = this.Generate_Report_Data_Page;
    bool generate_Legend = this.Generate_Legend;

    // Select the assumptions file by culture
    switch (PriveVex.Framework.ApplicationSystem.MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture.Name)
    {
      case "el":
      case "el-GR":
        m_ReportTool.SetAssumptionsRtfFile(this.r_App.StartupDirectory + "\\DataBase\\Paradoxes.rtf");
        break;
      default:
        m_ReportTool.SetAssumptionsRtfFile(this.r_App.StartupDirectory + "\\DataBase\\Paradoxes.EN.rtf");
        break;
    }

    m_ReportTool.StartReport();
    
    // Beams are processed last to first, so index 0 is added to the report last.
    for (int i = beams.Count - 1; i >= 0; i--)
    {
      // The beam is selected first so the result reads and checks that follow work on it.
      r_App.Document.Construction.Select((Component) beams[i], true);
      m_SectionProperties     =  this.ResReader.GetSectionProperties(out dummyBool);
      m_efw                   =  this.ResReader.GetEFWResults(out dummyBool);

      // ULS block: each generator is created fresh for this beam, and Generate runs before
      // GetResults.
      if (m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULS)
      {
        // The "as" cast gives null when r_App is not an EC4BeamApplication.
        m_Envelope_Bending_And_Shear_Generator   = new Envelope_Bending_And_Shear_Generator(this.r_App as EC4_Beam.EC4BeamApp.EC4BeamApplication);
        m_Envelope_Bending_And_Shear_Generator.Generate();
        m_Bending_And_Shear_Table                = m_Envelope_Bending_And_Shear_Generator.GetResults();

        m_LTBCheck                               = new Lateral_Torsional_Buckling_Check(this.r_App as EC4_Beam.EC4BeamApp.EC4BeamApplication);
        m_LTBCheck.Generate_Envelope();
        m_LTB_Table                              = m_LTBCheck.GetEnvelope_Results();

        // PopulateConnectorResultsTables uses these two instances, so they must exist before it is
        // called.
        m_Connector_And_Shear_Cover_Adverse_And_Envelope_Generator = new Connector_And_Shear_Cover_Adverse_And_Envelope_Generator(this.r_App as EC4_Beam.EC4BeamApp.EC4BeamApplication);
        m_Connector_Check = new Connector_Check(this.r_App);

        // A false result means no non-fire service combination was found. In that case the
        // connector tables are left empty.
        m_GotResults = PopulateConnectorResultsTables();
      }

      // SLS block: the deformation envelope comes first, then the max rod diameter envelope and
      // min rho_s from one crack check instance.
      if (m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksSLS)
      {
        m_Def_Lim_SLS_Check = new Deformation_Limit_SLS_Check(r_App as EC4_Beam.EC4BeamApp.EC4BeamApplication);
        m_Def_Lim_SLS_Check.GenerateEnvelope();
        m_Def_Lim_Envelope    = m_Def_Lim_SLS_Check.Envelope_Results;

        m_Crack_SLS_Check     = new Crack_SLS_Check(r_App as EC4_Beam.EC4BeamApp.EC4BeamApplication);
        m_Crack_SLS_Check.Calculate_Max_Rod_Diameter_Envelope();
        m_Max_Rod_Diam_Envelope_Table = m_Crack_SLS_Check.Max_Rod_Diameter_Envelope_Results;
        m_Crack_SLS_Check.Calculate_Min_Rho_s();
        m_Min_Rho_s_Results = m_Crack_SLS_Check.Min_Rho_s_Results;
      }

      // The arrays are sized to the selected times; with no times selected they are empty and the
      // loop below does nothing.
      if (m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULSFire)
      {
        m_Bending_And_Shear_Fire_Table = new System.Data.DataTable[timeIndexes.Count];
        m_LTB_Fire_Table = new System.Data.DataTable[timeIndexes.Count];

        m_Connector_Check_Envelope_Fire_Table = 
          new System.Data.DataTable[timeIndexes.Count];

        if (!m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULS)
        {
          m_Envelope_Bending_And_Shear_Generator   = new Envelope_Bending_And_Shear_Generator(this.r_App as EC4_Beam.EC4BeamApp.EC4BeamApplication);
          m_LTBCheck                               = new Lateral_Torsional_Buckling_Check(this.r_App as EC4_Beam.EC4BeamApp.EC4BeamApplication);
          m_Connector_And_Shear_Cover_Adverse_And_Envelope_Generator = new Connector_And_Shear_Cover_Adverse_And_Envelope_Generator(this.r_App as EC4_Beam.EC4BeamApp.EC4BeamApplication);
          m_Connector_Check = new Connector_Check(this.r_App);
        }

        for (int j = 0; j < timeIndexes.Count; j++)
        {
          // The fire loop reuses the bending, LTB and connector generators that were created in
          // the ULS block. If ULS checks are off, they are created just before this loop.
          m_Envelope_Bending_And_Shear_Generator.Generate_Fire((int) timeIndexes[j]);
          // GetResults is read right after each Generate_Fire, so each slot holds that time's
          // envelope.
          m_Bending_And_Shear_Fire_Table[j] = m_Envelope_Bending_And_Shear_Generator.GetResults();
          
          m_LTBCheck.Generate_Fire_Envelope((int) timeIndexes[j]);
          m_LTB_Fire_Table[j] = m_LTBCheck.GetEnvelope_Results();

          // Each time gets its own newly built connector table.
          m_Connector_Check_Envelope_Fire_Table[j] = 
            PopulateConnectorResultsFireTables((int) timeIndexes[j]);
        }
      }
	    
	  // Only the beam at index 0 keeps the user's data page and legend settings; all other beams
	  // have both turned off. With one beam, the user's choice always applies.
	  if (i == 0)
	  {
	    this.Generate_Report_Data_Page =  generate_Report;
		this.Generate_Legend = generate_Legend;
	  }
	  else
	  {
	    this.Generate_Report_Data_Page = false;
		this.Generate_Legend = false;
	  }

      // Write data to report
      m_ReportTool.AddBeamToReport( 
        ref m_efw, 
        ref m_SectionProperties, 
        ref m_Bending_And_Shear_Table,
        ref m_LTB_Table,
        ref m_Connector_Check_Results,
        ref m_Connector_e_D_Envelope_Table,
        ref m_Connector_Check_Envelope_Table,
        ref m_aa_bb_Envelope_Table,
        ref m_Def_Lim_Envelope,
        ref m_Max_Rod_Diam_Envelope_Table,
        ref m_Min_Rho_s_Results,
        ref m_LTB_Fire_Table,
        ref m_Bending_And_Shear_Fire_Table,
        ref m_Connector_Check_Envelope_Fire_Table,
        timeIndexes);
    }

    // Restores the user's choices, which the loop changed.
    this.Generate_Report_Data_Page = generate_Report;
    this.Generate_Legend = generate_Legend;

    // Show report
	DevExpress.XtraReports.UI.XtraReport rpt = m_ReportTool.EndReport();

	// The report from EndReport is passed to the workspace for display.
	r_workspace.UpdateBeamReport(rpt);

    
  }//end ShowReport

	/// <summary>
	/// Builds a four-column connector table for one fire time, using the first ULS combination that
	/// is both MIXED phase and FIRE type. If there is no such combination or no connector regions,
	/// the table has columns but no rows.
	/// </summary>
	private DataTable PopulateConnectorResultsFireTables(int fireTime)
	{
		DataTable table;
		Combination combination = null;
		table = new DataTable();
		table.Columns.Add("Coordinate", typeof(System.Double));
		table.Columns.Add("ConnectorResMAX", typeof(System.Double));
		table.Columns.Add("ConnectorRes_for_Class_1", typeof(System.Double));
		table.Columns.Add("CurrentConnectors", typeof(System.Double));

		for (int i = 0; i < Beam.BeamULSCombinations.NumberOfChildren; i++)
		{
			if (((Combination)Beam.BeamULSCombinations[i]).Phase == CONSTRUCTION_PHASE.MIXED &&
				((Combination)Beam.BeamULSCombinations[i]).Type == COMB_TYPE.FIRE)
			{
				combination = (Combination)Beam.BeamULSCombinations[i];
				break;
			}
		}

		if (combination != null && 
            base.Construction.ActiveBeam.ConnectorRegions.NumberOfChildren > 0)
		{
			// The generator must run before its maximum is read, and RunCheck before the required
			// and current connector results.
			m_Connector_And_Shear_Cover_Adverse_And_Envelope_Generator.Generate_Fire(fireTime);
			m_Connector_Check.RunCheck(ref combination, fireTime);
			PointF[] ConnectorResMAX = m_Connector_And_Shear_Cover_Adverse_And_Envelope_Generator.Get_ConnectorResMAX();
			PointF[] N_reg_for_class_1_Results = m_Connector_Check.Get_N_req_for_class_1_Results();
			PointF[] CurrentConnectorDistribution = m_Connector_Check.Get_Current_Connector_Distribution();

			// Row count follows ConnectorResMAX; each row takes the X coordinate from it and the Y
			// values at the same index from the other two arrays.
			for (int n = 0; n < ConnectorResMAX.Length; n++)
			{
				table.Rows.Add(ConnectorResMAX[n].X,
					ConnectorResMAX[n].Y,
					N_reg_for_class_1_Results[n].Y,
					CurrentConnectorDistribution[n].Y);
			}
		}
		return table;
	}

	/// <summary>
	/// Recreates the three envelope tables and fills them from the first MIXED-phase ULS
	/// combination that is not FIRE. With connector regions the tables get rows; without them the
	/// results hold one "NO_CONNECTOR_REGIONS_DEFINED" row. If no such combination exists, the
	/// results table gets columns only and false is returned.
	/// </summary>
	private bool PopulateConnectorResultsTables()
	{
		bool err;
		Combination combination = null;
		m_Connector_Check_Envelope_Table = new DataTable();
		m_Connector_Check_Envelope_Table.Columns.Add("Coordinate", typeof(System.Double));
		m_Connector_Check_Envelope_Table.Columns.Add("ConnectorResMAX", typeof(System.Double));
		m_Connector_Check_Envelope_Table.Columns.Add("ConnectorRes_for_Class_1", typeof(System.Double));
		m_Connector_Check_Envelope_Table.Columns.Add("CurrentConnectors", typeof(System.Double));

		m_Connector_e_D_Envelope_Table = new DataTable();
		m_Connector_e_D_Envelope_Table.Columns.Add("Coordinate", typeof(System.Double));
		m_Connector_e_D_Envelope_Table.Columns.Add("Current_e_D", typeof(System.Double));
		m_Connector_e_D_Envelope_Table.Columns.Add("Required_Max_e_D_Min", typeof(System.Double));
		m_Connector_e_D_Envelope_Table.Columns.Add("Required_Min_e_D_Max", typeof(System.Double));

		m_aa_bb_Envelope_Table = new DataTable();
		m_aa_bb_Envelope_Table.Columns.Add("Coordinate", typeof(System.Double));
		m_aa_bb_Envelope_Table.Columns.Add("aa_bb_Envelope", typeof(System.Double));
		m_aa_bb_Envelope_Table.Columns.Add("aa_bb_Envelope_Strings", typeof(System.String));

		for (int i = 0; i < Beam.BeamULSCombinations.NumberOfChildren; i++)
		{
			if (((Combination)Beam.BeamULSCombinations[i]).Phase == CONSTRUCTION_PHASE.MIXED &&
				((Combination)Beam.BeamULSCombinations[i]).Type != COMB_TYPE.FIRE)
			{
				combination = (Combination)Beam.BeamULSCombinations[i];
				break;
			}
		}

		if (combination != null)
		{
			if (base.Construction.ActiveBeam.ConnectorRegions.NumberOfChildren > 0)
			{
				// Check_Connection_and_Shear_Cover (Connector force and shear cover adverse and envelope)
				m_Connector_And_Shear_Cover_Adverse_And_Envelope_Generator.Generate();
				// Time 0 is passed for the non-fire check.
				m_Connector_Check.RunCheck(ref combination, 0);
				PointF[] ConnectorResMAX = m_Connector_And_Shear_Cover_Adverse_And_Envelope_Generator.Get_ConnectorResMAX();
				PointF[] N_reg_for_class_1_Results = m_Connector_Check.Get_N_req_for_class_1_Results();
				PointF[] CurrentConnectorDistribution = m_Connector_Check.Get_Current_Connector_Distribution();

				// Row count follows ConnectorResMAX, and the other two arrays are read at the same
				// index.
				for (int n = 0; n < ConnectorResMAX.Length; n++)
				{
					m_Connector_Check_Envelope_Table.Rows.Add(ConnectorResMAX[n].X,
						ConnectorResMAX[n].Y,
						N_reg_for_class_1_Results[n].Y,
						CurrentConnectorDistribution[n].Y);
				}
				// Check connector e/D
				PointF[] current_e_D = m_Connector_Check.Get_e_D_Current();
				PointF[] Required_Max_e_D_Min = m_Connector_And_Shear_Cover_Adverse_And_Envelope_Generator.Get_Required_Max_e_D_Min();
				PointF[] Required_Min_e_D_Max = m_Connector_And_Shear_Cover_Adverse_And_Envelope_Generator.Get_Required_Min_e_D_Max();

				// Row count follows current_e_D, and both required arrays are read at the same
				// index.
				for (int n = 0; n < current_e_D.Length; n++)
				{
					m_Connector_e_D_Envelope_Table.Rows.Add(current_e_D[n].X,
						current_e_D[n].Y,
						Required_Max_e_D_Min[n].Y,
						Required_Min_e_D_Max[n].Y);
				}

				//Check_Aspect_Ratio
				PointF[] aa_bb_Envelope = m_Connector_And_Shear_Cover_Adverse_And_Envelope_Generator.Get_aa_bb_Envelope();
				// Names pair with the envelope points by index.
				String[] aa_bb_Envelope_Strings = m_Connector_And_Shear_Cover_Adverse_And_Envelope_Generator.aa_bb_Envelope_Names;

				for (int n = 0; n < aa_bb_Envelope.Length; n++)
				{      
					m_aa_bb_Envelope_Table.Rows.Add(aa_bb_Envelope[n].X,
						aa_bb_Envelope[n].Y,
						aa_bb_Envelope_Strings[n]);
				}

				// The check results table is read after RunCheck has filled it.
				m_Connector_Check_Results = m_Connector_Check.GetCheckResultsTable();
			}
			else
			{
				m_Connector_Check_Results = new DataTable();
				m_Connector_Check_Results.Columns.Add("Check_Name", typeof(System.String));
				m_Connector_Check_Results.Columns.Add("Check_Result", typeof(System.String));
				m_Connector_Check_Results.Columns.Add("Check_Flag", typeof(System.Boolean));
				// Without connector regions the check is reported as not required, with its flag
				// set to true.
				m_Connector_Check_Results.Rows.Add("NO_CONNECTOR_REGIONS_DEFINED", "Check not required", true);
			}

			err = false;
		}
		else
		{
			m_Connector_Check_Results = new DataTable();
			m_Connector_Check_Results.Columns.Add("Check_Name", typeof(System.String));
			m_Connector_Check_Results.Columns.Add("Check_Result", typeof(System.String));
			m_Connector_Check_Results.Columns.Add("Check_Flag", typeof(System.Boolean));
			err = true;
		}

		// Returns false if combination was not found - therefore nothing to report
		// (eg. compositeform)
		return !err;
	}

	/// <summary>
	/// Resets both results flags, converts times for display, then sets the fire checkbox. With no
	/// fire, or no FIRE-type combination in any phase, fire checks are turned off and the checkbox,
	/// times group and times grid are disabled. With fire but an empty times table, only the
	/// checkbox is disabled. Otherwise fire checks are turned on.
	/// </summary>
	public override void Load()
	{
		base.Load();
		m_Results_Are_Current = false;
		m_GotResults = false;

		this.UnitTime();

		bool foundCombination = false;

		for (int n = 0; n < this.r_Beam.BeamULSCombinations.NumberOfChildren; n++)
		{
			if ( ((Combination)r_Beam.BeamULSCombinations[n]).Type == COMB_TYPE.FIRE)
			{
				foundCombination = true;
				break;
			}
		}

		if ((r_App.HasFire == false) || (foundCombination == false))
		{
			// Setting the flag through the property also recomputes ShowChecks.
			this.Generate_Checks_ULS_FIRE = false;
			base.ViewState("chkGenerate_Checks_ULS_Fire").Disabled = true;

			base.ViewState("gbTimes").Disabled = true;
			base.ViewState("dgTimes").Disabled = true;
		}
		else
		{
			if (Beam.TimesTable.Rows.Count == 0)
			{
				this.Generate_Checks_ULS_FIRE = false;
				base.ViewState("chkGenerate_Checks_ULS_Fire").Disabled = true;
			}
			else
			{
				this.Generate_Checks_ULS_FIRE = true;
				base.ViewState("chkGenerate_Checks_ULS_Fire").Disabled = false;
			}
		}
	} // Load


	/// <summary>
	/// Passes "dsFireTimesList" to the base view manager edit call.
	/// </summary>
	protected override void EditVMCalls()
	{
		// (1) Construction Update Calls
		base.EditViewManager("dsFireTimesList");
	} //EditVMCalls


    public override void  OnBindViewCompleted()
    {
        // The base binding finishes before the results check runs.
        base.OnBindViewCompleted();
        CheckIfResultsAreCurrent();
    }//OnBindViewCompleted
}//end vcoReportsView
}//end namespace
